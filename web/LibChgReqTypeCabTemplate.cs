using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of 033 LibChgReqTypeCabTemplate.aspx that its code-behind uses and that no designer
/// file declares, the state it keeps between its dialogs, and the members its markup names.
/// </summary>
public partial class LibChgReqTypeCabTemplate
{
    protected UpdatePanel UpdatePanel1, UpdatePanel2, UpdatePanel3;
    protected WebDataGrid dg, dgApprvalDepd, dgUserList, dgCabList;
    protected WebDialogWindow dialogDelConfirm, dialogHidden, dialogSelDepend, dialogSelUser, dialogSelCab, dialogMsg, dialogState;
    protected WebDropDown ddState;
    protected ImageButton btnUpdState, btnDel;
    protected Label lbStateMsg, lbMsg, Label4;
    protected TextBox textOP, textIDH;
    protected HiddenField hidUserName, hidCab, hidChangeApprovalId;
    /// <summary>The grid's empty-rows label, built by the grid inside its template; the page only sets its Visible.</summary>
    protected Label LabelNoRecord = new Label();

    /// <summary>The CAB group picker, dialogSelCab of the markup.</summary>
    protected WebDialogWindow dialogCAB { get { return dialogSelCab; } }

    protected string sys_approval_state;
    protected short sys_trigger_state;

    /// <summary>The CAB groups to pick from (of the approver picked, else all).</summary>
    private void InitngdData_CAB()
    {
        dgCabList.DataSource = GetData_CAB();
        dgCabList.DataBind();
    }

    /// <summary>The change type's other approvals that the one being added may depend on.</summary>
    private void InitngdData_ApprDpd()
    {
        PerformData_ApprovalCAB();
    }

    /// <summary>An approval's state link: the state dialog, to change the state of that approval.</summary>
    protected void btnStateClick(object sender, EventArgs e)
    {
        hidChangeApprovalId.Value = ((LinkButton)sender).CommandArgument;
        btnAddUserPre_Click(sender, null);
        textOP.Text = "Edit";
    }
}
