/*
 * Admin page that chooses how the application handles email: the default SMTP/POP3 method, a CDO
 * drop folder, or an Exchange mailbox reached over WebDAV. The choice is stored as named settings
 * through SysDA. The first load fills the form from those settings, and Save writes back only the
 * fields of the selected method, then reloads globals through AppBR. Test links check the drop
 * folder, run a WebDAV Inbox search, or put a test message in a pickup folder. Every result is
 * reported through ShowMsg's popup dialog.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebDataInput;
using Independentsoft.Webdav;
using Independentsoft.Webdav.Exchange;
using Infragistics.Web.UI.ListControls;
using ADODB;
using CDO;
using System.DirectoryServices;


public partial class SysEmailCDO : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The admin check runs before anything else, so controls are set up only for a request
        // that gets past it.
        LayUtil.CheckLoginAdmin(Session, Response);
        // Controls and stored values are loaded only on the first request, so a postback keeps
        // what the user typed in the form.
        if (!IsPostBack)
        {
            InitCtrl();
            LoadSettingValue();
        }
        else
        {
            // The posted password is written back as the box's Value attribute, so it still shows
            // after the postback and is not lost before Save or a test reads it.
            tbPassword.Attributes.Add("Value", tbPassword.Text);
        }
    }

    private void InitCtrl()
    {
        // The two dialogs start hidden, and ShowMsg makes the message dialog visible when there is
        // something to report.
        hlPendingInEMails.NavigateUrl = "UserEmailPending.aspx?sys_siteid=def";
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        LayUtil.SetFont(form1, Application);
    }

    /// <summary>
    /// Adds "Off" and then "On", with the values "false" and "true".
    /// </summary>
    private void SetDropDownOnOff(WebDropDown dd)
    {
        //Initialize the items collection of the WebDropDown with some DropDownItems.
        DropDownItem item = new DropDownItem("Off", "false");
        dd.Items.Add(item);

        item = new DropDownItem("On", "true");
        dd.Items.Add(item);
    }

    private void LoadSettingValue()
    {
        string strVal = SysDA.GetSettingValue("inemailmethod", Application);
        // Any stored value other than "cdo" or "webdav", including an empty one, selects the
        // default SMTP/POP3 option. Fields for the methods that are not selected stay blank.
        if (strVal == "cdo")
        {
            rbCDO.Checked = true;
            tbDropFolder.Text = SysDA.GetSettingValue("inemailcdodropfolder", Application);
            tbFromAddress.Text = SysDA.GetSettingValue("outemailcdofromaddress", Application);
        }
        else if (strVal == "webdav")
        {
            rbWebDAV.Checked = true;
            tbExchangeURL.Text = SysDA.GetSettingValue("inemailwebdavexchangeurl", Application);
            tbUserName.Text = SysDA.GetSettingValue("inemailwebdavusername", Application);
            tbPassword.Text = SysDA.GetSettingValue("inemailwebdavpassword", Application);
            tbFromEmailWebDAV.Text = SysDA.GetSettingValue("inemailwebdavemail", Application);
        }
        else
        {
            rbSMTPPop3.Checked = true;
        }
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // SaveSetting's result is not checked, so globals are reloaded even when WebDAV validation
        // rejected the input and nothing was written.
        SaveSetting();
        AppBR appBR = new AppBR();
        appBR.LoadGlobal(Application);
    }

    private bool SaveSetting()
    {
        // The radio buttons are checked in a fixed order: CDO, then WebDAV, then the default. The
        // chosen method is written as both the incoming and the outgoing method.
        if (rbCDO.Checked)
        {
            SysDA.SaveSettingValue("inemailmethod", "cdo", Application);
            SysDA.SaveSettingValue("outemailmethod", "cdo", Application);
            SysDA.SaveSettingValue("inemailcdodropfolder", tbDropFolder.Text.Trim(), Application);
            SysDA.SaveSettingValue("outemailcdofromaddress", tbFromAddress.Text.Trim(), Application);
        }
        else if (rbWebDAV.Checked)
        {
            // validate all field, if error, return false
            if (tbExchangeURL.Text.Trim() == "")
            {
                ShowMsg("Exchange Server URL cannot be empty.");
                return false;
            }
            if (tbUserName.Text.Trim() == "")
            {
                ShowMsg("User Name cannot be empty.");
                return false;
            }
            if (tbFromEmailWebDAV.Text.Trim() == "")
            {
                ShowMsg("Email Account cannot be empty.");
                return false;
            }
            SysDA.SaveSettingValue("inemailmethod", "webdav", Application);
            SysDA.SaveSettingValue("outemailmethod", "webdav", Application);
            SysDA.SaveSettingValue("inemailwebdavexchangeurl", tbExchangeURL.Text.Trim(), Application);
            SysDA.SaveSettingValue("inemailwebdavusername", tbUserName.Text.Trim(), Application);
            string strPassword = tbPassword.Text.Trim();
            // An empty password box keeps the stored password, which lets an admin change other
            // WebDAV fields without typing the password again.
            if (strPassword == "")
            {
                strPassword = SysDA.GetSettingValue("inemailwebdavpassword", Application);
            }
            SysDA.SaveSettingValue("inemailwebdavpassword", strPassword, Application);
            SysDA.SaveSettingValue("inemailwebdavemail", tbFromEmailWebDAV.Text.Trim(), Application);
        }
        else
        {
            // Both methods are reset here; the CDO or WebDAV fields keep their previous values.
            SysDA.SaveSettingValue("inemailmethod", "default", Application);
            SysDA.SaveSettingValue("outemailmethod", "default", Application);
        }
        // This label is set only when a save succeeds. Validation errors go to the popup dialog
        // instead.
        lbMsg.Text = "Saved.";
        return true;
    }

    private void NavigateBack()
    {

    }


    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        NavigateBack();
    }

    /// <summary>
    /// Each call replaces the popup text, so when one request calls this several times, only the
    /// last message is shown.
    /// </summary>
    private void ShowMsg(string strMsg)
    {
        lbPopMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
    }

    private string GetSettingVal(string strSetting)
    {
        return SysDA.GetSettingValue(strSetting, Application);
    }

    protected void lbTestIncoming_Click(object sender, EventArgs e)
    {
        string strDropFolder = tbDropFolder.Text.Trim();
        // The path is checked with Directory.Exists on the web server's file system. A missing
        // path or one the process cannot reach both give the "does not exist" message.
        if (strDropFolder == "")
        {
            ShowMsg("Drop folder cannot be empty.");
        }
        else if (System.IO.Directory.Exists(strDropFolder))
        {
            ShowMsg("The Drop folder exists.");
        }
        else
        {
            ShowMsg("The Drop folder does not exist. Please specify a valid Drop folder.");
        }
    }

    protected void lbTestWebDAVIncoming_Click(object sender, EventArgs e)
    {
        string strUrl = tbExchangeURL.Text.Trim();
        string strFromEmail = tbFromEmailWebDAV.Text.Trim();
        // If the URL or the email account is empty, nothing happens and no message is shown. An
        // empty user name is passed on as it is.
        if (strUrl != "" && strFromEmail != "")
        {
            string strPass = tbPassword.Text.Trim();
            // Like Save, an empty password box falls back to the stored password, so a test can
            // run without typing it again.
            if (strPass == "")
            {
                strPass = GetSettingVal("inemailwebdavpassword");
            }
            TestWebDAVReceiveEmail(strUrl, tbUserName.Text.Trim(), strPass, strFromEmail);
        }
    }

    private bool TestWebDAVReceiveEmail(string strUrl, string strUser, string strPass, string strEmail)
    {
        try
        {
            System.Net.NetworkCredential networkCredential = new System.Net.NetworkCredential(strUser, strPass);
            WebdavSession webdavSession = new WebdavSession(networkCredential);

            // A trailing slash is added when missing, so the account is joined to the URL as its
            // own path segment and not run into the last segment.
            if (!strUrl.EndsWith("/"))
            {
                strUrl = strUrl + "/";
            }
            webdavSession.UserMailbox = strUrl + strEmail;

            Resource resource = new Resource(webdavSession);

            Mailbox mailbox = resource.Mailbox;
            // The query asks for the content class of Inbox items whose class is a message. A
            // search that completes without throwing counts as a successful connection.
            PropertyName[] p = { Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass };
            Independentsoft.Webdav.Exchange.Sql.Select select1 = new Independentsoft.Webdav.Exchange.Sql.Select(p);
            Independentsoft.Webdav.Exchange.Sql.From from1 = new Independentsoft.Webdav.Exchange.Sql.From(mailbox.Inbox);
            Independentsoft.Webdav.Exchange.Sql.Where where1 = new Independentsoft.Webdav.Exchange.Sql.Where();
            Independentsoft.Webdav.Exchange.Sql.Condition condition1 = new Independentsoft.Webdav.Exchange.Sql.Condition(Independentsoft.Webdav.Exchange.Properties.ItemProperty.ContentClass, Independentsoft.Webdav.Exchange.Sql.Operator.Equal, ContentClassType.Message);
            where1.Add(condition1);
            Independentsoft.Webdav.Exchange.Sql.SqlQuery query = new Independentsoft.Webdav.Exchange.Sql.SqlQuery(select1, from1, where1);
            Independentsoft.Webdav.Exchange.MultiStatus multistatus = resource.Search(query);
            Independentsoft.Webdav.Exchange.SearchResult result = new Independentsoft.Webdav.Exchange.SearchResult(multistatus, p);
            Item[] itemList = result.Record;
            if (webdavSession == null || resource == null)
            {
                ShowMsg("Setting is not correct");
                return false;
            }
        }
        catch (Exception ex)
        {
            ShowMsg("Setting is not correct");
            return false;
        }
        ShowMsg("Successfully connected");
        return true;
    }

    protected void btnTestSend_Click(object sender, ImageClickEventArgs e)
    {
        string strSendTo = tbToEmail.Text;
        // The two address checks return before the send dialog is hidden, so a validation message
        // shows with the dialog still in its current state.
        if (strSendTo == "")
        {
            ShowMsg("Send to email cannot be empty.");
            return;
        }
        string strFrom = tbFromAddress.Text;
        if (strFrom == "")
        {
            ShowMsg("Reply email cannot be empty.");
            return;
        }
        dialogSendEmail.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        string strRet = TestSendMail(strFrom, strSendTo, "Test email from Renralio ServiceDesk", "This is to test the SMTP Server");
        ShowMsg(strRet);
    }


    private string TestSendMail(string strFromMail, string strTo, string strSubject, string strBody)
    {
        // The message is built in its own try block so that setup failures give a fixed message,
        // while a failing Send returns the exception's own text.
        CDO.Message oMsg = null;
        try
        {
            oMsg = new CDO.MessageClass();

            //Set reference to configuration object
            ADODB.Fields fields = oMsg.Configuration.Fields;

            //Enable sendusing
            ADODB.Field fieldConfig = fields["http://schemas.microsoft.com/cdo/configuration/sendusing"];
            fieldConfig = fields["http://schemas.microsoft.com/cdo/configuration/sendusing"];
            // In CDO, the sendusing value 1 selects the pickup-directory mode. The message is
            // written as a file to the folder set below rather than sent to an SMTP port.
            fieldConfig.Value = 1;

            //Set smtpserverpickupdirectory
            fieldConfig = fields["http://schemas.microsoft.com/cdo/configuration/smtpserverpickupdirectory"];
            // The pickup path is fixed here and does not come from tbDropFolder or any stored
            // setting.
            fieldConfig.Value = @"C:\inetpub\mailroot\pickup";

            //update
            fields.Update();

            oMsg.HTMLBody = strBody;
            oMsg.Subject = strSubject;
            oMsg.From = strFromMail;
            oMsg.To = strTo;
        }
        catch (Exception exc)
        {
            return "Failed to construct CDO object.";
        }

        try
        {
            oMsg.Send();
        }
        catch (Exception exc)
        {
            return exc.Message;
        }
        return "Successfully put mail in the Pickup Folder.";
    }

}
