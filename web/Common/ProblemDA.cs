using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web.Hosting;

/// <summary>
/// The site's data access for problems (042 holds its own internal HBBackground.ProblemDA for the
/// service's escalations): the problem row, lists, history (auditproblem), comments (comments with
/// sys_problem_id) and links (req_problem_change), beside RequestDA's members of the same names.
/// </summary>
public class ProblemDA
{
    public ProblemDA()
    {
    }

    /// <summary>
    /// The problems of the analyst's list strFilter (myassignedopen, the default; allopen; unassigned; all;
    /// grpassignedopen and grpunassignedopen, of the analyst group strUser),
    /// with the status's name as status, newest first.
    /// </summary>
    public static DataSet GetProblemList(string strFilter, string strUser)
    {
        string strOpen = "(sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2))";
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
        return ObnoVik.GetDSCMD(NewCmd("SELECT problem.*, (SELECT sys_problem_status FROM problemstatus WHERE sys_problem_status_id=problem.sys_problem_status) AS status FROM problem WHERE " + strWhere + " ORDER BY sys_problem_id desc", "@strUser", strUser));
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

    private static object NullIfEmpty(string str)
    {
        return string.IsNullOrEmpty(str) ? (object)DBNull.Value : str;
    }

    /// <summary>
    /// The problem's row; null when the id is not a number.
    /// </summary>
    public static DataSet GetProblemById(string strId)
    {
        if (!ObnoVik.IsNumeric(strId))
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [problem] WHERE sys_problem_id=@sys_problem_id", "@sys_problem_id", strId));
    }

    /// <summary>
    /// Every problem for the asset, newest first, whatever its status.
    /// </summary>
    public static DataSet GetProblemByAsset(string strAsset)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [problem] WHERE sys_asset_id=@strAsset ORDER BY sys_problem_id desc", "@strAsset", strAsset));
    }

