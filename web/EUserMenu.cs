using System.Web.UI.HtmlControls;

/// <summary>
/// The control of EUserMenu.aspx (030) that its code-behind (030 EUserMenu.aspx.cs) sets and lacks.
/// </summary>
public partial class EUserMenu
{
    protected HtmlGenericControl innerFrame;
}
