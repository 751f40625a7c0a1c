/*
 * Gives page code a set of static calls over the request tables and each request's attachment
 * folder on disk. Nearly every method builds a parameterized SqlCommand and hands it to
 * ObnoVik.GetDSCMD for reads or ObnoVik.RunSqlCmd for writes. No connection or transaction is held
 * here, so chained deletes go out as separate calls. Statuses whose sys_suspend is not 2 count as
 * open, and sys_suspend 1 marks a suspended status. GetDurationTime and the two GetReqDuration
 * overloads take SusPeriod lists to measure or extend elapsed minutes while leaving suspended
 * spans out. CopyReq chains InsRequest, InsReqAudit and InsCommAction to clone a request together
 * with its comments, tasks and files.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Web.Hosting;
using System.Collections.Generic;
using System.Linq;

public partial class RequestDA
{
    /// <summary>
    /// All working members are static, so the constructor sets nothing up.
    /// </summary>
    public RequestDA()
    {
    }

    /// <summary>
    /// Filters a caller-supplied ORDER BY clause before it is spliced into the SQL text, because
    /// SQL Server cannot take column names in ORDER BY as bound parameters.
    /// </summary>
    private static string SafeOrder(string strOrder)
    {
        // Only word characters, whitespace, commas, dots and square brackets pass, so
        // "sys_requestdate desc, [sys_request_id]" is used as given. Text holding a quote,
        // semicolon, parenthesis or hyphen, an empty string and null all fall back to newest id
        // first.
        if (strOrder != null && Regex.IsMatch(strOrder, @"^[\w\s,\.\[\]]+$")) { return strOrder; }
        return "sys_request_id desc";
    }

    /// <summary>
    /// Tells whether strFile, once resolved against strFolder, still lies inside that folder; it is
    /// used before building a path to read, write or delete an attachment.
    /// </summary>
    private static bool IsFileInFolder(string strFolder, string strFile)
    {
        // A separator is appended to the base so a sibling folder sharing the prefix fails: with
        // base "C:\att\12\", the path "C:\att\123\x.txt" does not start with it.
        string strBase = Path.GetFullPath(strFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string strFull = Path.GetFullPath(Path.Combine(strBase, strFile ?? ""));
        // The comparison ignores case to match Windows file names. For folder "C:\att\12" and file
        // "..\13\a.txt", the full path "C:\att\13\a.txt" fails the test.
        return strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase);
    }

    private static DataSet GetDSSQLUser(string strSql, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        // A null user is bound as an empty string, so the command carries a value for @strUser on
        // every call.
        param.Value = strUser ?? "";
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    public static DataSet GetReqById(string strReqId)
    {
        // An id that fails LayUtil.IsNumeric returns null before any query, so callers must check
        // for null as well as for an empty table.
        if (!LayUtil.IsNumeric(strReqId)) { return null; }
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [request] WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Lists every request tied to one asset, newest id first; the asset id is bound as given with
    /// no numeric check.
    /// </summary>
    public static DataSet GetReqByAsset(string strAsset)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [request] WHERE sys_asset_id=@strAsset ORDER BY sys_request_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strAsset";
        param.Direction = ParameterDirection.Input;
        param.Value = strAsset;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Returns every request whose sys_requestparent_id is the given id, whatever its link type or
    /// status.
    /// </summary>
    public static DataSet GetReqByParent(string strParent)
    {
        
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM request WHERE sys_requestparent_id=@strParent";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strParent";
        param.Direction = ParameterDirection.Input;
        param.Value = strParent;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Counts the child rows from GetReqByParent; a null DataSet or one without tables counts as 0.
    /// </summary>
    public static int GetLnkSpReqNo(string strParent)
    {
        DataSet ds = GetReqByParent(strParent);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Lists requests that have a parent and a link type of 0 or NULL, other than strReqId itself,
    /// among open statuses.
    /// </summary>
    public static DataSet GetLnkedReq(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // isnull(...,0) folds NULL into 0, so a NULL link type passes the first test and a NULL
        // parent fails the second. The linkcount column counts each row's children whose link type
        // is NULL.
        cmdSql.CommandText = "SELECT *, (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE (isnull(sys_requestlinktype,0) = 0) AND (isnull(sys_requestparent_id,0) <> 0)  AND sys_request_id <>@strReqId AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Lists top-level requests, those with a NULL link type and no parent, other than strReqId
    /// itself, among open statuses.
    /// </summary>
    public static DataSet GetNLnkedReqWithoutItSelf(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // linkcount here is the same per-row count of NULL-type children that GetLnkedReq returns,
        // so both lists can be shown with one layout.
        cmdSql.CommandText = "SELECT *, (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE sys_requestlinktype IS NULL AND sys_request_id <>@strReqId AND sys_requestparent_id is null AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Removes the whole audit trail of one request; the bool is whatever ObnoVik.RunSqlCmd
    /// reports.
    /// </summary>
    public static bool DelReqAudit(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [auditrequest] WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Lists one user's open requests in one class with display columns joined in: status name and
    /// colours, comment, action, spawn and link counts, and readCommentCount, the number of the
    /// request's comments that strUser has a commentsviewed row for. CommentCount minus
    /// readCommentCount gives the comments that user has not opened.
    /// </summary>
    public static DataSet GetUserAssignedReq(string strUser, string strReqClassId, string strOrder)
    {
        SqlCommand cmdSql = new SqlCommand();
        // The sort clause is appended as text after SafeOrder, while @strUser and @strReqClassId
        // are bound; @strUser is read both in the WHERE clause and in the readCommentCount
        // subquery. spawncount counts children with link type 1 and linkcount those with a NULL
        // link type.
        cmdSql.CommandText = "SELECT *, (SELECT Sys_Status FROM status WHERE sys_status_id = sys_requeststatus) As Status, (SELECT Sys_StatusForceColor FROM status WHERE sys_status_id = sys_requeststatus) As StatusForceColor, (SELECT Sys_StatusColor FROM status WHERE sys_status_id = sys_requeststatus) As StatusColor, (SELECT Count(sys_comment_id) FROM [comments] WHERE comments.sys_request_id = request.sys_request_id) As [CommentCount], (SELECT count(comments.sys_comment_id) FROM comments INNER JOIN commentsviewed ON comments.sys_comment_id = commentsviewed.sys_comment_id WHERE commentsviewed.sys_username =@strUser AND comments.sys_request_id = request.sys_request_id) As [readCommentCount], (SELECT Count(sys_action_id) FROM action WHERE action.sys_request_id = request.sys_request_id)As [ActionCount], (SELECT Count(sys_comment_id) FROM [comments] WHERE comments.sys_request_id = request.sys_request_id) As [CommentCount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype = 1) AS [spawncount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_assignedto =@strUser AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) AND sys_requestclass_id=@strReqClassId ORDER BY " + SafeOrder(strOrder);
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqClassId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClassId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Counts files directly inside the request's attachment folder; subfolders and their contents
    /// are not counted.
    /// </summary>
    public static int GetReqAttchCnt(string strReqId)
    {
        // A non-numeric id counts as 0 without touching the disk.
        if (!LayUtil.IsNumeric(strReqId)) { return 0; }
        // The folder is DataCommon.AttachFolder followed by the id, mapped to disk with
        // HostingEnvironment.MapPath; every attachment method here builds it the same way, so all
        // of them agree on one folder per request.
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        int nTotal = 0;
        try
        {
            // A request with no folder yet has no attachments, so 0 comes back without logging
            // anything.
            if (!Directory.Exists(strPath))
            {
                return 0;
            }

            DirectoryInfo di = new DirectoryInfo(strPath);

            foreach (FileInfo file in di.GetFiles())
            {
                nTotal++;
            }
            return nTotal;
        }
        catch (Exception ex)
        {
            // Any file-system exception is logged under the method name and reported as 0, so a
            // count error never reaches the page.
            LayUtil.LogInfo(LayUtil.LogType.Error, "GetReqAttchCnt", ex.Message, DateTime.Now);
            return 0;
        }
    }

    /// <summary>
    /// Tells whether a file with exactly strFile as its name sits directly in the request's
    /// attachment folder; a non-numeric id, a missing folder or a logged error all give false.
    /// </summary>
    public static bool ReqFileExist(string strReqId, string strFile)
    {
        if (!LayUtil.IsNumeric(strReqId)) { return false; }
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        try
        {
            if (!Directory.Exists(strPath))
            {
                return false;
            }

            DirectoryInfo di = new DirectoryInfo(strPath);

            foreach (FileInfo file in di.GetFiles())
            {
                // C# string equality is ordinal and case-sensitive, so "Report.pdf" does not match
                // "report.pdf" here.
                if (file.Name == strFile)
                    {return true; }
            }
            return false;
        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "ReqFileExist", ex.Message, DateTime.Now);
            return false;
        }
    }

    /// <summary>
    /// Builds the disk path for an attachment name, for reading or for saving. It returns "" when
    /// the id is non-numeric, when the name resolves outside the request's folder, or when an
    /// exception is logged.
    /// </summary>
    public static string GetReqFileFullPath(string strReqId, string strFile)
    {
        if (!LayUtil.IsNumeric(strReqId)) { return ""; }
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        try
        {
            // The containment test runs before the folder is created, so a name such as
            // "..\other.txt" is refused without leaving a new empty folder behind.
            if (!IsFileInFolder(strPath, strFile))
            {
                return "";
            }
            if (!Directory.Exists(strPath))
            {
                // The folder is created on demand so a caller can write to the returned path at
                // once; a lookup of a file that does not exist therefore still leaves an empty
                // folder.
                Directory.CreateDirectory(strPath);
            }
            // strFile is appended unchanged after "/", so any subfolder part in the name is kept
            // as long as it passed the containment test.
            return strPath + "/" + strFile;
        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "GetReqFileFullPath", ex.Message, DateTime.Now);
            return "";
        }
    }

    /// <summary>
    /// Deletes one attachment and returns nothing. A non-numeric id, a missing folder or a name
    /// resolving outside the folder end the call quietly, and any exception is only logged.
    /// </summary>
    public static void DelReqFile(string strReqId, string strFile)
    {
        if (!LayUtil.IsNumeric(strReqId)) { return; }
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        try
        {
            if (!Directory.Exists(strPath))
            { return; }
            if (!IsFileInFolder(strPath, strFile))
            { return; }
            // File.Delete does not throw when the file is already gone inside an existing folder,
            // so a second delete of the same name simply does nothing.
            File.Delete(strPath + "/" + strFile);
        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "DelReqFile", ex.Message, DateTime.Now);
        }
    }

    /// <summary>
    /// Lists a request's attachments as a DataSet holding one table named "Attachment", so they can
    /// be bound like query results: one row per file directly in the folder, with its last write
    /// time and its name.
    /// </summary>
    public static DataSet GetReqAttachment(string strReqId)
    {
        // The DataSet and its table are built before the try block, so every return path, the
        // error path included, hands back the same two-column table.
        DataSet dsAttch = new DataSet();
        DataTable myDataTable = new DataTable("Attachment");

        // Declare DataRow and DataColumn variables.
        DataRow myDataRow;
        DataColumn myDataColumn;

        // Create new DataColumn, set DataType, ColumnName and add to DataTable.   
        myDataColumn = new DataColumn();
        // Both columns are strings and the date is stored already formatted, so sorting on
        // AttachDate sorts text rather than times.
        myDataColumn.DataType = System.Type.GetType("System.String");
        myDataColumn.ColumnName = "AttachDate";
        myDataColumn.AutoIncrement = false;
        myDataColumn.Caption = "Date/Time";
        // Values are assigned while each new row is still detached, before Rows.Add, which a
        // ReadOnly column allows; once a row is in the table its cells cannot be edited.
        myDataColumn.ReadOnly = true;
        myDataColumn.Unique = false;
        myDataTable.Columns.Add(myDataColumn);

        // Create second column.
        myDataColumn = new DataColumn();
        myDataColumn.DataType = System.Type.GetType("System.String");
        myDataColumn.ColumnName = "FileName";
        myDataColumn.AutoIncrement = false;
        myDataColumn.Caption = "File";
        myDataColumn.ReadOnly = true;
        myDataColumn.Unique = false;
        myDataTable.Columns.Add(myDataColumn);

        dsAttch.Tables.Add(myDataTable);

        // Declare DirectoryInfo and FileInfo objects for
        // reading directory and file properties.
        DirectoryInfo dirInfo;
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        try
        {
            // A non-numeric id yields the empty table rather than null, so callers can bind the
            // result without a null check.
            if (!LayUtil.IsNumeric(strReqId)) { return dsAttch; }
            if (Directory.Exists(strPath))
            {
                dirInfo = new DirectoryInfo(strPath);
                // GetFiles lists only the top level of the folder, matching what GetReqAttchCnt
                // counts.
                foreach (FileInfo file in dirInfo.GetFiles())
                {
                    myDataRow = myDataTable.NewRow();
                    // LastWriteTime is formatted with the current culture, so the shown text
                    // depends on the server's regional settings.
                    myDataRow["AttachDate"] = file.LastWriteTime.ToString();
                    myDataRow["FileName"] = file.Name;
                    myDataTable.Rows.Add(myDataRow);
                }
            }
            return dsAttch;
        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "GetReqAttchment", ex.Message, DateTime.Now);
            // On error the table may hold the rows added before the exception, since rows are
            // added one file at a time.
            return dsAttch;
        }
    }

    /// <summary>
    /// Only action ids are selected, because GetReqTaskCnt needs nothing but the row count.
    /// </summary>
    public static DataSet GetReqTask(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT sys_action_id FROM [action] where sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// A null DataSet or one without tables counts as 0 tasks.
    /// </summary>
    public static int GetReqTaskCnt(string strReqId)
    {
        DataSet ds = GetReqTask(strReqId);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Sets the close date alone; status and minute totals keep their values, unlike
    /// UpdReqComplete.
    /// </summary>
    public static bool UpdReqClsDate(string strReqId, DateTime dt)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_requestclosedate=@dt where sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dt";
        param.Direction = ParameterDirection.Input;
        param.Value = dt;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Formats a minute count for display: "decimal" gives hours with two decimals and any other
    /// format gives whole hours and minutes. A non-numeric input gives "". For "95", decimal gives
    /// "1.58" and the other format gives "1hr 35m".
    /// </summary>
    public static string Mins2Time(string strMins, string strDispFormat)
    {
        if (!LayUtil.IsNumeric(strMins)) { return ""; }
        string strTime = "";
        float fMins = float.Parse(strMins);
        if (strDispFormat == "decimal")
        {
            // F2 rounds to two places, so 100 minutes shows as "1.67".
            strTime = (fMins / 60).ToString("F2");
        }
        else
        {
            // The cast binds before the division, so fractional minutes are dropped first: "95.9"
            // becomes 95, then 1 hour and 35 minutes.
            int nHour = (int)fMins / 60;
            int nMin = (int)fMins % 60;

            strTime = nHour.ToString() + "hr " + nMin.ToString() + "m";
        }
        return strTime;
    }

    /// <summary>
    /// Turns a typed duration back into whole minutes as text, the reverse of Mins2Time. A plain
    /// number is taken as hours; otherwise the text before "h" gives the hours and the text up to
    /// "m" gives the minutes.
    /// </summary>
    public static string Time2Mins(string strTime)
    {
        // An empty entry returns "" instead of "0", so a blank field stays blank.
        if (strTime == "") { return ""; }
        if (LayUtil.IsNumeric(strTime))
        {
            double fLen = double.Parse(strTime);
            // Plain numbers are hours, truncated to whole minutes: "1.5" gives 90, and "0.26"
            // gives 15 because 15.6 is cut down.
            int nLen = (int)(fLen * 60);
            return nLen.ToString();
        }

        int nHour = 0;
        // The hour and minute parts are found by the first "h" and the first "m"; a part that
        // fails LayUtil.IsNumeric counts as 0 rather than failing the call.
        int iHourPos = strTime.IndexOf("h");
        if (iHourPos != -1)
        {
            string strHours = strTime.Substring(0, iHourPos);
            if (LayUtil.IsNumeric(strHours))
            {
                nHour = int.Parse(strHours);
            }
        }

        int nMins = 0;
        int iMinPos = strTime.IndexOf("m");
        if (iMinPos != -1)
        {
            string strMins = "";
            if (iHourPos == -1)
            {
                // With no "h", everything before the "m" is the minute part, so "45m" gives the
                // text "45".
                strMins = strTime.Substring(0, iMinPos);
            }
            else
            {
                // With an hour part present, the minute text starts two characters past the "h",
                // skipping one following character such as the "r" of "hr" that Mins2Time writes:
                // for "2h 15m" the slice is "15" and for "1hr 35m" it is " 35".
                strMins = strTime.Substring(iHourPos + 2, iMinPos - iHourPos - 2);
            }
            if (LayUtil.IsNumeric(strMins))
            {
                nMins = int.Parse(strMins);
            }
        }

        // When both parts pass the numeric check, "2h 15m" gives 2 * 60 + 15 = 135.
        return (nHour * 60 + nMins).ToString();
    }

    /// <summary>
    /// Returns the first period, in list order, that began at or before dt and either has no end
    /// (bEndNull) or ends at or after dt; both ends count as inside. null when no period contains
    /// dt.
    /// </summary>
    private static SusPeriod DateInSuspension(DateTime dt, List<SusPeriod> list)
    {
        for (int i = 0; i < list.Count; i++)
        {
            SusPeriod item = list.ElementAt(i);
            if (DateTime.Compare(item.dtStart, dt) <= 0)
            {
                if (item.bEndNull || (DateTime.Compare(dt,item.dtEnd) <= 0))
                {
                    return item;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// True when the period overlaps the open interval between dtBegin and dtEnd; a period that
    /// only touches an end does not count.
    /// </summary>
    private static bool SusWithin(DateTime dtBegin, DateTime dtEnd, SusPeriod sp)
    {
        // With a range of 09:00 to 10:30, a period from 09:30 to 10:00 overlaps, while one from
        // 10:30 to 11:00 fails because its start is not before dtEnd.
        if (DateTime.Compare(sp.dtStart, dtEnd) < 0 && DateTime.Compare(sp.dtEnd, dtBegin) > 0)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only the final list element is looked at; with periods in start order that is the latest
    /// one. It gives true when that period has no end and had already begun at dt.
    /// </summary>
    private static bool DTInLastNull(DateTime dt, List<SusPeriod> list)
    {
        if (list.Count > 0)
        {
            SusPeriod item = list.ElementAt(list.Count - 1);
            if ((item.bEndNull) && (DateTime.Compare(item.dtStart, dt) <= 0))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Works out the date reached by adding ts of working time to strFrom, where suspended periods
    /// in list do not consume time. Each pass measures how much non-suspended time falls between
    /// dtBegin and dtBegin + ts, subtracts it from ts, and moves forward. With no suspensions, one
    /// pass gives strFrom + ts; a span under a minute gives strFrom. Starting at 09:00 with 60
    /// minutes and a closed suspension from 09:30 to 10:00, the first pass counts 30 minutes up to
    /// 10:00, and the second pass ends at 10:30. An unparsable start gives "".
    /// </summary>
    public static string GetDurationTime(string strFrom, TimeSpan ts, List<SusPeriod> list)
    {
        DateTime dtStart;
        try
        {
            dtStart = DateTime.Parse(strFrom);
        }
        catch
        {
            return "";
        }

        // dtBegin moves forward to the end of each pass, while dtEnd keeps the latest candidate
        // finishing time, which is what gets returned.
        DateTime dtBegin = dtStart;
        DateTime dtEnd = dtStart;

        TimeSpan naRange;

        while (ts.TotalMinutes >= 1)
        {
            dtEnd = dtBegin + ts;
            // The measured span is truncated to whole minutes before it is subtracted, so the loop
            // moves in whole-minute steps and ends when less than a minute is left.
            naRange = new TimeSpan(0, (int)GetReqDuration(dtBegin, dtEnd, list), 0);
            ts -= naRange;
            dtBegin = dtEnd;
            // Once a pass ends inside an open-ended final suspension, the remaining time can never
            // be worked, so no finishing time exists and "" is returned.
            if (DTInLastNull(dtEnd, list)) { return ""; }
        }

        // The result is formatted with the current culture's default date and time pattern.
        return dtEnd.ToString();
    }

    /// <summary>
    /// One task row by id, all columns.
    /// </summary>
    public static DataSet GetActionById(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [action] WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Marks one task done: sys_actionstatus becomes 1, the completion time is stored and both
    /// minute totals are written as the strings given. Queries here treat status 0 as an open task.
    /// </summary>
    public static bool UpdActionComplete(string strActionId, DateTime dtComplete, string strDurHD,
        string strDur24)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [action] SET sys_action_hdmins=@strDurHD, sys_action_24mins=@strDur24, sys_actioncompleteddate=@dtComplete, sys_actionstatus = 1 WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strDurHD";
        param.Direction = ParameterDirection.Input;
        param.Value = strDurHD;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strDur24";
        param.Direction = ParameterDirection.Input;
        param.Value = strDur24;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtComplete";
        param.Direction = ParameterDirection.Input;
        param.Value = dtComplete;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Closes a request with one UPDATE that writes the new status, close date, both minute totals
    /// and the on-schedule flag together.
    /// </summary>
    public static bool UpdReqComplete(string strReqId, string strStatus,
        DateTime dtComplete, string strDurHD,
        string strDur24, string strCloseOnSchedule)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_request_hdmins=@strDurHD, sys_requeststatus=@strStatus, sys_request_24mins=@strDur24, sys_requestclosedate=@dtComplete, sys_closedonschedule=@strCloseOnSchedule WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strStatus";
        param.Direction = ParameterDirection.Input;
        param.Value = strStatus;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strDurHD";
        param.Direction = ParameterDirection.Input;
        param.Value = strDurHD;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strDur24";
        param.Direction = ParameterDirection.Input;
        param.Value = strDur24;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtComplete";
        param.Direction = ParameterDirection.Input;
        param.Value = dtComplete;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strCloseOnSchedule";
        param.Direction = ParameterDirection.Input;
        param.Value = strCloseOnSchedule;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Finds dependency rows that name strActionId as the prerequisite, that is, the tasks waiting
    /// on this one.
    /// </summary>
    public static DataSet GetActionDepnd(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [actiondepend] WHERE sys_actiondependson_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Tells whether every prerequisite of a task is complete: Depends counts its dependency rows
    /// and DependsComplete those whose prerequisite has a completion date. An unknown task id or a
    /// failed query gives true.
    /// </summary>
    public static bool ActionPreFined(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM action WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);

        if (ds != null &&
            ds.Tables.Count > 0 &&
            ds.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds.Tables[0].Rows[0];
            // Column lookups on a DataRow ignore case, so "depends" finds the [Depends] alias.
            int nDepend = int.Parse(dr["depends"].ToString());
            int nDependComplete = int.Parse(dr["dependscomplete"].ToString());

            // For 3 prerequisites with 2 complete, 3 > 2 and the task is not ready; with none at
            // all, 0 > 0 fails and the task is ready.
            if (nDepend > nDependComplete) { return false; }
        }
        return true;
    }

    /// <summary>
    /// Measures the minutes from strFrom to dtEnd less suspended time, reading list in start order.
    /// It adds up every period that starts before dtEnd, then trims the part of the first list
    /// period lying before the start and the part of the last counted period lying after dtEnd.
    /// </summary>
    public static double GetReqDuration(string strFrom, DateTime dtEnd, List<SusPeriod> list)
    {
        DateTime dtStart;
        try
        {
            // strFrom is parsed here only to get dtStart for trimming; GetReqDuration24Min parses
            // it again for the full span. Unparsable or empty text gives 0.
            dtStart = DateTime.Parse(strFrom);
        }
        catch
        {
            return 0;
        }

        double fDur = GetReqDuration24Min(strFrom, dtEnd);
        // With no suspensions the raw span is returned, fractional minutes included.
        if (list == null || list.Count == 0) { return fDur; }
        // With suspensions the full span is first truncated to whole minutes before suspended time
        // comes off.
        TimeSpan tsFull = new TimeSpan(0, (int)fDur, 0);

        TimeSpan tsItem;
        tsItem = new TimeSpan();

        int nLast = -1;
        int i;
        SusPeriod item;

        for (i = 0; i < list.Count; i++)
        {
            item = list.ElementAt(i);
            // The loop stops at the first period that starts at or after dtEnd, so entries after
            // it are never summed.
            if (DateTime.Compare(item.dtStart, dtEnd) >= 0) break;
            tsItem += item.dtEnd.Subtract(item.dtStart);
            nLast = i;
        }

        // The start trim always measures against list[0], which is the earliest period when the
        // list is sorted by start.
        item = list.ElementAt(0);
        if (DateTime.Compare(item.dtStart, dtStart) < 0)
        {
            tsItem -= dtStart.Subtract(item.dtStart);
        }

        if (nLast != -1)
        {
            item = list.ElementAt(nLast);

            if (DateTime.Compare(item.dtEnd, dtEnd) > 0)
            {
                // Only the last counted period, nLast, can run past dtEnd; its overhang is taken
                // off.
                tsItem -= item.dtEnd.Subtract(dtEnd);
            }
        }


        // From 09:00 to 12:00 with periods 08:30-09:30 and 11:30-12:30: 60 + 60 = 120 is summed,
        // 30 before 09:00 and 30 after 12:00 come off, leaving 60, and 180 - 60 gives 120.
        fDur = (tsFull - tsItem).TotalMinutes;
        return fDur;
    }

    /// <summary>
    /// Same measure as the string overload, but periods are picked by overlap through SusWithin, so
    /// the order of the list does not decide which periods count; only the two trims look for the
    /// first containing period.
    /// </summary>
    public static double GetReqDuration(DateTime dtFrom, DateTime dtEnd, List<SusPeriod> list)
    {
        // dtFrom goes through ToString and back through DateTime.Parse in GetReqDuration24Min,
        // which drops any fraction of a second.
        double fDur = GetReqDuration24Min(dtFrom.ToString(), dtEnd);
        if (list == null || list.Count == 0) { return fDur; }
        // As in the string overload, the full span is truncated to whole minutes once suspensions
        // are present.
        TimeSpan tsFull = new TimeSpan(0, (int)fDur, 0);

        TimeSpan tsItem;
        tsItem = new TimeSpan();

        int i;
        SusPeriod item;
        for (i = 0; i < list.Count; i++)
        {
            item = list.ElementAt(i);
            // Each overlapping period adds its whole length here; the two trims below remove any
            // part outside the range.
            if (SusWithin(dtFrom, dtEnd, item))
            {
                tsItem += item.dtEnd.Subtract(item.dtStart);
            }
        }

        // When dtFrom lies inside a period that was added, the part of that period before dtFrom is
        // taken off the suspended total.
        item = DateInSuspension(dtFrom, list);
        if (item != null && SusWithin(dtFrom, dtEnd, item))
        {
            tsItem -= dtFrom.Subtract(item.dtStart);
        }

        // When dtEnd lies inside a period that was added, the part after dtEnd is taken off too.
        item = DateInSuspension(dtEnd, list);
        if (item != null && SusWithin(dtFrom, dtEnd, item))
        {
            tsItem -= item.dtEnd.Subtract(dtEnd);
        }
        // From 09:00 to 11:00 with periods 08:00-09:30 and 10:30-12:00: both overlap, 90 + 90 =
        // 180, less 60 before 09:00 and 60 after 11:00 leaves 60 suspended, so 120 - 60 gives 60.
        fDur = (tsFull - tsItem).TotalMinutes;
        return fDur;
    }

    /// <summary>
    /// Plain elapsed minutes with nothing left out. "" or unparsable text gives 0, an end before
    /// the start gives a negative number, and a start at 09:00 with an end at 10:30 on the same day
    /// gives 90.
    /// </summary>
    public static double GetReqDuration24Min(string strFrom, DateTime dtEnd)
    {
        if (strFrom == "") { return 0; }
        try
        {
            DateTime dtF = DateTime.Parse(strFrom);
            // TotalMinutes keeps the fraction, so 90 minutes and 30 seconds gives 90.5.
            TimeSpan ts = dtEnd.Subtract(dtF);
            return ts.TotalMinutes;
        }
        catch
        {
            return 0;
        }
    }

    /// <summary>
    /// Returns the highest request id as text.
    /// </summary>
    public static string GetMaxReqId()
    {
        DataSet dsRec;
        dsRec = ObnoVik.GetDSSQL("SELECT max(sys_request_id) AS newid FROM request");
        // MAX without GROUP BY always returns one row, so an empty request table gives DBNull,
        // which ToString turns into "" rather than "1".
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            return dsRec.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            // "1" comes back only when there is no DataSet, table or row at all.
            return "1";
        }
    }

    /// <summary>
    /// Highest action id as text, with the same "" and "1" outcomes as GetMaxReqId.
    /// </summary>
    public static string GetMaxActionId()
    {
        DataSet dsRec;
        dsRec = ObnoVik.GetDSSQL("SELECT max(sys_action_id) AS newid FROM action");
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            return dsRec.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            return "1";
        }
    }

    /// <summary>
    /// Highest comment id as text, with the same "" and "1" outcomes as GetMaxReqId.
    /// </summary>
    public static string GetMaxCommentId()
    {
        DataSet dsRec;
        dsRec = ObnoVik.GetDSSQL("SELECT max(sys_comment_id) AS newid FROM comments");
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            return dsRec.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            return "1";
        }
    }

    /// <summary>
    /// Task and request in one row for a task id.
    /// </summary>
    public static DataSet GetReqActionInfo(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // RIGHT JOIN keeps the action row even when its request row is absent, in which case the
        // request columns are DBNull. Both tables are selected with *, so the result carries
        // columns the two share, such as sys_request_id, twice.
        cmdSql.CommandText = "SELECT [action].*, [request].* FROM [request] RIGHT JOIN [action] ON [request].sys_request_id = [action].sys_request_id WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// True only when the request's current status has sys_suspend equal to "1".
    /// </summary>
    public static bool ReqInSus(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.sys_request_id, request.sys_requestdate, status.sys_status, status.sys_suspend FROM request LEFT JOIN status ON request.sys_requeststatus = status.sys_status_ID WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);
        if (ds != null &&
            ds.Tables.Count > 0 &&
            ds.Tables[0].Rows.Count > 0)
        {
            // The LEFT JOIN keeps a request whose status id has no status row; its DBNull flag
            // reads as "" and gives false, as does an unknown request id.
            if (ds.Tables[0].Rows[0]["sys_suspend"].ToString() == "1")
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Opens a suspension period by inserting a row with a start time and no end; CheckExistReqSus
    /// and CompleteReqSuspention find such rows by their empty end.
    /// </summary>
    public static bool ReqInsertSus(string strReqId, string strBegin, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO [suspend] (sys_request_id, sys_suspend_begin, sys_suspend_begin_user) VALUES (@strReqId,@strBegin,@strUser)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strBegin";
        param.Direction = ParameterDirection.Input;
        // strBegin is parsed with DateTime.Parse before anything is sent, so unparsable text
        // throws FormatException out of this method.
        param.Value = DateTime.Parse(strBegin);
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        // An empty user is stored as NULL; any other value is bound as given.
        if (strUser != "")
        { param.Value = strUser; }
        else
        { param.Value = DBNull.Value; }
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Blanks the resolve deadline and all three escalation times and leaves their emailed flags
    /// alone; UpdReqEmail resets those separately.
    /// </summary>
    public static bool UpdReqEsc(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_resolve = NULL, sys_escalate1 = NULL, sys_escalate2 = NULL, sys_escalate3 = NULL WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Records when and by whom the request was answered; SetReqResponded runs the same update with
    /// its arguments in another order.
    /// </summary>
    public static bool UpdReqRespond(string strReqId, DateTime dt, string strAssignedTo)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_responded=@dt,sys_respondedby=@strAssignedTo WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strAssignedTo";
        param.Direction = ParameterDirection.Input;
        param.Value = strAssignedTo;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dt";
        param.Direction = ParameterDirection.Input;
        param.Value = dt;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Sets all four emailed flags to 0, whereas UpdReqResolve, UpdReqEsc1 to UpdReqEsc3 and
    /// UpdReqEscEmail set them to NULL.
    /// </summary>
    public static bool UpdReqEmail(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_resolve_emailed = 0, sys_escalate1_emailed = 0, sys_escalate2_emailed = 0, sys_escalate3_emailed = 0 WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Appends one audit row with every value bound as given, so empty strings are stored as empty
    /// text rather than NULL. CopyReq calls it with empty field, from and to values to note a copy.
    /// </summary>
    public static bool InsReqAudit(string strReqId, DateTime dt, string strUser, string strSummary,
        string strField, string strFrm, string strTo)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO auditrequest (sys_request_id, sys_Timestamp, sys_user, sys_changesummary, sys_changedfield, sys_changedfrom, sys_changedto) VALUES (@strReqId, @dt,@strUser,@strSummary,@strField,@strFrm,@strTo)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dt";
        param.Direction = ParameterDirection.Input;
        param.Value = dt;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strSummary";
        param.Direction = ParameterDirection.Input;
        param.Value = strSummary;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strField";
        param.Direction = ParameterDirection.Input;
        param.Value = strField;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strFrm";
        param.Direction = ParameterDirection.Input;
        param.Value = strFrm;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strTo";
        param.Direction = ParameterDirection.Input;
        param.Value = strTo;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Lists members of one group who do not block group email, with Absence counting
    /// unavailability windows that span the database server's current time.
    /// </summary>
    public static DataSet GetReqGrpEMail(string strGrpId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT [user].sys_username, [user].sys_email, (SELECT count(sys_userunavail_id) FROM userunavail WHERE userunavail.sys_username = [user].sys_username AND (getdate() BETWEEN sys_userunavail_startdatetime AND sys_userunavail_enddatetime)) AS [Absence] FROM [user] INNER JOIN (analgroup INNER JOIN useranalgroup ON analgroup.sys_analgroup = useranalgroup.sys_analgroup) ON [user].sys_username = useranalgroup.sys_username WHERE sys_blockgroupemail = 0 AND useranalgroup.sys_analgroup=@strGrpId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strGrpId";
        param.Direction = ParameterDirection.Input;
        // An empty group id is bound as NULL, and "= NULL" matches no row under SQL Server's
        // default ANSI_NULLS setting, so the result is empty.
        if (strGrpId != "")
        { param.Value = strGrpId; }
        else
        { param.Value = DBNull.Value; }
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Lists every request an end user logged, whatever its status, with the same display columns
    /// as GetUserAssignedReq except readCommentCount; the sort passes through SafeOrder.
    /// </summary>
    public static DataSet GetEUserReq(string strEUser, string strOrder)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT *, (SELECT Sys_Status FROM [status] WHERE sys_status_id = sys_requeststatus) As Status, (SELECT Sys_StatusForceColor FROM [status] WHERE sys_status_id = sys_requeststatus) As StatusForceColor, (SELECT Sys_StatusColor FROM [status] WHERE sys_status_id = sys_requeststatus) As StatusColor, (SELECT Count(sys_action_id) FROM [action] WHERE action.sys_request_id = request.sys_request_id) As [ActionCount], (SELECT Count(sys_comment_id) FROM [comments] WHERE comments.sys_request_id = request.sys_request_id) As [CommentCount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype = 1) AS [spawncount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE sys_eusername=@strEUser ORDER BY " + SafeOrder(strOrder);
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strEUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strEUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Same columns and sorting as GetEUserReq, filtered by site instead of by end user.
    /// </summary>
    public static DataSet GetSiteReq(string strSite, string strOrder)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT *, (SELECT Sys_Status FROM [status] WHERE sys_status_id = sys_requeststatus) As Status, (SELECT Sys_StatusForceColor FROM [status] WHERE sys_status_id = sys_requeststatus) As StatusForceColor, (SELECT Sys_StatusColor FROM [status] WHERE sys_status_id = sys_requeststatus) As StatusColor, (SELECT Count(sys_action_id) FROM [action] WHERE action.sys_request_id = request.sys_request_id) As [ActionCount], (SELECT Count(sys_comment_id) FROM [comments] WHERE comments.sys_request_id = request.sys_request_id) As [CommentCount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype = 1) AS [spawncount], (SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE sys_siteid=@strSite ORDER BY " + SafeOrder(strOrder);
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strSite";
        param.Direction = ParameterDirection.Input;
        param.Value = strSite;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Lists a request's tasks with Depends and DependsComplete per row, the counts ActionPreFined
    /// computes for one task, so the readiness of every task comes from one query. Rows are ordered
    /// by action id, and the sys_actiondate DESC key only matters between equal ids.
    /// </summary>
    public static DataSet GetReqTasks(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM action WHERE action.sys_request_id=@strReqId ORDER BY sys_action_id, sys_actiondate DESC";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Templates live in requesttemplate and use the same sys_request_id key name as requests; this
    /// lists all templates of one class in id order.
    /// </summary>
    public static DataSet GetReqTemplateByClass(string strReqClass)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM requesttemplate WHERE sys_requestclass_id=@strReqClass ORDER BY sys_request_id";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqClass";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClass;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// One template by its sys_request_id key.
    /// </summary>
    public static DataSet GetReqTemplateById(string strTemplateId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM requesttemplate WHERE sys_request_id=@strTemplateId ORDER BY sys_request_id";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strTemplateId";
        param.Direction = ParameterDirection.Input;
        param.Value = strTemplateId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// One comment by id, all columns.
    /// </summary>
    public static DataSet GetCommentById(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * from comments where sys_comment_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// All comments of a request, newest id first, with no group or end-user filter;
    /// GetCommentCntByReqId counts these rows.
    /// </summary>
    public static DataSet GetCommentByReqId(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * from comments where sys_request_id=@strReqId ORDER BY sys_comment_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Only comments flagged sys_visible_euser = 1, newest comment date first.
    /// </summary>
    public static DataSet GetEUserCommentByReqId(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM comments WHERE sys_visible_euser = 1 AND sys_request_id=@strReqId ORDER BY sys_commentdate desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Comments of a request that strUser has a commentsviewed row for;
    /// GetCommentReadCntByUserReqId counts them.
    /// </summary>
    public static DataSet GetCommentReadByUserReqId(string strReqId,string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM comments INNER JOIN commentsviewed ON comments.sys_comment_id = commentsviewed.sys_comment_id WHERE commentsviewed.sys_username=@strUser AND comments.sys_request_id=@strReqId ORDER BY comments.sys_comment_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Total comments on a request, 0 when the query gives no table.
    /// </summary>
    public static int GetCommentCntByReqId(string strReqId)
    {
        DataSet ds = GetCommentByReqId(strReqId);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Comments on a request that the user has opened, 0 when the query gives no table.
    /// </summary>
    public static int GetCommentReadCntByUserReqId(string strReqId, string strUser)
    {
        DataSet ds = GetCommentReadByUserReqId(strReqId, strUser);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Lists the comments on a request that staff member strUser may see: those with no group and
    /// those tied to a group the user belongs to in useranalgroup.
    /// </summary>
    public static DataSet GetCommentByReqIdWithGrpRes(string strReqId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        // readby holds strUser when a commentsviewed row exists for the comment and NULL
        // otherwise. As a scalar subquery it needs at most one such row, which SetCommentRead
        // keeps by checking before it inserts.
        cmdSql.CommandText = "SELECT comments.*, (SELECT sys_username FROM commentsviewed WHERE comments.sys_comment_id = commentsviewed.sys_comment_id AND commentsviewed.sys_username=@strUser) AS [readby] FROM comments WHERE (sys_analgroup IS NULL OR sys_analgroup IN (SELECT sys_analgroup FROM useranalgroup WHERE sys_username=@strUser)) AND sys_request_id=@strReqId ORDER BY sys_commentdate desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Same readby column as GetCommentByReqIdWithGrpRes but with no group restriction, newest
    /// comment date first.
    /// </summary>
    public static DataSet GetCommentByReqIdUser(string strReqId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT comments.*, (SELECT sys_username FROM commentsviewed WHERE comments.sys_comment_id = commentsviewed.sys_comment_id AND commentsviewed.sys_username=@strUser) AS [readby] FROM comments WHERE sys_request_id=@strReqId ORDER BY sys_commentdate desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Returns the request class's sys_requestclass_closeontaskscomplete value together with
    /// IncompleteCount, the number of the request's tasks still at status 0, so both can be read
    /// from one query.
    /// </summary>
    public static DataSet GetReqClassByReqId(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT sys_requestclass_closeontaskscomplete, (SELECT count(sys_action_id) FROM action WHERE action.sys_request_id = request.sys_request_id AND sys_actionstatus = 0) as [IncompleteCount] FROM requestclass INNER JOIN request ON request.sys_requestclass_id = requestclass.sys_requestclass_id WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Full request row with its status name and two child counts.
    /// </summary>
    public static DataSet GetReqFullInfoById(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // spawncount counts only children with link type 1 whose status is open, while linkcount
        // counts children with a NULL link type in any status.
        cmdSql.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_ID = request.sys_requeststatus) as [StatusName]," +
            "(SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype = 1 AND (request2.sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))) AS [spawncount]," +
            "(SELECT count(sys_request_id) FROM request AS [request2] WHERE request2.sys_requestparent_id = request.sys_request_id AND request2.sys_requestlinktype is null) AS [linkcount] FROM request WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Tasks of the request still at status 0; UpdActionComplete is what moves a task to 1.
    /// </summary>
    public static DataSet GetReqOpenActions(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [action] WHERE sys_actionstatus = 0 AND sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Takes no parameters, so the fixed text goes through ObnoVik.GetDSSQL; newest request first.
    /// </summary>
    public static DataSet GetOpenReq()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) ORDER BY sys_request_id desc");
    }

    /// <summary>
    /// Rows of req_problem_change for the request, problem links and change links alike.
    /// </summary>
    public static DataSet GetReqLinks(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM req_problem_change WHERE req_problem_change.sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Removes every problem and change link of the request in one statement.
    /// </summary>
    public static bool RemvReqLinks(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM req_problem_change WHERE req_problem_change.sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Deletes the request's cost records in two steps.
    /// </summary>
    public static bool RemvReqCost(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM costtransaction WHERE sys_cost_id IN (SELECT sys_cost_id FROM costsummary WHERE sys_request_id=@strReqId)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        // Transactions go first because they are found through costsummary, and once the summaries
        // are deleted the subquery would match nothing. This result is not checked, so only the
        // summary delete decides the return value.
        ObnoVik.RunSqlCmd(cmdSql);

        cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM costsummary WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Lists open requests plus any request, open or not, already linked to the problem.
    /// </summary>
    public static DataSet GetOpenLinkReq4Problem(string strProblemId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // LinkedProblem counts the request's links to this problem, so ordering by it descending
        // puts linked requests first, then newest id first.
        cmdSql.CommandText = "SELECT request.*, (select count(sys_problem_id) from req_problem_change where req_problem_change.sys_request_id=request.sys_request_id AND req_problem_change.sys_problem_id=@strProblemId) AS LinkedProblem FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) OR (request.sys_request_id in (SELECT sys_request_id FROM req_problem_change where sys_problem_id=@strProblemId)) ORDER BY LinkedProblem desc, sys_request_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strProblemId";
        param.Direction = ParameterDirection.Input;
        param.Value = strProblemId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Same shape as GetOpenLinkReq4Problem for a change: linked requests first through
    /// LinkedChange, then newest id first.
    /// </summary>
    public static DataSet GetOpenLinkReq4Change(string strChangeId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.*, (select count(sys_change_id) from req_problem_change where req_problem_change.sys_request_id=request.sys_request_id AND req_problem_change.sys_change_id=@strChangeId) AS LinkedChange FROM request WHERE (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2)) OR (request.sys_request_id in (SELECT sys_request_id FROM req_problem_change where sys_change_id=@strChangeId)) ORDER BY LinkedChange desc, sys_request_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strChangeId";
        param.Direction = ParameterDirection.Input;
        param.Value = strChangeId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Number of open requests, 0 when the query gives no table.
    /// </summary>
    public static int GetOpenReqCnt()
    {
        DataSet ds = GetOpenReq();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// The LEFT JOIN keeps a request whose end user has no euser row; sys_blocksurvey is then
    /// DBNull.
    /// </summary>
    public static DataSet GetReqWithEUser(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.*, euser.sys_blocksurvey FROM request LEFT JOIN euser ON request.sys_eusername = euser.sys_eusername WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    public static DataSet GetAllReq2Close(string strReqId, bool bChildIncluded)
    {
        SqlCommand cmdSql = new SqlCommand();
        // bChildIncluded adds the direct children through sys_requestparent_id, one level down
        // only; grandchildren are not fetched.
        if (bChildIncluded)
        {
            cmdSql.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_ID = request.sys_requeststatus) as [StatusName] FROM request WHERE sys_request_id=@strReqId OR sys_requestparent_id=@strReqId";
        }
        else
        {
            cmdSql.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_ID = request.sys_requeststatus) as [StatusName] FROM request WHERE sys_request_id=@strReqId";
        }
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Every direct child of the request whatever its link type, with the status name joined in.
    /// </summary>
    public static DataSet GetSpawnReq(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.*, (SELECT sys_status FROM status WHERE sys_status_ID = request.sys_requeststatus) as [StatusName] FROM request WHERE sys_requestparent_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// True when the request has a suspension row whose end is not yet set, the state ReqInsertSus
    /// leaves and CompleteReqSuspention clears.
    /// </summary>
    public static bool CheckExistReqSus(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM suspend WHERE sys_request_id=@strReqId AND isnull(sys_suspend_end, 0)=0";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);

        if (ds != null &&
            ds.Tables.Count > 0 &&
            ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Closes every open suspension row of the request at dtEnd and records who ended it; with none
    /// open, no row is touched.
    /// </summary>
    public static bool CompleteReqSuspention(string strReqId, DateTime dtEnd, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE suspend SET sys_suspend_end=@dtEnd, sys_suspend_end_user=@strUser WHERE sys_request_id=@strReqId AND isnull(sys_suspend_end, 0)=0";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtEnd";
        param.Direction = ParameterDirection.Input;
        param.Value = dtEnd;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Clears the resolve deadline and its emailed flag only when the deadline lies after dtFrom.
    /// With the deadline at 14:00, dtFrom 12:00 clears it and dtFrom 15:00 keeps it; a NULL
    /// deadline is never matched.
    /// </summary>
    public static bool UpdReqResolve(string strReqId, DateTime dtFrom)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_resolve = NULL, sys_resolve_emailed = NULL WHERE sys_request_id=@strReqId AND sys_resolve>@dtFrom";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtFrom";
        param.Direction = ParameterDirection.Input;
        param.Value = dtFrom;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same rule as UpdReqResolve, applied to the first escalation time and its emailed flag.
    /// </summary>
    public static bool UpdReqEsc1(string strReqId, DateTime dtFrom)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_escalate1 = NULL, sys_escalate1_emailed = NULL WHERE sys_request_id=@strReqId AND sys_escalate1>@dtFrom";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtFrom";
        param.Direction = ParameterDirection.Input;
        param.Value = dtFrom;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Writes the resolve deadline and the three escalation times in one statement, leaving the
    /// emailed flags as they are, unlike UpdReqEscEmail.
    /// </summary>
    public static bool UpdEscalation(string strReqId, string strEsc1,
        string strEsc2, string strEsc3, string strExpire)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_resolve=@strExpire, sys_escalate1=@strEsc1, sys_escalate2=@strEsc2, sys_escalate3=@strEsc3 WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strExpire";
        param.Direction = ParameterDirection.Input;
        // Each empty string becomes NULL; any other text must parse with DateTime.Parse, or the
        // method throws before the update runs. strExpire feeds sys_resolve.
        if (strExpire != "")
            param.Value = DateTime.Parse(strExpire);
        else
            param.Value = DBNull.Value;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc1";
        param.Direction = ParameterDirection.Input;
        if (strEsc1 != "")
            param.Value = DateTime.Parse(strEsc1);
        else
            param.Value = DBNull.Value;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc2";
        param.Direction = ParameterDirection.Input;
        if (strEsc2 != "")
            param.Value = DateTime.Parse(strEsc2);
        else
            param.Value = DBNull.Value;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc3";
        param.Direction = ParameterDirection.Input;
        if (strEsc3 != "")
            param.Value = DateTime.Parse(strEsc3);
        else
            param.Value = DBNull.Value;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same rule as UpdReqResolve, applied to the second escalation time and its emailed flag.
    /// </summary>
    public static bool UpdReqEsc2(string strReqId, DateTime dtFrom)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_escalate2 = NULL, sys_escalate2_emailed = NULL WHERE sys_request_id=@strReqId AND sys_escalate2>@dtFrom";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtFrom";
        param.Direction = ParameterDirection.Input;
        param.Value = dtFrom;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same rule as UpdReqResolve, applied to the third escalation time and its emailed flag.
    /// </summary>
    public static bool UpdReqEsc3(string strReqId, DateTime dtFrom)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_escalate3 = NULL, sys_escalate3_emailed = NULL WHERE sys_request_id=@strReqId AND sys_escalate3>@dtFrom";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtFrom";
        param.Direction = ParameterDirection.Input;
        param.Value = dtFrom;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Like UpdEscalation, but the same statement also sets all four emailed flags to NULL.
    /// </summary>
    public static bool UpdReqEscEmail(string strReqId, string strReslv, string strEsc1, string strEsc2, string strEsc3)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_resolve=@strReslv, sys_escalate1=@strEsc1,sys_escalate2=@strEsc2,sys_escalate3=@strEsc3, sys_resolve_emailed=NULL,sys_escalate1_emailed=NULL,sys_escalate2_emailed=NULL,sys_escalate3_emailed=NULL WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReslv";
        param.Direction = ParameterDirection.Input;
        // Empty text becomes NULL and other text is parsed with DateTime.Parse, which throws on
        // unparsable input before the update runs; the three escalation values below follow the
        // same rule.
        if (strReslv == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = DateTime.Parse(strReslv); }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc1";
        param.Direction = ParameterDirection.Input;
        if (strEsc1 == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = DateTime.Parse(strEsc1); }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc2";
        param.Direction = ParameterDirection.Input;
        if (strEsc2 == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = DateTime.Parse(strEsc2); }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strEsc3";
        param.Direction = ParameterDirection.Input;
        if (strEsc3 == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = DateTime.Parse(strEsc3); }
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Reopens a request: sets the new status, clears the close date and the on-schedule flag,
    /// stamps the reopen time from the database clock and adds one to the reopen count.
    /// </summary>
    public static bool ReOpenReq(string strReqId, string strNewStatus)
    {
        SqlCommand cmdSql = new SqlCommand();
        // A NULL reopen count stays NULL, since NULL + 1 is NULL in SQL.
        cmdSql.CommandText = "UPDATE request SET sys_requeststatus=@strNewStatus, sys_requestclosedate = Null, sys_closedonschedule = 0, sys_requestdatereopened=GETDATE(), sys_requestcountreopened = sys_requestcountreopened + 1 WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strNewStatus";
        param.Direction = ParameterDirection.Input;
        param.Value = strNewStatus;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Changes status with the same clearing of close date and on-schedule flag as ReOpenReq, but
    /// leaves the reopen date and count untouched.
    /// </summary>
    public static bool UpdReqStatus(string strReqId, string strNewStatus)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_requeststatus=@strNewStatus, sys_requestclosedate = Null, sys_closedonschedule = 0 WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strNewStatus";
        param.Direction = ParameterDirection.Input;
        param.Value = strNewStatus;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Surveyed requests that have a close date, newest survey id first, so row 0 belongs to the
    /// most recent survey.
    /// </summary>
    public static DataSet GetLastSurReq()
    {
        return ObnoVik.GetDSSQL("SELECT survey.sys_request_id, request.sys_requestclosedate FROM request INNER JOIN survey ON request.sys_request_id = survey.sys_request_id WHERE request.sys_requestclosedate IS NOT NULL ORDER BY survey.sys_survey_id desc");
    }

    /// <summary>
    /// Highest survey id as text.
    /// </summary>
    public static string GetMaxSurveyId()
    {
        DataSet dsRec;
        dsRec = ObnoVik.GetDSSQL("SELECT max(sys_survey_id) AS newid FROM [survey]");
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            return dsRec.Tables[0].Rows[0][0].ToString();
        }
        else
        {
            // Unlike the other max-id helpers, a failed query gives "" here, and an empty survey
            // table gives "" as well through DBNull.
            return "";
        }
    }

    /// <summary>
    /// Counts requests in status 0 closed at or after dtTime, leaving out strReqId.
    /// </summary>
    public static DataSet GetReqSinceLastSur(string strReqId, DateTime dtTime)
    {
        if (strReqId != "")
        {
            SqlCommand cmdSql = new SqlCommand();
            cmdSql.CommandText = "SELECT count(sys_request_id) AS [reqcount] FROM request WHERE sys_requeststatus = 0 AND sys_request_id<>@strReqId AND sys_requestclosedate >=@strTime";
            cmdSql.CommandType = CommandType.Text;

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@strReqId";
            param.Direction = ParameterDirection.Input;
            param.Value = strReqId;
            cmdSql.Parameters.Add(param);

            param = new SqlParameter();
            param.ParameterName = "@strTime";
            param.Direction = ParameterDirection.Input;
            param.Value = dtTime;
            cmdSql.Parameters.Add(param);

            return ObnoVik.GetDSCMD(cmdSql);
        }
        else
        {
            // With an empty id every status-0 request is counted and dtTime is ignored.
            return ObnoVik.GetDSSQL("SELECT count(sys_request_id) AS [reqcount] FROM request WHERE sys_requeststatus = 0");
        }
    }

    /// <summary>
    /// Creates a survey row for a request dated dtTime; sys_completeddate is not set here, and
    /// GetEUserSurvey lists surveys where it is NULL.
    /// </summary>
    public static bool InsSurvey(DateTime dtTime, string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO survey (sys_surveydate, sys_request_id) VALUES (@dtTime, @strReqId)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtTime";
        param.Direction = ParameterDirection.Input;
        param.Value = dtTime;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// An empty field name returns the whole audit trail of the request, newest first; otherwise
    /// only changes to that field.
    /// </summary>
    public static DataSet GetReqHistory(string strReqId, string strField)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandType = CommandType.Text;
        if (strField == "")
        {
            cmdSql.CommandText = "SELECT * FROM AuditRequest WHERE sys_request_id=@strReqId ORDER BY sys_timestamp desc";

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@strReqId";
            param.Direction = ParameterDirection.Input;
            param.Value = strReqId;
            cmdSql.Parameters.Add(param);
        }
        else
        {
            cmdSql.CommandText = "SELECT * FROM AuditRequest WHERE sys_request_id=@strReqId AND sys_changedfield=@strField ORDER BY sys_timestamp desc";

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@strReqId";
            param.Direction = ParameterDirection.Input;
            param.Value = strReqId;
            cmdSql.Parameters.Add(param);

            param = new SqlParameter();
            param.ParameterName = "@strField";
            param.Direction = ParameterDirection.Input;
            param.Value = strField;
            cmdSql.Parameters.Add(param);
        }

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Callbacks of one request, newest first.
    /// </summary>
    public static DataSet GetReqCallback(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM callback WHERE sys_request_id=@strReqId ORDER BY sys_callback_id DESC";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Callbacks of one user, newest first.
    /// </summary>
    public static DataSet GetUserCallback(string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM callback WHERE sys_username=@strUser ORDER BY sys_callback_id DESC";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// One callback by id.
    /// </summary>
    public static DataSet GetCallbackById(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM callback WHERE sys_callback_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Overwrites every field of one callback, including the request it belongs to.
    /// </summary>
    public static bool UpdCallback(string strId, string strReqId, DateTime dtCallback, string strNote,
        string strUser, bool bReminder, string strIntvl)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE callback SET sys_request_id=@strReqId, sys_callback_datetime=@dtCallback,sys_callback_note=@strNote, sys_username=@strUser, sys_EnableReminder=@EnableReminder, sys_ReminderInterval=@ReminderInterval WHERE sys_callback_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtCallback";
        param.Direction = ParameterDirection.Input;
        param.Value = dtCallback;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strNote";
        param.Direction = ParameterDirection.Input;
        param.Value = strNote;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@EnableReminder";
        param.Direction = ParameterDirection.Input;
        // The reminder flag is bound as the text "1" or "0" and left to SQL Server to convert to
        // the column type.
        if (bReminder)
        { param.Value = "1"; }
        else
        { param.Value = "0"; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@ReminderInterval";
        param.Direction = ParameterDirection.Input;
        param.Value = strIntvl;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Adds a callback with the same value rules as UpdCallback, "1" or "0" for the reminder flag.
    /// </summary>
    public static bool InsCallback(string strReqId, DateTime dtCallback, string strNote,
        string strUser, bool bReminder, string strIntvl)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO callback(sys_request_id, sys_callback_datetime,sys_callback_note, sys_username, sys_EnableReminder, sys_ReminderInterval) VALUES(@strReqId,@dtCallback,@strNote,@strUser,@EnableReminder,@ReminderInterval)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtCallback";
        param.Direction = ParameterDirection.Input;
        param.Value = dtCallback;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strNote";
        param.Direction = ParameterDirection.Input;
        param.Value = strNote;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@EnableReminder";
        param.Direction = ParameterDirection.Input;
        if (bReminder)
        { param.Value = "1"; }
        else
        { param.Value = "0"; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@ReminderInterval";
        param.Direction = ParameterDirection.Input;
        param.Value = strIntvl;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Deletes one callback by id.
    /// </summary>
    public static bool DeleteReqCallback(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM callback WHERE sys_callback_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Changes the class only; the three-argument overload also clears the request type when the
    /// new class denies it.
    /// </summary>
    public static bool SetReqClass(string strReqId, string strReqClass)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_requestclass_id=@strReqClass WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReqClass";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClass;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Clones a request and, as asked, its comments, tasks and attachment files, returning the new
    /// id or "".
    /// </summary>
    public static string CopyReq(string strReqId, bool bComments, bool bAttach, bool bAction, string strUser)
    {
        string strNewId = "";
        // An empty source id gives "" at once.
        if (strReqId == "") { return strNewId; }

        // When the request row cannot be copied, "" is returned before anything else is done, so
        // comments, tasks and files are only copied onto a request that now exists.
        if (!InsRequest("request", strReqId, "sys_request_id", out strNewId)) { return ""; }

        // The audit row goes against the new id with the source id in its summary; its result is
        // not checked.
        InsReqAudit(strNewId, DateTime.Now, strUser, "Copied from " + strReqId, "", "", "");

        // The comment and task copies return a bool that is not checked here, so a failed child
        // copy still leaves the new request and its id.
        if (bComments) { InsCommAction("comments", strReqId, "sys_comment_id", strNewId); }

        if (bAction) { InsCommAction("action", strReqId, "sys_action_id", strNewId); }

        if (bAttach) //Copy Attachments
        {

            // The source folder is mapped from the source id without the numeric check the other
            // attachment methods make.
            string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
            try
            {
                if (Directory.Exists(strPath))
                {
                    string strNewPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strNewId);

                    // The whole folder is copied through ObnoVik.CopyDirectory; a source with no
                    // folder is skipped.
                    ObnoVik.CopyDirectory(strPath, strNewPath);
                }
            }
            catch (Exception ex)
            {
                // An exception while copying files is logged and does not undo the database copies
                // already made.
                LayUtil.LogInfo(LayUtil.LogType.Error, "Copy Request", ex.Message, DateTime.Now);
            }
        }
        // strNewId holds the id InsRequest read back.
        return strNewId;
    }

    /// <summary>
    /// Copies each row of strTbl whose strPKCol matches strPK, leaving out the key column so the
    /// database assigns a new one. sys_requestdate is reset to the current time, so the copy counts
    /// as newly logged. Returns false when no rows match. strNewId gets the id the last insert made.
    /// </summary>
    public static bool InsRequest(string strTbl, string strPK, string strPKCol, out string strNewId)
    {
        strNewId = "";
        if (strPK == "") { return false; }
        DataSet dsRec = ObnoVik.GetRecFromTbl(strTbl, strPK, strPKCol);

        // A null DataSet, like one with no rows, returns false with strNewId left empty.
        if (dsRec == null) { return false; }
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            bool bRes = true;
            foreach (DataRow drRec in dsRec.Tables[0].Rows)
            {
                //Insert into Table
                SqlCommand cmdSql = new SqlCommand();
                cmdSql.CommandText = "";
                cmdSql.CommandType = CommandType.Text;

                // Table and column names go into the SQL text inside square brackets; only the
                // values are bound as parameters.
                string strSql = "INSERT INTO [" + strTbl + "] (";
                string strVal = " VALUES(";

                bool bFirst = true;
                foreach (DataColumn dcCol in dsRec.Tables[0].Columns)
                {
                    if (dcCol.ColumnName != strPKCol)
                    {
                        if (!bFirst)
                        {
                            strSql += ",";
                            strVal += ",";
                        }
                        bFirst = false;
                        // ToString turns DBNull into "" and numbers, bits and dates into
                        // culture-formatted text, which is what the parameters below carry.
                        string strVl = drRec[dcCol.ColumnName].ToString();
                        if (dcCol.ColumnName == "sys_requestdate")
                        {
                            strVl = DateTime.Now.ToString();
                        }
                        strSql += "[" + dcCol.ColumnName + "]";
                        // Empty text becomes a literal NULL instead of a parameter, so source
                        // values that were NULL or empty strings are both NULL in the copy.
                        if (strVl == "")
                        {
                            strVal += "NULL";
                        }
                        else
                        {
                            strVal += "@" + dcCol.ColumnName;
                            SqlParameter param = new SqlParameter();
                            param.ParameterName = "@" + dcCol.ColumnName;
                            param.Direction = ParameterDirection.Input;
                            // Columns that DataDesignDA reports as "DateTime" are parsed back from
                            // their text; every other value is bound as a string for SQL Server to
                            // convert.
                            if (DataDesignDA.GetFieldType(strTbl, dcCol.ColumnName) == "DateTime")
                            {
                                param.Value = DateTime.Parse(strVl);
                            }
                            else
                            {
                                param.Value = strVl;
                            }
                            cmdSql.Parameters.Add(param);
                        }
                    }
                }
                strSql += ")" + strVal + ")";

                // SCOPE_IDENTITY returns the identity created by this batch's own insert, so the
                // id read back belongs to this row and not to a trigger or another session.
                cmdSql.CommandText = strSql + ";SELECT SCOPE_IDENTITY()";

                // Once one insert fails the remaining rows are not inserted at all.
                DataSet dsNew = bRes ? ObnoVik.GetDSCMD(cmdSql) : new DataSet();
                bRes = dsNew.Tables.Count > 0 && dsNew.Tables[0].Rows.Count > 0;
                // Each successful insert replaces strNewId, so after several rows it holds the
                // last one's id.
                if (bRes) { strNewId = dsNew.Tables[0].Rows[0][0].ToString(); }

            }
            // With several source rows, true means every insert succeeded.
            return bRes;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Copies every row of strTbl belonging to request strReqId onto request strNewReqId, dropping
    /// strPKCol so each copy gets a new key; the other columns, dates included, keep their values.
    /// </summary>
    private static bool InsCommAction(string strTbl, string strReqId, string strPKCol, string strNewReqId)
    {
        // Rows are always matched on sys_request_id, whatever strPKCol is.
        DataSet dsRec = ObnoVik.GetRecFromTbl(strTbl, strReqId, "sys_request_id");

        if (dsRec == null) { return false; }
        if (dsRec != null && dsRec.Tables.Count > 0 && dsRec.Tables[0].Rows.Count > 0)
        {
            bool bRes = true;
            foreach (DataRow drRec in dsRec.Tables[0].Rows)
            {
                //Insert into Table
                SqlCommand cmdSql = new SqlCommand();
                cmdSql.CommandText = "";
                cmdSql.CommandType = CommandType.Text;

                string strSql = "INSERT INTO [" + strTbl + "] (";
                string strVal = " VALUES(";

                bool bFirst = true;
                foreach (DataColumn dcCol in dsRec.Tables[0].Columns)
                {
                    if (dcCol.ColumnName != strPKCol)
                    {
                        if (!bFirst)
                        {
                            strSql += ",";
                            strVal += ",";
                        }
                        bFirst = false;
                        string strVl = drRec[dcCol.ColumnName].ToString();
                        // The foreign key is the one value rewritten, which points the copy at the
                        // new request.
                        if (dcCol.ColumnName == "sys_request_id")
                        {
                            strVl = strNewReqId;
                        }
                        strSql += "[" + dcCol.ColumnName + "]";
                        // Same NULL rule as InsRequest: empty text, including former DBNull, is
                        // written as a literal NULL.
                        if (strVl == "")
                        {
                            strVal += "NULL";
                        }
                        else
                        {
                            strVal += "@" + dcCol.ColumnName;
                            SqlParameter param = new SqlParameter();
                            param.ParameterName = "@" + dcCol.ColumnName;
                            param.Direction = ParameterDirection.Input;
                            if (DataDesignDA.GetFieldType(strTbl, dcCol.ColumnName) == "DateTime")
                            {
                                param.Value = DateTime.Parse(strVl);
                            }
                            else
                            {
                                param.Value = strVl;
                            }
                            cmdSql.Parameters.Add(param);
                        }
                    }
                }
                strSql += ")" + strVal + ")";

                // No SELECT SCOPE_IDENTITY is appended, since the new ids of copied comments or
                // tasks are not read.
                cmdSql.CommandText = strSql;

                // The && short-circuits, so once an insert fails RunSqlCmd is not called for the
                // remaining rows.
                bRes = bRes && ObnoVik.RunSqlCmd(cmdSql);

            }
            return bRes;
        }
        else
        {
            // A request with no rows in strTbl returns false, the same as a failure.
            return false;
        }
    }

    /// <summary>
    /// True when a requesttypedeny row pairs the type with the class.
    /// </summary>
    public static bool IsReqTypeDeniedByClass(string strReqType, string strReqClass)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM requesttypedeny WHERE sys_requesttype_id=@strReqType AND sys_requestclass_id=@strReqClass";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqType";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqType;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReqClass";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClass;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        return false;
    }

    public static bool SetReqClass(string strReqId, string strReqClass, string strReqType)
    {
        SqlCommand cmdSql = new SqlCommand();
        // The deny lookup runs first as its own query; when the pair is denied, the type is set to
        // NULL in the same update as the class change. strReqType is used only for that lookup.
        if (IsReqTypeDeniedByClass(strReqType, strReqClass))
        {
            cmdSql.CommandText = "UPDATE request SET sys_requesttype_id=NULL,sys_requestclass_id=@strReqClass WHERE sys_request_id=@strReqId";
        }
        else
        {
            cmdSql.CommandText = "UPDATE request SET sys_requestclass_id=@strReqClass WHERE sys_request_id=@strReqId";
        }
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strReqClass";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClass;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Deletes one survey by id.
    /// </summary>
    public static bool DelSurvey(string strSurId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [survey] WHERE sys_survey_id=@strSurId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strSurId";
        param.Direction = ParameterDirection.Input;
        param.Value = strSurId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Removes a task together with the rows that name it: its unavailability entries, then
    /// dependency rows, then the task itself.
    /// </summary>
    public static bool DelTask(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [userunavail] WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        // The first two results are not checked; the return value reflects only the final task
        // delete.
        ObnoVik.RunSqlCmd(cmdSql);

        cmdSql = new SqlCommand();
        // Both directions are deleted, so no dependency row is left naming a task that no longer
        // exists, whether as dependent or as prerequisite.
        cmdSql.CommandText = "DELETE FROM [actiondepend] WHERE sys_action_id=@strActionId OR sys_actiondependson_id=@strActionId ";
        cmdSql.CommandType = CommandType.Text;

        param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        ObnoVik.RunSqlCmd(cmdSql);

        cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [action] WHERE sys_action_id=@strActionId";
        cmdSql.CommandType = CommandType.Text;

        param = new SqlParameter();
        param.ParameterName = "@strActionId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// One survey by id.
    /// </summary>
    public static DataSet GetSurveyById(string strSurveyId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [survey] WHERE sys_survey_id=@strSurveyId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strSurveyId";
        param.Direction = ParameterDirection.Input;
        param.Value = strSurveyId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Surveys not yet completed for requests this end user logged.
    /// </summary>
    public static DataSet GetEUserSurvey(string strEUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM survey INNER JOIN request ON request.sys_request_id=survey.sys_request_id WHERE survey.sys_completeddate is null AND request.sys_eusername=@strEUser";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strEUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strEUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// The whole type list ordered by parent, so children of one parent sit together and NULL
    /// parents come first; within a parent, newest id first.
    /// </summary>
    public static DataSet GetReqTypeList()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM requesttype ORDER BY sys_requesttypeparent_id, sys_requesttype_id desc");
    }

    /// <summary>
    /// Lists request types at one level of the type tree, the top level when strParent is empty.
    /// Each row carries DenyCount, the deny rows for the class, and sys_solution_popupcount.
    /// </summary>
    public static DataSet GetReqTypeByClass(string strReqClass, string strPopup, string strParent)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandType = CommandType.Text;

        // @strReqClass is added before the branch because every variant uses it in DenyCount.
        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqClass";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqClass;
        cmdSql.Parameters.Add(param);

        if (strParent == "")
        {
            // strPopup picks the solution count: "0" fixes it at 0, "1" counts all solutions of
            // the type and "2" only those with sys_solution_popup = 1. Only these three values set
            // a command text.
            if (strPopup == "0")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], 0 AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id is null ORDER BY sys_requesttype_id";
            }
            else if (strPopup == "1")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], (SELECT COUNT(sys_solution_id) FROM solution WHERE solution.sys_requesttype_id = requesttype.sys_requesttype_id) AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id is null ORDER BY sys_requesttype_id";
            }
            else if (strPopup == "2")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], (SELECT COUNT(sys_solution_id) FROM solution WHERE solution.sys_requesttype_id = requesttype.sys_requesttype_id  AND sys_solution_popup = 1) AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id is null ORDER BY sys_requesttype_id";
            }
        }
        else
        {
            if (strPopup == "0")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], 0 AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id=@strParent ORDER BY sys_requesttype_id";
            }
            else if (strPopup == "1")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], (SELECT COUNT(sys_solution_id) FROM solution WHERE solution.sys_requesttype_id = requesttype.sys_requesttype_id) AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id=@strParent ORDER BY sys_requesttype_id";
            }
            else if (strPopup == "2")
            {
                cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strReqClass) AS [DenyCount], (SELECT COUNT(sys_solution_id) FROM solution WHERE solution.sys_requesttype_id = requesttype.sys_requesttype_id  AND sys_solution_popup = 1) AS [sys_solution_popupcount] FROM requesttype WHERE sys_requesttypeparent_id=@strParent ORDER BY sys_requesttype_id";
            }

            // @strParent is bound only in this branch, the only one whose text names it.
            param = new SqlParameter();
            param.ParameterName = "@strParent";
            param.Direction = ParameterDirection.Input;
            param.Value = strParent;
            cmdSql.Parameters.Add(param);

        }
        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// One request type by id.
    /// </summary>
    public static DataSet GetReqTypeById(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM requesttype WHERE sys_requesttype_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// bPopSol limits the list to solutions flagged sys_solution_popup = 1.
    /// </summary>
    public static DataSet GetSolutionByReqType(string strType, bool bPopSol)
    {
        SqlCommand cmdSql = new SqlCommand();
        if (bPopSol)
        {
            cmdSql.CommandText = "SELECT * FROM solution WHERE sys_requesttype_id=@strType AND sys_solution_popup=1";
        }
        else
        {
            cmdSql.CommandText = "SELECT * FROM solution WHERE sys_requesttype_id=@strType";
        }
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strType";
        param.Direction = ParameterDirection.Input;
        param.Value = strType;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// One solution by id.
    /// </summary>
    public static DataSet GetSolutionById(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM solution WHERE sys_solution_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    public static DataSet GetReqTypeByClassParent(string strClass, string strParent)
    {
        SqlCommand cmdSql = new SqlCommand();
        if (strParent == "")
        {
            cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strClass) AS [DenyCount] FROM requesttype WHERE sys_requesttypeparent_id IS NULL";
        }
        else
        {
            cmdSql.CommandText = "SELECT *, (SELECT count(sys_requestclass_id) FROM requesttypedeny WHERE requesttypedeny.sys_requesttype_id = requesttype.sys_requesttype_id AND requesttypedeny.sys_requestclass_id=@strClass) AS [DenyCount] FROM requesttype WHERE sys_requesttypeparent_id=@strParent";

            SqlParameter param = new SqlParameter();
            param.ParameterName = "@strParent";
            param.Direction = ParameterDirection.Input;
            param.Value = strParent;
            cmdSql.Parameters.Add(param);
        }
        cmdSql.CommandType = CommandType.Text;

        // @strClass is bound on both branches because DenyCount always refers to it.
        SqlParameter param1 = new SqlParameter();
        param1.ParameterName = "@strClass";
        param1.Direction = ParameterDirection.Input;
        param1.Value = strClass;
        cmdSql.Parameters.Add(param1);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Deletes a comment and its read markers.
    /// </summary>
    public static bool DelComment(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // Staff and end-user read markers are removed first, in one batch of two statements, so no
        // viewed row is left naming the deleted comment.
        cmdSql.CommandText = "DELETE FROM [commentsviewed] WHERE sys_comment_id=@strId;DELETE FROM [commentsviewedenduser] WHERE sys_comment_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        // This batch's result is not checked; the return value is the comment delete's.
        ObnoVik.RunSqlCmd(cmdSql);

        cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [comments] WHERE sys_comment_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Sets the assignee and the assigned group in one update.
    /// </summary>
    public static bool SetReqAssignment(string strUser, string strGrp, string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_assignedto=@strUser, sys_assignedtoanalgroup=@strGrp WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strGrp";
        param.Direction = ParameterDirection.Input;
        // An empty group is stored as NULL while the user is stored as given, so an empty user
        // stays an empty string; GetUnassignedReq and the queue counts treat both NULL and '' as
        // unassigned.
        if (strGrp == "")
        {
            param.Value = DBNull.Value;
        }
        else
        {
            param.Value = strGrp;
        }
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same update as UpdReqRespond with its arguments in another order.
    /// </summary>
    public static bool SetReqResponded(string strReqId, string strUser, DateTime dt)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_responded=@dt, sys_respondedby=@strUser WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dt";
        param.Direction = ParameterDirection.Input;
        param.Value = dt;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Open requests assigned to the user; GetUserOpenReqCnt counts them.
    /// </summary>
    public static DataSet GetUserOpenReq(string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM request WHERE sys_assignedto=@strUser AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Number of open requests assigned to the user, 0 when the query gives no table.
    /// </summary>
    public static int GetUserOpenReqCnt(string strUser)
    {
        DataSet ds = GetUserOpenReq(strUser);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Open requests the user owns through sys_ownedby, which is a separate column from the
    /// assignee.
    /// </summary>
    public static DataSet GetUserOwnedOpenReq(string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM request WHERE sys_ownedby=@strUser AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Number of open requests the user owns, 0 when the query gives no table.
    /// </summary>
    public static int GetUserOwnedOpenReqCnt(string strUser)
    {
        DataSet ds = GetUserOwnedOpenReq(strUser);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// The user's open tasks scheduled for today, newest first, with dependency counts.
    /// </summary>
    public static DataSet GetUserTodayAction(string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        // DATEDIFF in days is 0 when the scheduled date falls on the database server's current
        // calendar day, whatever the time of day.
        cmdSql.CommandText = "SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM [action] WHERE DATEDIFF(D,sys_actionscheduleddate, GETDATE())=0 AND sys_actionstatus=0 AND sys_username=@strUser ORDER BY sys_action_id DESC";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Requests of one type in any status.
    /// </summary>
    public static DataSet GetReqByReqType(string strReqType)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM request WHERE sys_requesttype_id=@sys_requesttype_id";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@sys_requesttype_id";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqType;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Number of the user's tasks scheduled today, 0 when the query gives no table.
    /// </summary>
    public static int GetUserTodayActionCnt(string strUser)
    {
        DataSet ds = GetUserTodayAction(strUser);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// All of the user's open tasks with dependency counts, newest first.
    /// </summary>
    public static DataSet GetUserOpenAction(string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM [action] WHERE sys_actionstatus=0 AND sys_username=@strUser ORDER BY sys_action_id DESC";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Number of the user's open tasks, 0 when the query gives no table.
    /// </summary>
    public static int GetUserOpenActionCnt(string strUser)
    {
        DataSet ds = GetUserOpenAction(strUser);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Every open task, with the same dependency counts as GetReqTasks.
    /// </summary>
    public static DataSet GetOpenAction()
    {
        return ObnoVik.GetDSSQL("SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM [action] WHERE sys_actionstatus=0 ORDER BY sys_action_id, sys_actiondate DESC");
    }

    /// <summary>
    /// Number of open tasks, 0 when the query gives no table.
    /// </summary>
    public static int GetOpenActionCnt()
    {
        DataSet ds = GetOpenAction();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Same as GetOpenAction, limited to tasks scheduled for the server's current day.
    /// </summary>
    public static DataSet GetTodayOpenAction()
    {
        return ObnoVik.GetDSSQL("SELECT *, (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend WHERE actiondepend.sys_action_id = action.sys_action_id) AS [Depends], (SELECT COUNT(actiondepend.sys_action_id) FROM actiondepend INNER JOIN action AS [action2] ON actiondepend.sys_actiondependson_id = action2.sys_action_id WHERE actiondepend.sys_action_id = action.sys_action_id AND action2.sys_actioncompleteddate IS NOT NULL) AS [DependsComplete] FROM [action] WHERE DATEDIFF(D,sys_actionscheduleddate, GETDATE())=0 AND sys_actionstatus=0  ORDER BY sys_action_id, sys_actiondate DESC");
    }

    /// <summary>
    /// Counts the rows from GetTodayOpenAction.
    /// </summary>
    public static int GetTodayOpenActionCnt(string strUser)
    {
        DataSet ds = GetTodayOpenAction();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Requests whose status has sys_suspend = 1, the same flag ReqInSus tests.
    /// </summary>
    public static DataSet GetReqByHold()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE sys_requeststatus in (SELECT sys_status_ID FROM [status] WHERE [sys_suspend]=1)");
    }

    /// <summary>
    /// Number of requests in a suspended status.
    /// </summary>
    public static int GetReqCntByHold()
    {
        DataSet ds = GetReqByHold();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Requests logged on the database server's current calendar day.
    /// </summary>
    public static DataSet GetTDLogReq()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE DATEDIFF(D,sys_requestdate, GETDATE())=0");
    }

    /// <summary>
    /// Number of requests logged today.
    /// </summary>
    public static int GetTDLogReqCnt()
    {
        DataSet ds = GetTDLogReq();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Requests closed today whose status is 0 or a status with sys_suspend 2.
    /// </summary>
    public static DataSet GetTDClsReq()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE DATEDIFF(D,sys_requestclosedate, GETDATE())=0 AND (sys_requeststatus=0 OR (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend=2)))");
    }

    /// <summary>
    /// Number of requests closed today.
    /// </summary>
    public static int GetTDClsReqCnt()
    {
        DataSet ds = GetTDClsReq();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Open requests whose resolve deadline has already passed; a NULL deadline never matches.
    /// </summary>
    public static DataSet GetReqByOutSLA()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE sys_resolve<getdate() AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))");
    }

    /// <summary>
    /// Number of open requests past their resolve deadline.
    /// </summary>
    public static int GetReqByOutSLACnt()
    {
        DataSet ds = GetReqByOutSLA();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// A request is at level 1 when its first escalation time has passed and the next deadline that
    /// is set, taking escalate2, then escalate3, then resolve, still lies ahead; with none of them
    /// set it stays at level 1. With escalate1 at 09:00, escalate2 NULL and escalate3 at 15:00, it
    /// counts at 12:00 but not at 16:00.
    /// </summary>
    public static DataSet GetReqByLevel1()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE ( "
        + "sys_escalate1<getdate() "
        + "AND ((sys_escalate2 is NOT NULL AND sys_escalate2>getdate()) "
        + "OR (sys_escalate2 is NULL AND sys_escalate3 is NOT NULL AND sys_escalate3>getdate()) "
        + "OR (sys_escalate2 is NULL AND sys_escalate3 is NULL AND sys_resolve is NOT NULL AND sys_resolve>getdate()) "
        + "OR (sys_escalate2 is NULL AND sys_escalate3 is NULL AND sys_resolve is NULL) "
        + ")) AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))");
    }

    /// <summary>
    /// Number of open requests at escalation level 1.
    /// </summary>
    public static int GetReqByLevel1Cnt()
    {
        DataSet ds = GetReqByLevel1();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Same rule one step up: escalate2 has passed and escalate3, or when that is NULL the resolve
    /// deadline, is still ahead or unset.
    /// </summary>
    public static DataSet GetReqByLevel2()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE "
        + "(sys_escalate2<getdate() "
        + "AND ((sys_escalate3 is NOT NULL AND sys_escalate3>getdate()) "
        + "OR (sys_escalate3 is NULL AND sys_resolve is NOT NULL AND sys_resolve>getdate()) "
        + "OR (sys_escalate3 is NULL AND sys_resolve is NULL) "
        + ")) AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))");
    }

    /// <summary>
    /// Number of open requests at escalation level 2.
    /// </summary>
    public static int GetReqByLevel2Cnt()
    {
        DataSet ds = GetReqByLevel2();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// escalate3 has passed and the resolve deadline is still ahead or unset; once resolve passes,
    /// the request shows in GetReqByOutSLA instead.
    /// </summary>
    public static DataSet GetReqByLevel3()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE "
        + "(sys_escalate3<getdate() "
        + "AND ((sys_resolve is NOT NULL AND sys_resolve>getdate()) "
        + "OR (sys_resolve is NULL) "
        + ")) AND (sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))");
    }

    /// <summary>
    /// Number of open requests at escalation level 3.
    /// </summary>
    public static int GetReqByLevel3Cnt()
    {
        DataSet ds = GetReqByLevel3();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Every status counted as open, sys_suspend other than 2.
    /// </summary>
    public static DataSet GetOpenStatus()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM status WHERE sys_suspend<>2");
    }

    /// <summary>
    /// Every status that marks a request as suspended, sys_suspend = 1.
    /// </summary>
    public static DataSet GetSusStatus()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM status WHERE sys_suspend=1");
    }

    /// <summary>
    /// Empty author, end-user author and group are stored as NULL. A NULL group means every staff
    /// member can see the comment in GetCommentByReqIdWithGrpRes. strPublic is bound as given to
    /// sys_visible_euser. Gives the new comment's id, or "" when it was not stored.
    /// </summary>
    public static string InsComment(string strReqId, DateTime dt, string strSubject, string strComment,
        string strAuthor, string strEUserAuthor, string strPublic, string strResGrp)
    {
        SqlCommand cmdSql = new SqlCommand();
        // SELECT SCOPE_IDENTITY in the same batch returns the sys_comment_id this insert created,
        // read back as the first cell of the result.
        cmdSql.CommandText = "INSERT INTO [comments] (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment,sys_comment_user,sys_comment_euser,sys_visible_euser,sys_analgroup) VALUES (@sys_request_id, @sys_commentdate, @sys_commentsubject, @sys_comment,@sys_comment_user,@sys_comment_euser,@sys_visible_euser,@sys_analgroup);SELECT SCOPE_IDENTITY()";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@sys_request_id";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_commentdate";
        param.Direction = ParameterDirection.Input;
        param.Value = dt;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_commentsubject";
        param.Direction = ParameterDirection.Input;
        param.Value = strSubject;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment";
        param.Direction = ParameterDirection.Input;
        param.Value = strComment;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment_user";
        param.Direction = ParameterDirection.Input;
        if (strAuthor == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strAuthor; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment_euser";
        param.Direction = ParameterDirection.Input;
        if (strEUserAuthor == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strEUserAuthor; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_visible_euser";
        param.Direction = ParameterDirection.Input;
        param.Value = strPublic;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_analgroup";
        param.Direction = ParameterDirection.Input;
        if (strResGrp == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strResGrp; }
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            return ds.Tables[0].Rows[0][0].ToString();
        }
        return "";
    }

    /// <summary>
    /// Rewrites subject, text, authors, visibility and group of one comment with the same
    /// empty-to-NULL rules as InsComment; the comment date and request id keep their stored values.
    /// </summary>
    public static bool UpdComment(string strId, string strReqId, DateTime dt,
    string strSubject, string strComment, string strAuthor, string strEUserAuthor, string strPublic, string strResGrp)
    {

        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [comments] SET sys_commentsubject=@sys_commentsubject, sys_comment=@sys_comment, sys_comment_user=@sys_comment_user, sys_comment_euser=@sys_comment_euser, sys_visible_euser=@sys_visible_euser, sys_analgroup=@sys_analgroup WHERE sys_comment_id=@sys_comment_id";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@sys_comment_id";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_commentsubject";
        param.Direction = ParameterDirection.Input;
        param.Value = strSubject;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment";
        param.Direction = ParameterDirection.Input;
        param.Value = strComment;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment_user";
        param.Direction = ParameterDirection.Input;
        if (strAuthor == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strAuthor; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_comment_euser";
        param.Direction = ParameterDirection.Input;
        if (strEUserAuthor == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strEUserAuthor; }
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_visible_euser";
        param.Direction = ParameterDirection.Input;
        param.Value = strPublic;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@sys_analgroup";
        param.Direction = ParameterDirection.Input;
        if (strResGrp == "")
        { param.Value = DBNull.Value; }
        else
        { param.Value = strResGrp; }
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// True when a commentsviewed row exists for this comment and staff user.
    /// </summary>
    public static bool IsCommentRead(string strId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [commentsviewed] WHERE [sys_comment_id]=@strId AND [sys_username]=@strUser";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);

        if (ds != null &&
            ds.Tables.Count > 0 &&
            ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public static bool InsCommentRead(string strId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        // The INSERT has no column list, so it depends on commentsviewed's columns being, in
        // order, the comment id and then the user name.
        cmdSql.CommandText = "INSERT INTO [commentsviewed] VALUES(@strId,@strUser)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Checking before inserting keeps one viewed row per comment and user, which the readby
    /// subqueries rely on; the insert's result is dropped.
    /// </summary>
    public static void SetCommentRead(string strId, string strUser)
    {
        if (!IsCommentRead(strId, strUser))
        {
            InsCommentRead(strId, strUser);
        }
    }

    /// <summary>
    /// End-user counterpart of IsCommentRead, checked against commentsviewedenduser.
    /// </summary>
    public static bool IsCommentEUserRead(string strId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [commentsviewedenduser] WHERE [sys_comment_id]=@strId AND [sys_eusername]=@strUser";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        DataSet ds = ObnoVik.GetDSCMD(cmdSql);

        if (ds != null &&
            ds.Tables.Count > 0 &&
            ds.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The INSERT has no column list, so it depends on commentsviewedenduser's columns being, in
    /// order, the comment id and then the end user name.
    /// </summary>
    public static bool InsCommentEUserRead(string strId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO [commentsviewedenduser] VALUES(@strId,@strUser)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same check-then-insert as SetCommentRead, for an end user.
    /// </summary>
    public static void SetCommentEUserRead(string strId, string strUser)
    {
        if (!IsCommentEUserRead(strId, strUser))
        {
            InsCommentEUserRead(strId, strUser);
        }
    }

    /// <summary>
    /// Comment and its request in one row; the RIGHT JOIN keeps the comment when its request row is
    /// absent, leaving the request columns DBNull.
    /// </summary>
    public static DataSet GetReqCommFullInfo(string strId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT [comments].*, [request].* FROM [request] RIGHT JOIN [comments] ON [request].sys_request_id = [comments].sys_request_id WHERE [comments].sys_comment_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Problem links of a request with the problem row joined in; the INNER JOIN drops change-only
    /// links, whose problem id is NULL.
    /// </summary>
    public static DataSet GetLinkedProblem(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [req_problem_change] INNER JOIN [problem] on [problem].sys_problem_id=[req_problem_change].sys_problem_id WHERE sys_request_id=@strReqId ORDER BY [req_problem_change].sys_problem_id desc";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Change links of a request with the change row joined in; the INNER JOIN drops problem-only
    /// links.
    /// </summary>
    public static DataSet GetLinkedChange(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM [req_problem_change] INNER JOIN [change] on [change].sys_change_id=[req_problem_change].sys_change_id  Where sys_request_id=@strReqId  ORDER BY [req_problem_change].sys_change_id desc ";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Open problems not yet linked to the request, newest first.
    /// </summary>
    public static DataSet GetUnLinkedProblem(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // IS NOT NULL inside the NOT IN subquery matters: the link table also holds change-only
        // rows with a NULL problem id, and a NULL in a NOT IN list makes every comparison unknown,
        // which would return no problems at all.
        cmdSql.CommandText = "SELECT * FROM problem WHERE (sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2)) AND sys_problem_id NOT IN (SELECT sys_problem_id FROM req_problem_change WHERE sys_request_id=@strReqId AND sys_problem_id IS NOT NULL) ORDER BY sys_problem_id desc ";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);

    }

    /// <summary>
    /// Open changes not yet linked to the request; the IS NOT NULL in the subquery keeps
    /// problem-only link rows, whose change id is NULL, from emptying the result.
    /// </summary>
    public static DataSet GetUnLinkedChange(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM change WHERE (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2)) AND sys_change_id NOT IN (SELECT sys_change_id FROM req_problem_change WHERE sys_request_id=@strReqId AND sys_change_id IS NOT NULL) ORDER BY sys_change_id desc ";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// A link row is inserted with a problem id only; the change column is not given, which keeps
    /// problem and change links as separate rows of one table.
    /// </summary>
    public static bool LinkReq2Problem(string strReqId, string strProblemId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO [req_problem_change](sys_request_id,sys_problem_id) VALUES(@strReqId, @strProblemId)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strProblemId";
        param.Direction = ParameterDirection.Input;
        param.Value = strProblemId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Removes the request's link to one problem and leaves its change links alone.
    /// </summary>
    public static bool DeLinkReq2Problem(string strReqId, string strProblemId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [req_problem_change] WHERE sys_request_id=@strReqId AND sys_problem_id=@strProblemId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strProblemId";
        param.Direction = ParameterDirection.Input;
        param.Value = strProblemId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// A link row is inserted with a change id only, the mirror of LinkReq2Problem.
    /// </summary>
    public static bool LinkReq2Change(string strReqId, string strChangeId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "INSERT INTO [req_problem_change](sys_request_id,sys_change_id) VALUES(@strReqId, @strChangeId)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strChangeId";
        param.Direction = ParameterDirection.Input;
        param.Value = strChangeId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Removes the request's link to one change and leaves its problem links alone.
    /// </summary>
    public static bool DeLinkReq2Change(string strReqId, string strChangeId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [req_problem_change] WHERE sys_request_id=@strReqId AND sys_change_id=@strChangeId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strChangeId";
        param.Direction = ParameterDirection.Input;
        param.Value = strChangeId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Overwrites the request's solution text with strSol; UpdReqSolution runs the same update
    /// through AddWithValue.
    /// </summary>
    public static bool CopySol2Req(string strSol, string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE request SET sys_solutiondesc=@strSol WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strSol";
        param.Direction = ParameterDirection.Input;
        param.Value = strSol;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Number of open problems linked to the request, 0 when the query gives no table.
    /// </summary>
    public static int GetLinkedOpenProblemCnt(string strReqId)
    {
        DataSet ds = GetLinkedOpenProblem(strReqId);
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    public static DataSet GetLinkedOpenProblem(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // The comma joins act as inner joins through the WHERE conditions; only links to problems
        // whose status has sys_problem_suspend other than 2 remain.
        cmdSql.CommandText = "SELECT [req_problem_change].* FROM [req_problem_change], [problem],[problemstatus] Where [req_problem_change].sys_request_id=@strReqId AND [req_problem_change].sys_problem_id=[problem].sys_problem_id AND [problem].sys_problem_status=[problemstatus].sys_problem_status_id AND [problemstatus].sys_problem_suspend<>2";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Copies files from an incoming mail's folder into the request's attachment folder, skipping
    /// the mail body and some executable or script types. A mail with no folder counts as success;
    /// a per-file failure is logged and skipped, and only an error outside the loop returns false.
    /// </summary>
    public static bool CopyAttachFrmMail(string strMailId, string strReqId)
    {
        string strPath = HostingEnvironment.MapPath(DataCommon.AttachFolder + strReqId);
        string strMailPath = HostingEnvironment.MapPath(DataCommon.MailInFolder + strMailId);

        try
        {
            // A mail with no folder had no files saved, so there is nothing to copy and true is
            // returned.
            if (!Directory.Exists(strMailPath))
                return true;

            string[] dirs = Directory.GetDirectories(strMailPath);

            // The request folder is created only after the mail folder is found, so a mail with no
            // folder creates nothing on disk.
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            DirectoryInfo dInfo = new DirectoryInfo(strMailPath);
            DirectoryInfo[] subdirs = dInfo.GetDirectories();
            string dest = dInfo.FullName;
            FileInfo[] files = dInfo.GetFiles();
            foreach (FileInfo file in files)
            {
                // The body.htm file is left out, compared ignoring case.
                if (file.Name.ToLower() == "body.htm") continue;
                string temppath = file.FullName;
                string strExt = file.Extension.TrimStart('.').ToLower();
                // The extension is compared without its dot and in lower case, so "Setup.EXE" is
                // skipped while a file with no extension passes.
                if (strExt == "dll" || strExt == "hta" || strExt == "exe" || strExt == "vbs" || strExt == "asp" || strExt == "aspx" || strExt == "js") continue;
                // Swapping the mail folder's full path for the request folder keeps the file name,
                // so "scan.pdf" lands under the same name in the request folder.
                string dest2 = temppath.Replace(dest, strPath);
                try
                {
                    // With overwrite false, a name already present in the request folder throws
                    // IOException, which is logged, and the existing file is kept.
                    file.CopyTo(dest2, false);
                }
                catch (Exception ex1)
                {
                    LayUtil.LogInfo(LayUtil.LogType.Error, "CopyAttachFrmMail", ex1.Message, DateTime.Now);
                }
            }

        }
        catch (Exception ex)
        {
            LayUtil.LogInfo(LayUtil.LogType.Error, "CopyAttachFrmMail", ex.Message, DateTime.Now);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the command without running it, so the caller executes it; the result joins the
    /// request with its assignee from [user] and its end user from [euser].
    /// </summary>
    public static SqlCommand GetReqMailCmd(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // The assignee's and end user's names and emails are aliased with sys_user_ and sys_euser_
        // prefixes before [user].* and [euser].* are added, because both tables carry columns such
        // as sys_forename and sys_email and the plain names would clash.
        cmdSql.CommandText = "SELECT request.*,[user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE sys_request_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return cmdSql;
    }

    /// <summary>
    /// Same columns as GetReqMailCmd, driven from one comment; the RIGHT JOIN keeps the comment
    /// even when its request row is absent.
    /// </summary>
    public static SqlCommand GetReqCommentsMailCmd(string strCommentId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.*,[comments].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [comments] ON [request].sys_request_id = [comments].sys_request_id left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [comments].sys_comment_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strCommentId;
        cmdSql.Parameters.Add(param);

        return cmdSql;
    }

    //send message to additional recipients
    public static SqlCommand GetReqCommentsMailCmd4Additional(string strCommentId, string strUser)
    {
        SqlCommand cmdSql = new SqlCommand();
        // [user] sits in FROM with no join condition and is narrowed by @strUser, so the user
        // columns describe the chosen extra recipient rather than the assignee, paired with the
        // one comment row.
        cmdSql.CommandText = "SELECT [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email, euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, request.*,[comments].*, [user].*, [euser].* FROM [user], [request] RIGHT JOIN [comments] ON [request].sys_request_id = [comments].sys_request_id left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [comments].sys_comment_id=@strId and [user].sys_username=@strUser";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strCommentId;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@strUser";
        param.Direction = ParameterDirection.Input;
        param.Value = strUser;
        cmdSql.Parameters.Add(param);

        return cmdSql;
    }

    /// <summary>
    /// Task variant of the mail command.
    /// </summary>
    public static SqlCommand GetReqActionMailCmd(string strActionId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // [user] is joined on the task's sys_username, so the user columns describe the task owner
        // rather than the request's assignee.
        cmdSql.CommandText = "SELECT request.*,[action].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [action] ON [request].sys_request_id = [action].sys_request_id left join [user] on [action].sys_username=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [action].sys_action_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strActionId;
        cmdSql.Parameters.Add(param);

        return cmdSql;
    }

    /// <summary>
    /// Survey variant of the mail command, with the assignee and end user joined as in
    /// GetReqMailCmd.
    /// </summary>
    public static SqlCommand GetReqSurveyMailCmd(string strSurveyId)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT request.*,[survey].*, [user].sys_forename as sys_user_forename, [user].sys_surname as sys_user_surname,[user].sys_email as sys_user_email ,euser.sys_forename as sys_euser_forename, euser.sys_surname as sys_euser_surname,[euser].sys_email as sys_euser_email,[euser].sys_siteid as sys_enduser_siteid, [user].*, [euser].* FROM [request] RIGHT JOIN [survey] ON [request].sys_request_id = [survey].sys_request_id left join [user] on request.sys_assignedto=[user].sys_username left join [euser] on request.sys_eusername=[euser].sys_eusername WHERE [survey].sys_survey_id=@strId";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strId";
        param.Direction = ParameterDirection.Input;
        param.Value = strSurveyId;
        cmdSql.Parameters.Add(param);

        return cmdSql;
    }

    /// <summary>
    /// Deletes all tasks of a request together with their dependency rows.
    /// </summary>
    public static bool ClearReqTasks(string strReqId)
    {
        SqlCommand cmdSql = new SqlCommand();
        // Dependency rows are deleted first because they are found through the action table, which
        // the second delete empties; this result is not checked and only the second one is
        // returned.
        cmdSql.CommandText = "DELETE FROM [actiondepend] WHERE sys_action_id IN (SELECT sys_action_id FROM action WHERE sys_request_id=@strReqId)";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        ObnoVik.RunSqlCmd(cmdSql);

        cmdSql = new SqlCommand();
        cmdSql.CommandText = "DELETE FROM [action] WHERE sys_request_id=@strReqId";
        cmdSql.CommandType = CommandType.Text;

        param = new SqlParameter();
        param.ParameterName = "@strReqId";
        param.Direction = ParameterDirection.Input;
        param.Value = strReqId;
        cmdSql.Parameters.Add(param);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// BETWEEN includes both ends, so a request logged exactly at dtEnd is counted.
    /// </summary>
    public static DataSet GetReqLogged(DateTime dtStart, DateTime dtEnd)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM request WHERE sys_requestdate BETWEEN @dtStart AND @dtEnd";
        cmdSql.CommandType = CommandType.Text;

        SqlParameter param = new SqlParameter();
        param.ParameterName = "@dtStart";
        param.Direction = ParameterDirection.Input;
        param.Value = dtStart;
        cmdSql.Parameters.Add(param);

        param = new SqlParameter();
        param.ParameterName = "@dtEnd";
        param.Direction = ParameterDirection.Input;
        param.Value = dtEnd;
        cmdSql.Parameters.Add(param);

        return ObnoVik.GetDSCMD(cmdSql);
    }

    /// <summary>
    /// Average requests per day, rounded half up by adding 0.5 before the cast: 45 requests over 7
    /// days gives 6.43 + 0.5, cut to 6, and 10 over 4 gives 2.5 + 0.5 = 3.
    /// </summary>
    public static int GetReqLoggedCnt(DateTime dtStart, DateTime dtEnd, int nDays)
    {
        DataSet ds = GetReqLogged(dtStart, dtEnd);
        // nDays must be above zero; zero gives a non-finite quotient before the cast.
        if (ds != null && ds.Tables.Count > 0) { return (int)(((double)ds.Tables[0].Rows.Count / (double)nDays) + 0.5); }
        return 0;
    }

    /// <summary>
    /// A request counts as unassigned when sys_assignedto is NULL or an empty string and its status
    /// is open.
    /// </summary>
    public static DataSet GetUnassignedReq()
    {
        string strOpen = "(sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND " + strOpen);
    }

    public static int GetUnassignedReqCnt()
    {
        DataSet ds = GetUnassignedReq();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Open requests whose response deadline has passed with no response recorded; a request
    /// without a deadline never appears.
    /// </summary>
    public static DataSet GetMissResponseReq()
    {
        string strOpen = "(sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        return ObnoVik.GetDSSQL("SELECT * FROM request WHERE sys_responded IS NULL AND sys_respond IS NOT NULL AND GetDate() > sys_respond AND " + strOpen);
    }

    public static int GetMissResponseReqCnt()
    {
        DataSet ds = GetMissResponseReq();
        if (ds != null && ds.Tables.Count > 0) { return ds.Tables[0].Rows.Count; }
        return 0;
    }

    /// <summary>
    /// Builds a queue summary: one row per group with open unassigned and assigned counts of
    /// requests, problems and changes, plus a "No Group" row on top for items with no group.
    /// </summary>
    public static DataSet GetGrpQue()
    {
        string strOpen1 = "(sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        string strOpen2 = "(sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2))";
        string strOpen3 = " (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2))";
        // Each count is a subquery comparing sys_assignedtoanalgroup with the group's name, and
        // "assigned" means a non-empty sys_assignedto; problem and change openness comes from
        // their own status tables.
        DataSet dsGrps = ObnoVik.GetDSSQL("SELECT sys_analgroup, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen1 + " ) AS UnAssgnReq, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen1 + " ) AS AssgnReq, (SELECT COUNT(sys_problem_id) FROM problem WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen2 + " ) AS UnAssgnProblem, (SELECT COUNT(sys_problem_id) FROM problem WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen2 + " ) AS AssgnProblem, (SELECT COUNT(sys_change_id) FROM change WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen3 + " ) AS UnAssgnChg, (SELECT COUNT(sys_change_id) FROM change WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen3 + " ) AS AssgnChg FROM analgroup");

        // The six single-count queries cover items whose group is NULL or empty, which no
        // analgroup row can match.
        DataSet dsUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_request_id) AS UnAssgnReq FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen1);

        DataSet dsAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_request_id) AS AssgnReq FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen1);

        DataSet dsProblemUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_problem_id) AS UnAssgnProblem FROM problem WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen2);

        DataSet dsProblemAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_problem_id) AS AssgnProblem FROM problem WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen2);

        DataSet dsChangeUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_change_id) AS UnAssgnChg FROM change WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen3);

        DataSet dsChangeAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_change_id) AS AssgnChg FROM change WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen3);

        // The extra row reuses dsGrps' schema; each count is written as text, and "0" is used when
        // its query gave no row.
        DataRow drFirst = dsGrps.Tables[0].NewRow();
        drFirst["sys_analgroup"] = "No Group";
        if (dsUnAss != null && dsUnAss.Tables.Count > 0 && dsUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnReq"] = dsUnAss.Tables[0].Rows[0]["UnAssgnReq"].ToString(); }
        else
        { drFirst["UnAssgnReq"] = "0"; }
        if (dsAss != null && dsAss.Tables.Count > 0 && dsAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnReq"] = dsAss.Tables[0].Rows[0]["AssgnReq"].ToString(); }
        else
        { drFirst["AssgnReq"] = "0"; }

        if (dsProblemUnAss != null && dsProblemUnAss.Tables.Count > 0 && dsProblemUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnProblem"] = dsProblemUnAss.Tables[0].Rows[0]["UnAssgnProblem"].ToString(); }
        else
        { drFirst["UnAssgnProblem"] = "0"; }
        if (dsProblemAss != null && dsProblemAss.Tables.Count > 0 && dsProblemAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnProblem"] = dsProblemAss.Tables[0].Rows[0]["AssgnProblem"].ToString(); }
        else
        { drFirst["AssgnProblem"] = "0"; }

        if (dsChangeUnAss != null && dsChangeUnAss.Tables.Count > 0 && dsChangeUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnChg"] = dsChangeUnAss.Tables[0].Rows[0]["UnAssgnChg"].ToString(); }
        else
        { drFirst["UnAssgnChg"] = "0"; }
        if (dsChangeAss != null && dsChangeAss.Tables.Count > 0 && dsChangeAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnChg"] = dsChangeAss.Tables[0].Rows[0]["AssgnChg"].ToString(); }
        else
        { drFirst["AssgnChg"] = "0"; }

        // InsertAt 0 puts "No Group" first in display order.
        dsGrps.Tables[0].Rows.InsertAt(drFirst, 0);
        return dsGrps;
    }

    public static DataSet GetGrpQue(string strUser)
    {
        string strOpen1 = "(sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        string strOpen2 = "(sys_problem_status IN (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend<>2))";
        string strOpen3 = " (sys_change_status IN (SELECT sys_change_status_id FROM changestatus WHERE sys_change_suspend<>2))";
        // Request counts are limited to classes the user is linked to in userrequestclass; problem
        // and change counts are not limited by user.
        string strClass = "(sys_requestclass_id IN (SELECT sys_requestclass_id FROM userrequestclass WHERE sys_username=@strUser))";

        // GetDSSQLUser binds @strUser once for every reference to it that strClass brings into the
        // text.
        DataSet dsGrps = GetDSSQLUser("SELECT sys_analgroup, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen1 + " AND " + strClass + ") AS UnAssgnReq, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen1 + " AND " + strClass + ") AS AssgnReq, (SELECT COUNT(sys_problem_id) FROM problem WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen2 + " ) AS UnAssgnProblem, (SELECT COUNT(sys_problem_id) FROM problem WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen2 + " ) AS AssgnProblem, (SELECT COUNT(sys_change_id) FROM change WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen3 + " ) AS UnAssgnChg, (SELECT COUNT(sys_change_id) FROM change WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen3 + " ) AS AssgnChg FROM analgroup", strUser);

        DataSet dsUnAss = GetDSSQLUser("SELECT COUNT(sys_request_id) AS UnAssgnReq FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen1 + "AND " + strClass, strUser);

        DataSet dsAss = GetDSSQLUser("SELECT COUNT(sys_request_id) AS AssgnReq FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen1 + "AND " + strClass, strUser);

        // These four queries have no @strUser, so they go straight to ObnoVik.GetDSSQL.
        DataSet dsProblemUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_problem_id) AS UnAssgnProblem FROM problem WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen2);

        DataSet dsProblemAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_problem_id) AS AssgnProblem FROM problem WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen2);

        DataSet dsChangeUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_change_id) AS UnAssgnChg FROM change WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen3);

        DataSet dsChangeAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_change_id) AS AssgnChg FROM change WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen3);

        DataRow drFirst = dsGrps.Tables[0].NewRow();
        drFirst["sys_analgroup"] = "No Group";
        if (dsUnAss != null && dsUnAss.Tables.Count > 0 && dsUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnReq"] = dsUnAss.Tables[0].Rows[0]["UnAssgnReq"].ToString(); }
        else
        { drFirst["UnAssgnReq"] = "0"; }
        if (dsAss != null && dsAss.Tables.Count > 0 && dsAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnReq"] = dsAss.Tables[0].Rows[0]["AssgnReq"].ToString(); }
        else
        { drFirst["AssgnReq"] = "0"; }

        if (dsProblemUnAss != null && dsProblemUnAss.Tables.Count > 0 && dsProblemUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnProblem"] = dsProblemUnAss.Tables[0].Rows[0]["UnAssgnProblem"].ToString(); }
        else
        { drFirst["UnAssgnProblem"] = "0"; }
        if (dsProblemAss != null && dsProblemAss.Tables.Count > 0 && dsProblemAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnProblem"] = dsProblemAss.Tables[0].Rows[0]["AssgnProblem"].ToString(); }
        else
        { drFirst["AssgnProblem"] = "0"; }

        if (dsChangeUnAss != null && dsChangeUnAss.Tables.Count > 0 && dsChangeUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnChg"] = dsChangeUnAss.Tables[0].Rows[0]["UnAssgnChg"].ToString(); }
        else
        { drFirst["UnAssgnChg"] = "0"; }
        if (dsChangeAss != null && dsChangeAss.Tables.Count > 0 && dsChangeAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnChg"] = dsChangeAss.Tables[0].Rows[0]["AssgnChg"].ToString(); }
        else
        { drFirst["AssgnChg"] = "0"; }

        // As in GetGrpQue, the "No Group" row goes first.
        dsGrps.Tables[0].Rows.InsertAt(drFirst, 0);
        return dsGrps;
    }

    /// <summary>
    /// Request-only version of GetGrpQue: the same per-group open counts and "No Group" row,
    /// without problems or changes.
    /// </summary>
    public static DataSet GetReqGrpQue()
    {
        string strOpen = "(sys_requeststatus IN (SELECT sys_status_ID FROM status WHERE sys_suspend<>2))";
        DataSet dsGrps = ObnoVik.GetDSSQL("SELECT sys_analgroup, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen + " ) AS UnAssgnReq, (SELECT COUNT(sys_request_id) FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND sys_assignedtoanalgroup=sys_analgroup AND " + strOpen + " ) AS AssgnReq FROM analgroup");

        DataSet dsUnAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_request_id) AS UnAssgnReq FROM request WHERE (sys_assignedto IS NULL OR sys_assignedto='') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen);

        DataSet dsAss = ObnoVik.GetDSSQL("SELECT COUNT(sys_request_id) AS AssgnReq FROM request WHERE (sys_assignedto IS NOT NULL AND sys_assignedto<>'') AND (sys_assignedtoanalgroup IS NULL OR sys_assignedtoanalgroup='') AND " + strOpen);

        DataRow drFirst = dsGrps.Tables[0].NewRow();
        drFirst["sys_analgroup"] = "No Group";
        if (dsUnAss != null && dsUnAss.Tables.Count > 0 && dsUnAss.Tables[0].Rows.Count > 0)
        { drFirst["UnAssgnReq"] = dsUnAss.Tables[0].Rows[0]["UnAssgnReq"].ToString(); }
        else
        { drFirst["UnAssgnReq"] = "0"; }
        if (dsAss != null && dsAss.Tables.Count > 0 && dsAss.Tables[0].Rows.Count > 0)
        { drFirst["AssgnReq"] = dsAss.Tables[0].Rows[0]["AssgnReq"].ToString(); }
        else
        { drFirst["AssgnReq"] = "0"; }

        dsGrps.Tables[0].Rows.InsertAt(drFirst, 0);
        return dsGrps;
    }

    /// <summary>
    /// Writes the minute total alone, leaving status and dates untouched.
    /// </summary>
    public static bool UpdReqDuration(string strReqId, string strDurHD)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_request_hdmins=@sys_request_hdmins WHERE sys_request_id=@sys_request_id";
        cmdSql.CommandType = CommandType.Text;

        // AddWithValue infers the SQL type from the .NET value, so both values go out as nvarchar
        // strings and SQL Server converts them to the column types.
        cmdSql.Parameters.AddWithValue("@sys_request_id", strReqId);
        cmdSql.Parameters.AddWithValue("@sys_request_hdmins", strDurHD);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Audit rows for one field of a request, newest audit id first, so row 0 is the latest change.
    /// </summary>
    public static DataTable GetReqLastPriorityChgAudit(string strReqId, string strField)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "SELECT * FROM auditrequest WHERE sys_request_id=@sys_request_id AND sys_changedfield=@sys_changedfield ORDER BY sys_auditrequest_id DESC";
        cmdSql.CommandType = CommandType.Text;

        cmdSql.Parameters.AddWithValue("@sys_request_id", strReqId);
        cmdSql.Parameters.AddWithValue("@sys_changedfield", strField);

        // The result is a DataTable from ObnoVik.GetDTCMD rather than a DataSet, so callers index
        // rows directly.
        return ObnoVik.GetDTCMD(cmdSql);
    }

    /// <summary>
    /// Attaches a note to one audit row, found by its own id.
    /// </summary>
    public static bool UpdAuditNotes(string strAuditId, string strNotes)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [auditrequest] SET sys_changenote=@sys_changenote WHERE sys_auditrequest_id=@sys_auditrequest_id";
        cmdSql.CommandType = CommandType.Text;

        cmdSql.Parameters.AddWithValue("@sys_auditrequest_id", strAuditId);
        cmdSql.Parameters.AddWithValue("@sys_changenote", strNotes);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

    /// <summary>
    /// Same update as CopySol2Req, with the values added through AddWithValue.
    /// </summary>
    public static bool UpdReqSolution(string strReqId, string strSolution)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = "UPDATE [request] SET sys_solutiondesc=@sys_solutiondesc WHERE sys_request_id=@sys_request_id";
        cmdSql.CommandType = CommandType.Text;

        cmdSql.Parameters.AddWithValue("@sys_request_id", strReqId);
        cmdSql.Parameters.AddWithValue("@sys_solutiondesc", strSolution);

        return ObnoVik.RunSqlCmd(cmdSql);
    }

}
