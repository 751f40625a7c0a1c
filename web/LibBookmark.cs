using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.SessionState;

/// <summary>
/// The SLA breach report over the program's own SLA: each request closed in a period has one
/// metric, its resolve deadline (sys_resolve, set from its priority's hours), achieved when it was
/// closed by then and breached when closed later; a request with no deadline has neither.
/// </summary>
public static class LibBookmark
{
    /// <summary>The requests closed from strFrom to strTo (at the site strSiteId, or every site when empty).</summary>
    public static DataSet GetSlaBreachReport(string strSiteId, string strFrom, string strTo, HttpSessionState session)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_request_id AS sys_slametricid, sys_request_id, sys_siteid, sys_requestclosedate, sys_resolve, " +
            "CASE WHEN sys_resolve IS NOT NULL AND sys_requestclosedate <= sys_resolve THEN 1 ELSE 0 END AS sys_metricachievement, " +
            "CASE WHEN sys_resolve IS NOT NULL AND sys_requestclosedate > sys_resolve THEN 1 ELSE 0 END AS sys_metricbreach " +
            "FROM [request] WHERE sys_requestclosedate >= @dtFrom AND sys_requestclosedate < @dtTo AND (@strSite = '' OR sys_siteid = @strSite) ORDER BY sys_request_id");
        cmd.Parameters.AddWithValue("@dtFrom", DateTime.Parse(strFrom).Date);
        cmd.Parameters.AddWithValue("@dtTo", DateTime.Parse(strTo).Date.AddDays(1));
        cmd.Parameters.AddWithValue("@strSite", strSiteId ?? "");
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>The date the metric (a request's resolve deadline) had to be achieved by.</summary>
    public static DateTime GetSLAAchdate(decimal nMetricId)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_resolve FROM [request] WHERE sys_request_id=@nId");
        cmd.Parameters.AddWithValue("@nId", (int)nMetricId);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
            return DateTime.MinValue;
        return (DateTime)ds.Tables[0].Rows[0][0];
    }
}
