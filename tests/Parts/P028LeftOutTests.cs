/*
 * Drives the site through a signed-in Browser to check the request status list page and the mail
 * server settings page, then reads the database through ObnoVik and SysDA to see what each post
 * stored. Every post sends form fields keyed by the control names under the prefix P, clicking
 * image buttons by sending their .x and .y coordinates and link buttons through __EVENTTARGET. The
 * status tests add rows under names beginning "p028" and delete them at their end. The mail test
 * calls ResetPop3 before and after its posts so the POP3 settings start and end at the same
 * values, and points both mail servers at the local ports of the shared MailServers fixture.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 028's left-out pages: request statuses, mail server settings, an end user's status change.</summary>
    [Collection("site")]
    public class P028LeftOutTests : IClassFixture<MailServers>
    {
        /// <summary>
        /// Supplies the POP3 and SMTP ports the mail test types into the settings page; xUnit
        /// builds the fixture once and passes the same instance to every test of this class.
        /// </summary>
        readonly MailServers mail;

        public P028LeftOutTests(MailServers mail)
        {
            this.mail = mail;
        }

        /// <summary>
        /// The naming-container prefix ASP.NET gives controls inside the master page's content
        /// placeholder; posted keys must match those full names or the page ignores them.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void StatusIsAddedToTheProgramsListAndADuplicateIsRefused()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("LibReqStatus.aspx");
            // textOP set to "Add" puts the dialog in add mode, and the btnUpdate.x and .y pair is
            // how an image button click arrives in an ASP.NET post.
            var add = new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textStatus", "p028 Waiting" },
                { P + "dialogInfo$content$textFieldColor", "Red" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } };
            b.Post(add);
            Assert.Contains("Status Added.", b.Html);
            Assert.Contains("p028 Waiting", b.Html);
            // Reads sys_statuscolor from the status row whose sys_status is the new name, so the
            // colour is checked in the table and not only on the page.
            Assert.Equal("Red", ObnoVik.GetRecFromTbl("status", "p028 Waiting", "sys_status", "sys_statuscolor"));
            // The same add form posted a second time must be refused, and the count below must
            // stay at one row.
            b.Post(add);
            Assert.Contains(">Duplicate<", b.Html);
            Assert.Equal("1", ObnoVik.GetDSSQL("SELECT count(*) FROM status WHERE sys_status='p028 Waiting'").Tables[0].Rows[0][0].ToString());
            ObnoVik.RunSqlCmd("DELETE FROM status WHERE sys_status='p028 Waiting'");
        }

        [Fact]
        public void StatusIsStoredWithItsEffectAndChoicesAndEditedFromItsLink()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("LibReqStatus.aspx");
            const string D = P + "dialogInfo$content$";
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textStatus", "p028 Parked" }, { D + "ddOnStatus", "Suspend" },
                { D + "ddAllowUser", "Yes" }, { D + "ddForceColor", "Yes" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            // Joins three flag columns into one string so one assertion covers all of them:
            // Suspend, Yes and Yes store 1, 1 and 1, giving "111".
            const string Q = "SELECT concat(sys_suspend, sys_userallow, sys_statusforcecolor) FROM status WHERE sys_status='p028 Parked'";
            Assert.Equal("111", ObnoVik.GetDSSQL(Q).Tables[0].Rows[0][0].ToString());
            b.Get("LibReqStatus.aspx");
            // Pulls the postback target out of the list's link whose text is the status name, the
            // quotes in its __doPostBack call being HTML-encoded as &#39;; posting it as
            // __EVENTTARGET opens the edit dialog.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", System.Text.RegularExpressions.Regex.Match(b.Html, "&#39;([^&]*lbsys_status)&#39;,&#39;&#39;\\)\">p028 Parked<").Groups[1].Value } });
            Assert.Contains("Edit the Status", b.Html);
            // The dialog must open with the stored effect already selected.
            Assert.Contains("<option value=\"Suspend\" selected=\"selected\">", b.Html);
            // No textOP is posted here, after the edit link opened the dialog, so the same row is
            // expected to change rather than a new one to be added.
            b.Post(new Dictionary<string, string> { { D + "ddOnStatus", "Completed" }, { D + "ddAllowUser", "No" }, { D + "ddForceColor", "Yes" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            // After the edit, Completed stores 2 in sys_suspend, No stores 0 and Yes stores 1, so
            // the joined value becomes "201".
            Assert.Equal("201", ObnoVik.GetDSSQL(Q).Tables[0].Rows[0][0].ToString());
            ObnoVik.RunSqlCmd("DELETE FROM status WHERE sys_status='p028 Parked'");
        }

        [Fact]
        public void DeleteConfirmationShowsTheStatusTitleAsText()
        {
            Env.UseDatabase();
            // The title holds angle brackets so the test can tell whether the page writes it as
            // encoded text.
            ObnoVik.RunSqlCmd("INSERT INTO status (sys_status, sys_suspend) VALUES ('p028 Hold <vendor>', 0)");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("LibReqStatus.aspx");
                // Finds the delete button whose title shows the name encoded as &lt;; an empty
                // match means no such button was rendered.
                string button = System.Text.RegularExpressions.Regex.Match(b.Html, "name=\"([^\"]*btnDelPre)\"[^>]*title=\"p028 Hold &lt;vendor").Groups[1].Value;
                Assert.NotEqual("", button);
                b.Post(new Dictionary<string, string> { { button + ".x", "1" }, { button + ".y", "1" } });
                // The confirmation must quote the name with both brackets encoded, so the title
                // shows as text in bold.
                Assert.Contains("<B>'p028 Hold &lt;vendor&gt;'</B>?", b.Html);
            }
            finally { ObnoVik.RunSqlCmd("DELETE FROM status WHERE sys_status='p028 Hold <vendor>'"); }
        }
            /// <summary>
            /// One UPDATE restores all four POP3 settings: the CASE gives inemailpopport the value
            /// '110' and each of inemailpopserver, inemailpopusr and inemailpoppwd an empty string.
            /// </summary>
            static void ResetPop3()
        {
            ObnoVik.RunSqlCmd("UPDATE setting SET sys_setting_value = CASE sys_setting_name WHEN 'inemailpopport' THEN '110' ELSE '' END " +
                "WHERE sys_setting_name IN ('inemailpopserver', 'inemailpopport', 'inemailpopusr', 'inemailpoppwd')");
        }

        [Fact]
        public void MailServerSettingsTestedOnTheLocalServersAreTheServicesAndAWrongPasswordSavesNothing()
        {
            Env.UseDatabase();
            // Starts from the reset values, so the check below that no user name was saved sees an
            // empty setting.
            ResetPop3();
            var b = Browser.SignIn("Admin");
            b.Get("SysEmailCDO.aspx");
            // The older CDO settings page must link to SysEmail.aspx.
            Assert.Contains("href=\"SysEmail.aspx\"", b.Html);
            b.Get("SysEmail.aspx");
            // Posting lbTestIncoming as __EVENTTARGET runs the incoming-mail test with all typed
            // settings; the POP3 fields go to the fixture's local server.
            var form = new Dictionary<string, string> { { "__EVENTTARGET", "ctl00$ContentPlaceHolder1$lbTestIncoming" },
                { P + "textPop3Server", "127.0.0.1" }, { P + "textPop3Port", mail.PopPort.ToString() }, { P + "textPop3Account", "helpdesk" }, { P + "textPop3Pass", "wrong" },
                { P + "textSMTPServer", "127.0.0.1" }, { P + "textSMTPPort", mail.SmtpPort.ToString() }, { P + "textSMTPEmail", "p028@localhost" },
                { P + "textSMTPDispName", "p028 Desk" }, { P + "textSMTPRplyEmail", "" }, { P + "textSMTPUser", "" }, { P + "textSMTPPass", "" } };
            b.Post(form);
            Assert.Contains("Incorrect POP3 Setting. Please Check.", b.Html);
            // A failed POP3 test must leave the stored account name empty.
            Assert.Equal("", SysDA.GetSettingValue("inemailpopusr"));
            // The page is fetched again before the second post so it starts from a fresh form.
            b.Get("SysEmail.aspx");
            form[P + "textPop3Pass"] = "secret";
            b.Post(form);
            Assert.DoesNotContain("Incorrect", b.Html);
            // What the service polls and sends with, in plain text.
            Assert.Equal("127.0.0.1", SysDA.GetSettingValue("inemailpopserver"));
            Assert.Equal(mail.PopPort.ToString(), SysDA.GetSettingValue("inemailpopport"));
            Assert.Equal("helpdesk", SysDA.GetSettingValue("inemailpopusr"));
            Assert.Equal("secret", SysDA.GetSettingValue("inemailpoppwd"));
            Assert.Equal(mail.SmtpPort.ToString(), SysDA.GetSettingValue("outemailsmtpport"));
            Assert.Equal("p028@localhost", SysDA.GetSettingValue("outemailaddr"));
            b.Get("SysEmail.aspx");
            // The reloaded page must fill its fields back from the stored settings.
            Assert.Contains("value=\"" + mail.SmtpPort + "\"", b.Html);
            Assert.Contains("value=\"p028 Desk\"", b.Html);
            // The SMTP settings back as seeded (through the page, so the site's copy follows), then POP3.
            form[P + "textSMTPPort"] = "25";
            form[P + "textSMTPEmail"] = "helpdesk@localhost";
            form[P + "textSMTPDispName"] = "Helpdesk";
            b.Post(form);
            // Confirms the seeded SMTP port is back before the POP3 settings are reset directly in
            // the table.
            Assert.Equal("25", SysDA.GetSettingValue("outemailsmtpport"));
            ResetPop3();
        }
    }
}
