/*
 * Lists the problem statuses in dgProblemStatus and lets an administrator add, edit and delete
 * them through two dialogs. Both Add and Edit open dialogInfo; btnUpdate_Click writes the row, and
 * textOP tells it whether to insert or to update the id held in textStatusIDH. Delete first stores
 * the row id in textStatusIDH, and btnDel_Click reads it on the next postback. Every SQL statement
 * goes through Cmd as a parameterised command and then to ObnoVik. UpdateList rebinds the grid on
 * every request and again after each change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of LibProblemStatus.aspx (035's precompiled libproblemstatus_aspx): the problem
/// statuses (problemstatus: name, the state it puts a problem in, forced colour) listed in
/// dgProblemStatus, added or edited in dialogInfo (textOP "Add", else the id in textStatusIDH) and
/// deleted through dialogDelConfirm.
/// </summary>
public partial class LibProblemStatus : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.ImageButton btnAddPre;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgProblemStatus;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox textStatus;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddOnStatus;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddForceColor;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.TextBox textFieldColor;
    protected global::Telerik.Web.UI.RadColorPicker cpField;
    protected global::System.Web.UI.WebControls.Label lbMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdate;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    /// <summary>
    /// Holds "Add" or "Edit". btnUpdate_Click inserts only on "Add" and treats any other value as
    /// an update.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textOP;
    /// <summary>
    /// The id that btnUpdate_Click updates and btnDel_Click deletes. It is "0" after Add and the
    /// grid row's id after Edit or Delete.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textStatusIDH;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before any other step, on postbacks as well as on the first load.
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Manage Problem Status";
            // The items are built only on the first load, because view state carries them across
            // postbacks. The loop gives the pairs "Continue"/"0", "Suspend"/"1" and
            // "Completed"/"2".
            ddOnStatus.Items.Clear();
            for (int i = 0; i <= 2; i++)
                ddOnStatus.Items.Add(new DropDownItem(GetStatusName(i), i.ToString()));
            ddOnStatus.SelectedIndex = 0;
            ddForceColor.SelectedIndex = 0;
            LayUtil.SetFont(form1, Application);
        }
        // Runs on every request, postbacks included. Handlers that change the table call
        // UpdateList again afterwards, so the grid shows the change.
        UpdateList();
    }

    private void UpdateList()
    {
        dgProblemStatus.ClearDataSource();
        // Rows are ordered by id, so a new status appears last.
        dgProblemStatus.DataSource = ObnoVik.GetDSSQL("SELECT * FROM problemstatus ORDER BY sys_problem_status_id");
        dgProblemStatus.DataBind();
    }

    /// <summary>
    /// The state a status puts a problem in (sys_problem_suspend): 0 open, 1 suspended, 2 completed.
    /// </summary>
    public string GetStatusName(object objValue)
    {
        // Convert.ToString turns null and DBNull into "", which falls to "Continue". For example,
        // 2 becomes "2", which gives "Completed", and 7 gives "Continue".
        switch (Convert.ToString(objValue))
        {
            case "1": return "Suspend";
            case "2": return "Completed";
            default: return "Continue";
        }
    }

    protected void btnAddPre_Click(object sender, ImageClickEventArgs e)
    {
        textOP.Text = "Add";
        // Only textOP decides the insert. This id is never read when textOP is "Add".
        textStatusIDH.Text = "0";
        textStatus.Text = "";
        textFieldColor.Text = "";
        ddOnStatus.SelectedIndex = 0;
        ddForceColor.SelectedIndex = 0;
        lbMSG.Text = "";
        dialogInfo.Header.CaptionText = "Add Status";
        dialogInfo.Show();
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        string strId = ((LinkButton)sender).CommandArgument;
        // If the id no longer matches a row, the dialog is not opened at all.
        DataRow dr = GetStatus(strId);
        if (dr == null)
            return;
        textOP.Text = "Edit";
        textStatusIDH.Text = strId;
        textStatus.Text = dr["sys_problem_status"].ToString();
        // A null or empty suspend value selects "0". For example, DBNull becomes "", which becomes
        // "0".
        ddOnStatus.SelectedValue = Convert.ToString(dr["sys_problem_suspend"]) == "" ? "0" : dr["sys_problem_suspend"].ToString();
        // Only a stored 1 turns the forced colour on. Null or any other value shows "0".
        ddForceColor.SelectedValue = Convert.ToString(dr["sys_statusforcecolor"]) == "1" ? "1" : "0";
        textFieldColor.Text = dr["sys_statuscolor"].ToString();
        lbMSG.Text = "";
        dialogInfo.Header.CaptionText = "Edit Status";
        dialogInfo.Show();
    }

    protected void btnDelPre_Clicked(object sender, ImageClickEventArgs e)
    {
        // Only the id is set here. textOP keeps its previous value, and btnDel_Click does not read
        // it.
        textStatusIDH.Text = ((ImageButton)sender).CommandArgument;
        lbDelMSG.Text = "Do you wish to delete?";
        btnDel.Visible = true;
        dialogDelConfirm.Show();
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textStatus.Text.Trim();
        // The name is checked after trimming, so "  " fails. The dialog is shown again with the
        // message, and nothing is written.
        if (strName == "")
        {
            lbMSG.Text = "Cannot be empty";
            dialogInfo.Show();
            return;
        }
        // An empty selection counts as 0. Otherwise the value is one of "0" to "2", as set in
        // Page_Load, so int.Parse gets a number.
        string strSuspend = ddOnStatus.SelectedValue == "" ? "0" : ddOnStatus.SelectedValue;
        // Any value other than "1" is stored as 0.
        string strForce = ddForceColor.SelectedValue == "1" ? "1" : "0";
        if (textOP.Text == "Add")
            ObnoVik.RunSqlCmd(Cmd("INSERT INTO problemstatus (sys_problem_status, sys_problem_suspend, sys_statuscolor, sys_statusforcecolor) VALUES (@name, @suspend, @color, @force)",
                "@name", strName, "@suspend", int.Parse(strSuspend), "@color", textFieldColor.Text, "@force", int.Parse(strForce)));
        else
            ObnoVik.RunSqlCmd(Cmd("UPDATE problemstatus SET sys_problem_status=@name, sys_problem_suspend=@suspend, sys_statuscolor=@color, sys_statusforcecolor=@force WHERE sys_problem_status_id=@id",
                "@name", strName, "@suspend", int.Parse(strSuspend), "@color", textFieldColor.Text, "@force", int.Parse(strForce), "@id", LayUtil.GetInt(textStatusIDH.Text, 0)));
        // The dialog is hidden and the grid rebound only after the write, so the grid shows the
        // new row.
        dialogInfo.Hide();
        UpdateList();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes the id that btnDelPre_Clicked stored. LayUtil.GetInt is given 0 as its fallback.
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM problemstatus WHERE sys_problem_status_id=@id", "@id", LayUtil.GetInt(textStatusIDH.Text, 0)));
        dialogDelConfirm.Hide();
        UpdateList();
    }

    private static DataRow GetStatus(string strId)
    {
        // Gets at most one row, because the query filters on the id.
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT * FROM problemstatus WHERE sys_problem_status_id=@id", "@id", LayUtil.GetInt(strId, 0)));
        // Returns null when there is no dataset, table or row, so callers test for null instead of
        // catching an exception.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return null;
        return ds.Tables[0].Rows[0];
    }

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        // The command is built without a connection. ObnoVik supplies the connection when it runs
        // the command.
        SqlCommand cmd = new SqlCommand(strSql);
        // Arguments come in name/value pairs, and a trailing name without a value is ignored. For
        // example, Cmd(sql, "@id", 5) adds one parameter, @id = 5. A null value is sent as DBNull.
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }
}
