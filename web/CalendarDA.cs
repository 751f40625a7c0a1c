using System;
using System.Data;
using System.Data.SqlClient;
using Infragistics.WebUI.WebSchedule;
using RecurrenceState = Telerik.Web.UI.RecurrenceState;

/// <summary>
/// The analyst calendar's store (007 CalendarRMD.aspx). Its rows all take one shape (ID,
/// Subject, Description, StartDateTime, Duration in seconds, ResourceKey the analyst), so that
/// the page can merge them into one "Appointments" table: the analysts' own appointments are their
/// absences in [userunavail] (UserDA's InsertAbsence/UpdateAbsence/DeleteAbsence/GetAllAbsence,
/// keyed by the plain id), the scheduled tasks of [action] ("t" + id) and the callbacks of
/// [callback] ("c" + id). The resources are the analysts of [user].
/// </summary>
public class CalendarDA
{
    public CalendarDA()
    {
    }

    private static DataTable NewAppmntTable()
    {
        DataTable tbl = new DataTable("Appointments");
        tbl.Columns.Add("ID", typeof(string));
        tbl.Columns.Add("Subject", typeof(string));
        tbl.Columns.Add("Description", typeof(string));
        tbl.Columns.Add("StartDateTime", typeof(DateTime));
        tbl.Columns.Add("Duration", typeof(int));
        tbl.Columns.Add("ResourceKey", typeof(string));
        return tbl;
    }

