/*
 * Counts requests logged in a date range, grouped by one column that the user picks, and shows the
 * counts in a grid and a pie chart. Page_Load fills the labels, the default dates and the group-by
 * list on the first request only. Both the Run button and a change of grouping call ShowResult.
 * ShowResult reads the dates, the picked column and the four hidden filter boxes, runs one query
 * and binds the resulting table to both the grid and the chart.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.WebUI.UltraWebChart;

/// <summary>
/// Code-behind of StatByDept.aspx (024's precompiled statbydept_aspx, on Analyst.master): the
/// count of requests logged between two dates, grouped by department (the end user's client, the
/// default), site, company, analyst, request type or status, for the analyst, analyst group, site
/// and company picked into the hidden boxes (empty: any). Run shows the counts in the grid, the
/// group-by list and the pie chart; the list regroups them.
/// </summary>
public class StatByDept : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, Label1, Label2, lbAnalyst, lbAnalGrp, lbSite, lbComp;
    protected WebDatePicker dpFrom, dpTo;
    protected TextBox tbAnalyst, tbGrp, tbSite, tbComp;
    protected PlaceHolder phComp;
    protected ImageButton imgRun;
    protected Telerik.Web.UI.RadGrid dgResult;
    protected WebDropDown ddGrpBy;
    protected UltraChart chartReq;
    protected TextBox sys_assignedtoH, sys_siteidH, sys_assignedtoanalgroupH, sys_company_idH;
    protected WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// Every request checks the login first. The setup below runs only on the first load, so a
    /// postback keeps the user's dates and grouping.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            LayUtil.FillPageHeader(lbTTL, Application["apptitle"], "Statistics by Department");
            Label1.Text = "From";
            Label2.Text = "To";
            lbAnalyst.Text = Application["appuserterm"] + "";
            lbAnalGrp.Text = "Group";
            lbSite.Text = "Site";
            lbComp.Text = "Company";
            // The company filter shows only when the setting is exactly "true". The string compare
            // is case-sensitive, so "True" hides it.
            phComp.Visible = SysDA.GetSettingValue("appcompanylevel", Application) == "true";
            // The default range is one calendar month back from today, both ends inclusive (see
            // ShowResult).
            dpTo.Date = DateTime.Today;
            dpFrom.Date = DateTime.Today.AddMonths(-1);
            // Each item's value is a request column name that ShowResult puts into the SQL text,
            // so these values must match its list of allowed columns.
            ddGrpBy.Items.Add(new DropDownItem("Department", "sys_eclient_id"));
            ddGrpBy.Items.Add(new DropDownItem("Site", "sys_siteid"));
            ddGrpBy.Items.Add(new DropDownItem("Company", "sys_company_id"));
            ddGrpBy.Items.Add(new DropDownItem(Application["appuserterm"] + "", "sys_assignedto"));
            ddGrpBy.Items.Add(new DropDownItem(Application["apprequestterm"] + " Type", "sys_requesttype_id"));
            ddGrpBy.Items.Add(new DropDownItem("Status", "sys_requeststatus"));
            ddGrpBy.SelectedValue = "sys_eclient_id";
            dialogHidden.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
    }

    protected void imgRun_Click(object sender, ImageClickEventArgs e)
    {
        ShowResult();
    }

    protected void ddGrpBy_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        ShowResult();
    }

    private void ShowResult()
    {
        string strCol = ddGrpBy.SelectedValue;
        // A column name can't be a SQL parameter. Any value outside these six falls back to
        // department, so only these names ever reach the query text.
        if (Array.IndexOf(new string[] { "sys_eclient_id", "sys_siteid", "sys_company_id", "sys_assignedto", "sys_requesttype_id", "sys_requeststatus" }, strCol) == -1)
            strCol = "sys_eclient_id";
        // Status is grouped by its name, looked up per row in the status table. The other columns
        // are grouped by their raw value.
        string strGroup = strCol == "sys_requeststatus" ? "(SELECT sys_status FROM status WHERE sys_status_id=sys_requeststatus)" : strCol;

        SqlCommand cmd = new SqlCommand();
        string strSql = "SELECT " + strGroup + " AS GroupBy, count(*) AS CountOfOpen FROM request WHERE sys_requestdate>=@dtFrom AND sys_requestdate<@dtTo";
        // A blank picker gives DateTime.MinValue, which is below SQL datetime's range. Replacing
        // it with 1900-01-01 leaves the start effectively unbounded.
        cmd.Parameters.AddWithValue("@dtFrom", dpFrom.Date == DateTime.MinValue ? new DateTime(1900, 1, 1) : dpFrom.Date.Date);
        // The end is exclusive, so one day is added to count the whole end day. A To date of day D
        // becomes "< D+1 00:00".
        cmd.Parameters.AddWithValue("@dtTo", (dpTo.Date == DateTime.MinValue ? DateTime.Today : dpTo.Date.Date).AddDays(1));
        // Each pair is a column name and its hidden-box value. An empty value adds no condition.
        string[,] filters = { { "sys_assignedto", sys_assignedtoH.Text }, { "sys_assignedtoanalgroup", sys_assignedtoanalgroupH.Text }, { "sys_siteid", sys_siteidH.Text }, { "sys_company_id", sys_company_idH.Text } };
        for (int i = 0; i < filters.GetLength(0); i++)
        {
            if (filters[i, 1] == "")
                continue;
            // The parameter is named after its column, for example @sys_siteid.
            strSql += " AND " + filters[i, 0] + "=@" + filters[i, 0];
            cmd.Parameters.AddWithValue("@" + filters[i, 0], filters[i, 1]);
        }
        // GROUP BY repeats the exact select expression, which SQL requires for the subquery case.
        // ORDER BY 1 sorts by the group value.
        cmd.CommandText = strSql + " GROUP BY " + strGroup + " ORDER BY 1";
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        // With no result the method returns early and leaves the grid and chart as they were.
        if (ds == null || ds.Tables.Count == 0)
            return;
        DataTable dt = ds.Tables[0];
        foreach (DataRow dr in dt.Rows)
        {
            if (dr["GroupBy"] == DBNull.Value || dr["GroupBy"].ToString() == "")
                dr["GroupBy"] = "(None)";
        }
        // The rename turns the picked item's text into the grid header. It must come after the
        // loop above, which still reads the column as "GroupBy".
        dt.Columns["GroupBy"].ColumnName = ddGrpBy.SelectedItem != null ? ddGrpBy.SelectedItem.Text : "Department";

        dgResult.DataSource = dt;
        dgResult.DataBind();
        dgResult.Visible = true;
        ddGrpBy.Visible = true;
        // The chart binds to the same table as the grid, so both show the same counts.
        chartReq.Data.DataSource = dt;
        chartReq.Width = Unit.Pixel(500);
        chartReq.Height = Unit.Pixel(400);
        chartReq.DataBind();
    }
}
