using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;

/// <summary>
/// The members of SysDA that 028 EReqChgStatus calls and 001 lacks: its SQL text run as given, its
/// tsys_* rows read and written back, the approval step of its workflow (tsys_aw) and its log.
/// </summary>
public partial class SysDA
{
    /// <summary>
    /// Runs strSql; the table is named after the first one the SQL reads from, so that ActionSet can
    /// write its rows back.
    /// </summary>
    public static DataSet GetData(string strSql)
    {
        DataSet ds = ObnoVik.GetDSSQL(strSql);
        Match m = Regex.Match(strSql, @"\bfrom\s+\[?(\w+)\]?", RegexOptions.IgnoreCase);
        if (m.Success && ds.Tables.Count > 0)
            ds.Tables[0].TableName = m.Groups[1].Value;
        return ds;
    }

    /// <summary>
    /// Column strCol of table strTbl (strJoin after it), for the clause strWhere (" AND ...").
    /// </summary>
    public static DataSet GetTransData(string strCol, string strTbl, string strJoin, string strWhere)
    {
        return GetData("SELECT " + strCol + " FROM " + strTbl + " " + strJoin + " WHERE 1=1" + strWhere);
    }

    /// <summary>
    /// Loads the record strKeyVal of strKeyCol (tsys_request's id for "sys_request_id") for user strUser
    /// into the session: Session[strKeyCol], Session["sys_ftslocked"] ("0" when the user may work on it:
    /// his own, or strUser "server"; else "1") and Session["sys_asset_location"]. strMode "1" reads it
    /// for a change.
    /// </summary>
    public static void GetFunction(string strKeyCol, string strKeyVal, string strUser, string strMode, HttpSessionState session)
    {
        session[strKeyCol] = strKeyVal;
        SqlCommand cmd = new SqlCommand("SELECT * FROM tsys_request WHERE id=@id");
        cmd.Parameters.AddWithValue("@id", ObnoVik.IsNumeric(strKeyVal) ? int.Parse(strKeyVal) : 0);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            session["sys_ftslocked"] = "1";
            session["sys_asset_location"] = "";
            return;
        }
        DataRow dr = ds.Tables[0].Rows[0];
        bool bOwn = strUser == "server" || dr["sys_createdby"].ToString() == strUser;
        session["sys_ftslocked"] = bOwn && strMode == "1" ? "0" : "1";
        session["sys_asset_location"] = dr["sys_asset_location"].ToString();
    }

    /// <summary>
    /// Writes the changed rows of ds's first table back to the table GetData named, by its id.
    /// </summary>
    public static void ActionSet(DataSet ds)
    {
        ActionSet(ds, null);
    }

    /// <summary>
    /// As ActionSet(ds), adding a line to the print for each row written.
    /// </summary>
    public static void ActionSet(DataSet ds, ReqPrint print)
    {
        DataTable dt = ds.Tables[0];
        foreach (DataRow dr in dt.Rows)
        {
            if (dr.RowState != DataRowState.Modified)
                continue;
            StringBuilder sb = new StringBuilder();
            SqlCommand cmd = new SqlCommand();
            int i = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.ColumnName == "id" || Equals(dr[dc, DataRowVersion.Original], dr[dc]))
                    continue;
                sb.Append(sb.Length == 0 ? "" : ", ").Append("[" + dc.ColumnName + "]=@p" + i);
                cmd.Parameters.AddWithValue("@p" + i, dr[dc]);
                i++;
            }
            if (i == 0)
                continue;
            cmd.CommandText = "UPDATE [" + dt.TableName + "] SET " + sb + " WHERE id=@id";
            cmd.Parameters.AddWithValue("@id", dr["id"]);
            ObnoVik.RunSqlCmd(cmd);
            if (print != null)
                print.PrintData(dt.TableName, dr["id"].ToString());
        }
        dt.AcceptChanges();
    }

    /// <summary>
    /// The approval step (tsys_aw) of action type strActionType at the status the print last set:
    /// its approvers get the link to the request (strUrl + strQuery) and the status it moves on to is
    /// returned ("" when there is no step).
    /// </summary>
    public static string ApproveActiontype(string strQuery, ReqPrint print, string strActionType, string strUrl)
    {
        SqlCommand cmd = new SqlCommand("SELECT approver, nextsts_id FROM tsys_aw WHERE actiontype_id=@type AND sts_id=@sts");
        cmd.Parameters.AddWithValue("@type", strActionType);
        cmd.Parameters.AddWithValue("@sts", ObnoVik.IsNumeric(print.StatusToId) ? int.Parse(print.StatusToId) : 0);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return "";
        DataRow dr = ds.Tables[0].Rows[0];
        print.PrintData(GetEmailList(dr["approver"].ToString()), "", "", "", "");
        print.MailMessage.AppendLine("http://" + strUrl + strQuery);
        return dr["nextsts_id"].ToString();
    }

    /// <summary>
    /// The mail addresses (";" between) of the users named in strUsers (a list as 028 builds it:
    /// commas between, names may be quoted), analysts or end users.
    /// </summary>
    public static string GetEmailList(string strUsers)
    {
        StringBuilder sb = new StringBuilder();
        foreach (string strName in strUsers.Split(','))
        {
            string strUser = strName.Trim().Trim('\'');
            if (strUser == "")
                continue;
            SqlCommand cmd = new SqlCommand("SELECT email FROM tsys_user WHERE username=@name UNION SELECT sys_email FROM [user] WHERE sys_username=@name");
            cmd.Parameters.AddWithValue("@name", strUser);
            DataSet ds = ObnoVik.GetDSCMD(cmd);
            if (ds == null || ds.Tables.Count == 0)
                continue;
            foreach (DataRow dr in ds.Tables[0].Rows)
                if (dr[0].ToString() != "")
                    sb.Append(sb.Length == 0 ? "" : ";").Append(dr[0]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Runs strSql; a failure is logged with the address that asked for it.
    /// </summary>
    public static void SetDBLog(string strSql, HttpRequest request)
    {
        if (!ObnoVik.RunSqlCmd(strSql))
            ObnoVik.LogInfo(ObnoVik.LogType.Error, "SysDA::SetDBLog::" + request.RawUrl, strSql, DateTime.Now);
    }

    /// <summary>The latest date the database keeps (SQL Server's datetime ends there).</summary>
    public static string GetDBMaxDate()
    {
        return "9999-12-31 23:59:59";
    }

    /// <summary>A value made safe inside '...' of SQL text.</summary>
    public static string ReplaceSC(string strVal)
    {
        return (strVal ?? "").Replace("'", "''");
    }

    /// <summary>
    /// The SQL that logs an event on a record in tsys_log (for SetDBLog to run).
    /// </summary>
    public static string InsertTSysLog(string strTbl, string strField, string strId, string strMsg, string strUser, string strNote, string strType)
    {
        return "INSERT INTO tsys_log (tablename, fieldname, recordid, message, username, note, logtype, logdate) VALUES ('"
            + ReplaceSC(strTbl) + "', '" + ReplaceSC(strField) + "', '" + ReplaceSC(strId) + "', '" + ReplaceSC(strMsg) + "', '"
            + ReplaceSC(strUser) + "', '" + ReplaceSC(strNote) + "', '" + ReplaceSC(strType) + "', getdate())";
    }

    /// <summary>strVal for a query string, after the mark cMark.</summary>
    public static string EncodeSC(char cMark, string strVal)
    {
        return HttpUtility.UrlEncode(cMark + strVal);
    }
}