    private static DataSet Wrap(DataTable tbl)
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(tbl);
        return ds;
    }

    private static DataTable Rows(DataSet ds)
    {
        return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }

    private static void AddRow(DataTable tbl, string strId, string strSubject, object objDesc, object objStart, int nSeconds, object objUser)
    {
        DataRow dr = tbl.NewRow();
        dr["ID"] = strId;
        dr["Subject"] = strSubject;
        dr["Description"] = objDesc.ToString();
        dr["StartDateTime"] = Convert.ToDateTime(objStart);
        dr["Duration"] = nSeconds;
        dr["ResourceKey"] = objUser.ToString();
        tbl.Rows.Add(dr);
    }

    /// <summary>
    /// The scheduled tasks, half an hour each from their scheduled date, named by the task term.
    /// </summary>
    public static DataSet GetAppmntFrmTask(string strActionTerm)
    {
        DataTable tbl = NewAppmntTable();
        foreach (DataRow dr in Rows(ObnoVik.GetDSSQL("SELECT sys_action_id, sys_actiontype_id, sys_actiondesc, sys_actionscheduleddate, sys_username FROM [action] WHERE sys_actionscheduleddate IS NOT NULL AND sys_username IS NOT NULL")).Rows)
        {
            AddRow(tbl, "t" + dr["sys_action_id"], strActionTerm + " ID " + dr["sys_action_id"] + " " + dr["sys_actiontype_id"],
                dr["sys_actiondesc"], dr["sys_actionscheduleddate"], 1800, dr["sys_username"]);
        }
        return Wrap(tbl);
    }

    /// <summary>
    /// The callbacks, half an hour each, with the request, problem or change they are for.
    /// </summary>
    public static DataSet GetAppmntFrmCallback()
    {
        DataTable tbl = NewAppmntTable();
        tbl.Columns.Add("sys_request_id", typeof(string));
        tbl.Columns.Add("sys_problem_id", typeof(string));
        tbl.Columns.Add("sys_change_id", typeof(string));
        foreach (DataRow dr in Rows(ObnoVik.GetDSSQL("SELECT sys_callback_id, sys_request_id, sys_problem_id, sys_change_id, sys_callback_datetime, sys_callback_note, sys_username FROM callback WHERE sys_callback_datetime IS NOT NULL AND sys_username IS NOT NULL")).Rows)
        {
            AddRow(tbl, "c" + dr["sys_callback_id"], "Callback", dr["sys_callback_note"], dr["sys_callback_datetime"], 1800, dr["sys_username"]);
            DataRow drNew = tbl.Rows[tbl.Rows.Count - 1];
            drNew["sys_request_id"] = dr["sys_request_id"].ToString();
            drNew["sys_problem_id"] = dr["sys_problem_id"].ToString();
            drNew["sys_change_id"] = dr["sys_change_id"].ToString();
        }
        return Wrap(tbl);
    }

    /// <summary>
    /// The analysts' own appointments: their absences.
    /// </summary>
    public static DataSet GetNormalAppmnt()
    {
        DataTable tbl = NewAppmntTable();
        foreach (DataRow dr in Rows(UserDA.GetAllAbsence()).Rows)
        {
            if (dr["Start"] == DBNull.Value || dr["End"] == DBNull.Value)
                continue;
            DateTime dtStart = Convert.ToDateTime(dr["Start"]);
            AddRow(tbl, dr["ID"].ToString(), dr["Subject"].ToString(), "", dtStart,
                (int)(Convert.ToDateTime(dr["End"]) - dtStart).TotalSeconds, dr["sys_username"]);
        }
        return Wrap(tbl);
    }

    public static DataSet GetResFrmUser()
    {
        DataTable tbl = new DataTable("Resources");
        tbl.Columns.Add("ID", typeof(string));
        tbl.Columns.Add("ResourceName", typeof(string));
        foreach (DataRow dr in Rows(ObnoVik.GetDSSQL("SELECT sys_username FROM [user] ORDER BY sys_username")).Rows)
        {
            tbl.Rows.Add(dr["sys_username"].ToString(), dr["sys_username"].ToString());
        }
        return Wrap(tbl);
    }

    private static string GetMaxAbsenceId(string strUser)
    {
        SqlCommand cmd = new SqlCommand("SELECT MAX(sys_userunavail_id) FROM userunavail WHERE sys_username=@strUser");
        cmd.Parameters.AddWithValue("@strUser", strUser);
        DataTable tbl = Rows(ObnoVik.GetDSCMD(cmd));
        return tbl.Rows.Count > 0 ? tbl.Rows[0][0].ToString() : "";
    }

    /// <summary>
    /// Adds the appointment as an absence of the analyst strResource; gives back its id, or "-1".
    /// </summary>
    public static string AddAct(Appointment apnmt, string strResource)
    {
        string strBefore = GetMaxAbsenceId(strResource);
        UserDA.InsertAbsence(apnmt.Subject, apnmt.StartDateTime, apnmt.EndDateTime, "", null, RecurrenceState.NotRecurring, strResource);
        string strKey = GetMaxAbsenceId(strResource);
        return strKey == "" || strKey == strBefore ? "-1" : strKey;
    }

    /// <summary>
    /// Writes the appointment's subject and times back; the absence keeps its analyst and reason.
    /// </summary>
    public static void UpdAct(Appointment apnmt)
    {
        string strId = apnmt.DataKey.ToString().Trim();
        SqlCommand cmd = new SqlCommand("SELECT sys_username, sys_userunavailreason_id FROM userunavail WHERE sys_userunavail_id=@nId");
        cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(strId, 0));
        DataTable tbl = Rows(ObnoVik.GetDSCMD(cmd));
        if (tbl.Rows.Count == 0)
            return;
        string strUser = tbl.Rows[0]["sys_username"].ToString();
        string strReason = tbl.Rows[0]["sys_userunavailreason_id"].ToString();
        if (strReason == "")
            UserDA.UpdateAbsence(strId, apnmt.Subject, apnmt.StartDateTime, apnmt.EndDateTime, "", null, RecurrenceState.NotRecurring, strUser);
        else
            UserDA.UpdateAbsence(strId, apnmt.Subject, apnmt.StartDateTime, apnmt.EndDateTime, "", null, RecurrenceState.NotRecurring, strUser, strReason);
    }

    public static void DelAct(string strId)
    {
        UserDA.DeleteAbsence(strId);
    }

    private static bool UpdReminder(string strSql, string strId, bool bEnable)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Parameters.AddWithValue("@nEnable", bEnable ? 1 : 0);
        cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(strId, 0));
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Sets or clears the reminder flag of an appointment (absence), callback or task.
    /// </summary>
    public static bool UpdActStatus(string strId, bool bEnable)
    {
        return UpdReminder("UPDATE userunavail SET sys_enablereminder=@nEnable WHERE sys_userunavail_id=@nId", strId, bEnable);
    }

    public static bool UpdCallbackStatus(string strId, bool bEnable)
    {
        return UpdReminder("UPDATE callback SET sys_enablereminder=@nEnable WHERE sys_callback_id=@nId", strId, bEnable);
    }

    public static bool UpdTaskStatus(string strId, bool bEnable)
    {
        return UpdReminder("UPDATE [action] SET sys_enablereminder=@nEnable WHERE sys_action_id=@nId", strId, bEnable);
    }
}
