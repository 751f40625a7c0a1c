using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

/// <summary>
/// The base page of 028 EReqChgStatus (an end user's workflow page): the page's access check, the
/// print that records its change, the workflow rule, and the mail that tells of the change, queued
/// in [mail] from the end user's site for the service (042) to send.
/// </summary>
public class SubPage : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ReqPrint print;
    protected ReqRule rule = new ReqRule();
    protected string sys_username = "";
    private string strMailTo = "";
    private string strMailCc = "";
    private string strMailBody = "";

    protected override void OnInit(EventArgs e)
    {
        print = new ReqPrint(Session);
        base.OnInit(e);
    }

    /// <summary>
    /// True when the signed-in user may use page iPageId: for EREQCHGSTATUS, an end user on one of
    /// his own requests (?sys_request_id=).
    /// </summary>
    protected bool ValidatePage(int iPageId)
    {
        if (Convert.ToString(Session["Role"]) != "enduser")
            return false;
        if (iPageId == IFTS.Authorise.PageId.EREQCHGSTATUS)
        {
            string strId = LayUtil.GetQueryString(Request, "sys_request_id");
            if (!LayUtil.IsNumeric(strId))
                return false;
            SqlCommand cmd = new SqlCommand("SELECT sys_eusername FROM [request] WHERE sys_request_id=@id");
            cmd.Parameters.AddWithValue("@id", int.Parse(strId));
            DataSet ds = ObnoVik.GetDSCMD(cmd);
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0
                && ds.Tables[0].Rows[0][0].ToString() == Convert.ToString(Session["uid"]);
        }
        return true;
    }

    protected void SetMailSettings(string strTo, string strBody)
    {
        strMailTo = strTo;
        strMailBody = strBody;
    }

    protected void SetxMailSettings(string strCc)
    {
        strMailCc = strCc;
    }

    /// <summary>
    /// Queues the mail to each address of the recipients and copies; false when it is queued, true with
    /// the reason in Session["print_send_message"] when it can't be.
    /// </summary>
    protected bool MailSettings()
    {
        string[] addrs = (strMailTo + ";" + strMailCc).Split(new char[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
        if (addrs.Length == 0)
        {
            Session["print_send_message"] = "There is no e-mail address to send to.";
            return true;
        }
        DataSet ds = UserDA.GetEUserInfo(Convert.ToString(Session["uid"]));
        string strSite = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["sys_siteid"].ToString() : "";
        string strSubject = LayUtil.RplTm(Application, "{{request}} Status");
        foreach (string strAddr in addrs)
        {
            if (!ObnoVik.InsMail(strAddr.Trim(), strSubject, strMailBody, strSite))
            {
                Session["print_send_message"] = "The e-mail to " + strAddr.Trim() + " could not be sent.";
                return true;
            }
        }
        return false;
    }
}
