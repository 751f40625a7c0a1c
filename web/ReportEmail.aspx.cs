/*
 * Edits the email settings of one report schedule. The first request loads the recipients, subject
 * and body of the schedule given in the query string. Saving writes them back and returns to
 * ReportScheduling.aspx, or shows a failure message and stays on the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;


public partial class ReportEmail : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The schedule id is kept in ViewState so the save handler can still read it on
            // postback.
            ViewState["sys_schedule_id"] = LayUtil.GetQueryString(Request, "sys_schedule_id");
            string schedule_id =  ViewState["sys_schedule_id"].ToString();
            DataSet EmailBody = ReportingDA.GetReportScheduleById(schedule_id);
            // If no schedule row is found, the fields stay blank.
            if (EmailBody != null && EmailBody.Tables.Count > 0 && EmailBody.Tables[0].Rows.Count > 0)
            {
                DataRow row = EmailBody.Tables[0].Rows[0];
                textSentto.Text = row["sys_report_sentto"].ToString();
                textSubject.Text = row["sys_reportmail_subject"].ToString();
                htmlBody.Content = row["sys_reportmail_body"].ToString();
            }
            LayUtil.SetFont(form1, Application);

        }
    }

    protected void btnSaveBody_Click(object sender, ImageClickEventArgs e)
    {
        string schedule_id = ViewState["sys_schedule_id"].ToString();
        // Saves whatever the three fields hold at the moment, edited or not.
        bool bReturn = ReportingDA.SaveEmailBody(schedule_id, textSentto.Text, textSubject.Text, htmlBody.Content);
        if (bReturn)
            Response.Redirect("ReportScheduling.aspx");
        else
            lbEmailMsg.Text = "Failed to save.";
    }

}
