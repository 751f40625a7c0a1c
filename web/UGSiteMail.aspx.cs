/*
 * Lets an administrator view, test and save the site's incoming POP3 and outgoing SMTP mail
 * settings, plus the limit on messages the receiving engine handles per polling session. On first
 * load, DisplayEmailInformation fills the form from the local configuration and the stored engine
 * setting. The test handlers check the values currently typed into the form, which need not be
 * saved yet. lbTestOutgoing_Click only opens the recipient dialog, and btnTestSend_Click does the
 * actual send. imgSave_Click writes the values to the database and reloads the page only when
 * every step succeeded, so the form then shows the stored values again.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ASP;
using RenralioServiceDesk;
using System.Web.Script.Serialization;
using System.Net;
using System.Web.DynamicData;
using System.Text;
using System.Net.Mail;

public partial class UGSiteMail : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Filling only on the first request keeps a postback from overwriting what the user has
        // typed before a test or save handler reads it.
        if (!IsPostBack)
            DisplayEmailInformation();
    }
    protected void DisplayEmailInformation()
    {
        // Field values come from the local configuration, while the processing limit comes from
        // the engine setting read further down.
        datacontrol.SiteMail siteMailSettings =  datacontrol.LocalConfig.GetSiteMailSettings();
        
        //Incoming Email Server
        this.textPop3Server.Text = siteMailSettings.RemoteHost;
        this.textPop3Port.Text = siteMailSettings.Port.ToString();
        this.textPop3Account.Text = siteMailSettings.UserName;
        // Only "0" and "1" are mapped, so any other stored value leaves the checkbox in its
        // default state.
        if (siteMailSettings.Security == "0")
            this.checkPop3SSL.Checked = false;
        else if (siteMailSettings.Security == "1")
            this.checkPop3SSL.Checked = true;
        this.textPop3Pass.Text = siteMailSettings.PWD;

        //Outgoing Email Server
        this.textSMTPServer.Text = siteMailSettings.Outgoing_RemoteHost;
        this.textSMTPPort.Text = siteMailSettings.Outgoing_Port.ToString();
        this.textSMTPUser.Text = siteMailSettings.Outgoing_UserName;
        this.textSMTPEmail.Text = siteMailSettings.Outgoing_EmailAddr;
        // The outgoing security flag follows the same "0"/"1" rule as the incoming one.
        if (siteMailSettings.Outgoing_Security == "0")
            this.chkSMTPSSL.Checked = false;
        else if (siteMailSettings.Outgoing_Security == "1")
            this.chkSMTPSSL.Checked = true;
        this.textSMTPPass.Text = siteMailSettings.Outgoing_PWD;
        this.textSMTPRplyEmail.Text = siteMailSettings.Outgoing_Rply_EmailAddr;
        this.textSMTPDispName.Text = siteMailSettings.Outgoing_DspName;

        //Misc
        this.ddImpEmailReq.DataSource = ddImpEmailReqData;

        // Any exception in this block is discarded, so the mail fields filled above still show but
        // no message appears.
        try
        {
            ReminderEngineHelper.ReminderEngineHelper reh = new ReminderEngineHelper.ReminderEngineHelper(Utility.DatabaseUtility.ConnectionString);
            bool bException = false;
            System.Collections.ArrayList arrList = reh.DeserializeEngineSetting(Utility.SystemEmailProcessingEngine.RECEIVING_MESSAGE_ENGINE, out bException);
            // A usable setting has exactly two values. The second is a dropdown index, not a
            // message count, because imgSave_Click stores the selected index in ImpReqToProcess.
            if (arrList.Count == 2)
            {
                int iWDPollingFreq = Convert.ToInt32(arrList[0]);
                int iImpReq = Convert.ToInt32(arrList[1]);
                // For example, a stored 2 selects the third row, "Max 11 Messages".
                ddImpEmailReq.SelectedIndex = iImpReq;

                this.lbImpEmailComm.Text = string.Format("Each polling session will process up to a maximum of {0} messages.", this.ddImpEmailReq.SelectedValue);
            }
            else
            {
                // When the setting is missing or malformed, a default receiving-engine setting is
                // stored as inactive through the same stored procedure imgSave_Click uses.
                ShowMessage("You need to setup settings for the auto email processing engine.", false);
                System.Data.SqlClient.SqlParameter[] prams = {
                new System.Data.SqlClient.SqlParameter("@setting", ReminderEngineHelper.ReminderEngineHelper.DEFAULT_RECEIVING_MESSAGE_SETTING),
                new System.Data.SqlClient.SqlParameter("@Active",  false),
                new System.Data.SqlClient.SqlParameter("@extypeid",359)         
            };

                Utility.DatabaseUtility.ExecuteNonQuery(Utility.DatabaseUtility.ConnectionString, System.Data.CommandType.StoredProcedure, "s_ext_command_set ", prams);
            }
        }
        catch
        {
        }

    }

    /// <summary>
    /// There is one message label, so each call replaces the previous text. Errors are wrapped in a
    /// red span and other messages are shown as given.
    /// </summary>
    protected void ShowMessage(string sMsg, bool bError)
    {
        if (bError)
            lbMsg.Text = string.Format("<span style='color:red;'>{0}</span>", sMsg);
        else
            lbMsg.Text = sMsg; 
    }

    /// <summary>
    /// Saves in three stages: incoming, outgoing, then processing limit. Each stage catches its own
    /// error, so a failure in one does not stop the later ones. bSaveFailed records whether any
    /// stage failed.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        #region Update Emailsetting
        Utility.RenralioServiceDeskCryptography crypt = new Utility.RenralioServiceDeskCryptography();
        string sSqlToExec = "";
        string sIn = string.Empty, sOut = string.Empty;
        string sConvPortDiv = string.Empty;
        bool bSaveFailed = false;

        #region Incoming
        {
            // The checkbox is stored as the same "0"/"1" string that DisplayEmailInformation maps
            // back to the checkbox.
            string security = "0";
            if ((bool)checkPop3SSL.Checked == true)
                security = "1";
            try
            {
                // Only the row with id 0 is updated. The statement is parameterised, so the typed
                // values are never joined into the SQL text.
                sSqlToExec = "UPDATE TBL_SERVICEDESK_CIRCUIT_EMAIL SET REMOTE_HOST = @RemoteHost, PORT = @Port, SECURITY= @Security, USERNAME = @UserName, PWD = @Pwd WHERE CIRCUIT_EMAIL_ID = 0";
                System.Data.SqlClient.SqlParameter[] inPrams = {
                    new System.Data.SqlClient.SqlParameter("@RemoteHost", this.textPop3Server.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Port", this.textPop3Port.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Security", security),
                    new System.Data.SqlClient.SqlParameter("@UserName", this.textPop3Account.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Pwd", this.textPop3Pass.Text.Trim())
                };
                Utility.DatabaseUtility.ExecuteNonQuery(Utility.DatabaseUtility.ConvertedDBConnectionString(),
                    System.Data.CommandType.Text, sSqlToExec, inPrams);
                ShowMessage("Incoming Email Settings has been sucessfully updated.", false);
            }
            catch (Exception err)
            {
                bSaveFailed = true;
                ShowMessage(err.Message, true);
            }
        }

        #endregion

        #region Outgoing
        {

            string security = "0";
            if ((bool)chkSMTPSSL.Checked == true)
                security = "1";
            try
            {
                // Updates the outgoing settings row with id 0, which also holds the sender
                // address, reply-to address and display name.
                sSqlToExec = "UPDATE TBL_SERVICEDESK_SYS_EMAIL SET REMOTE_HOST = @RemoteHost, PORT = @Port, SECURITY= @Security, USERNAME = @UserName, PWD = @Pwd, EMAIL_ADDRESS = @EmailAddress, REPLY_TO_EMAIL_ADDRESS = @ReplyToEmailAddress, DISPLAY_NAME = @DisplayName WHERE SYSTEM_EMAIL_ID = 0";
                System.Data.SqlClient.SqlParameter[] outPrams = {
                    new System.Data.SqlClient.SqlParameter("@RemoteHost", this.textSMTPServer.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Port", this.textSMTPPort.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Security", security),
                    new System.Data.SqlClient.SqlParameter("@UserName", this.textSMTPUser.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@Pwd", this.textSMTPPass.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@EmailAddress", this.textSMTPEmail.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@ReplyToEmailAddress", this.textSMTPRplyEmail.Text.Trim()),
                    new System.Data.SqlClient.SqlParameter("@DisplayName", this.textSMTPDispName.Text.Trim())
                };
                Utility.DatabaseUtility.ExecuteNonQuery(Utility.DatabaseUtility.ConvertedDBConnectionString(),
                    System.Data.CommandType.Text, sSqlToExec, outPrams);
                // The success message is skipped after an incoming failure, so the earlier error
                // text stays on screen.
                if (!bSaveFailed)
                    ShowMessage("Email Settings has been sucessfully updated.", false);
            }
            catch (Exception err)
            {
                bSaveFailed = true;
                ShowMessage(err.Message, true);
            }
        }

        #endregion

        // This runs whether or not the two updates above succeeded.
        RenralioServiceDesk.datacontrol.AlertMailModifiedSessionManager.SetLastModifiedToStr568ToDataVersionTable();
        // The count follows the dropdown rows, which step by 5 from 1. For example, index 3 gives
        // 3*5+1 = 16, matching "Max 16 Messages".
        string sConvPort = (ddImpEmailReq.SelectedIndex * 5 + 1).ToString();

        #region Misc
        {
            if (string.IsNullOrEmpty(sConvPort))
            {
                ShowMessage("You need to select a value for the 'Processing Limit' section.", true);
                return;
            }
            try
            {
                System.Data.SqlClient.SqlParameter[] prams = {

                    new System.Data.SqlClient.SqlParameter("@setting", ReminderEngineHelper.ReminderEngineHelper.DEFAULT_RECEIVING_MESSAGE_SETTING),
                    new System.Data.SqlClient.SqlParameter("@Active",  false),
                    new System.Data.SqlClient.SqlParameter("@extypeid",359)
                    
                };

                // The default setting is written first, as inactive, before the full setting below
                // is stored under the engine type.
                Utility.DatabaseUtility.ExecuteNonQuery(Utility.DatabaseUtility.ConnectionString, System.Data.CommandType.StoredProcedure, "s_ext_command_set ", prams);


                // The XML stores the polling minutes, escaped for XML, and the selected index
                // rather than the message count. DisplayEmailInformation reads that index back
                // into SelectedIndex.
                System.Data.SqlClient.SqlParameter[] prams1 = { 
                    new System.Data.SqlClient.SqlParameter("@EXTYPE", Utility.SystemEmailProcessingEngine.RECEIVING_MESSAGE_ENGINE ),
					new System.Data.SqlClient.SqlParameter("@SETTING", "<dtTCReminderEngine><ClassName>ReminderEngine</ClassName><RepeatInterval>" + System.Security.SecurityElement.Escape(tbMinutesToPoll.Text) + "</RepeatInterval><ImpReqToProcess>"+ddImpEmailReq.SelectedIndex+"</ImpReqToProcess></dtTCReminderEngine>")
                };
                Utility.DatabaseUtility.ExecuteNonQuery(Utility.DatabaseUtility.ConnectionString, System.Data.CommandType.StoredProcedure, "s_ext_command_set ", prams1);

                if (!bSaveFailed)
                    ShowMessage("Misc. Settings have been sucessfully updated.", false);
                // The label is refreshed here too, because a failed save leaves the page in place
                // instead of redirecting.
                this.lbImpEmailComm.Text = string.Format("Each polling session will process up to a maximum of {0} messages.", this.ddImpEmailReq.SelectedValue);
            }
            catch
            {
                bSaveFailed = true;
                ShowMessage("Something is wrong, failed to update setting#1001.", true);
            }
        }

        // Only a save with no failed stage reloads the page. Passing false to Redirect does not
        // end the current response. The reload is a fresh request, so Page_Load refills the form
        // from the stored values.
        if (!bSaveFailed)
        {
            System.Threading.Thread.Sleep(1000);
            Response.Redirect("UGSiteMail.aspx", false);
        }

        #endregion

        #endregion
    }
    /// <summary>
    /// Tests the unsaved POP3 values. Field validation runs first, and a connection is attempted
    /// only when the fields pass.
    /// </summary>
    protected void lbTestIncoming_Click(object sender, EventArgs e)
    {
        StringBuilder sbErr;
        // When this returns true, sbErr holds the validation errors to show.
        if (Utility.IsInvalidEmailInfo("POP", this.textPop3Server.Text.Trim(), this.textPop3Port.Text.Trim(), this.textPop3Account.Text.Trim(),
            this.textPop3Pass.Text.Trim(), true, out sbErr))
        {
            ShowMessage(sbErr.ToString(), true);
            return;
        }
        string sno = "100";
        if (!Utility.TCCheckServerExistAndConnect(this.textPop3Server.Text.Trim(), this.textPop3Account.Text.Trim(), this.textPop3Pass.Text.Trim(), sno,
            this.textPop3Port.Text.Trim(), this.checkPop3SSL.Checked))
        {
            ShowMessage("Error encountered during connection to the POP3 server or invalid credentials specified. Please run outlook on the server to authenticate before running test.", true);
            return;
        }

        ShowMessage("Settings tested OK. You may click on the save button to set the settings used for incoming emails.", false);
    }

    /// <summary>
    /// Validates the SMTP fields and the sender address, then only opens the recipient dialog. The
    /// send itself happens in btnTestSend_Click once a recipient is entered.
    /// </summary>
    protected void lbTestOutgoing_Click(object sender, EventArgs e)
    {
        StringBuilder sbErr;
        if (Utility.IsInvalidEmailInfo("SMTP", this.textSMTPServer.Text.Trim(), this.textSMTPPort.Text.Trim(), this.textSMTPUser.Text.Trim(),
            this.textSMTPPass.Text.Trim(), true, out sbErr))
        {
            ShowMessage(sbErr.ToString(), true);
            return;
        }
        if (!Utility.IsValidEmail(this.textSMTPEmail.Text.Trim()))
        {
            ShowMessage("Please enter a valid Email address.", true);
            return;
        }

       dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
       this.tbToEmail.Focus();
      

    }

    /// <summary>
    /// Sends one test message using the unsaved SMTP values from the form. Every outcome hides the
    /// send dialog and reports through the message dialog.
    /// </summary>
    protected void btnTestSend_Click(object sender, EventArgs e)
    {
        string FromEmailAddr;
        // The sender address is checked again, because it can be edited after the dialog was
        // opened.
        if(Utility.IsValidEmail(this.textSMTPEmail.Text.Trim()))
            FromEmailAddr = this.textSMTPEmail.Text.Trim();
        else
        {
            dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            lbPopMsg.Text = "Please enter a valid Email address."; dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            return;
        }

        if (!Utility.IsValidEmail(this.tbToEmail.Text.Trim()))
        {
            dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            lbPopMsg.Text = "Please enter a valid Email address."; dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            return;
        }

        int smtpPort;
        // The port must parse as an integer before SmtpClient can be built from it.
        if (!int.TryParse(this.textSMTPPort.Text.Trim(), out smtpPort))
        {
            dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            lbPopMsg.Text = "Please enter a valid port."; dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
            return;
        }

        string toEmail = this.tbToEmail.Text.Trim();       
        // Only the subject and body of this object are used for the send below.
        emailInfo emInfo = new emailInfo(toEmail, "Test email", "This is a test email.", "", string.Empty);

        SmtpClient smtpClient = new SmtpClient(this.textSMTPServer.Text.Trim(), smtpPort);
        NetworkCredential cred = new NetworkCredential(this.textSMTPUser.Text.Trim(), this.textSMTPPass.Text.Trim());
        smtpClient.Credentials = cred;
        // The SSL checkbox decides whether the connection to the SMTP server uses SSL.
        if (this.chkSMTPSSL.Checked)
            smtpClient.EnableSsl = true;
        else
            smtpClient.EnableSsl = false;
        string[] toEmail1;
        // The display name comes from the form, and the three null arguments pass no further
        // content. A false return is reported as a failed send.
        if (!Utility.SmtpEmailSend(smtpClient, FromEmailAddr, toEmail, this.textSMTPDispName.Text.Trim(), emInfo.mailsubject, emInfo.mailbody, null, null, null, out toEmail1))
        {
            dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            lbPopMsg.Text = "Email test sending failed. Please check your email settings and try again.";
            dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        }
        else
        {
            dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            lbPopMsg.Text = "Email test successfully sent. You may click on the save button to set the settings used for sending email.";
            dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        }
    }

    /// <summary>
    /// Builds a new table on every read, with nine rows whose values run 1, 6, 11 and so on up to
    /// 41, each 5*index+1. imgSave_Click uses the same formula to turn the selected index back into
    /// a count.
    /// </summary>
    protected System.Data.DataTable ddImpEmailReqData
    {
        get
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add("Name");
            dt.Columns.Add("Value", typeof(int));
            dt.Rows.Add(new object[] { "Max 1 Message", "1" });
            dt.Rows.Add(new object[] { "Max 6 Messages", "6" });
            dt.Rows.Add(new object[] { "Max 11 Messages", "11" });
            dt.Rows.Add(new object[] { "Max 16 Messages", "16" });
            dt.Rows.Add(new object[] { "Max 21 Messages", "21" });
            dt.Rows.Add(new object[] { "Max 26 Messages", "26" });
            dt.Rows.Add(new object[] { "Max 31 Messages", "31" });
            dt.Rows.Add(new object[] { "Max 36 Messages", "36" });
            dt.Rows.Add(new object[] { "Max 41 Messages", "41" });
            return dt;
        }
    }
}
