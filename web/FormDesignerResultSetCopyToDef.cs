using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of FormDesignerResultSetCopyToDef.aspx (008) that its code-behind uses and that no
/// designer file declares, and the profile it reads (ProfileCommon).
/// </summary>
public partial class FormDesignerResultSetCopyToDef
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL, lbReq, lbTask, lbSurvey, lbSelEUser, lbProblem, lbChange, lbMsg;
    protected WebDropDown ddReq, ddTask, ddSurvey, ddSelEUser, ddProblem, ddChange;
    protected ImageButton imgSave;

    protected ProfileCommon Profile { get; } = new ProfileCommon();
}
