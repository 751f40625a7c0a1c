/*
 * Covers request classes, default closed periods and change comments built from incoming mail. The
 * class test adds through the info dialog with an empty current-class field and deletes through
 * the confirm dialog with that field set to the class. It checks existence after each step. The
 * mail tests insert a change and a mail whose subject names it, then follow the ChangeCommtInfo
 * link found on the mail page. They delete the mail before asserting and check which change id the
 * comment form takes.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 027: request classes (LibReqClass.aspx), the default closed periods (SysGlobalCP.aspx) and a change comment from a mail (ChangeCommtInfo.aspx).</summary>
    [Collection("site")]
    public class P027Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsAndDeletesARequestClass()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibReqClass.aspx");
            // D prefixes the info dialog's fields. H is the hidden field naming the class being
            // edited: empty for an add, the class name for a delete.
            string D = P + "dialogInfo$content$", H = P + "dialogHidden$content$textCurrClassH";
            b.Post(new Dictionary<string, string> { { D + "textClass", "P027" }, { D + "textDesc", "Class of P027" }, { H, "" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            Assert.Contains("Class of P027", b.Html);
            Assert.True(LibReqClassBRExists("P027"));
            b.Post(new Dictionary<string, string> { { H, "P027" }, { P + "dialogConfirm$content$btnDelete.x", "1" }, { P + "dialogConfirm$content$btnDelete.y", "1" } });
            Assert.False(LibReqClassBRExists("P027"));
        }

        /// <summary>
        /// Calls Env.UseDatabase before each lookup, so the check can run between page posts.
        /// </summary>
        static bool LibReqClassBRExists(string strClass)
        {
            Env.UseDatabase();
            return LibReqClassBR.ReqClassExist(strClass);
        }

        [Fact]
        public void AdministratorAddsADefaultClosedPeriod()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysGlobalCP.aspx");
            string D = P + "dialogCPInfo$content$";
            // textOP 'Add' makes ImageButton3 save a new period spanning the posted start and end.
            b.Post(new Dictionary<string, string> { { D + "dateStart", "2030-12-24 00:00" }, { D + "dateEnd", "2030-12-26 23:59" }, { P + "dialogHidden$content$textOP", "Add" }, { D + "ImageButton3.x", "1" }, { D + "ImageButton3.y", "1" } });
            // The list shows the start in month/day/year form.
            Assert.Contains("12/24/2030", b.Html);
            Env.UseDatabase();
            // DataTable.Select with a #...# literal matches a stored begin at midnight of the
            // posted start day.
            Assert.NotEmpty(SysDA.GetGlobalSus().Tables[0].Select("sys_suspend_begin = #2030-12-24#"));
        }

        [Fact]
        public void ChangeCommentFromMailTakesItsChangeSubjectAndBody()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO [change] (sys_changedate, sys_change_summary, sys_change_status) VALUES (getdate(), 'P027 change', 1)");
            // max(sys_change_id) is taken as the change just inserted.
            string strChangeId = ObnoVik.GetDSSQL("SELECT max(sys_change_id) FROM [change]").Tables[0].Rows[0][0].ToString();
            // The subject names the change after 'Change ID'; the body has a CR LF line break.
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_html) VALUES ('Re: Change ID " + strChangeId + " P027', 'P027 first\r\nsecond', getdate(), 'false')");
            string strMailId = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) FROM mailin").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("analyst");
            // The inner Get returns the mail page. The regex pulls its ChangeCommtInfo link with
            // the mail id, and the outer Get opens it.
            string html = b.Get(Regex.Match(b.Get("InMailInfo.aspx?sys_mail_id=" + strMailId), "ChangeCommtInfo\\.aspx\\?sys_mail_id=\\d+").Value);
            ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + strMailId);
            Assert.Contains("value=\"Re: Change ID " + strChangeId + " P027\"", html);
            Assert.Contains("value=\"" + strChangeId + "\" name=\"" + P + "textChangeId\"", html);
            // The body's line break appears as an encoded <br /> tag in the form text.
            Assert.Contains("P027 first&lt;br /&gt;second", html);
        }

        [Fact]
        public void ChangeCommentFromMailTakesTheWholeNumberAfterTheTerm()
        {
            Env.UseDatabase();
            // The two ids share a prefix, so a match that stopped early or took the first number
            // would pick the wrong change.
            ObnoVik.RunSqlCmd("INSERT INTO [change] (sys_change_id, sys_changedate, sys_change_summary, sys_change_status) OVERRIDING SYSTEM VALUE VALUES (92027, getdate(), 'P027 short', 1), (9202788, getdate(), 'P027 long', 1)");
            // 92027 stands before the term and 9202788 after it. The form must take the whole
            // number after 'Change ID', giving 9202788.
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_html) VALUES ('Re: 92027 Change ID 9202788', 'P027 whole', getdate(), 'false')");
            string strMailId = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) FROM mailin").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("analyst");
            string html = b.Get(Regex.Match(b.Get("InMailInfo.aspx?sys_mail_id=" + strMailId), "ChangeCommtInfo\\.aspx\\?sys_mail_id=\\d+").Value);
            // The mail and both changes are deleted before the assertion, so cleanup does not
            // depend on it passing.
            ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + strMailId + "; DELETE FROM [change] WHERE sys_change_id IN (92027, 9202788)");
            Assert.Contains("value=\"9202788\" name=\"" + P + "textChangeId\"", html);
        }
    }
}
