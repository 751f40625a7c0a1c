/*
 * Runs the email server settings page. On a first load it backs up an app.config two folders above
 * the page and decrypts the stored POP3 and SMTP values into the text boxes. It also copies those
 * values into static fields of clsTestSendReceiveEmail and, by the user's right and role, fills
 * the notification drop-downs through populateWebDropDown and readConfigList. lbTestIncoming_Click
 * logs in to POP3 and, on a positive reply, empties the inbox and writes the settings to
 * syssetting rows and, if that worked, to app settings. imgSave_Click validates and stores only
 * the drop-down choices, and btnTestSend_Click sends one test message to a typed address.
 */
using System;
using System.IO;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

using System.Data.SqlClient;

public partial class SysEmail : System.Web.UI.Page
{
    /// <summary>
    /// Fills the controls from the database on the first load; a postback keeps what was posted,
    /// so each button handler works on the values given.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // A test-mode user only gets a script that opens btest.aspx in a new window; none of the
        // loading below runs for them, postbacks included.
        if (clsUser.bTest == true)
        {
            Response.Write("<script>window.open ('btest.aspx') ;</script>");
        }
        else
        {
            // Set before the postback check, so the test-send button is disabled on every load
            // outside test mode, postbacks included.
            btnTestSend.Enabled = false;
            if (IsPostBack)
                return;

            // Climbs two levels from the page's folder: for a page in C:\site\app\web the parent
            // is C:\site\app and the grandparent C:\site, so C:\site\app.config is copied to
            // C:\site\app.config.backup, and only when that file exists.
            DirectoryInfo curDirInfo = new DirectoryInfo(Server.MapPath("."));

            DirectoryInfo webConfigDir = curDirInfo.Parent;

            DirectoryInfo webRootDir = webConfigDir.Parent;

            string webRootDirPath = webRootDir.FullName;

            clsReadConfig rcfg = new clsReadConfig();
            if (rcfg.fileExists(webRootDirPath + @"\app.config") == true)
            {
                rcfg.Backup(webRootDirPath + @"\app.config", webRootDirPath + @"\app.config.backup");
            }

            // An empty host means nothing is stored and selects the placeholder defaults; a
            // non-empty value is decrypted with clsMaxCryption together with the account and
            // password.
            string maxhost = clsMis.getOneValue(@"select PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactEmailHost");
            if (maxhost != "")
            {
                textPop3Server.Text = clsMaxCryption.DecryptStringAES(maxhost);
                // The POP3 port is fixed at 110 whatever is stored, and checkPop3SSL is not loaded
                // here, so the SSL flag copied below is the checkbox's state as the layout built
                // it.
                textPop3Port.Text = "110";
                textPop3Account.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactEmailUserName"));
                string pwd = clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactEmailPassword");
                textPop3Pass.Text = clsMaxCryption.DecryptStringAES(pwd);
                // These fields are assigned through the class name, so they are static and shared
                // by every request in the application until the next first load overwrites them.
                clsTestSendReceiveEmail.pop3Server = textPop3Server.Text;
                clsTestSendReceiveEmail.pop3Port = Convert.ToInt32(textPop3Port.Text);
                clsTestSendReceiveEmail.pop3User = textPop3Account.Text;
                clsTestSendReceiveEmail.pop3Pass = textPop3Pass.Text;
                clsTestSendReceiveEmail.pop3SSL = checkPop3SSL.Checked;
            }
            else
            {
                // Placeholder values for an unconfigured server; the account and password boxes
                // stay empty.
                textPop3Server.Text = "pop3.domain.com";
                textPop3Port.Text = "110";
            }

            // Same test as for POP3: only a non-empty SMTP host loads the rest of the SMTP values.
            maxhost = clsMis.getOneValue(@"select PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPHost");
            if (maxhost != "")
            {
                textSMTPServer.Text = clsMaxCryption.DecryptStringAES(maxhost);
                textSMTPPort.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPPort"));
                textSMTPUser.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPUserName"));
                textSMTPEmail.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPEmail"));
                string pwd = clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPPassword");
                textSMTPPass.Text = clsMaxCryption.DecryptStringAES(pwd);
                textSMTPRplyEmail.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPReplyEmail"));
                textSMTPDispName.Text = clsMaxCryption.DecryptStringAES(clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPDisplayName"));
                // The SSL flag is stored unencrypted, and only the exact value "1" checks the box.
                chkSMTPSSL.Checked = (clsMis.getOneValue("select top 1 PropertyValue from syslaytonserveremail where PropertyName=@0 ", "MaxImpactSMTPUseSSL") == "1");

                clsTestSendReceiveEmail.SmtpServer = textSMTPServer.Text;
                // Convert.ToInt32 throws FormatException if the decrypted port is not numeric,
                // which stops the load at this point.
                clsTestSendReceiveEmail.SmtpPort = Convert.ToInt32(textSMTPPort.Text);
                clsTestSendReceiveEmail.SmtpUser = textSMTPUser.Text;
                clsTestSendReceiveEmail.SmtpEmail = textSMTPEmail.Text;
                clsTestSendReceiveEmail.SmtpPass = textSMTPPass.Text;
                clsTestSendReceiveEmail.SmtpReplyEmail = textSMTPRplyEmail.Text;
                clsTestSendReceiveEmail.SmtpDispName = textSMTPDispName.Text;
                clsTestSendReceiveEmail.SmtpSSL = chkSMTPSSL.Checked;
            }
            else
            {
                textSMTPServer.Text = "smtp.domain.com";
                textSMTPPort.Text = "25";
            }

            // Without right A115 for the current logon both notification drop-downs are hidden.
            // With it, the System Administration role decides whether the lists are data-bound
            // from the database or only have their stored choices marked.
            if (clsUser.DoesUserHaveRight(clsUser.sAccLogonName, "1", "A115") == true)
            {
                ddImpEmailReq.Visible = true;
                ddImpEmailReq.BackColor = System.Drawing.Color.Empty;                
                ddImpEmailComm.Visible = true;
                ddImpEmailComm.BackColor = System.Drawing.Color.Empty;
                if (Roles.IsUserInRole("System Administration") == true)
                {
                    lbImpEmailReq.Text = "Email changes to User on Updates";
                    lbImpEmailComm.Text = "Email changes to User on Customer Comms";
                    //Configure Impact requests updates
                    string impEmailReqEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailReq'");
                    // The filter text is appended after the query's own condition, so it must
                    // begin with "and"; reqparentid = 0 keeps only the rows labelled as Updates.
                    this.populateWebDropDown(ddImpEmailReq, "and clsReq.reqparentid = 0", impEmailReqEvents);//only parent requests

                    // populate for Impact requests communications
                    string impEmailCommEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailComm'");
                    this.populateWebDropDown(ddImpEmailComm, "and clsReq.reqparentid > 0", impEmailCommEvents);//only child requests

                    // Only the value "1" turns on the two extra drop-downs; any other value, empty
                    // included, leaves them hidden as the layout built them.
                    string emailAUserComm = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailCfg'");
                    if (emailAUserComm == "1")
                    {
                        lbEmailAUserOnUserComm.Text = "Email changes to the Assigned User on User Communications";
                        lbEmailAUserOnUserComm.Visible = true;
                        {
                            string emailAUserOnUserCommEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailCfgPropA'");
                            this.populateWebDropDown(ddEmailAUserOnUserComm, "and clsReq.reqparentid > 0", emailAUserOnUserCommEvents);//only child requests

                            string emailEUserOnUserCommEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailCfgPropE'");
                            // An empty filter adds no condition, so rows for both kinds of parent
                            // ID come back, and a status can appear once with the Updates suffix
                            // and once with the Communications suffix.
                            this.populateWebDropDown(ddEmailEUserOnUserComm, "", emailEUserOnUserCommEvents);//also parent requests

                            // These repeat what NewDropDown already set, apart from making the
                            // control visible and clearing its back colour.
                            ddEmailAUserOnUserComm.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
                            ddEmailAUserOnUserComm.ClientEvents.Initialize = "initDropDown";
                            ddEmailAUserOnUserComm.EnableDropDownAsChild = false;
                            ddEmailAUserOnUserComm.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
                            ddEmailAUserOnUserComm.Width = System.Web.UI.WebControls.Unit.Pixel(160);
                            ddEmailAUserOnUserComm.Visible = true;
                            ddEmailAUserOnUserComm.BackColor = System.Drawing.Color.Empty;

                            ddEmailEUserOnUserComm.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
                            ddEmailEUserOnUserComm.ClientEvents.Initialize = "initDropDown";
                            ddEmailEUserOnUserComm.EnableDropDownAsChild = false;
                            ddEmailEUserOnUserComm.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
                            ddEmailEUserOnUserComm.Width = System.Web.UI.WebControls.Unit.Pixel(160);
                            ddEmailEUserOnUserComm.Visible = true;
                            ddEmailEUserOnUserComm.BackColor = System.Drawing.Color.Empty;
                        }
                    }
                }
                else
                {
                    // No data binding happens in this branch, so readConfigList can only mark
                    // items the drop-downs already contain.
                    lbImpEmailReq.Text = "Email me on Impact Updates";
                    lbImpEmailComm.Text = "Email me on Impact Communications";
                    //only user has the right to read the settings
                    string impEmailReqEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailReq'");
                    this.readConfigList(impEmailReqEvents, ddImpEmailReq);

                    string impEmailCommEvents = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailComm'");
                    this.readConfigList(impEmailCommEvents, ddImpEmailComm);
                }
            }
            else
            {
                ddImpEmailReq.Visible = false;
                ddImpEmailComm.Visible = false;
            }
        }
    }

