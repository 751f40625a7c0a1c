/*
 * Tests an end user's password change, a site's quick-info form, adding and approving a change
 * approver, and editing a scheduled report's mail. Forms, list items, codes and schedules are
 * seeded through the data-access classes and SQL, and then the pages are driven and the stored
 * values read back. The password test sets the password back at its end, so the enduser login that
 * other tests use keeps working.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 016: an end user's password (EUserPass.aspx) and a scheduled report's mail (ReportEmail.aspx), a site's quick info (QukInfoSite.aspx), a change's approvals (ChangeApproval.aspx).</summary>
    [Collection("site")]
    public class P016Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void EndUserChangesOwnPassword()
        {
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            Assert.Contains("Retype", b.Get("EUserPass.aspx"));
            // A wrong old password must be refused even when both new fields match.
            Assert.Contains("Invalid old password", b.Post(new Dictionary<string, string> { { P + "textOld", "wrong" }, { P + "textPass", "p016" },
                { P + "textRePass", "p016" }, { P + "btnSavePass.x", "1" }, { P + "btnSavePass.y", "1" } }));
            Assert.Contains("Password changed", b.Post(new Dictionary<string, string> { { P + "textOld", "enduser" }, { P + "textPass", "p016" },
                { P + "textRePass", "p016" }, { P + "btnSavePass.x", "1" }, { P + "btnSavePass.y", "1" } }));
            Env.UseDatabase();
            Assert.True(UserDA.ChkEUserPass("enduser", "p016"));
            // The password is reset to enduser.
            UserDA.UpdEndUserPass("enduser", "enduser");
        }

        [Fact]
        public void AnalystSeesSiteQuickInfo()
        {
            Env.UseDatabase();
            // The form holds a label, a display field and a choice field whose options come from
            // the list P016Regions.
            FormDesignerDA.SaveQukInfoFormXML("site", "<form><label1 top=\"10\" left=\"10\" font-size=\"12\">P016 Site</label1><displayfield1 top=\"10\" left=\"120\" font-size=\"12\">sys_siteid</displayfield1>"
                + "<fieldc1 top=\"40\" left=\"120\" font-size=\"12\" values=\"P016Regions\">sys_siteid</fieldc1></form>");
            ObnoVik.RunSqlCmd("INSERT INTO listitem (list, listitem) VALUES ('P016Regions', 'P016North')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            // The site id Main/Head Office is sent with its space encoded as %20.
            string html = b.Get("QukInfoSite.aspx?sys_siteid=Main/Head%20Office");
            Assert.Contains("P016 Site", html);
            Assert.Contains("Main/Head Office", html);
            // The seeded list item must appear as an option of the choice field.
            Assert.Contains("value=\"P016North\"", html);
        }

        [Fact]
        public void AnalystAddsApproverAndApproves()
        {
            Env.UseDatabase();
            // Adds the approval state that the dialog later chooses.
            ObnoVik.RunSqlCmd("INSERT INTO sys_code (_sys_code_name, _sys_code_text) VALUES ('approvalstate', 'P016 Approved')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            Assert.Contains("No Approvals", b.Get("ChangeApproval.aspx?sys_change_id=9016"));
            // Opens the user picker, and the add link is then read from its HTML.
            b.Post(new Dictionary<string, string> { { P + "btnAddUserPre.x", "1" }, { P + "btnAddUserPre.y", "1" } });
            // The postback target is taken from the __doPostBack call, whose quotes appear in the
            // page as &#39;.
            string link = Regex.Match(b.Html, "__doPostBack\\(&#39;([^&]*lbAddsys_username)&#39;").Groups[1].Value;
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", link } });
            // The new approval's id is read right after the approver is added.
            string id = ObnoVik.GetDSSQL("SELECT max(sys_changeapproval_id) FROM changeapproval WHERE sys_change_id=9016").Tables[0].Rows[0][0].ToString();
            // The state button in row 0, column 3 of grid dg opens the state dialog for that
            // approval.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "dg$r0c3$btnState" } });
            string html = b.Post(new Dictionary<string, string> { { P + "dialogState$content$ddState", "P016 Approved" },
                { P + "dialogState$content$btnUpdState.x", "1" }, { P + "dialogState$content$btnUpdState.y", "1" } });
            Assert.Contains("P016 Approved", html);
            // The chosen state must be stored on that approval row.
            Assert.Equal("P016 Approved", ObnoVik.GetRecFromTbl("changeapproval", id, "sys_changeapproval_id", "sys_approval_state"));
        }

        [Fact]
        public void AdministratorEditsReportMail()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO schedule (sys_schedule_name, sys_report_sentto) VALUES ('p016', 'a@example.org')");
            // The id is read straight after the insert, so it is this schedule's id.
            string id = ObnoVik.GetDSSQL("SELECT max(sys_schedule_id) FROM schedule").Tables[0].Rows[0][0].ToString();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Assert.Contains("a@example.org", b.Get("ReportEmail.aspx?sys_schedule_id=" + id));
            b.Post(new Dictionary<string, string> { { P + "textSentto", "b@example.org" }, { P + "textSubject", "Weekly" }, { P + "htmlBody", "<p>Attached</p>" },
                { P + "btnSaveBody.x", "1" }, { P + "btnSaveBody.y", "1" } });
            // The subject is stored in sys_reportmail_subject of the schedule row.
            Assert.Equal("Weekly", ReportingDA.GetReportScheduleById(id).Tables[0].Rows[0]["sys_reportmail_subject"]);
        }
    }
}
