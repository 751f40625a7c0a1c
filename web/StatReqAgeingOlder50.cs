/*
 * Lists the requests still open that were logged more than 50 days before now. Page_Load sets the
 * labels from application terms and fills the request-class list on the first load only. Run
 * builds one parameterised query from the class list and the four hidden boxes. It then copies
 * each row into a display table that adds the days open and binds that table to the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of StatReqAgeingOlder50.aspx (028's precompiled statreqageingolder50_aspx): the
/// requests still open that were logged more than 50 days ago, narrowed by request class and by the
/// analyst group, department, site and company that the pickers put in the hidden boxes, the way
/// StatReqAgeingDefault (013) counts its bands. Run lists them, oldest first, in dgResult.
/// </summary>
public class StatReqAgeingOlder50 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL, lbReqClass, lbAnalGrp, lbDept, lbSite, lbComp;
    protected WebDropDown ddReqClass;
    protected TextBox tbGrp, tbDept, tbSite, tbComp;
    protected PlaceHolder phComp;
    protected ImageButton imgRun;
    protected Telerik.Web.UI.RadGrid dgResult;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected TextBox sys_eclient_idH, sys_company_idH, sys_siteidH, sys_assignedtoanalgroupH;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        // Setup runs on the first load only, so a postback keeps the picked class and the filter
        // boxes.
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTm(Application, "{{request}}s Older than 50 Days");
            lbReqClass.Text = LayUtil.RplTm(Application, "{{request}} ") + Application["appclassterms"];
            lbAnalGrp.Text = Application["appuserterm"] + " Group";
            lbDept.Text = Application["appeclientterm"].ToString();
            lbSite.Text = Application["appsiteterm"].ToString();
            lbComp.Text = Application["appcompanyterm"].ToString();
            // The company label and box follow the placeholder. They show only when the setting is
            // exactly "true".
            phComp.Visible = SysDA.GetSettingValue("appcompanylevel", Application) == "true";
            lbComp.Visible = tbComp.Visible = phComp.Visible;
            // "(All)" has an empty value, which Run skips, so it applies no class filter.
            ddReqClass.Items.Add(new DropDownItem("(All)", ""));
            DataSet ds = LibReqClassDA.GetReqClass("");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddReqClass.Items.Add(new DropDownItem(dr["sys_requestclass_id"].ToString(), dr["sys_requestclass_id"].ToString()));
            ddReqClass.SelectedValue = "";
            LayUtil.SetFont(form1, Application);
        }
    }

    protected void imgRun_Click(object sender, ImageClickEventArgs e)
    {
        SqlCommand cmd = new SqlCommand();
        // Open means no close date. Closed requests are left out whatever their age.
        cmd.CommandText = "SELECT sys_request_id, sys_requestdate, sys_eusername, sys_assignedto, sys_assignedtoanalgroup, sys_siteid, sys_problemsummary FROM request "
            + "WHERE sys_requestclosedate IS NULL AND sys_requestdate < @dtFrom";
        // The cutoff keeps the time of day. Run at 14:00, a request logged exactly 50 days earlier
        // at 13:00 is listed, but one logged at 15:00 is not.
        cmd.Parameters.AddWithValue("@dtFrom", DateTime.Now.AddDays(-50));
        // Each pair is a value, then its column. The column names are fixed literals and the
        // values go in as parameters. An empty value adds no condition.
        object[][] filters = {
            new object[] { ddReqClass.SelectedValue, "sys_requestclass_id" }, new object[] { sys_assignedtoanalgroupH.Text, "sys_assignedtoanalgroup" },
            new object[] { sys_eclient_idH.Text, "sys_eclient_id" }, new object[] { sys_siteidH.Text, "sys_siteid" }, new object[] { sys_company_idH.Text, "sys_company_id" } };
        foreach (object[] f in filters)
        {
            string strVal = Convert.ToString(f[0]);
            if (strVal == "")
                continue;
            cmd.CommandText += " AND " + f[1] + "=@" + f[1];
            cmd.Parameters.AddWithValue("@" + f[1], strVal);
        }
        cmd.CommandText += " ORDER BY sys_requestdate";
        DataSet ds = ObnoVik.GetDSCMD(cmd);

        DataTable dt = new DataTable();
        // The placeholders are replaced by the application's terms for the headers. All columns
        // hold untyped values.
        foreach (string strCol in new string[] { "{{request}} ID", "Date", "Days Open", "{{enduser}}", "Assigned To", "{{user}} Group", "{{site}}", "Summary" })
            dt.Columns.Add(LayUtil.RplTm(Application, strCol));
        if (ds != null && ds.Tables.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                DateTime dtReq = Convert.ToDateTime(dr["sys_requestdate"]);
                // Days Open is truncated to whole days from now, so 52.9 days shows 52. The date
                // is written day first.
                dt.Rows.Add(dr["sys_request_id"], dtReq.ToString("dd/MM/yyyy HH:mm"), (int)(DateTime.Now - dtReq).TotalDays, dr["sys_eusername"],
                    dr["sys_assignedto"], dr["sys_assignedtoanalgroup"], dr["sys_siteid"], dr["sys_problemsummary"]);
            }
        }
        // If the query returns nothing, the grid still shows, with headers only.
        dgResult.DataSource = dt;
        dgResult.DataBind();
        dgResult.Visible = true;
    }
}
