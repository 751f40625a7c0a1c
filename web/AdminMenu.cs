using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// The controls of AdminMenu.aspx (022's precompiled adminmenu_aspx) that its code-behind
/// Admin_AdminMenu (022 AdminMenu.aspx.cs) lacks.
/// </summary>
public partial class Admin_AdminMenu
{
    protected ScriptManager ScriptManager1;
    protected WebDataMenu WebDataMenu1;
    protected HyperLink HL_Help;
    protected HyperLink HL_Logoff;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