    /// <summary>
    /// Binds a drop-down to the statuses sysAccess allows (status 0). Each text is the translated
    /// status name plus " on Updates" for parent ID 0 or " on Communications" otherwise, so a name
    /// Open with parent ID 0 shows "Open on Updates". The value is StatusID from the left-joined
    /// sysReqStatus and is null where no row matches. Stored choices are then marked and
    /// ddl_Changed attached. Page_Load calls this only on a first load, so on postbacks the handler
    /// is not wired.
    /// </summary>
    private void populateWebDropDown(Infragistics.Web.UI.ListControls.WebDropDown ddl, string where, string configValue)
    {
        string sql = "select reqStatus.StatusID, names.stringTag + ' on ' + (case clsReq.reqparentID when 0 then 'Updates' else 'Communications' end) as stringValue  from "
                        + " sysAccess access join cmnStatus status on access.entityrecid = status.ID and access.entityname ='Status' cross join "
                        + " (select entityRecID, t.stringValue as stringTag from cmnStringTranslation t where t.entityName = 'Status' and t.messageID = 19) names"
                        + " cross join sysRequestEntityRECID as clsReq left outer join sysReqStatus reqStatus on names.entityRecID = reqStatus.ID "
                        + " where access.status = 0 " + where + " order by GroupID";
        // The data is bound at once so that readConfigList below has items to mark.
        ddl.DataSource = clsMis.GetDT(sql);
        ddl.DataValueField = "StatusID";
        ddl.DataTextField = "stringValue";
        ddl.DataBind();

        readConfigList(configValue, ddl);

        ddl.SelectedIndexChanged += new Infragistics.Web.UI.ListControls.DropDownSelectedIndexChangedEventHandler(ddl_Changed);

    }

