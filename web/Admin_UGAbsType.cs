/*
 * Maintains the userunavailreason rows, each a name plus a colour string. Page_Load rebinds grid
 * dg on every request. btnEditPre_Clicked loads a row into dialogInfo and records its old name in
 * textNameH. btnUpdate_Click then inserts or renames, depending on textOP. btnDel_Click deletes
 * the row whose name textNameH holds. All SQL goes through Cmd as parameterized commands.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of UGAbsType.aspx (034's precompiled ugabstype_aspx): the analysts' absence types
/// (userunavailreason: name and colour) listed in dg, added or edited in dialogInfo (textOP "Add" or
/// the edited name in textNameH) and deleted through dialogDelConfirm (the name in textNameH).
/// </summary>
public partial class Admin_UGAbsType : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.ImageButton btnAddPre;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox textName;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.TextBox textFieldColor;
    protected global::Telerik.Web.UI.RadColorPicker cpField;
    protected global::System.Web.UI.WebControls.Label lbMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdate;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected global::System.Web.UI.WebControls.TextBox textOP;
    protected global::System.Web.UI.WebControls.TextBox textNameH;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// The grid is rebound on every request, postbacks included. The update and delete handlers
    /// rebind it again after they change the table.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTm(Application, "Manage {{user}} Absence Type");
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        dg.ClearDataSource();
        dg.DataSource = UserDA.GetUserUnAvlRS();
        dg.DataBind();
    }

    /// <summary>
    /// The clicked link's CommandArgument is the type's name, which is its key. If no row matches,
    /// the handler returns and the dialog stays as it was. Otherwise it switches to edit mode and
    /// keeps the old name in textNameH, which btnUpdate_Click uses as the WHERE key.
    /// </summary>
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        string strName = ((LinkButton)sender).CommandArgument;
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT * FROM userunavailreason WHERE sys_userunavailreason_id=@id", "@id", strName));
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return;
        textOP.Text = "Edit";
        textNameH.Text = strName;
        textName.Text = strName;
        textFieldColor.Text = ds.Tables[0].Rows[0]["sys_userunavailreason_color"].ToString();
        lbMSG.Text = "";
        dialogInfo.Header.CaptionText = "Edit Absence Type";
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
    }

    /// <summary>
    /// The checks run in order: empty name, then duplicate. Editing "Holiday" without renaming it
    /// skips the duplicate check and changes only the colour. Renaming it to an existing "Sick" is
    /// refused. The dialog is reopened with the message each time.
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textName.Text.Trim();
        if (strName == "")
        {
            lbMSG.Text = "Please input the name.";
            dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            return;
        }
        // Only the exact text "Add" counts as an add. Any other value takes the edit path, keyed
        // by textNameH.
        bool bAdd = textOP.Text == "Add";
        if ((bAdd || strName != textNameH.Text) && ObnoVik.GetDSCMD(Cmd("SELECT * FROM userunavailreason WHERE sys_userunavailreason_id=@id", "@id", strName)).Tables[0].Rows.Count > 0)
        {
            lbMSG.Text = "The name exists already.";
            dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            return;
        }
        if (bAdd)
            ObnoVik.RunSqlCmd(Cmd("INSERT INTO userunavailreason (sys_userunavailreason_id, sys_userunavailreason_color) VALUES (@id, @color)", "@id", strName, "@color", textFieldColor.Text));
        else
        {
            // The row is renamed in place, and the colour is saved in the same statement.
            ObnoVik.RunSqlCmd(Cmd("UPDATE userunavailreason SET sys_userunavailreason_id=@id, sys_userunavailreason_color=@color WHERE sys_userunavailreason_id=@old", "@id", strName, "@color", textFieldColor.Text, "@old", textNameH.Text));
            // The absences of the renamed type keep their type.
            ObnoVik.RunSqlCmd(Cmd("UPDATE userunavail SET sys_userunavailreason_id=@id WHERE sys_userunavailreason_id=@old", "@id", strName, "@old", textNameH.Text));
        }
        // The dialog closes only after a successful save. The validation paths above leave it
        // open.
        dialogInfo.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        UpdateList();
    }

    /// <summary>
    /// The key comes from textNameH, not from the clicked button. That field must therefore hold
    /// the type's name when the confirmation is submitted.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM userunavailreason WHERE sys_userunavailreason_id=@id", "@id", textNameH.Text));
        dialogDelConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        UpdateList();
    }

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }
}
