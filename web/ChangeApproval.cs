/*
 * Each row link in the approvals grid copies its approval id into the hidden box textIDH (RowId)
 * and opens a dialog. The dialog's button reads that id back on the next postback to update,
 * delete or link that row. The approvals grid is rebound on every request, and each handler that
 * writes to [changeapproval] rebinds it again. The dependency ticks have no save button: Page_Load
 * stores them on the next postback, before any handler runs, as long as the dependency grid still
 * holds rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The code-behind of ChangeApproval.aspx (016's precompiled changeapproval_aspx, on
/// Analyst.master): the approvals of one change (?sys_change_id=), rows of [changeapproval]:
/// an approver (an analyst) or a CAB group (an analyst group) is added, its state (one of the
/// system codes 'approvalstate') and notes are set, it is deleted with its dependencies
/// ([changeapprovaldepend]), and the change's other approvals are listed with those it depends on
/// ticked; the ticks are saved with the next postback (the dialog's close posts back).
/// </summary>
public class ChangeApproval : LibBaseMiscPage
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected ImageButton btnAddUserPre, btnAddGrpPre;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogSelDepend;
    protected WebDataGrid dgApprvalDepd;
    protected WebDialogWindow dialogSelUser;
    protected WebDataGrid dgUserList;
    protected WebDialogWindow dialogSelCab;
    protected WebDataGrid dgCabList;
    protected WebDialogWindow dialogMsg;
    protected Label lbMsg;
    protected WebDialogWindow dialogInfo;
    protected Label Label3;
    protected TextBox textCommt;
    protected Label lbInfoMsg;
    protected ImageButton btnUpdate;
    protected WebDialogWindow dialogState;
    protected Label Label1;
    protected WebDropDown ddState;
    protected Label lbStateMsg;
    protected ImageButton btnUpdState;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP, textIDH;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    /// <summary>
    /// The id is kept in view state from the first load's query string, so it survives postbacks
    /// and keeps every query on this one change.
    /// </summary>
    private int ChangeId
    {
        get { return LayUtil.GetInt(Convert.ToString(ViewState["sys_change_id"]), 0); }
    }

    /// <summary>
    /// Keying the dependency grid by sys_changeapproval_id makes row.DataKey[0] an approval id.
    /// Selection supplies the ticks, and posting back on close lets Page_Load save them when the
    /// dialog shuts.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dgApprvalDepd.DataKeyFields = "sys_changeapproval_id";
        dgApprvalDepd.Behaviors.Selection.Enabled = true;
        dialogSelDepend.EnablePostBackOnClose = true;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        // While the grid still has rows from btnDependencyClick, the approval named in textIDH
        // loses all its dependencies and gets one row for each ticked approval, so the saved set
        // matches the ticks exactly.
        if (IsPostBack && dgApprvalDepd.Rows.Count > 0)
        {
            int nId = LayUtil.GetInt(textIDH.Text, 0);
            ObnoVik.RunSqlCmd(Cmd("DELETE FROM changeapprovaldepend WHERE sys_changeapproval_id=@nId", "@nId", nId));
            foreach (GridRecord row in dgApprvalDepd.Behaviors.Selection.SelectedRows)
                ObnoVik.RunSqlCmd(Cmd("INSERT INTO changeapprovaldepend (sys_changeapproval_id, sys_changeapprovaldependson_id) VALUES (@nId, @nDependsOn)",
                    "@nId", nId, "@nDependsOn", LayUtil.GetInt(Convert.ToString(row.DataKey[0]), 0)));
            // Clearing the grid ends the save condition, so later postbacks do not rewrite the
            // dependencies.
            dgApprvalDepd.ClearDataSource();
            dialogSelDepend.WindowState = DialogWindowState.Hidden;
        }
        if (!IsPostBack)
        {
            // On first load only, the query id is stored and every dialog starts hidden. The state
            // list is filled once from the 'approvalstate' codes in code-id order, each code's
            // text serving as both label and value.
            ViewState["sys_change_id"] = LayUtil.GetQueryString(Request, "sys_change_id");
            lbTTL.Text = Application["appendchangetermsing"] + " " + ViewState["sys_change_id"] + " Approvals";
            foreach (WebDialogWindow dialog in new WebDialogWindow[] { dialogDelConfirm, dialogSelDepend, dialogSelUser, dialogSelCab, dialogMsg, dialogInfo, dialogState })
                dialog.WindowState = DialogWindowState.Hidden;
            DataSet ds = ObnoVik.GetDSSQL("SELECT _sys_code_text FROM sys_code WHERE _sys_code_name='approvalstate' ORDER BY _sys_code_id");
            foreach (DataRow row in ds.Tables[0].Rows)
                ddState.Items.Add(new DropDownItem(row[0].ToString(), row[0].ToString()));
        }
        UpdateList();
        LayUtil.SetFont(form1, Application);
    }

    private void UpdateList()
    {
        dg.DataSource = ObnoVik.GetDSCMD(Cmd("SELECT * FROM changeapproval WHERE sys_change_id=@nChange ORDER BY sys_changeapproval_id", "@nChange", ChangeId));
        dg.DataBind();
    }

    /// <summary>
    /// Convert.ToString turns null and DBNull into "", so an approval without notes shows "(None)".
    /// </summary>
    protected string GetCmmt(object objCmmt)
    {
        string strCmmt = Convert.ToString(objCmmt);
        return strCmmt == "" ? "(None)" : strCmmt;
    }

    private string RowId(object sender)
    {
        // The dialog buttons read this id on the next postback. Without this step, btnUpdState,
        // btnUpdate, btnDel and the dependency save would act on the previously clicked row.
        textIDH.Text = ((LinkButton)sender).CommandArgument;
        return textIDH.Text;
    }

    protected void btnStateClick(object sender, EventArgs e)
    {
        string strState = ObnoVik.GetRecFromTbl("changeapproval", RowId(sender), "sys_changeapproval_id", "sys_approval_state");
        if (strState != "")
            ddState.SelectedValue = strState;
        lbStateMsg.Text = ddState.Items.Count == 0 ? "No approval states are set up." : "";
        dialogState.WindowState = DialogWindowState.Normal;
    }

    protected void btnDependencyClick(object sender, EventArgs e)
    {
        int nId = LayUtil.GetInt(RowId(sender), 0);
        // The row itself is left out, so an approval can never be ticked as depending on itself.
        dgApprvalDepd.DataSource = ObnoVik.GetDSCMD(Cmd("SELECT sys_changeapproval_id, sys_username FROM changeapproval WHERE sys_change_id=@nChange AND sys_changeapproval_id<>@nId ORDER BY 1",
            "@nChange", ChangeId, "@nId", nId));
        dgApprvalDepd.DataBind();
        // Putting delimiters around the list and each key means only whole ids match. For a list
        // "3, 12" the text becomes ", 3, 12,": row 2 looks for ", 2," and misses, while row 12
        // finds ", 12,".
        string strDepend = ", " + GetDependency(nId) + ",";
        foreach (GridRecord row in dgApprvalDepd.Rows)
            if (strDepend.Contains(", " + row.DataKey[0] + ","))
                dgApprvalDepd.Behaviors.Selection.SelectedRows.Add(row);
        dialogSelDepend.WindowState = DialogWindowState.Normal;
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        textCommt.Text = ObnoVik.GetRecFromTbl("changeapproval", RowId(sender), "sys_changeapproval_id", "sys_approval_commment");
        lbInfoMsg.Text = "";
        dialogInfo.WindowState = DialogWindowState.Normal;
    }

    protected void btnAddUserPre_Click(object sender, ImageClickEventArgs e)
    {
        dgUserList.DataSource = ObnoVik.GetDSSQL("SELECT sys_username FROM [user] ORDER BY sys_username");
        dgUserList.DataBind();
        dialogSelUser.WindowState = DialogWindowState.Normal;
    }

    protected void btnAddCabPre_Click(object sender, ImageClickEventArgs e)
    {
        dgCabList.DataSource = ObnoVik.GetDSSQL("SELECT sys_analgroup AS sys_cab FROM analgroup ORDER BY sys_analgroup");
        dgCabList.DataBind();
        dialogSelCab.WindowState = DialogWindowState.Normal;
    }

    private void AddApproval(string strCab, string strUser)
    {
        // Each caller passes null for one of the two, which Cmd sends as NULL; the request time is
        // stamped with the current time.
        ObnoVik.RunSqlCmd(Cmd("INSERT INTO changeapproval (sys_change_id, sys_cab, sys_username, sys_approval_requested) VALUES (@nChange, @strCab, @strUser, @dtNow)",
            "@nChange", ChangeId, "@strCab", strCab, "@strUser", strUser, "@dtNow", DateTime.Now));
        UpdateList();
    }

    protected void btnAddUser_Clicked(object sender, EventArgs e)
    {
        dialogSelUser.WindowState = DialogWindowState.Hidden;
        AddApproval(null, ((LinkButton)sender).CommandArgument);
    }

    protected void btnAddCab_Clicked(object sender, EventArgs e)
    {
        dialogSelCab.WindowState = DialogWindowState.Hidden;
        AddApproval(((LinkButton)sender).CommandArgument, null);
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        int nId = LayUtil.GetInt(textIDH.Text, 0);
        // Dependency rows are removed in both directions first, so none is left pointing at the
        // deleted approval. The approval itself is deleted only if it belongs to this change.
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM changeapprovaldepend WHERE sys_changeapproval_id=@nId OR sys_changeapprovaldependson_id=@nId", "@nId", nId));
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM changeapproval WHERE sys_changeapproval_id=@nId AND sys_change_id=@nChange", "@nId", nId, "@nChange", ChangeId));
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        ObnoVik.RunSqlCmd(Cmd("UPDATE changeapproval SET sys_approval_commment=@strCmmt WHERE sys_changeapproval_id=@nId",
            "@strCmmt", textCommt.Text, "@nId", LayUtil.GetInt(textIDH.Text, 0)));
        dialogInfo.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }

    protected void btnUpdState_Click(object sender, ImageClickEventArgs e)
    {
        // With nothing chosen, which is the case when no states exist, a message is shown and
        // nothing is written. A chosen state also stamps the received time.
        if (ddState.SelectedValue == "")
        {
            lbStateMsg.Text = "Please select a state.";
            return;
        }
        ObnoVik.RunSqlCmd(Cmd("UPDATE changeapproval SET sys_approval_state=@strState, sys_approval_received=@dtNow WHERE sys_changeapproval_id=@nId",
            "@strState", ddState.SelectedValue, "@dtNow", DateTime.Now, "@nId", LayUtil.GetInt(textIDH.Text, 0)));
        dialogState.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }
}
