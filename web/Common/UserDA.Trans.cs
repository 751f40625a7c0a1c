using System;
using System.Data;
using System.Web;

/// <summary>
/// The members of UserDA that 028 EReqChgStatus calls and 001 lacks: its SQL text run as given, and
/// the record of a change kept in the request's audit trail.
/// </summary>
public partial class UserDA
{
    /// <summary>Runs strSql (a transaction record the page builds).</summary>
    public static void PrintTrans(string strSql)
    {
        ObnoVik.RunSqlCmd(strSql);
    }

    /// <summary>
    /// Keeps the print's change in the audit trail of its request ([auditrequest]).
    /// </summary>
    public static void PrintTrans2(ReqPrint print)
    {
        if (print.RequestId == "")
            return;
        RequestDA.InsReqAudit(print.RequestId, DateTime.Now, print.UserName, print.MailMessage.ToString().Trim(),
            "sys_requeststatus", print.StatusFrom, print.StatusTo);
    }

    /// <summary>
    /// Where a workflow rule's mails point the user to: the current request's address, in mode strPath.
    /// </summary>
    public static void PrintRulePath(string strPath)
    {
        HttpContext.Current.Items["rulepath"] = strPath;
    }

    /// <summary>The end user's request page for mode strMode ("view", ...).</summary>
    public static string ToBrowsePath(string strMode)
    {
        return "EReqInfo.aspx?mode=" + HttpUtility.UrlEncode(strMode);
    }

    public static DataSet GetData(string strSql)
    {
        return ObnoVik.GetDSSQL(strSql);
    }
}
