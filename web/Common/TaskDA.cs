using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

/// <summary>
/// Reminders of due tasks (action) and callbacks for the background service.
/// </summary>
public class TaskDA
{
    /// <summary>
    /// Open tasks whose reminder time (sys_action_notifybeforedue) has come and that were not yet
    /// reminded, with the assignee's e-mail and the request's class.
    /// </summary>
    public static DataSet GetRemdTasks()
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT action.sys_action_id, action.sys_request_id, action.sys_problem_id, action.sys_change_id, [user].sys_email, action.sys_username, request.sys_requestclass_id FROM (action INNER JOIN [user] ON [user].sys_username = action.sys_username) LEFT JOIN request ON request.sys_request_id = action.sys_request_id WHERE action.sys_action_notifybeforedue IS NOT NULL AND action.sys_action_notifybeforedue <= @dtNow AND action.sys_action_notifybeforedue_done IS NULL AND action.sys_actioncompleteddate IS NULL";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@dtNow", DateTime.Now);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Callbacks with a reminder that are due: the callback time less the reminder interval (in
    /// seconds, as ReqDA.GetTaskDue counts it) has come and the callback was not yet triggered.
    /// </summary>
    public static DataSet GetRemdCallback()
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT callback.sys_callback_id, callback.sys_request_id, callback.sys_problem_id, callback.sys_change_id, [user].sys_email, callback.sys_username, request.sys_requestclass_id, callback.sys_callback_datetime, callback.sys_reminderinterval FROM (callback INNER JOIN [user] ON [user].sys_username = callback.sys_username) LEFT JOIN request ON request.sys_request_id = callback.sys_request_id WHERE callback.sys_enablereminder = 1 AND (callback.sys_callback_triggered IS NULL OR callback.sys_callback_triggered = 0) AND callback.sys_callback_datetime IS NOT NULL";
        cmd.CommandType = CommandType.Text;
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0)
            return ds;

        DateTime dtNow = DateTime.Now;
        DataTable dt = ds.Tables[0];
        for (int i = dt.Rows.Count - 1; i >= 0; i--)
        {
            DataRow dr = dt.Rows[i];
            int nInterval = 0;
            int.TryParse(dr["sys_reminderinterval"].ToString(), out nInterval);
            if (Convert.ToDateTime(dr["sys_callback_datetime"]).AddSeconds(-nInterval) > dtNow)
                dt.Rows.RemoveAt(i);
        }
        return ds;
    }

    public static bool UpdTaskNotified(string strActionId, DateTime dtNotified)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE action SET sys_action_notifybeforedue_done=@dtNotified WHERE sys_action_id=@strId";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@dtNotified", dtNotified);
        cmd.Parameters.AddWithValue("@strId", int.Parse(strActionId));
        return ObnoVik.RunSqlCmd(cmd);
    }

    public static bool UpdCallbackNotified(string strCallbackId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE callback SET sys_callback_triggered=1 WHERE sys_callback_id=@strId";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strId", int.Parse(strCallbackId));
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// The task templates of a request type ([actiontemplate]), with the templates each waits on
    /// in [actiontemplatedepend].
    /// </summary>
    public static DataSet GetTaskTemplates(string strReqTypeId)
    {
        SqlCommand cmd = new SqlCommand("SELECT * FROM actiontemplate WHERE sys_requesttype_id=@strReqTypeId ORDER BY sys_action_id");
        cmd.Parameters.AddWithValue("@strReqTypeId", strReqTypeId);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// The task templates of a schedule (SchedulingTaskList.aspx): [actiontemplate] rows by sys_schedule_id.
    /// </summary>
    public static DataSet GetScheduleTasks(string strScheduleId)
    {
        SqlCommand cmd = new SqlCommand("SELECT * FROM actiontemplate WHERE sys_schedule_id=@nScheduleId ORDER BY sys_action_id");
        cmd.Parameters.AddWithValue("@nScheduleId", LayUtil.GetInt(strScheduleId, 0));
        return ObnoVik.GetDSCMD(cmd);
    }

    public static DataSet GetTaskTemplateDepend(string strActionId)
    {
        SqlCommand cmd = new SqlCommand("SELECT * FROM actiontemplatedepend WHERE sys_action_id=@strId ORDER BY sys_actiondependson_id");
        cmd.Parameters.AddWithValue("@strId", LayUtil.GetInt(strActionId, 0));
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// A task (an open [action] row, no request) made from a schedule's template at its run time,
    /// and its new id ("" when the insert fails).
    /// </summary>
    public static string InsScheduleTask(DataRow drTemplate, DateTime dtScheduled)
    {
        SqlCommand cmd = new SqlCommand("INSERT INTO action (sys_actiontype_id, sys_username, sys_actiondesc, sys_actiondate, sys_actionscheduleddate, sys_actionstatus) VALUES (@strType, @strUser, @strDesc, @dtNow, @dtScheduled, 0)");
        cmd.Parameters.AddWithValue("@strType", drTemplate["sys_actiontype_id"]);
        cmd.Parameters.AddWithValue("@strUser", drTemplate["sys_username"]);
        cmd.Parameters.AddWithValue("@strDesc", drTemplate["sys_actiondesc"]);
        cmd.Parameters.AddWithValue("@dtNow", DateTime.Now);
        cmd.Parameters.AddWithValue("@dtScheduled", dtScheduled);
        return ObnoVik.RunSqlCmd(cmd) ? RequestDA.GetMaxActionId() : "";
    }

    /// <summary>
    /// The templates the template strActionId waits on become those of dependsOn.
    /// </summary>
    public static void SetTaskTemplateDepend(string strActionId, System.Collections.Generic.IEnumerable<string> dependsOn)
    {
        SqlCommand cmd = new SqlCommand("DELETE FROM actiontemplatedepend WHERE sys_action_id=@nId");
        cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(strActionId, 0));
        ObnoVik.RunSqlCmd(cmd);
        foreach (string strDependsOn in dependsOn)
        {
            cmd = new SqlCommand("INSERT INTO actiontemplatedepend (sys_action_id, sys_actiondependson_id) VALUES (@nId, @nDependsOn)");
            cmd.Parameters.AddWithValue("@nId", LayUtil.GetInt(strActionId, 0));
            cmd.Parameters.AddWithValue("@nDependsOn", LayUtil.GetInt(strDependsOn, 0));
            ObnoVik.RunSqlCmd(cmd);
        }
    }

    public static bool InsTaskDepend(string strActionId, string strDependsOnId)
    {
        SqlCommand cmd = new SqlCommand("INSERT INTO actiondepend (sys_action_id, sys_actiondependson_id) VALUES (@nId, @nDependsOn)");
        cmd.Parameters.AddWithValue("@nId", int.Parse(strActionId));
        cmd.Parameters.AddWithValue("@nDependsOn", int.Parse(strDependsOnId));
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes the template and the dependencies to and from it.
    /// </summary>
    public static bool DelTaskTemplate(string strActionId)
    {
        SqlCommand cmd = new SqlCommand("DELETE FROM actiontemplatedepend WHERE sys_action_id=@strId OR sys_actiondependson_id=@strId");
        cmd.Parameters.AddWithValue("@strId", LayUtil.GetInt(strActionId, 0));
        ObnoVik.RunSqlCmd(cmd);
        cmd = new SqlCommand("DELETE FROM actiontemplate WHERE sys_action_id=@strId");
        cmd.Parameters.AddWithValue("@strId", LayUtil.GetInt(strActionId, 0));
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Completes a task now, with its help-desk minutes (less the suspensions in list) and its
    /// wall-clock minutes since the task's date.
    /// </summary>
    public static bool CompleteTask(string strActionId, List<SusPeriod> list)
    {
        DataSet ds = RequestDA.GetActionById(strActionId);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            return false;
        }
        string strFrom = ds.Tables[0].Rows[0]["sys_actiondate"].ToString();
        DateTime dtNow = DateTime.Now;
        return RequestDA.UpdActionComplete(strActionId, dtNow, RequestDA.GetReqDuration(strFrom, dtNow, list).ToString(CultureInfo.InvariantCulture),
            RequestDA.GetReqDuration24Min(strFrom, dtNow).ToString(CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The task templates of a request type made into open tasks of the request, with the
    /// templates' dependencies between them.
    /// </summary>
    public static void ApplyTaskTemplates(string strReqTypeId, string strReqId)
    {
        Hashtable htNewId = new Hashtable();
        DataSet dsTemplate = GetTaskTemplates(strReqTypeId);
        if (dsTemplate == null || dsTemplate.Tables.Count == 0)
        {
            return;
        }
        foreach (DataRow drTemplate in dsTemplate.Tables[0].Rows)
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO action (sys_request_id, sys_actiontype_id, sys_username, sys_actiondesc, sys_actiondate, sys_actionstatus) VALUES (@nReqId, @strType, @strUser, @strDesc, @dtNow, 0)");
            cmd.Parameters.AddWithValue("@nReqId", int.Parse(strReqId));
            cmd.Parameters.AddWithValue("@strType", drTemplate["sys_actiontype_id"]);
            cmd.Parameters.AddWithValue("@strUser", drTemplate["sys_username"]);
            cmd.Parameters.AddWithValue("@strDesc", drTemplate["sys_actiondesc"]);
            cmd.Parameters.AddWithValue("@dtNow", DateTime.Now);
            if (ObnoVik.RunSqlCmd(cmd))
            {
                htNewId[drTemplate["sys_action_id"].ToString()] = RequestDA.GetMaxActionId();
            }
        }
        foreach (DictionaryEntry de in htNewId)
        {
            foreach (DataRow drDepend in GetTaskTemplateDepend(de.Key.ToString()).Tables[0].Rows)
            {
                string strDependsOn = (string)htNewId[drDepend["sys_actiondependson_id"].ToString()];
                if (strDependsOn != null)
                {
                    InsTaskDepend(de.Value.ToString(), strDependsOn);
                }
            }
        }
    }
}
