using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// The rest of UGAnalCpySetting (021): the analyst copied from (?sys_username=, from the UGAnalyst
/// grid) and the analysts the settings may go to, every other analyst, listed in the grid. Save checks
/// the source among Session["USERGROUPANAL"] (all analysts) and copies to each row of
/// Session["USERGROUPANALCOPYTO"] (column username): the analysts ticked in the grid.
/// </summary>
public partial class UGAnalCpySetting : System.Web.SessionState.IRequiresSessionState
{
    protected TextBox CopyFromUser;

    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);
        dgUser.Behaviors.Selection.Enabled = true;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        if (IsPostBack)
        {
            DataTable dtTo = ((DataTable)Session["USERGROUPANALCOPYTO"]).Clone();
            foreach (Infragistics.Web.UI.GridControls.GridRecord row in dgUser.Behaviors.Selection.SelectedRows)
                dtTo.Rows.Add(row.Items[0].Text);
            Session["USERGROUPANALCOPYTO"] = dtTo;
        }
        base.OnLoad(e);
    }

    private void LoadUserRecord()
    {
        CopyFromUser.Text = LayUtil.GetQueryString(Request, "sys_username");
        lbTTL.Text = "Copy Settings of " + CopyFromUser.Text;
        DataTable dtAll = new DataTable();
        dtAll.Columns.Add("username");
        DataTable dtTo = dtAll.Clone();
        DataSet ds = UserDA.GetUsers();
        if (ds != null && ds.Tables.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string strUser = dr["sys_username"].ToString();
                dtAll.Rows.Add(strUser);
                if (strUser != CopyFromUser.Text)
                    dtTo.Rows.Add(strUser);
            }
        }
        Session["USERGROUPANAL"] = dtAll;
        Session["USERGROUPANALCOPYTO"] = dtTo;
        dgUser.DataSource = dtTo;
        dgUser.DataBind();
        LayUtil.SetFont(form1, Application);
    }
}
