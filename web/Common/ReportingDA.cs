using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml;

/// <summary>
/// Reports ([report]: sys_report_id, sys_report_name, sys_report_xml the layout,
/// sys_report_resaccess "true" when restricted), the analysts a restricted report is open to
/// ([reportuser]) and the mails of scheduled reports ([schedule]).
/// </summary>
public class ReportingDA
{
    public ReportingDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSql;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmd;
    }

    private static bool HasRows(DataSet ds)
    {
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    public static DataSet GetReportInfo(string strId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [report] WHERE sys_report_id=@strId", "@strId", strId));
    }

    /// <summary>
    /// Adds a report (name and XML) and gives back its new id, or "" when it fails.
    /// </summary>
    public static string InsReport(string strName, string strXml, string strUser)
    {
        if (!ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [report](sys_report_name, sys_report_xml, sys_report_resaccess, sys_username) VALUES(@strName, @strXml, 'false', @strUser)",
            "@strName", strName, "@strXml", strXml, "@strUser", strUser)))
            return "";
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT MAX(sys_report_id) FROM [report] WHERE sys_report_name=@strName", "@strName", strName));
        return HasRows(ds) ? ds.Tables[0].Rows[0][0].ToString() : "";
    }

    public static bool UpdReport(string strId, string strName, string strXml)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [report] SET sys_report_name=@strName, sys_report_xml=@strXml WHERE sys_report_id=@strId",
            "@strName", strName, "@strXml", strXml, "@strId", Convert.ToInt32(strId)));
    }

    public static bool ExistReport(string strId)
    {
        return HasRows(GetReportInfo(strId));
    }

    /// <summary>
    /// The id of the (latest) report saved under the name, or "" when there is none.
    /// </summary>
    public static string GetReportIdByName(string strName)
    {
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT MAX(sys_report_id) FROM [report] WHERE sys_report_name=@strName", "@strName", strName));
        return HasRows(ds) ? ds.Tables[0].Rows[0][0].ToString() : "";
    }

    /// <summary>
    /// Adds a schedule that mails the report and gives back its new id, or "" when it fails.
    /// </summary>
    public static string InsReportSchedule(string strReportId, string strName)
    {
        if (!ObnoVik.RunSqlCmd(NewCmd("INSERT INTO schedule(sys_schedule_name, sys_report_id) VALUES(@strName, @nReportId)", "@strName", strName, "@nReportId", Convert.ToInt32(strReportId))))
            return "";
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("SELECT MAX(sys_schedule_id) FROM schedule WHERE sys_report_id=@nReportId", "@nReportId", Convert.ToInt32(strReportId)));
        return HasRows(ds) ? ds.Tables[0].Rows[0][0].ToString() : "";
    }

    /// <summary>
    /// The report's layout XML; an empty document when the report has none.
    /// </summary>
    public static XmlDocument LoadReportXml(string strId)
    {
        XmlDocument doc = new XmlDocument();
        DataSet ds = GetReportInfo(strId);
        if (HasRows(ds) && ds.Tables[0].Rows[0]["sys_report_xml"].ToString() != "")
            doc.LoadXml(ds.Tables[0].Rows[0]["sys_report_xml"].ToString());
        return doc;
    }

    /// <summary>
    /// Whether the restricted report is open to the analyst.
    /// </summary>
    public static bool UserAllowed(string strId, string strUser)
    {
        return HasRows(ObnoVik.GetDSCMD(NewCmd("SELECT sys_username FROM reportuser WHERE sys_report_id=@strId AND sys_username=@strUser", "@strId", strId, "@strUser", strUser)));
    }

    public static DataSet GetReportAllow(string strId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM reportuser WHERE sys_report_id=@strId", "@strId", strId));
    }

    public static bool ClearReportAllow(string strId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM reportuser WHERE sys_report_id=@strId", "@strId", strId));
    }

    public static bool InsReportAllow(string strId, string strUser)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO reportuser(sys_report_id, sys_username) VALUES(@strId, @strUser)", "@strId", strId, "@strUser", strUser));
    }

    /// <summary>
    /// Sets whether the report is restricted to the analysts of its list ("true"/"false").
    /// </summary>
    public static bool UpdReportRes(string strId, bool bRestricted)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [report] SET sys_report_resaccess=@strRes WHERE sys_report_id=@strId", "@strRes", bRestricted ? "true" : "false", "@strId", strId));
    }

    public static DataSet GetReportScheduleById(string strScheduleId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM schedule WHERE sys_schedule_id=@strId", "@strId", strScheduleId));
    }

    /// <summary>
    /// The schedules (SchedulingTasks.aspx): name, last and next run, and the schedule's
    /// description (SchedulingTasks.GetSchedule reads it).
    /// </summary>
    public static DataSet GetSchedules()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM schedule ORDER BY sys_schedule_id");
    }

    public static bool InsSchedule(string strName)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO schedule(sys_schedule_name) VALUES(@strName)", "@strName", strName));
    }

    public static bool UpdScheduleName(string strScheduleId, string strName)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE schedule SET sys_schedule_name=@strName WHERE sys_schedule_id=@nId", "@strName", strName, "@nId", LayUtil.GetInt(strScheduleId, 0)));
    }

    public static bool UpdScheduleDesc(string strScheduleId, string strDesc, DateTime? dtNextRun)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE schedule SET sys_schedule_desc=@strDesc, sys_nextruntime=@dtNext WHERE sys_schedule_id=@nId",
            "@strDesc", strDesc, "@dtNext", dtNextRun, "@nId", LayUtil.GetInt(strScheduleId, 0)));
    }

    /// <summary>
    /// The schedules whose next run (sys_nextruntime) has come: those of a report's mail
    /// (sys_report_id set) or, with bReport false, those of task templates.
    /// </summary>
    public static DataSet GetDueSchedules(bool bReport)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM schedule WHERE sys_nextruntime <= @dtNow AND sys_report_id IS " + (bReport ? "NOT NULL" : "NULL") + " ORDER BY sys_schedule_id", "@dtNow", DateTime.Now));
    }

    public static bool UpdScheduleRun(string strScheduleId, DateTime dtLastRun, DateTime? dtNextRun)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE schedule SET sys_lastruntime=@dtLast, sys_nextruntime=@dtNext WHERE sys_schedule_id=@nId",
            "@dtLast", dtLastRun, "@dtNext", dtNextRun, "@nId", LayUtil.GetInt(strScheduleId, 0)));
    }

    /// <summary>
    /// The first run at or after dtFrom of the schedule kept in sys_schedule_desc as
    /// "D;start date;time;n" (every n days), "W;start date;time;n;days" (every n weeks on the days
    /// flagged 1 in Mon..Sun) or "M;start date;time;day" (that day of each month); null when it has none.
    /// </summary>
    public static DateTime? GetNextRun(string strDesc, DateTime dtFrom)
    {
        string[] parts = Convert.ToString(strDesc).Split(';');
        DateTime dtStart;
        TimeSpan tsTime;
        if (parts.Length < 4 || !DateTime.TryParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtStart)
            || !TimeSpan.TryParse(parts[2], CultureInfo.InvariantCulture, out tsTime))
            return null;
        int n = Math.Max(1, LayUtil.GetInt(parts[3], 1));
        if (parts[0] == "D")
        {
            DateTime dt = dtStart + tsTime;
            if (dt < dtFrom)
                dt = dt.AddDays(Math.Ceiling((dtFrom - dt).TotalDays / n) * n);
            return dt;
        }
        if (parts[0] == "W" && parts.Length > 4)
        {
            DateTime dtWeek0 = dtStart.AddDays(-(((int)dtStart.DayOfWeek + 6) % 7));
            for (DateTime d = dtStart; d < dtStart.AddYears(10 + n); d = d.AddDays(1))
            {
                int nDay = ((int)d.DayOfWeek + 6) % 7;
                if (((d - dtWeek0).Days / 7) % n == 0 && nDay < parts[4].Length && parts[4][nDay] == '1' && d + tsTime >= dtFrom)
                    return d + tsTime;
            }
            return null;
        }
        if (parts[0] == "M")
        {
            for (DateTime m = new DateTime(dtStart.Year, dtStart.Month, 1); m < dtStart.AddYears(100); m = m.AddMonths(1))
            {
                DateTime dt = m.AddDays(Math.Min(n, DateTime.DaysInMonth(m.Year, m.Month)) - 1) + tsTime;
                if (dt >= dtStart && dt >= dtFrom)
                    return dt;
            }
        }
        return null;
    }

    /// <summary>
    /// Deletes the schedule with its task templates and their dependencies.
    /// </summary>
    public static bool DelSchedule(string strScheduleId)
    {
        int nId = LayUtil.GetInt(strScheduleId, 0);
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM actiontemplatedepend WHERE sys_action_id IN (SELECT sys_action_id FROM actiontemplate WHERE sys_schedule_id=@nId) OR sys_actiondependson_id IN (SELECT sys_action_id FROM actiontemplate WHERE sys_schedule_id=@nId)", "@nId", nId));
        ObnoVik.RunSqlCmd(NewCmd("DELETE FROM actiontemplate WHERE sys_schedule_id=@nId", "@nId", nId));
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM schedule WHERE sys_schedule_id=@nId", "@nId", nId));
    }

    /// <summary>
    /// The recipients, subject and body of the scheduled report's mail.
    /// </summary>
    public static bool SaveEmailBody(string strScheduleId, string strSentTo, string strSubject, string strBody)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE schedule SET sys_report_sentto=@strSentTo, sys_reportmail_subject=@strSubject, sys_reportmail_body=@strBody WHERE sys_schedule_id=@strId",
            "@strSentTo", strSentTo, "@strSubject", strSubject, "@strBody", strBody, "@strId", strScheduleId));
    }

    /// <summary>
    /// The report library ([reportlib]): the reports as shipped, from which a report is restored.
    /// The problem/change-level ones (sys_report_pclevel = 1) are listed only with apprpclevel on.
    /// The "WithAll" lists begin with the row "All" whose id is 0.
    /// </summary>
    public static DataSet GetReportInLib()
    {
        return ObnoVik.GetDSSQL("SELECT sys_report_id, sys_report_name FROM reportlib ORDER BY sys_report_id");
    }

    public static DataSet GetReportInLibNoPC()
    {
        return ObnoVik.GetDSSQL("SELECT sys_report_id, sys_report_name FROM reportlib WHERE coalesce(sys_report_pclevel, 0) <> 1 ORDER BY sys_report_id");
    }

    public static DataSet GetReportInLibWithAll()
    {
        return ObnoVik.GetDSSQL("SELECT 0 AS sys_report_id, 'All' AS sys_report_name UNION ALL SELECT sys_report_id, sys_report_name FROM reportlib ORDER BY sys_report_id");
    }

    public static DataSet GetReportInLibNoPCWithAll()
    {
        return ObnoVik.GetDSSQL("SELECT 0 AS sys_report_id, 'All' AS sys_report_name UNION ALL SELECT sys_report_id, sys_report_name FROM reportlib WHERE coalesce(sys_report_pclevel, 0) <> 1 ORDER BY sys_report_id");
    }

    /// <summary>
    /// Puts the library's copy of the report back over the report of the same id.
    /// </summary>
    public static bool UpdFrmLib(string strId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [report] SET sys_report_name=(SELECT sys_report_name FROM reportlib WHERE sys_report_id=@strId), sys_report_desc=(SELECT sys_report_desc FROM reportlib WHERE sys_report_id=@strId), sys_report_xml=(SELECT sys_report_xml FROM reportlib WHERE sys_report_id=@strId), sys_report_pclevel=(SELECT sys_report_pclevel FROM reportlib WHERE sys_report_id=@strId) WHERE sys_report_id=@strId",
            "@strId", Convert.ToInt32(strId)));
    }

    /// <summary>
    /// Adds the library's report, under its library id, to the reports.
    /// </summary>
    public static bool InsFrmLib(string strId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [report](sys_report_id, sys_report_name, sys_report_desc, sys_report_xml, sys_report_pclevel) SELECT sys_report_id, sys_report_name, sys_report_desc, sys_report_xml, sys_report_pclevel FROM reportlib WHERE sys_report_id=@strId",
            "@strId", Convert.ToInt32(strId)));
    }
}
