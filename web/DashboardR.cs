using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.UltraWebChart;

/// <summary>
/// Code-behind of DashboardR.aspx (021's precompiled dashboardr_aspx, on Analyst.master): the
/// analyst's dashboard. The explorer bar's templates hold the counts (my assigned, owned requests
/// and tasks; all open, unassigned, missed response, on hold, at level 1/2/3, outside SLA; logged
/// and closed today and the daily average of the last week), each a caption label and a count
/// link found by ID. The four charts count the open requests grouped by their "group by" list,
/// narrowed to the class of their "request class" list; a list change redraws its chart and a
/// click on a chart's item opens the open request list. The page refreshes itself after the
/// analyst's auto refresh time (sys_autorefresh).
/// </summary>
public class DashboardR : Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>The seconds of the page's meta refresh (the analyst's sys_autorefresh), "" for none.</summary>
    public string AutoRefresh = "";

    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    protected WebExplorerBar ebMain;
    protected WebSplitter wsMain;
    protected UltraChart chartReq, chartReq2, chartReq3, chartReq4;
    protected WebDropDown ddReqGrpBy, ddReqGrpBy2, ddReqGrpBy3, ddReqGrpBy4;
    protected WebDropDown ddReqClass, ddReqClass2, ddReqClass3, ddReqClass4;
    protected Label lbReqGrpBy, lbReqGrpBy2, lbReqGrpBy3, lbReqGrpBy4;
    protected Label lbReqClass, lbReqClass2, lbReqClass3, lbReqClass4;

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
        string strUser = Session["User"].ToString();
        DataSet dsUser = UserDA.GetUserInfo(strUser);
        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
        {
            string strRefresh = dsUser.Tables[0].Rows[0]["sys_autorefresh"].ToString();
            if (strRefresh != "" && strRefresh != "0")
                AutoRefresh = strRefresh;
        }

        if (!IsPostBack)
        {
            // The four charts start on different groupings.
            FillLists(lbReqGrpBy, ddReqGrpBy, lbReqClass, ddReqClass, "sys_requeststatus");
            FillLists(lbReqGrpBy2, ddReqGrpBy2, lbReqClass2, ddReqClass2, "sys_requestpriority");
            FillLists(lbReqGrpBy3, ddReqGrpBy3, lbReqClass3, ddReqClass3, "sys_assignedto");
            FillLists(lbReqGrpBy4, ddReqGrpBy4, lbReqClass4, ddReqClass4, "sys_requesttype_id");
            LayUtil.SetFont(form1, Application);
        }
        ShowStats(strUser);
        BindChart(chartReq, ddReqGrpBy, ddReqClass);
        BindChart(chartReq2, ddReqGrpBy2, ddReqClass2);
        BindChart(chartReq3, ddReqGrpBy3, ddReqClass3);
        BindChart(chartReq4, ddReqGrpBy4, ddReqClass4);
    }

    /// <summary>The template control (label or link) of the explorer bar with this ID, or null.</summary>
    protected Control FindStat(string strId)
    {
        foreach (ExplorerBarGroup grp in ebMain.Groups)
            foreach (ExplorerBarItem item in grp.Items)
            {
                Control ctl = item.FindControl(strId);
                if (ctl != null)
                    return ctl;
            }
        return null;
    }

    /// <summary>Sets one stat: its caption (when the label is there) and its count link.</summary>
    protected void SetStat(string strLabel, string strCaption, string strLink, int nCount, string strUrl)
    {
        Label lb = FindStat(strLabel) as Label;
        if (lb != null && strCaption != null)
            lb.Text = LayUtil.RplTm(Application, strCaption);
        HyperLink hl = FindStat(strLink) as HyperLink;
        if (hl != null)
        {
            hl.Text = nCount.ToString();
            if (strUrl != "")
                hl.NavigateUrl = strUrl;
        }
    }

    protected virtual void ShowStats(string strUser)
    {
        SetStat("lbMyAssgnReq", "My Assigned {{request}}s", "hlMyAssgnReq", RequestDA.GetUserOpenReqCnt(strUser), "UserRequest.aspx?filter=myassignedopen");
        SetStat("lbMyOwnedReq", "My Owned {{request}}s", "hlMyOwnedReq", RequestDA.GetUserOwnedOpenReqCnt(strUser), "UserRequest.aspx?filter=myownedopen");
        SetStat("lbMyTask", "My Open Tasks", "hlMyTask", RequestDA.GetUserOpenActionCnt(strUser), "");
        SetStat("lbAllOpenReq", "All Open {{request}}s", "hlAllOpenReq", RequestDA.GetOpenReqCnt(), "UserRequest.aspx?filter=allopen");
        SetStat("lbUnAssgnReq", "Unassigned {{request}}s", "hlUnAssgnReq", RequestDA.GetUnassignedReqCnt(), "UserRequest.aspx?filter=unassigned");
        SetStat("lbMissResp", "Missed Response", "hlMissResp", RequestDA.GetMissResponseReqCnt(), "");
        SetStat("lbOnHoldReq", "{{request}}s on Hold", "hlOnHoldReq", RequestDA.GetReqCntByHold(), "");
        SetStat("lbReqL1", "{{request}}s At Level 1", "hlReqL1", RequestDA.GetReqByLevel1Cnt(), "UserRequest.aspx?filter=escl1");
        SetStat("lbReqL2", "{{request}}s At Level 2", "hlReqL2", RequestDA.GetReqByLevel2Cnt(), "UserRequest.aspx?filter=escl2");
        SetStat("lbReqL3", "{{request}}s At Level 3", "hlReqL3", RequestDA.GetReqByLevel3Cnt(), "UserRequest.aspx?filter=escl3");
        SetStat("lbOutSLA", "{{request}}s Outside SLA", "hlOutSLA", RequestDA.GetReqByOutSLACnt(), "UserRequest.aspx?filter=outsla");
        SetStat("lbTDLogReq", "{{request}}s Logged Today", "hlTDLogReq", RequestDA.GetTDLogReqCnt(), "");
        SetStat("lbTDClsReq", "{{request}}s Closed Today", "hlTDClsReq", RequestDA.GetTDClsReqCnt(), "");
        SetStat("lbAvrReq", "Average {{request}}s a Day (last 7 days)", "hlAvrReq", RequestDA.GetReqLoggedCnt(DateTime.Now.AddDays(-7), DateTime.Now, 7), "");
    }

    // The groupings a chart offers: the request column and the SQL that names its value.
    private static readonly string[,] GrpBy =
    {
        { "sys_requeststatus", "Status", "(SELECT sys_status FROM status WHERE sys_status_id=sys_requeststatus)" },
        { "sys_requestpriority", "{{priority}}", "(SELECT sys_priority FROM priority WHERE sys_priority_id=sys_requestpriority)" },
        { "sys_assignedto", "{{user}}", "sys_assignedto" },
        { "sys_assignedtoanalgroup", "Group", "sys_assignedtoanalgroup" },
        { "sys_requesttype_id", "{{request}} Type", "sys_requesttype_id" },
        { "sys_siteid", "{{site}}", "sys_siteid" },
    };

    private void FillLists(Label lbGrpBy, WebDropDown ddGrpBy, Label lbClass, WebDropDown ddClass, string strDefault)
    {
        if (lbGrpBy != null)
            lbGrpBy.Text = "Group By";
        for (int i = 0; i < GrpBy.GetLength(0); i++)
            ddGrpBy.Items.Add(new DropDownItem(LayUtil.RplTm(Application, GrpBy[i, 1]), GrpBy[i, 0]));
        ddGrpBy.SelectedValue = strDefault;
        if (ddClass == null)
            return;
        if (lbClass != null)
            lbClass.Text = LayUtil.RplTm(Application, "{{request}} Class");
        ddClass.Items.Add(new DropDownItem("(All)", ""));
        DataSet ds = LibReqClassDA.GetReqClass("");
        if (ds != null && ds.Tables.Count > 0)
            foreach (DataRow dr in ds.Tables[0].Rows)
                ddClass.Items.Add(new DropDownItem(dr["sys_requestclass_id"].ToString(), dr["sys_requestclass_id"].ToString()));
        ddClass.SelectedValue = "";
    }

    /// <summary>
    /// Draws the chart: the open requests of the chosen class (all when none) counted by the
    /// chosen grouping, a row per value ("(None)" for an empty one) in the CountOfOpen column.
    /// </summary>
    protected void BindChart(UltraChart chart, WebDropDown ddGrpBy, WebDropDown ddClass)
    {
        if (chart == null || ddGrpBy == null)
            return;
        int nGrp = 0;
        for (int i = 0; i < GrpBy.GetLength(0); i++)
            if (GrpBy[i, 0] == ddGrpBy.SelectedValue)
                nGrp = i;
        string strGroup = GrpBy[nGrp, 2];
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT " + strGroup + " AS GroupBy, count(*) AS CountOfOpen FROM request WHERE (sys_requeststatus IN (SELECT sys_status_id FROM status WHERE sys_suspend<>2))";
        string strClass = ddClass != null ? ddClass.SelectedValue : "";
        if (!string.IsNullOrEmpty(strClass))
        {
            cmd.CommandText += " AND sys_requestclass_id=@strClass";
            cmd.Parameters.AddWithValue("@strClass", strClass);
        }
        cmd.CommandText += " GROUP BY " + strGroup + " ORDER BY 1";
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        DataTable dt = new DataTable();
        dt.Columns.Add(LayUtil.RplTm(Application, GrpBy[nGrp, 1]));
        dt.Columns.Add("CountOfOpen", typeof(int));
        if (ds != null && ds.Tables.Count > 0)
            foreach (DataRow dr in ds.Tables[0].Rows)
                dt.Rows.Add(dr["GroupBy"].ToString() == "" ? "(None)" : dr["GroupBy"].ToString(), Convert.ToInt32(dr["CountOfOpen"]));
        chart.Width = Unit.Pixel(400);
        chart.Height = Unit.Pixel(300);
        chart.Data.DataSource = dt;
        chart.Data.DataBind();
    }

    protected void ddReqGrpBy_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        BindChart(chartReq, ddReqGrpBy, ddReqClass);
    }

    protected void ddReqGrpBy2_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        BindChart(chartReq2, ddReqGrpBy2, ddReqClass2);
    }

    protected void ddReqGrpBy3_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        BindChart(chartReq3, ddReqGrpBy3, ddReqClass3);
    }

    protected void ddReqGrpBy4_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        BindChart(chartReq4, ddReqGrpBy4, ddReqClass4);
    }

    protected void chartReq2_ChartDataClicked(object sender, ChartDataEventArgs e)
    {
        Response.Redirect("UserRequest.aspx?filter=allopen");
    }

    protected void chartReq34_ChartDataClicked(object sender, ChartDataEventArgs e)
    {
        Response.Redirect("UserRequest.aspx?filter=allopen");
    }
}