    /// <summary>
    /// Marks drop-down items from a comma-separated list of values. "0" selects the first item
    /// without clearing the others, an empty string leaves the selection as it is, and any other
    /// text clears each item and reselects the ones it lists.
    /// </summary>
    private void readConfigList(string sourceValue, Infragistics.Web.UI.ListControls.WebDropDown ddl)
    {
        // Assumes the drop-down holds at least one item, since Items[0] is read directly.
        if (sourceValue == "0")
        {
            //None
            ddl.Items[0].Selected = true;
        }
        else if(sourceValue!="")
        {
            //Any
            foreach (Infragistics.Web.UI.ListControls.DropDownItem itemP in ddl.Items)
            {
                itemP.Selected = false;

                // Both sides are wrapped in commas so only whole values match: for "3,12" the test
                // string is ",3,12,", which holds ",12," for item 12 but not ",1," for item 1.
                if ((","+sourceValue+",").Contains(","+itemP.Value+","))
                {
                    itemP.Selected = true;
                }
            }
        }
    }

    /// <summary>
    /// Does nothing; the save handlers read SelectedValue directly instead of tracking changes
    /// here.
    /// </summary>
    private void ddl_Changed(object sender, Infragistics.Web.UI.ListControls.DropDownEventArgs e)
    {
    }

