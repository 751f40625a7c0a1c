using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of UserRequest.aspx (002) that its code-behind Analyst_UserRequest uses and no
/// designer file declares (phCtrls and ddFilter are Lay's).
/// </summary>
public partial class Analyst_UserRequest
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected HtmlGenericControl StyleArea;
    protected WebDialogWindow dialogHidden;
    protected TextBox textColNameH;
    protected TextBox textColWidthH;
    protected TextBox textMoveColH;
    protected TextBox textTargetIndexH;
    protected TextBox textHeightH;
    protected TextBox textWidthH;
    protected TextBox textTabClientIDH;
}
