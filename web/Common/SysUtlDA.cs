/*
 * Housekeeping data access over the request, problem and change tables, their detail tables and
 * the attachment and import folders. Selection queries return the ids of records whose status row
 * has the suspend flag equal to 2, optionally filtered by a date cutoff or by the absence of links
 * in req_problem_change. A caller then removes each record piece by piece: dependency rows,
 * actions, callbacks, comment-viewed rows, comments, suspend and survey rows, and parent links
 * first, then the record, then its attachment files. The detail deletes read from action and
 * comments, so they must run before the deletes of those tables. Other members list, read and
 * delete import files, export any user table, and empty most tables in ClearDB.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.Hosting;


/// <summary>
/// Data access for housekeeping. It finds records, deletes a record together with its detail rows
/// and files, handles import files, exports tables, and clears the database. Each delete helper
/// returns the result of ObnoVik.RunSqlCmd.
/// </summary>
public class SysUtlDA
{
    /// <summary>
    /// All members are static, so an instance holds no state and this constructor does nothing.
    /// </summary>
    public SysUtlDA()
    {
    }
    #region "Delete, Update"
    /// <summary>
    /// Returns a DataSet of request ids whose status row has sys_suspend equal to 2 and whose
    /// sys_requestdate is strictly earlier than dt, so a cutoff at midnight leaves that day's
    /// requests out. The SqlParameter gets no explicit type and takes it from the DateTime value.
    /// </summary>
    public static DataSet GetReqBefDate(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_request_id FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2))" + " AND sys_requestdate < @dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }
    /// <summary>
    /// Like GetReqBefDate, but keeps only requests with at least one req_problem_change row.
    /// DISTINCT is needed because the inner join yields one row per link, so a request linked three
    /// times would otherwise appear three times.
    /// </summary>
    public static DataSet GetReqBefDateWithLink(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT DISTINCT(request.sys_request_id) FROM request INNER JOIN req_problem_change ON req_problem_change.sys_request_id=request.sys_request_id WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2))" + " AND sys_requestdate < @dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }
    /// <summary>
    /// Like GetReqBefDate, but keeps only requests with no req_problem_change row. The IS NOT NULL
    /// filter matters because NOT IN against a list holding a NULL matches nothing, which would
    /// return an empty set.
    /// </summary>
    public static DataSet GetReqBefDateWithoutLink(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_request_id FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2))" + " AND sys_request_id NOT IN (SELECT sys_request_id FROM req_problem_change WHERE sys_request_id IS NOT NULL) AND sys_requestdate < @dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Problem counterpart of GetReqBefDate: problem ids whose problemstatus row has
    /// sys_problem_suspend equal to 2 and whose sys_problemdate is before dt, with or without
    /// links.
    /// </summary>
    public static DataSet GetProblemBefDate(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_problem_id FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend=2))" + " AND sys_problemdate < @dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }
    /// <summary>
    /// Adds to GetProblemBefDate the rule that the problem id appears in no req_problem_change row;
    /// NULL ids are filtered out of the subquery so NOT IN can still match.
    /// </summary>
    public static DataSet GetProblemBefDateWithoutLink(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_problem_id FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend=2))" + " AND sys_problemdate < @dt" + " AND sys_problem_id NOT IN (SELECT sys_problem_id FROM req_problem_change WHERE sys_problem_id IS NOT NULL)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }
    /// <summary>
    /// Change counterpart of GetReqBefDate: change ids whose changestatus row has
    /// sys_change_suspend equal to 2 and whose sys_changedate is before dt.
    /// </summary>
    public static DataSet GetChgBefDate(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_change_id FROM change WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend=2))" + " AND sys_changedate < @dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }
    /// <summary>
    /// Keeps only the changes from GetChgBefDate that no req_problem_change row references, with
    /// NULLs excluded from the NOT IN list.
    /// </summary>
    public static DataSet GetChgBefDateWithoutLink(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_change_id FROM change WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend=2))" + " AND sys_changedate < @dt" + " AND sys_change_id NOT IN (SELECT sys_change_id FROM req_problem_change WHERE sys_change_id IS NOT NULL)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Same status test as GetReqBefDate with no date cutoff, run as plain SQL text because there
    /// is no parameter.
    /// </summary>
    public static DataSet GetClosedReq()
    {
        return ObnoVik.GetDSSQL("SELECT sys_request_id FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2))");
    }
    /// <summary>
    /// Closed requests with no req_problem_change link, whatever their date.
    /// </summary>
    public static DataSet GetClosedReqWithoutLink()
    {
        return ObnoVik.GetDSSQL("SELECT sys_request_id FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2))" + " AND sys_request_id NOT IN (SELECT sys_request_id FROM req_problem_change WHERE sys_request_id IS NOT NULL)");
    }

    /// <summary>
    /// Closed problems of any date, using the problemstatus suspend flag.
    /// </summary>
    public static DataSet GetClosedProblem()
    {
        return ObnoVik.GetDSSQL("SELECT sys_problem_id FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend=2))");
    }
    /// <summary>
    /// Closed problems of any date that no req_problem_change row references.
    /// </summary>
    public static DataSet GetClosedProblemWithoutLink()
    {
        return ObnoVik.GetDSSQL("SELECT sys_problem_id FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend=2))" + " AND sys_problem_id NOT IN (SELECT sys_problem_id FROM req_problem_change WHERE sys_problem_id IS NOT NULL)");
    }

    /// <summary>
    /// Closed changes of any date, using the changestatus suspend flag.
    /// </summary>
    public static DataSet GetClosedChg()
    {
        return ObnoVik.GetDSSQL("SELECT sys_change_id FROM change WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend=2))");
    }
    /// <summary>
    /// Closed changes of any date that no req_problem_change row references.
    /// </summary>
    public static DataSet GetClosedChgWithoutLink()
    {
        return ObnoVik.GetDSSQL("SELECT sys_change_id FROM change WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend=2))" + " AND sys_change_id NOT IN (SELECT sys_change_id FROM req_problem_change WHERE sys_change_id IS NOT NULL)");
    }

    /// <summary>
    /// Removes every auditrequest row for one request id; if none match, nothing is deleted.
    /// </summary>
    public static bool DelReqAudit(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [auditrequest] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelProblemAudit(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [auditproblem] WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelChgAudit(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [auditchange] WHERE sys_change_id=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes the request's action rows. Run DelReqActionDep first: that query finds the owning
    /// request through the action table, so once the actions are gone it can no longer match their
    /// dependency rows.
    /// </summary>
    public static bool DelReqAction(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [action] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }    
    /// <summary>
    /// Deletes callback rows tied to the request id; the problem and change variants below use the
    /// same table with their own id column.
    /// </summary>
    public static bool DelReqCallback(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [callback] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes actions owned by the problem; DelProblemActionDep must run before it for the same
    /// reason as with requests.
    /// </summary>
    public static bool DelProblemAction(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [action] WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelProblemCallback(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [callback] WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes actions owned by the change; DelChgActionDep must run before it.
    /// </summary>
    public static bool DelChgAction(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [action] WHERE sys_change_id=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelChgCallback(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [callback] WHERE sys_change_id=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes actiondepend rows where the first action matching either side of the dependency
    /// belongs to the request. TOP 1 keeps the subquery to a single value; with two matching
    /// actions, only the one the server returns first decides. If no action matches, the subquery
    /// yields NULL and the row is kept.
    /// </summary>
    public static bool DelReqActionDep(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [actiondepend] WHERE (SELECT TOP 1 sys_request_id FROM action WHERE action.sys_action_id = actiondepend.sys_action_id OR action.sys_action_id = actiondepend.sys_actiondependson_id)=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Same dependency delete keyed on sys_problem_id of the action found through either side of
    /// the dependency.
    /// </summary>
    public static bool DelProblemActionDep(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [actiondepend] WHERE (SELECT TOP 1 sys_problem_id FROM action WHERE action.sys_action_id = actiondepend.sys_action_id OR action.sys_action_id = actiondepend.sys_actiondependson_id)=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Same dependency delete keyed on sys_change_id of the action found through either side of the
    /// dependency.
    /// </summary>
    public static bool DelChgActionDep(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [actiondepend] WHERE (SELECT TOP 1 sys_change_id FROM action WHERE action.sys_action_id = actiondepend.sys_action_id OR action.sys_action_id = actiondepend.sys_actiondependson_id)=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes the commentsviewed rows of the request's comments. It finds them through the
    /// comments table, so it must run before DelReqComments, or those rows are no longer reached.
    /// </summary>
    public static bool DelReqCommentsViewed(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewed] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_request_id=@strReqId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// End-user counterpart of DelReqCommentsViewed on commentsviewedenduser; it also needs the
    /// comments rows still present.
    /// </summary>
    public static bool DelReqCommentsViewedEUser(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewedenduser] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_request_id=@strReqId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Clears commentsviewed rows for the problem's comments; call it before DelProblemComments.
    /// </summary>
    public static bool DelProblemCommentsViewed(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewed] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_problem_id=@strProblemId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Clears commentsviewedenduser rows for the problem's comments; call it before
    /// DelProblemComments.
    /// </summary>
    public static bool DelProblemCommentsViewedEUser(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewedenduser] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_problem_id=@strProblemId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Clears commentsviewed rows for the change's comments; call it before DelChgComments.
    /// </summary>
    public static bool DelChgCommentsViewed(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewed] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_change_id=@strChgId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Clears commentsviewedenduser rows for the change's comments; call it before DelChgComments.
    /// </summary>
    public static bool DelChgCommentsViewedEUser(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [commentsviewedenduser] WHERE sys_comment_id IN (SELECT sys_comment_id FROM comments WHERE sys_change_id=@strChgId)";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes the request's comments; both comment-viewed deletes must already have run.
    /// </summary>
    public static bool DelReqComments(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [comments] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelProblemComments(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [comments] WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    public static bool DelChgComments(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [comments] WHERE sys_change_id=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Removes suspend rows for the request; the class has no change variant of this delete.
    /// </summary>
    public static bool DelReqSuspend(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [suspend] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Removes suspend rows for the problem.
    /// </summary>
    public static bool DelProblemSuspend(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [suspend] WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Removes survey rows for the request; only requests have a survey delete here.
    /// </summary>
    public static bool DelReqSurvey(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [survey] WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Sets sys_requestparent_id to NULL on every request whose parent is this one, so no child
    /// still names a request that DelReq is about to remove. The children themselves are kept.
    /// </summary>
    public static bool UpdReqDep(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE request SET sys_requestparent_id=NULL WHERE sys_requestparent_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes the request row itself; the detail deletes and UpdReqDep come first so no row still
    /// points at it.
    /// </summary>
    public static bool DelReq(string strReqId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM request WHERE sys_request_id=@strReqId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strReqId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strReqId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes the problem row itself, after its detail rows are gone.
    /// </summary>
    public static bool DelProblem(string strProblemId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM problem WHERE sys_problem_id=@strProblemId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strProblemId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strProblemId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes the change row itself, after its detail rows are gone.
    /// </summary>
    public static bool DelChg(string strChgId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM change WHERE sys_change_id=@strChgId";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@strChgId";
        prm.Direction = ParameterDirection.Input;
        prm.Value = strChgId;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// Deletes the files directly inside the request's attachment folder, named by appending the id
    /// to DataCommon.AttachFolder. Subfolders and the folder itself stay. A missing folder means
    /// nothing is done. Each file has its own try block, so one failed delete is logged with the id
    /// and the loop goes on to the next file.
    /// </summary>
    public static void DelReqAttach(string strReqId)
    {
      string strDir = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
      if (Directory.Exists(strDir))
      {
        DirectoryInfo dir = new DirectoryInfo(strDir);
        FileInfo[] fis = dir.GetFiles();
        foreach (FileInfo fi in fis)
        {
          try
          {
            fi.Delete();
          }
          catch (Exception ex)
          {
            LayUtil.LogInfo(LayUtil.LogType.Error, "Delete Request attachment folder:" + strReqId, ex.Message, System.DateTime.Now);
          }
        }
      }
    }
    /// <summary>
    /// Same per-file delete for the folder under DataCommon.ProblemAttachFolder named by the
    /// problem id; failures are logged and skipped.
    /// </summary>
    public static void DelProblemAttach(string strProblemId)
    {
      string strDir = HostingEnvironment.MapPath(DataCommon.ProblemAttachFolder + strProblemId);
      if (Directory.Exists(strDir))
      {
        DirectoryInfo dir = new DirectoryInfo(strDir);
        FileInfo[] fis = dir.GetFiles();
        foreach (FileInfo fi in fis)
        {
          try
          {
            fi.Delete();
          }
          catch (Exception ex)
          {
            LayUtil.LogInfo(LayUtil.LogType.Error, "Delete Problem attachment folder:" + strProblemId, ex.Message, System.DateTime.Now);
          }
        }
      }
    }
    /// <summary>
    /// Same per-file delete for the folder under DataCommon.ChangeAttachFolder named by the change
    /// id; failures are logged and skipped.
    /// </summary>
    public static void DelChgAttach(string strChgId)
    {
      string strDir = HostingEnvironment.MapPath(DataCommon.ChangeAttachFolder + strChgId);
      if (Directory.Exists(strDir))
      {
        DirectoryInfo dir = new DirectoryInfo(strDir);
        FileInfo[] fis = dir.GetFiles();
        foreach (FileInfo fi in fis)
        {
          try
          {
            fi.Delete();
          }
          catch (Exception ex)
          {
            LayUtil.LogInfo(LayUtil.LogType.Error, "Delete Change attachment folder:" + strChgId, ex.Message, System.DateTime.Now);
          }
        }
      }
    }

    /// <summary>
    /// Deletes every action with sys_actionstatus equal to 1 and a sys_actiondate strictly before
    /// dt, whatever request, problem or change owns it.
    /// </summary>
    public static bool DelActionBef(DateTime dt)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [action] WHERE sys_actionstatus=1 AND sys_actiondate<@dt";
        cmd.CommandType = CommandType.Text;
        SqlParameter prm = new SqlParameter();
        prm.ParameterName = "@dt";
        prm.Direction = ParameterDirection.Input;
        prm.Value = dt;
        cmd.Parameters.Add(prm);
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Same status filter as DelActionBef with no date limit.
    /// </summary>
    public static bool DelAction()
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [action] WHERE sys_actionstatus=1";
        cmd.CommandType = CommandType.Text;
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Deletes solutions that no request references. Without the IS NOT NULL filter, one request
    /// with a NULL solution id would make NOT IN match nothing, so no solution would be deleted.
    /// </summary>
    public static bool DelSolution()
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [solution] WHERE sys_solution_id NOT IN (SELECT sys_solution_id FROM request WHERE sys_solution_id IS NOT NULL)";
        cmd.CommandType = CommandType.Text;
        return ObnoVik.RunSqlCmd(cmd);
    }
    /// <summary>
    /// Removes end users that no request names. The enduserrequestclass rows go first, and that
    /// call's result is ignored, so the return value reflects only the euser delete.
    /// </summary>
    public static bool DelEUser()
    {
        SqlCommand cmd = new SqlCommand
        {
            CommandText = "DELETE FROM [enduserrequestclass] WHERE sys_eusername NOT IN (SELECT sys_eusername FROM request WHERE sys_eusername is not null)",
            CommandType = CommandType.Text
        };
        // The euser delete has one more condition than this one: an end user who wrote a comment
        // is kept even without requests, but that user's enduserrequestclass rows are already
        // gone.
        ObnoVik.RunSqlCmd(cmd);
        // A fresh command is built rather than reusing the first one.
        cmd = new SqlCommand();
        string DelEUser = "DELETE FROM [euser] WHERE sys_eusername NOT IN (SELECT sys_eusername FROM request WHERE sys_eusername is not null)";
        // Both NOT IN lists drop NULLs so that a request or comment without an end user does not
        // stop every match.
        DelEUser = DelEUser + " and sys_eusername NOT IN (SELECT sys_comment_euser FROM comments WHERE sys_comment_euser is not null)";
        cmd.CommandText = DelEUser;
        cmd.CommandType = CommandType.Text;
        return ObnoVik.RunSqlCmd(cmd);
    }
    #endregion
    //ImportFile
    public static DataSet GetImportFileList(HttpServerUtility server)
    {
      // Builds a one-table DataSet named EmailBodyItem with two string columns, FileName for
      // display and FileNameLink for use in a URL. HttpServerUtility.UrlEncode turns the name "a
      // b.txt" into "a+b.txt".
      DataSet ds = new DataSet();

      DataTable tblE = new DataTable("EmailBodyItem");
      DataColumn dc = new DataColumn();
      dc.DataType = System.Type.GetType("System.String");
      dc.ColumnName = "FileName";
      dc.AutoIncrement = false;
      dc.Caption = "FileName";
      dc.ReadOnly = false;
      dc.Unique = false;
      tblE.Columns.Add(dc);
      dc = new DataColumn();
      dc.DataType = System.Type.GetType("System.String");
      dc.ColumnName = "FileNameLink";
      dc.AutoIncrement = false;
      dc.Caption = "FileNameLink";
      dc.ReadOnly = false;
      dc.Unique = false;
      tblE.Columns.Add(dc);
      ds.Tables.Add(tblE);

      DataRow dr;
      // Directory.GetFiles lists only the files at the top level of the import folder, so
      // subfolders never appear. A missing folder makes it throw.
      string path = HostingEnvironment.MapPath(DataCommon.ImportFolder);
      foreach (string strFullFileName in System.IO.Directory.GetFiles(path))
      {
        FileInfo fi = new FileInfo(strFullFileName);
        dr = tblE.NewRow();
        dr["FileName"] = fi.Name;
        dr["FileNameLink"] = server.UrlEncode(fi.Name);
        tblE.Rows.Add(dr);
      }
      return ds;
    }
    /// <summary>
    /// Turns a caller-supplied name into a full path and rejects any result outside the import
    /// folder. GetFullPath resolves parts such as "..", so "..\web.config" resolves above the
    /// folder and fails the prefix test.
    /// </summary>
    private static string GetImportFilePath(string strFileName)
    {
      string path = HostingEnvironment.MapPath(DataCommon.ImportFolder);
      string strBase = Path.GetFullPath(path);
      // The trailing separator makes the prefix test match whole folder names only. Without it, a
      // sibling folder whose name starts with the import folder's name would also pass.
      if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
      {
        strBase += Path.DirectorySeparatorChar;
      }
      string strFull = Path.GetFullPath(path + strFileName);
      // The length test rejects a name that resolves to the folder itself, such as an empty
      // string. The comparison ignores case, as Windows paths do.
      if (!strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase) || strFull.Length == strBase.Length)
      {
        throw new ArgumentException("Invalid import file name.", "strFileName");
      }
      return strFull;
    }
    /// <summary>
    /// The name passes through GetImportFilePath first, so an invalid name throws ArgumentException
    /// before anything is deleted. FileInfo.Delete raises no error when the file does not exist.
    /// </summary>
    public static void DelImportFile(string strFileName)
    {
      //delete local file
      System.IO.FileInfo fi = new FileInfo(GetImportFilePath(strFileName));
      fi.Delete();
    }
    /// <summary>
    /// Reads only the first line of an import file and splits it on tab characters to give the
    /// column headers. The stream is disposed by the using block after that one line. In an empty
    /// file ReadLine returns null, so the Split call throws.
    /// </summary>
    public static string[] GetFileHeader(string strFileName)
    {
      string strLine;
      System.IO.FileInfo fi = new FileInfo(GetImportFilePath(strFileName));
      using (FileStream fs = fi.OpenRead())
      {
        System.IO.StreamReader sr = new StreamReader(fs);
        strLine = sr.ReadLine();
      }
      // With a header "Name<TAB>Email<TAB>Phone", this returns three elements; two adjacent tabs
      // give an empty string between them.
      return strLine.Split('\u0009');
    }
    //Export
    public static DataSet GetAllTbls()
    {
        // In SQL Server, sysobjects rows with xtype 'u' are user tables, so this lists them sorted
        // by name for the export screen.
        return ObnoVik.GetDSSQL("SELECT * FROM sysobjects where xtype='u' ORDER by name asc");
    }
    public static DataSet GetExpTblData(string strTbl)
    {
        // Wraps the table name in square brackets and doubles any closing bracket, so the name
        // stays one quoted identifier: "a]b" becomes "[a]]b]". A null name becomes "[]".
        return ObnoVik.GetDSSQL("SELECT * FROM [" + (strTbl ?? "").Replace("]", "]]") + "]");
    }
    //Clear DB
    public static bool ClearDB()
    {
      SqlCommand cmd = new SqlCommand();

      cmd.CommandText = "DELETE FROM [auditrequest]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [auditproblem]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [auditchange]";
      ObnoVik.RunSqlCmd(cmd);

      // statusdeny and whiteboard are cleared early, before any of the tables they may point to.
      cmd.CommandText = "DELETE FROM [statusdeny]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [whiteboard]";
      ObnoVik.RunSqlCmd(cmd);

      // Comment-viewed rows go before comments, and actiondepend before action, matching the order
      // the per-record helpers need.
      cmd.CommandText = "DELETE FROM [commentsviewed]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [commentsviewedenduser]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [comments]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [actiondepend]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [action]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [survey]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [suspend]";
      ObnoVik.RunSqlCmd(cmd);

      // Parent links in requesttemplate and request are cleared first so the rows can be deleted
      // in any order within each table.
      cmd.CommandText = "UPDATE [requesttemplate] SET sys_requestparent_id = NULL";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [requesttemplate]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "UPDATE [request] SET sys_requestparent_id = NULL";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [callback]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [costtransaction]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [costsummary]";
      ObnoVik.RunSqlCmd(cmd);

      // req_problem_change is emptied before request, problem and change, which its rows link
      // together.
      cmd.CommandText = "DELETE FROM [req_problem_change]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [request]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [requesttypedeny]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [requesttypeanalgroup]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [enduserrequestclass]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [itserviceitem]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [assetsaffected]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [problem]";
      ObnoVik.RunSqlCmd(cmd);

      // Change approval dependencies, then approvals, then the changes themselves.
      cmd.CommandText = "DELETE FROM [changeapprovaldepend]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [changeapproval]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [change]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [changetype]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [euser]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [eclient]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [useranalgroup]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [analgroup]";
      ObnoVik.RunSqlCmd(cmd);

      // requesttype rows are kept at this point, so their priority link is cleared before priority
      // is emptied.
      cmd.CommandText = "UPDATE [requesttype] SET sys_priority_id = null";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [priority]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [solution]";
      ObnoVik.RunSqlCmd(cmd);

      // userrequesttype is removed before requesttype, and requesttype's parent links are set to
      // NULL before the table is emptied.
      cmd.CommandText = "DELETE FROM [userrequesttype]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "UPDATE [requesttype] SET sys_requesttypeparent_id = Null";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [requesttype]";
      ObnoVik.RunSqlCmd(cmd);

      // The action type tree is handled the same way: parent links cleared, then every row
      // deleted.
      cmd.CommandText = "UPDATE [actiontype] SET sys_actiontypeparent_id = Null";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [actiontype]";
      ObnoVik.RunSqlCmd(cmd);

      // analsite is emptied before site.
      cmd.CommandText = "DELETE FROM [analsite]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [site]";
      ObnoVik.RunSqlCmd(cmd);
      cmd.CommandText = "DELETE FROM [userrequestclass]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [userunavail]";
      ObnoVik.RunSqlCmd(cmd);

      // Every user row is deleted except the one whose sys_username is 'admin', so that account
      // survives the clear.
      cmd.CommandText = "DELETE FROM [user] WHERE sys_username <> 'admin'";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [itservice]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [impact]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [urgency]";
      ObnoVik.RunSqlCmd(cmd);

      cmd.CommandText = "DELETE FROM [costitem]";
      ObnoVik.RunSqlCmd(cmd);

      // After the tables, the three attachment folders are mapped to physical paths and each is
      // passed to ObnoVik.DelDirFiles.
      ObnoVik.DelDirFiles(HostingEnvironment.MapPath(DataCommon.AttachFolder));
      ObnoVik.DelDirFiles(HostingEnvironment.MapPath(DataCommon.ProblemAttachFolder));
      ObnoVik.DelDirFiles(HostingEnvironment.MapPath(DataCommon.ChangeAttachFolder));
      return true;
    }
}