    /// <summary>
    /// Tests the POP3 settings by logging in; a reply starting with "+O", as POP3's +OK does,
    /// counts as success. It then logs out, deletes the inbox through a second connection and
    /// writes the POP3 password and all SMTP fields to syssetting. Only if the delete reports
    /// success does it copy the POP3 and SMTP values to app settings and, after validation, the two
    /// drop-down choices. Save is disabled at the end whichever branch ran.
    /// </summary>
    protected void lbTestIncoming_Click(object sender, EventArgs e)
    {
        string chkUniEmailPop3Valid = clsTestSendReceiveEmail.Login(textPop3Server.Text, Convert.ToInt32(textPop3Port.Text), textPop3Account.Text, textPop3Pass.Text, checkPop3SSL.Checked);
        // Substring(0, 2) throws on a reply shorter than two characters, so Login has to return at
        // least two characters.
        if (chkUniEmailPop3Valid.Substring(0, 2) == "+O")
        {
            //Disconnect Pop3
            clsTestSendReceiveEmail.Logout();

            //Delete ALL Inbox emails
            bool bPop3Suc=clsTestSendReceiveEmail.deleteInboxEmail(textPop3Server.Text, Convert.ToInt32(textPop3Port.Text), textPop3Account.Text, textPop3Pass.Text, checkPop3SSL.Checked);

            // These writes run before bPop3Suc is checked, so they happen even when the delete
            // fails. They use UniEmail names in syssetting, while Page_Load reads MaxImpact names
            // from another table, so they do not refill the page on the next first load.
            clsMis.UpdateSQL("update syssetting set PropertyValue = '" + clsMaxCryption.EncryptStringAES(textPop3Pass.Text) + "' where Name = 'UniEmailPop3Password' ");

            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPServer.Text) + "' where Name ='UniEmailSmtpServer' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPPort.Text) + "' where Name ='UniEmailSmtpPort' ");
            // The SSL flag is stored as plain "1" or "0" rather than encrypted.
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + (chkSMTPSSL.Checked?"1":"0") + "' where Name ='UniEmailSmtpSSL' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPUser.Text) + "' where Name ='UniEmailSmtpUser' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPEmail.Text) + "' where Name ='UniEmailSmtpEmail' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPPass.Text) + "' where Name ='UniEmailSmtpPassword' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPRplyEmail.Text) + "' where Name ='UniEmailSmtpReplyEmail' ");
            clsMis.UpdateSQL("update syssetting set PropertyValue  = '" + clsMaxCryption.EncryptStringAES(textSMTPDispName.Text) + "' where Name ='UniEmailSmtpDisplayName' ");