    /// <summary>
    /// Every problem, newest first (as ChangeDA.GetChanges).
    /// </summary>
    public static DataSet GetProblems()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM [problem] ORDER BY sys_problem_id desc");
    }

    public static DataSet GetProblemByReqType(string strReqType)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [problem] WHERE sys_requesttype_id=@sys_requesttype_id", "@sys_requesttype_id", strReqType));
    }

    /// <summary>
    /// The problem's audit trail, newest first; an empty strField gives every field's changes.
    /// </summary>
    public static DataSet GetProblemHistory(string strProblemId, string strField)
    {
        if (string.IsNullOrEmpty(strField))
            return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [auditproblem] WHERE sys_problem_id=@strProblemId ORDER BY sys_timestamp desc", "@strProblemId", strProblemId));
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [auditproblem] WHERE sys_problem_id=@strProblemId AND sys_changedfield=@strField ORDER BY sys_timestamp desc", "@strProblemId", strProblemId, "@strField", strField));
    }

    /// <summary>
    /// Open problems plus any problem already linked to the request, even a closed one;
    /// LinkedProblem is 1 for linked rows, which sort first.
    /// </summary>
    public static DataSet GetOpenLinkProblem4Req(string strReqId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT problem.*, (select count(sys_problem_id) from req_problem_change where req_problem_change.sys_problem_id=problem.sys_problem_id AND req_problem_change.sys_request_id=@strReqId) AS LinkedProblem FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) OR (problem.sys_problem_id in (SELECT sys_problem_id FROM req_problem_change where sys_request_id=@strReqId)) ORDER BY LinkedProblem desc, sys_problem_id desc",
            "@strReqId", strReqId));
    }

    /// <summary>
    /// The same for a change.
    /// </summary>
    public static DataSet GetOpenLinkProblem4Change(string strChangeId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT problem.*, (select count(sys_problem_id) from req_problem_change where req_problem_change.sys_problem_id=problem.sys_problem_id AND req_problem_change.sys_change_id=@strChangeId) AS LinkedProblem FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) OR (problem.sys_problem_id in (SELECT sys_problem_id FROM req_problem_change where sys_change_id=@strChangeId)) ORDER BY LinkedProblem desc, sys_problem_id desc",
            "@strChangeId", strChangeId));
    }

    /// <summary>
    /// A problem's comment; an empty author or group is stored as NULL. Gives the new comment's id, or ""
    /// when it was not stored.
    /// </summary>
    public static string InsComment(string strProblemId, DateTime dt, string strSubject, string strComment, string strAuthor, string strResGrp)
    {
        DataSet ds = ObnoVik.GetDSCMD(NewCmd("INSERT INTO [comments] (sys_problem_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_analgroup) VALUES (@sys_problem_id, @sys_commentdate, @sys_commentsubject, @sys_comment, @sys_comment_user, @sys_analgroup);SELECT SCOPE_IDENTITY()",
            "@sys_problem_id", strProblemId, "@sys_commentdate", dt, "@sys_commentsubject", strSubject, "@sys_comment", strComment,
            "@sys_comment_user", NullIfEmpty(strAuthor), "@sys_analgroup", NullIfEmpty(strResGrp)));
        return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
    }

    /// <summary>
    /// Appends one entry to the problem's history, as RequestDA.InsReqAudit does for a request.
    /// </summary>
    public static bool InsProblemAudit(string strProblemId, DateTime dt, string strUser, string strSummary, string strField, string strFrm, string strTo)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO auditproblem (sys_problem_id, sys_timestamp, sys_user, sys_changesummary, sys_changedfield, sys_changedfrom, sys_changedto) VALUES (@strProblemId, @dt, @strUser, @strSummary, @strField, @strFrm, @strTo)",
            "@strProblemId", strProblemId, "@dt", dt, "@strUser", strUser, "@strSummary", strSummary, "@strField", strField, "@strFrm", strFrm, "@strTo", strTo));
    }

    /// <summary>
    /// As RequestDA.UpdComment, the problem id and date are not rewritten.
    /// </summary>
    public static bool UpdComment(string strId, string strProblemId, DateTime dt, string strSubject, string strComment, string strAuthor, string strResGrp)
    {
        return ObnoVik.RunSqlCmd(NewCmd("UPDATE [comments] SET sys_commentsubject=@sys_commentsubject, sys_comment=@sys_comment, sys_comment_user=@sys_comment_user, sys_analgroup=@sys_analgroup WHERE sys_comment_id=@sys_comment_id",
            "@sys_commentsubject", strSubject, "@sys_comment", strComment, "@sys_comment_user", NullIfEmpty(strAuthor), "@sys_analgroup", NullIfEmpty(strResGrp), "@sys_comment_id", strId));
    }

    /// <summary>
    /// The comment with its problem and the additional recipient strUser's [user] columns, for a
    /// comment notification (as RequestDA.GetReqCommentsMailCmd4Additional).
    /// </summary>
    public static SqlCommand GetProblemCommentsMailCmd4Additional(string strCommentId, string strUser)
    {
        return NewCmd("SELECT [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email, problem.*,[comments].*, [user].* FROM [user], [problem] RIGHT JOIN [comments] ON [problem].sys_problem_id = [comments].sys_problem_id WHERE [comments].sys_comment_id=@strId and [user].sys_username=@strUser",
            "@strId", strCommentId, "@strUser", strUser);
    }

    /// <summary>
    /// Copies a received mail's files into the problem's attachment folder as
    /// RequestDA.CopyAttachFrmMail does for a request: not body.htm nor executable or script files,
    /// not over a file of the same name; a missing mail folder copies nothing and succeeds.
    /// </summary>
    public static bool CopyAttachFrmMail(string strMailId, string strProblemId)
    {
        string strPath = HostingEnvironment.MapPath(DataCommon.ProblemAttachFolder + strProblemId);
        string strMailPath = HostingEnvironment.MapPath(DataCommon.MailInFolder + strMailId);
        try
        {
            if (!Directory.Exists(strMailPath))
                return true;
            Directory.CreateDirectory(strPath);
            foreach (FileInfo file in new DirectoryInfo(strMailPath).GetFiles())
            {
                if (file.Name.ToLower() == "body.htm") continue;
                string strExt = file.Extension.TrimStart('.').ToLower();
                if (strExt == "dll" || strExt == "hta" || strExt == "exe" || strExt == "vbs" || strExt == "asp" || strExt == "aspx" || strExt == "js") continue;
                try
                {
                    file.CopyTo(Path.Combine(strPath, file.Name), false);
                }
                catch (Exception ex1)
                {
                    LayUtil.LogInfo(LayUtil.LogType.Error, "ProblemDA.CopyAttachFrmMail", ex1.Message, DateTime.Now);
                }
            }
        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "ProblemDA.CopyAttachFrmMail", ex.Message, DateTime.Now);
            return false;
        }
        return true;
    }
    /// <summary>
    /// The requests linked to a problem (req_problem_change), newest first.
    /// </summary>
    public static DataSet GetLinkedRequest(string strProblemId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT [request].* FROM [req_problem_change] INNER JOIN [request] on [request].sys_request_id=[req_problem_change].sys_request_id WHERE [req_problem_change].sys_problem_id=@nProblemId ORDER BY [request].sys_request_id desc", "@nProblemId", LayUtil.GetInt(strProblemId, 0)));
    }

    /// <summary>
    /// The changes linked to a problem (req_problem_change), newest first.
    /// </summary>
    public static DataSet GetLinkedChange(string strProblemId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT [change].* FROM [req_problem_change] INNER JOIN [change] on [change].sys_change_id=[req_problem_change].sys_change_id WHERE [req_problem_change].sys_problem_id=@nProblemId ORDER BY [change].sys_change_id desc", "@nProblemId", LayUtil.GetInt(strProblemId, 0)));
    }

    /// <summary>
    /// The files in a problem's attachment folder, in the shape of RequestDA.GetReqAttachment
    /// (AttachDate, FileName).
    /// </summary>
    public static DataSet GetProblemAttachment(string strProblemId)
    {
        return GetAttachList(DataCommon.ProblemAttachFolder, strProblemId);
    }

    internal static DataSet GetAttachList(string strFolder, string strId)
    {
        DataSet ds = new DataSet();
        DataTable dt = ds.Tables.Add("Attachment");
        dt.Columns.Add("AttachDate");
        dt.Columns.Add("FileName");
        string strPath = LayUtil.IsNumeric(strId) ? HostingEnvironment.MapPath(strFolder + strId) : null;
        if (strPath != null && Directory.Exists(strPath))
        {
            foreach (FileInfo file in new DirectoryInfo(strPath).GetFiles())
            {
                dt.Rows.Add(file.LastWriteTime.ToString(), file.Name);
            }
        }
        return ds;
    }
}
