using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Base of 002's precompiled dashboard_aspx (Dashboard.aspx, on Analyst.master): DashboardR's
/// counts and charts (the third and fourth charts have no class list here), and the explorer bar's
/// Problems and Changes groups: my assigned problems and changes, my change approvals; open
/// problems, on hold, at level 1/2/3 and outside SLA; open changes, changes logged this week.
/// </summary>
public class Dashboard : DashboardR
{
    private const string ProblemOpen = "(sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2))";
    private const string ChangeOpen = "(sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2))";

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty (an
    /// empty literal, since the hand-written builders add them with Controls.Add, which takes no null).
    /// </summary>
    protected new System.Web.UI.LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly)
    {
        return base.CreateResourceBasedLiteralControl(offset, size, fAsciiOnly) ?? new System.Web.UI.LiteralControl();
    }

    private static int Count(string strSql, string strUser)
    {
        SqlCommand cmd = new SqlCommand("SELECT COUNT(*) AS Cnt FROM " + strSql);
        if (strUser != null)
            cmd.Parameters.AddWithValue("@strUser", strUser);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return Convert.ToInt32(ds.Tables[0].Rows[0]["Cnt"]);
        return 0;
    }

    protected override void ShowStats(string strUser)
    {
        base.ShowStats(strUser);
        SetStat("Label2", null, "hlMyAssgnProblem", Count("problem WHERE sys_assignedto=@strUser AND " + ProblemOpen, strUser), "");
        SetStat("Label13", null, "hlMyAssgnChg", Count("change WHERE sys_assignedto=@strUser AND " + ChangeOpen, strUser), "");
        SetStat("Label1", null, "hlMyChgAppr", Count("changeapproval WHERE sys_username=@strUser AND sys_approval_received IS NULL", strUser), "");
        SetStat("Label3", null, "hlAllOpenProblem", Count("problem WHERE " + ProblemOpen, null), "");
        SetStat("Label4", null, "hlOnHoldProblem", Count("problem WHERE sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend=1)", null), "");
        SetStat("Label5", null, "hlProblemL1", Count("problem WHERE sys_escalate1<getdate() AND (sys_escalate2 IS NULL OR sys_escalate2>getdate()) AND " + ProblemOpen, null), "");
        SetStat("Label7", null, "hlProblemL2", Count("problem WHERE sys_escalate2<getdate() AND (sys_escalate3 IS NULL OR sys_escalate3>getdate()) AND " + ProblemOpen, null), "");
        SetStat("Label8", null, "hlProblemL3", Count("problem WHERE sys_escalate3<getdate() AND (sys_resolve IS NULL OR sys_resolve>getdate()) AND " + ProblemOpen, null), "");
        SetStat("Label9", null, "hlOutSLAProblem", Count("problem WHERE sys_resolve<getdate() AND " + ProblemOpen, null), "");
        SetStat("Label6", null, "hlAllOpenChg", Count("change WHERE " + ChangeOpen, null), "");
        SetStat("Label10", null, "hlChgThisWk", Count("change WHERE DATEDIFF(D, sys_changedate, GETDATE()) < 7", null), "");
    }

    protected void chartReq4_ChartDataClicked(object sender, Infragistics.UltraChart.Shared.Events.ChartDataEventArgs e)
    {
        Response.Redirect("UserRequest.aspx?filter=allopen");
    }
}
