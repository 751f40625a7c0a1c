/*
 * Records a status change that an end user makes on a request and builds the mail that reports it.
 * PrintData routes each call by its arguments: a numeric key that finds a tsys_request row, with a
 * numeric value, goes to ChangeStatus; an empty value adds recipients; anything else becomes a
 * line of the message. ChangeStatus checks the workflow for the session's role (Session["emode"]),
 * opens or closes the request's suspension, stores the new status, fills the public status fields
 * and adds the request creator's address. The outcome is left in Session["chgstsres"] for the
 * caller to read, and ToMail and MailMessage keep growing across calls on the same instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.SessionState;

/// <summary>
/// The "print" of 028 EReqChgStatus's base SubPage: the record of one change that an end user makes
/// on a request, with the mail that tells of it. PrintData(request, status, ...) changes the request's
/// status when the workflow (tsys_wf, over [status] and [requestclass]) lets the signed-in role move
/// it there, and answers in Session["chgstsres"] ("Y" or why not); PrintData(x, "", "", "", address)
/// adds a recipient; any other call adds its values as a line of the message.
/// </summary>
public class ReqPrint
{
    /// <summary>
    /// Recipients joined by ";" through AddMail, e.g. "a@x;b@y".
    /// </summary>
    public StringBuilder ToMail = new StringBuilder();
    public StringBuilder MailMessage = new StringBuilder();
    public string UserName = "";
    public string RequestId = "";
    public string StatusFrom = "";
    public string StatusTo = "";
    public string StatusToId = "";
    private HttpSessionState session;

    public ReqPrint(HttpSessionState session)
    {
        this.session = session;
    }

    public void PrintData(string strKey, string strValue, string strRef = "", string strType = "", string strUser = "")
    {
        // The request is looked up only when a value is given and the key is numeric; e.g.
        // PrintData("42", "5") reads request 42 and, since "5" is numeric, moves it to status 5.
        DataRow drReq = strValue != "" && ObnoVik.IsNumeric(strKey) ? GetRow("SELECT * FROM tsys_request WHERE id=@id", int.Parse(strKey)) : null;
        if (drReq != null && ObnoVik.IsNumeric(strValue))
        {
            ChangeStatus(drReq, strValue, strUser);
            return;
        }
        // An empty value marks a recipient call: strUser is added, and the key as well when it
        // contains "@".
        if (strValue == "")
        {
            AddMail(strUser);
            if (strKey.Contains("@"))
                AddMail(strKey);
            return;
        }
        // Trim drops the blanks that empty trailing arguments leave, e.g. ("Note", "text") gives
        // "Note text"; an empty argument between filled ones still leaves two spaces.
        MailMessage.AppendLine(string.Join(" ", new string[] { strKey, strValue, strRef, strType, strUser }).Trim());
    }

    /// <summary>True when table strTbl has a row for the clause strWhere (column strCol read).</summary>
    public bool IsValidRecord(string strTbl, string strCol, string strWhere)
    {
        DataSet ds = ObnoVik.GetDSSQL("SELECT " + strCol + " FROM " + strTbl + " " + strWhere);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    private void AddMail(string strAddr)
    {
        // Blank addresses are skipped so the list gets no empty entry or stray ";".
        if (strAddr == null || strAddr.Trim() == "")
            return;
        if (ToMail.Length > 0)
            ToMail.Append(";");
        ToMail.Append(strAddr.Trim());
    }

    private void ChangeStatus(DataRow drReq, string strStatusId, string strUser)
    {
        string strId = drReq["id"].ToString();
        string strFrom = drReq["sys_status_id"].ToString();
        SqlCommand cmd = new SqlCommand("SELECT t.sys_status, t.sys_suspend, f.sys_status AS fromstatus FROM tsys_wf w INNER JOIN status t ON t.sys_status_id = w.sts_to"
            + " INNER JOIN status f ON f.sys_status_id = w.sts_from WHERE w.actiontype_id=@type AND w.sts_from=@from AND w.sts_to=@to AND w.roletype_id=@role");
        cmd.Parameters.AddWithValue("@type", drReq["sys_actiontype_id"].ToString());
        // A non-numeric current status is sent as 0, so it only matches a workflow row that starts
        // from status 0.
        cmd.Parameters.AddWithValue("@from", ObnoVik.IsNumeric(strFrom) ? int.Parse(strFrom) : 0);
        cmd.Parameters.AddWithValue("@to", int.Parse(strStatusId));
        cmd.Parameters.AddWithValue("@role", Convert.ToString(session["emode"]));
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        // No workflow row for this action type, from-status, to-status and role means the move is
        // not allowed; nothing is written.
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
        {
            session["chgstsres"] = "The status of this request can't be changed to the one chosen.";
            return;
        }
        DataRow dr = ds.Tables[0].Rows[0];
        string strKind = dr["sys_suspend"].ToString();
        DateTime dtNow = DateTime.Now;
        bool bSus = RequestDA.CheckExistReqSus(strId);
        // The target status's sys_suspend drives suspension: "1" opens one when none is open, any
        // other value closes an open one; "2" also sets the closed date below.
        if (strKind == "1" && !bSus)
            RequestDA.ReqInsertSus(strId, dtNow.ToString("yyyy-MM-dd HH:mm:ss"), strUser);
        else if (strKind != "1" && bSus)
            RequestDA.CompleteReqSuspention(strId, dtNow, strUser);
        cmd = new SqlCommand("UPDATE [request] SET sys_requeststatus=@status, sys_request_lastupdate=@dt WHERE sys_request_id=@id");
        cmd.Parameters.AddWithValue("@status", int.Parse(strStatusId));
        cmd.Parameters.AddWithValue("@dt", dtNow);
        cmd.Parameters.AddWithValue("@id", int.Parse(strId));
        ObnoVik.RunSqlCmd(cmd);
        if (strKind == "2")
            RequestDA.UpdReqClsDate(strId, dtNow);

        RequestId = strId;
        UserName = strUser;
        StatusFrom = dr["fromstatus"].ToString();
        StatusTo = dr["sys_status"].ToString();
        StatusToId = strStatusId;
        MailMessage.AppendLine("Request " + strId + ": status changed from " + StatusFrom + " to " + StatusTo + " by " + strUser + ".");
        // The request's creator (sys_createdby) is mailed of the change when tsys_user has a row
        // for them.
        DataRow drUser = GetRow("SELECT email FROM tsys_user WHERE username=@id", drReq["sys_createdby"].ToString());
        if (drUser != null)
            AddMail(drUser["email"].ToString());
        session["chgstsres"] = "Y";
    }

    private static DataRow GetRow(string strSql, object id)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Parameters.AddWithValue("@id", id);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
    }
}
