using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of CostTransaction.aspx (web/CostTransaction.aspx: 012's CostTransn came with no
/// markup; its address is the one the cost lines of ReqInfo and ProblemInfo link), and the hand-on of
/// the linked cost line (?sys_cost_id=) to the session value the page reads.
/// </summary>
public partial class CostTransn : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected LinkButton lbBack;
    protected Label lbUser;
    protected WebDatePicker dpDate;
    protected TextBox textSummary;
    protected Label lbTotal;
    protected ImageButton imgSave;
    protected Label lbSummary;
    protected WebDropDown ddLabourUser;
    protected TextBox textLabourDesc;
    protected TextBox textLabourCost;
    protected WebDatePicker dpLabourStart;
    protected WebDatePicker dpLabourFinish;
    protected ImageButton btnAddLabour;
    protected RadGrid dgLabour;
    protected WebDropDown ddCostItems;
    protected TextBox textItemDesc;
    protected TextBox textItemCost;
    protected TextBox textItemQty;
    protected TextBox textItemTotal;
    protected ImageButton btnAddItem;
    protected RadGrid dgItem;
    protected WebDialogWindow dialogMsg;
    protected WebDialogWindow dialogDelConfirm;
    protected Button btnDel;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected TextBox textIDH;

    protected override void OnLoad(EventArgs e)
    {
        if (!IsPostBack && LayUtil.GetQueryString(Request, "sys_cost_id") != "")
            Session["clsys_costlisting_id"] = LayUtil.GetQueryString(Request, "sys_cost_id");
        base.OnLoad(e);
    }
}
