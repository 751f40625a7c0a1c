/*
 * Exercises four admin settings pages and the analyst dashboard through Browser sessions, then
 * checks stored settings or counts through data-access classes. Dialog pages are driven by posting
 * the hidden operation field, the dialog's fields and its button coordinates in a single request.
 * The WebDAV test saves a password and checks the page never echoes it. It then re-saves with a
 * blank password, confirms the stored one is kept, and finally posts the SMTP/POP3 method.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 021: IT services (LibITService.aspx), fonts (SysFont.aspx) and the alternative mail settings (SysEmailCDO.aspx).</summary>
    [Collection("site")]
    public class P021Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsItService()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("Manage Service", b.Get("LibITService.aspx"));
            // textOP 'Add' makes the update button add a new service from the info dialog's name
            // and description.
            string html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", "Printing" },
                { P + "dialogInfo$content$textDesc", "Printers and scanners" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains("Printers and scanners", html);
            Env.UseDatabase();
            // The service is looked up by the name posted above.
            Assert.True(LibITServiceDA.CheckExist("Printing"));
        }

        [Fact]
        public void AdministratorSavesFonts()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysFont.aspx");
            // Font sizes are posted as list values; the title size is read back from
            // apptitlefontpx.
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "ddFont", "Verdana" }, { P + "textFontColor", "#333333" }, { P + "ddFontSize", "13" },
                { P + "textTTLFontColor", "#000080" }, { P + "ddTTLFontSize", "20" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Env.UseDatabase();
            Assert.Equal("Verdana", SysDA.GetSettingValue("appfont"));
            Assert.Equal("20", SysDA.GetSettingValue("apptitlefontpx"));
        }

        [Fact]
        public void AdministratorChoosesCdoDropFolder()
        {
            var b = Browser.SignIn("Admin");
            // The page offers WebDAV beside CDO; the next post picks CDO with a drop folder.
            Assert.Contains("WebDAV", b.Get("SysEmailCDO.aspx"));
            b.Post(new Dictionary<string, string> { { P + "EmailMethod", "rbCDO" }, { P + "tbDropFolder", "/tmp" }, { P + "tbFromAddress", "helpdesk@localhost" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Env.UseDatabase();
            // Choosing rbCDO is stored as 'cdo' in inemailmethod.
            Assert.Equal("cdo", SysDA.GetSettingValue("inemailmethod"));
            Assert.Equal("/tmp", SysDA.GetSettingValue("inemailcdodropfolder"));
        }

        [Fact]
        public void WebDavPasswordIsKeptButNotShown()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysEmailCDO.aspx");
            var form = new Dictionary<string, string> { { P + "EmailMethod", "rbWebDAV" }, { P + "tbExchangeURL", "http://127.0.0.1/exchange" },
                { P + "tbUserName", "p021" }, { P + "tbPassword", "p021mailbox" }, { P + "tbFromEmailWebDAV", "p021@localhost" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            b.Post(form);
            // After the save, the page served back must not contain the password text anywhere.
            Assert.DoesNotContain("p021mailbox", b.Get("SysEmailCDO.aspx"));
            // Re-posting the same form with a blank password must keep the saved password, as read
            // back below.
            form[P + "tbPassword"] = "";
            Assert.Contains("Saved.", b.Post(form));
            Env.UseDatabase();
            Assert.Equal("p021mailbox", SysDA.GetSettingValue("inemailwebdavpassword"));
            // Posting rbSMTPPop3 leaves SMTP/POP3 as the stored method after this test.
            b.Post(new Dictionary<string, string> { { P + "EmailMethod", "rbSMTPPop3" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
        }

        [Fact]
        public void AnalystDashboardCountsOpenRequests()
        {
            Env.UseDatabase();
            // One open request for analyst is added. The expected counts come from RequestDA at
            // assertion time rather than fixed numbers, since other tests insert requests too.
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p021dash', 'analyst')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            string html = b.Get("DashboardR.aspx");
            // The count must be the text of the element whose id ends in hlAllOpenReq.
            Assert.Matches("hlAllOpenReq\"[^>]*>" + RequestDA.GetOpenReqCnt() + "<", html);
            Assert.Matches("hlMyAssgnReq\"[^>]*>" + RequestDA.GetUserOpenReqCnt("analyst") + "<", html);
            // A postback from the group-by list with sys_assignedto groups the pane by assignee,
            // whose name appears as a title attribute.
            Assert.Contains("title=\"analyst\"", b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "wsMain$pane1$ddReqGrpBy3" }, { P + "wsMain$pane1$ddReqGrpBy3", "sys_assignedto" } }));
        }
    }
}