            if(bPop3Suc==true)
            {
                // In the app settings the POP3 server, port, SSL flag and account are plain text
                // and only the password is encrypted; every SMTP value except the SSL flag is
                // encrypted.
                ClsConfigSetting.ChangeAnAppSetting("UniEmailPop3Server", textPop3Server.Text);
                ClsConfigSetting.ChangeAnAppSetting("UniEmailPop3Port", textPop3Port.Text);
                ClsConfigSetting.ChangeAnAppSetting("UniEmailPop3SSL", (checkPop3SSL.Checked ? "1" : "0"));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailPop3Account", textPop3Account.Text);
                ClsConfigSetting.ChangeAnAppSetting("UniEmailPop3Password", clsMaxCryption.EncryptStringAES(textPop3Pass.Text));

                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpServer", clsMaxCryption.EncryptStringAES(textSMTPServer.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpPort", clsMaxCryption.EncryptStringAES(textSMTPPort.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpSSL", (chkSMTPSSL.Checked ? "1" : "0"));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpUser", clsMaxCryption.EncryptStringAES(textSMTPUser.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpEmail", clsMaxCryption.EncryptStringAES(textSMTPEmail.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpPassword", clsMaxCryption.EncryptStringAES(textSMTPPass.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpReplyEmail", clsMaxCryption.EncryptStringAES(textSMTPRplyEmail.Text));
                ClsConfigSetting.ChangeAnAppSetting("UniEmailSmtpDisplayName", clsMaxCryption.EncryptStringAES(textSMTPDispName.Text));

                // The drop-down choices are saved only when checkConfigFileSettings returns an
                // empty message; a non-empty message is dropped here without being shown.
                string errorms = clsMis.checkConfigFileSettings(clsMis.getTextBoxesInComboBox(myWebTextBoxes,this)) ;
                if (errorms == "")
                {
                    ClsConfigSetting.ChangeAnAppSetting("ImpEmailReq", ddImpEmailReq.SelectedValue);
                    ClsConfigSetting.ChangeAnAppSetting("ImpEmailComm", ddImpEmailComm.SelectedValue);
                }
            }
            else
            {
                // Reached when the login worked but the inbox delete reported failure; the message
                // goes both to the page and to Label4 in the send dialog.
                lbMsg.Text = "<span Style='color:red'><b>Incorrect Setting. Please Check.</b></span>";
                Label4.Text = "<span Style='color:red'><b>Incorrect Setting. Please Check.</b></span>";
            }
        }
        else
        {
            lbMsg.Text = "<span Style='color:red'><b>Incorrect POP3 Setting. Please Check.</b></span>";
        }

        imgSave.Enabled = false;
    }
    /// <summary>
    /// Stores only the notification drop-down choices, not the server fields, once
    /// checkConfigFileSettings returns an empty message; either outcome is reported in lbMsg and in
    /// the modal dialogMsg.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string errorms = clsMis.checkConfigFileSettings(clsMis.getTextBoxesInComboBox(myWebTextBoxes, this));
        if (errorms == "")
        {
            ClsConfigSetting.ChangeAnAppSetting("ImpEmailReq", ddImpEmailReq.SelectedValue);
            ClsConfigSetting.ChangeAnAppSetting("ImpEmailComm", ddImpEmailComm.SelectedValue);

            // ImpEmailCfg is read again from the database rather than from the page, so the extra
            // choices are saved only while the stored flag is "1", the same test Page_Load uses to
            // fill those drop-downs.
            string emailAUserComm = clsMis.getOneValue("select top 1 PropertyValue from syssetting where Name='ImpEmailCfg'");
            if (emailAUserComm == "1")
            {
                ClsConfigSetting.ChangeAnAppSetting("ImpEmailCfgPropA", ddEmailAUserOnUserComm.SelectedValue);
                ClsConfigSetting.ChangeAnAppSetting("ImpEmailCfgPropE", ddEmailEUserOnUserComm.SelectedValue);
            }

            imgSave.Enabled = false;
            lbMsg.Text = "<span Style='color:green'><b>Update Successfully</b></span>";

            lbPopMsg.Text = "<span Style='color:green'><b>The Settings are Valid.</b></span>";
            dialogMsg.Open();
        }
        else
        {
            lbMsg.Text = "<span Style='color:red'><b>" + errorms + "</b></span>";

            lbPopMsg.Text = "<span Style='color:red'><b>The Setting is incorrect.</b></span>";
            dialogMsg.Open();
        }
    }

    /// <summary>
    /// Closes the address dialog, then sends one test message to tbToEmail only when
    /// clsEmail.testSendInitlize returns an empty string. A non-empty result ends the handler with
    /// no message and no dialog, while a send result of true or false is shown in dialogMsg.
    /// </summary>
    protected void btnTestSend_Click(object sender, ImageClickEventArgs e)
    {
        dialogSendEmail.Close();

        string errorms = clsEmail.testSendInitlize();
        if(errorms=="")
        {
            if (clsMis.sendMyEmail(tbToEmail.Text, "Impact Server Test Email", "This email is sent from Impact Server to test if emailing is working. Please no reply.") == true)
            {
                lbPopMsg.Text = "<span Style='color:green'><b>Email sent successfully.<br />Please check if you could received it.</b></span>";
            }
            else
            {
                lbPopMsg.Text = "<span Style='color:red'><b>Email sent unsuccessfully.</b></span>";
            }

            dialogMsg.Open();
        }
    }
}
