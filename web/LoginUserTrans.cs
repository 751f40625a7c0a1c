using System.Web.UI.HtmlControls;

/// <summary>
/// The control of LoginUserTrans.aspx (022's precompiled loginusertrans_aspx) that its
/// code-behind (022 LoginUserTrans.aspx.cs) lacks.
/// </summary>
public partial class LoginUserTrans
{
    protected HtmlHead Head1;
}
