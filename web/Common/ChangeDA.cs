using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Data access for changes as the site's parts call it: the change row, its links to requests and
/// problems (req_problem_change, as RequestDA keeps them) and its callbacks. A change-problem link
/// is a req_problem_change row with the change and problem set and no request.
/// </summary>
public class ChangeDA
{
    public ChangeDA()
    {
    }

    /// <summary>
    /// The changes of the analyst's list strFilter (myassignedopen, the default; allopen; unassigned; all;
    /// grpassignedopen and grpunassignedopen, of the analyst group strUser),
    /// with the status's name as status, newest first.
    /// </summary>
    public static DataSet GetChangeList(string strFilter, string strUser)
    {
        string strOpen = "(sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2))";
        string strWhere;
        switch (strFilter)
        {
            case "allopen": strWhere = strOpen; break;
            case "unassigned": strWhere = "(sys_assignedto IS NULL OR sys_assignedto='') AND " + strOpen; break;
            case "all": strWhere = "1=1"; break;
            case "grpassignedopen": strWhere = "isnull(sys_assignedtoanalgroup,'')=@strUser AND sys_assignedto<>'' AND " + strOpen; break;
            case "grpunassignedopen": strWhere = "isnull(sys_assignedtoanalgroup,'')=@strUser AND (sys_assignedto IS NULL OR sys_assignedto='') AND " + strOpen; break;
            default: strWhere = "sys_assignedto=@strUser AND " + strOpen; break;
        }
        return ObnoVik.GetDSCMD(NewCmd("SELECT [change].*, (SELECT sys_change_status FROM changestatus WHERE sys_change_status_id=[change].sys_change_status) AS status FROM [change] WHERE " + strWhere + " ORDER BY sys_change_id desc", "@strUser", strUser));
    }

    /// <summary>
    /// The changes that a search finds (htSrch: column, value; see DataCommon.SrchWhere), newest first.
    /// </summary>
    public static DataSet GetChangeSrch(System.Collections.IDictionary htSrch)
    {
        SqlCommand cmd = NewCmd("");
        string strWhere = DataCommon.SrchWhere(cmd, "change", htSrch);
        cmd.CommandText = "SELECT [change].*, (SELECT sys_change_status FROM changestatus WHERE sys_change_status_id=[change].sys_change_status) AS status FROM [change] WHERE " + strWhere + " ORDER BY sys_change_id desc";
        return ObnoVik.GetDSCMD(cmd);
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmdSql;
    }

    /// <summary>
    /// The change's row; null for an empty id.
    /// </summary>
    public static DataSet GetChangeById(string strId)
    {
        if (string.IsNullOrEmpty(strId))
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [change] WHERE sys_change_id=@sys_change_id", "@sys_change_id", strId));
    }

    /// <summary>
    /// Every change, newest first.
    /// </summary>
    public static DataSet GetChanges()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM [change] ORDER BY sys_change_id desc");
    }

    /// <summary>
    /// Every change for the asset, newest first, whatever its status (as RequestDA.GetReqByAsset).
    /// </summary>
    public static DataSet GetChgByAsset(string strAsset)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [change] WHERE sys_asset_id=@strAsset ORDER BY sys_change_id desc", "@strAsset", strAsset));
    }

    /// <summary>
    /// Open changes plus any change already linked to the request, even a closed one; LinkedChange
    /// is 1 for linked rows, which sort first (as RequestDA.GetOpenLinkReq4Change).
    /// </summary>
    public static DataSet GetLinkChanges4Req(string strReqId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT [change].*, (select count(sys_request_id) from req_problem_change where req_problem_change.sys_change_id=[change].sys_change_id AND req_problem_change.sys_request_id=@strReqId) AS LinkedChange FROM [change] WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2)) OR ([change].sys_change_id in (SELECT sys_change_id FROM req_problem_change where sys_request_id=@strReqId)) ORDER BY LinkedChange desc, sys_change_id desc",
            "@strReqId", strReqId));
    }

    /// <summary>
    /// Requests linked to the change.
    /// </summary>
    public static DataSet GetLinkedRequest(string strChangeId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [req_problem_change] INNER JOIN [request] on [request].sys_request_id=[req_problem_change].sys_request_id WHERE [req_problem_change].sys_change_id=@strChangeId ORDER BY [req_problem_change].sys_request_id desc", "@strChangeId", strChangeId));
    }

    /// <summary>
    /// Problems linked to the change.
    /// </summary>
    public static DataSet GetLinkedProblem(string strChangeId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [req_problem_change] INNER JOIN [problem] on [problem].sys_problem_id=[req_problem_change].sys_problem_id WHERE [req_problem_change].sys_change_id=@strChangeId ORDER BY [req_problem_change].sys_problem_id desc", "@strChangeId", strChangeId));
    }

    public static bool LinkChange2Req(string strChangeId, string strReqId)
    {
        return RequestDA.LinkReq2Change(strReqId, strChangeId);
    }

    public static bool DeLinkChange2Req(string strChangeId, string strReqId)
    {
        return RequestDA.DeLinkReq2Change(strReqId, strChangeId);
    }

    /// <summary>
    /// Adds a link row with the change and the problem set and no request.
    /// </summary>
    public static bool LinkChange2Problem(string strChangeId, string strProblemId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO [req_problem_change](sys_change_id,sys_problem_id) VALUES(@strChangeId, @strProblemId)", "@strChangeId", strChangeId, "@strProblemId", strProblemId));
    }

    public static bool DeLinkChange2Problem(string strChangeId, string strProblemId)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM [req_problem_change] WHERE sys_change_id=@strChangeId AND sys_problem_id=@strProblemId", "@strChangeId", strChangeId, "@strProblemId", strProblemId));
    }

    /// <summary>
    /// The change's callback (callback.sys_change_id), stored as RequestDA.UpdCallback stores a
    /// request's: the reminder flag as "1"/"0".
    /// </summary>
    public static bool UpdCallback(string strId, string strChangeId, DateTime dtCallback, string strNote,
        string strUser, bool bReminder, string strIntvl)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE callback SET sys_change_id=@strChangeId, sys_callback_datetime=@dtCallback,sys_callback_note=@strNote, sys_username=@strUser, sys_EnableReminder=@EnableReminder, sys_ReminderInterval=@ReminderInterval WHERE sys_callback_id=@strId",
            "@strChangeId", strChangeId, "@dtCallback", dtCallback, "@strNote", strNote, "@strUser", strUser, "@EnableReminder", bReminder ? "1" : "0", "@ReminderInterval", strIntvl, "@strId", strId));
    }

    public static bool InsCallback(string strChangeId, DateTime dtCallback, string strNote,
        string strUser, bool bReminder, string strIntvl)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO callback(sys_change_id, sys_callback_datetime,sys_callback_note, sys_username, sys_EnableReminder, sys_ReminderInterval) VALUES(@strChangeId,@dtCallback,@strNote,@strUser,@EnableReminder,@ReminderInterval)",
            "@strChangeId", strChangeId, "@dtCallback", dtCallback, "@strNote", strNote, "@strUser", strUser, "@EnableReminder", bReminder ? "1" : "0", "@ReminderInterval", strIntvl));
    }
    /// <summary>
    /// The files in a change's attachment folder (AttachDate, FileName).
    /// </summary>
    public static DataSet GetChangeAttachment(string strChangeId)
    {
        return ProblemDA.GetAttachList(DataCommon.ChangeAttachFolder, strChangeId);
    }
}
