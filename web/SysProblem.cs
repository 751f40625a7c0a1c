using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of SysProblem.aspx (029 has the code only; web/SysProblem.aspx is its markup).
/// </summary>
public partial class SysProblem : System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbDefPriority, lbMsg;
    protected WebDropDown ddLoggedByDef, ddAssgnDef, ddDefStatus, ddDefPriority, ddDefUrgency, ddDefImpact;
    protected TextBox textLoggedBySpf, sys_loggedbyH, textAssgnSpf, sys_assignedtoH;
    protected ImageButton imgSave, imgBack;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
