/*
 * Lists, edits and removes rows of table scs42 through a grid and two dialogs. On first load the
 * hidden id box is set to "0" and the grid is filled. btnEditPre copies one row into the dialog,
 * btnUpdate writes the dialog back as an insert or update, and btnDel sends a keyed operation
 * through TransactionManager, each rebinding the grid afterwards. State between postbacks lives in
 * hidden text boxes: textStatusIDH holds the selected id and textOP the mode, so update and delete
 * act on whatever an earlier click stored there.
 */
using Infragistics.Web.UI.GridControls;
using Quetzal.Data.Application;
using Quetzal.Data.Transaction;
using SecurityProvider.Manager;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Admin_LibChgStatus : BasePageClass
{
    #region Page Events

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Seeding "0" keeps the later Convert.ToInt32 calls from throwing on an empty string
            // when no row has been chosen.
            textStatusIDH.Text = "0";
            this.BindgdChangeStatus();
        }
    }

    #endregion

    #region Events

    /// <summary>
    /// Records the clicked row's id and opens the dialog filled with its name and colour.
    /// </summary>
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        LinkButton lb = (LinkButton)sender;
        textStatusIDH.Text = lb.CommandArgument;
        SqlCommand con = new SqlCommand("select sys_change_status, sys_statuscolor from scs42 where sys_change_status_id=@id");
        con.Parameters.AddWithValue("@id", Convert.ToInt32(lb.CommandArgument));
        // Rows[0] throws if the id no longer matches a row, for example after another user removed
        // it.
        DataRow dr = con.GetDataTable().Rows[0];
        textOP.Text = "Edit";
        textStatus.Text = dr["sys_change_status"].ToString();
        textFieldColor.Text = dr["sys_statuscolor"].ToString();
        lbMSG.Text = "";
        dialogInfo.Header.CaptionText = "Edit Status";
        dialogInfo.Show();
    }

    /// <summary>
    /// Adds (textOP "Add") or renames the status in textStatusIDH; an empty name, or one another
    /// status has, is refused. A new status opens at the dialog's "Continue" (0).
    /// </summary>
    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        if (textStatus.Text.Trim() == "")
        {
            lbMSG.Text = "Cannot be empty";
            return;
        }
        SqlCommand con = new SqlCommand("select sys_change_status_id from scs42 where sys_change_status=@name and sys_change_status_id<>@id");
        con.Parameters.AddWithValue("@name", textStatus.Text.Trim());
        // Editing id 5 and keeping its name "Open" finds only row 5, which this filter excludes,
        // so the count is 0 and no duplicate is reported; in Add mode id 0 is excluded instead.
        con.Parameters.AddWithValue("@id", textOP.Text == "Add" ? 0 : Convert.ToInt32(textStatusIDH.Text));
        if (con.GetDataTable().Rows.Count > 0)
        {
            lbMSG.Text = "Duplicate";
            return;
        }
        // The same command is reused, so @name and @id stay bound; the insert text simply leaves
        // @id unused.
        con.Parameters.AddWithValue("@color", textFieldColor.Text);
        con.CommandText = textOP.Text == "Add" ? "insert into scs42 (sys_change_status, sys_change_suspend, sys_statuscolor) values (@name, 0, @color)"
            : "update scs42 set sys_change_status=@name, sys_statuscolor=@color where sys_change_status_id=@id";
        ObnoVik.RunSqlCmd(con);

        dialogInfo.Hide();
        this.BindgdChangeStatus();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        TransactionManager tsTO = new TransactionManager();
        SQLStringType[] sql = new SQLStringType[4];
        SQLStringType dr;
        sql[0] = null;
        sql[1] = null;
        sql[2] = null;
        // Only the key slot is filled, taken from textStatusIDH, so the operation targets the id
        // stored by the last row click.
        sql[3] = SQLStringType.KeyField("sys_change_status_id", textStatusIDH.Text, false);

        dr = new SQLStringType("scs42", 4, sql);
        // The descriptor is attached between NewTransaction and Commit, so it runs as one
        // transaction.
        tsTO.NewTransaction();
        tsTO.Attach(dr);
        tsTO.Commit();

        dialogDelConfirm.Visible = false;
        this.BindgdChangeStatus();
    }

    #endregion
    #region Controls Event


    #endregion

    #region Helper Methods

    private void BindgdChangeStatus()
    {
        // Rows are sorted by name; the grid reads these three columns.
        SqlCommand con = new SqlCommand("select sys_change_status, sys_change_status_id, sys_change_suspend from scs42 where 1=1 order by sys_change_status ASC");
        DataTable dt = con.GetDataTable();

        if (!object.ReferenceEquals(dt, null) && dt.Rows.Count > 0)
        {
            dgChangeStatus.DataSource = dt;
            dgChangeStatus.DataBind();
            dgChangeStatus.Visible = true;
        }
        else
        {
            dgChangeStatus.DataSource = dt;
            dgChangeStatus.DataBind();
            dgChangeStatus.Visible = true;
        }
    }
    /// <summary>
    /// Maps a code to its display label: "+RWI" gives "Work In Progress + Statuses", null gives "",
    /// and any unlisted code falls through to "All Statuses".
    /// </summary>
    public String GetStatusName(Object O)
    {
        if (object.ReferenceEquals(O, null))
            return "";
        else if (O.ToString() == "CONTINUE")
            return "Continue Statuses";
        else if (O.ToString() == "+CONTINUE")
            return "Continue + Statuses";
        else if (O.ToString() == "WIP/GEN")
            return "Work In Progress";
        else if (O.ToString() == "+RWI")
            return "Work In Progress + Statuses";
        else if (O.ToString() == "-CONTINUE")
            return "Continue - Statuses";
        else
            return "All Statuses";
    }
    #endregion
}
