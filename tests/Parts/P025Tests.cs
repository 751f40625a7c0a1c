/*
 * Covers ProblemInfo.aspx editing, the request defaults page, inline request comment deletion, and
 * the request activity report. Tests insert their own rows and then act as a signed-in analyst or
 * Admin. They check results in the page (b.Html holds the last response) or through SysDA and
 * RequestDA. The problem form test temporarily swaps in a minimal form layout and restores the
 * previous one in finally.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 025: ProblemInfo.aspx shows a problem in the problem form and saves changes to it.</summary>
    [Collection("site")]
    public class P025Tests
    {
        [Fact]
        public void AnalystEditsProblem()
        {
            Env.UseDatabase();
            // Kept so the shared problem form can be restored afterwards; an empty result means no
            // form row existed.
            string formBefore = FormDesignerDA.LoadFormXMLFromDB("problem");
            // A minimal layout: field1 shows sys_problemsummary and sys_button1 is the save
            // button. The posted names textfield1 and sys_button1 come from it.
            FormDesignerDA.SaveFormXML("problem", "", "<form><field1 top=\"10\" left=\"10\">sys_problemsummary</field1><sys_button1 top=\"40\" left=\"10\">Save</sys_button1></form>");
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemsummary) VALUES ('p025 disk full')");
            string id = ObnoVik.GetDSCMD(new SqlCommand("SELECT max(sys_problem_id) FROM problem WHERE sys_problemsummary='p025 disk full'")).Tables[0].Rows[0][0].ToString();
            try
            {
                var b = new Browser();
                b.Get("LoginUser.aspx?form=user");
                b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
                Assert.Contains("p025 disk full", b.Get("ProblemInfo.aspx?sys_problem_id=" + id));
                const string P = "ctl00$ContentPlaceHolder1$";
                b.Post(new Dictionary<string, string> { { P + "textfield1", "p025 disk cleaned" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
                Assert.Contains("p025 disk cleaned", b.Html);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM problem WHERE sys_problem_id=" + id);
                // Deletes the row when none existed before, otherwise saves the old XML back.
                if (formBefore == "") ObnoVik.RunSqlCmd("DELETE FROM form WHERE sys_form_id='problem'");
                else FormDesignerDA.SaveFormXML("problem", "", formBefore);
            }
        }
    
        [Fact]
        public void AdministratorSetsRequestDefaults()
        {
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Assert.Contains("General", b.Get("SysReq.aspx"));
            var fields = new Dictionary<string, string> { { P + "ddDefPriority", "3" }, { P + "ddDefITServices", "1" }, { P + "ddAllowSpawning", "false" },
                { P + "textEsc1ReqColor", "#FF0000" }, { P + "textCurrency", "EUR" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            // The first post sets a priority, a service, spawning off, an escalation color and a
            // currency.
            Assert.Contains("Saved.", b.Post(fields));
            Env.UseDatabase();
            Assert.Equal("3", SysDA.GetSettingValue("appdefaultpriority"));
            Assert.Equal("#FF0000", SysDA.GetSettingValue("appesc1color"));
            Assert.Equal("EUR", SysDA.GetSettingValue("appcostcurrency"));
            // The second post sets other values, blanking the service and color; only the currency
            // is checked.
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "ddDefPriority", "2" }, { P + "ddDefITServices", "" }, { P + "ddAllowSpawning", "true" },
                { P + "textEsc1ReqColor", "" }, { P + "textCurrency", "$" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Assert.Equal("$", SysDA.GetSettingValue("appcostcurrency"));
        }

        [Fact]
        public void RequestCommentFrameDeletesOnlyTheShownRequestsComments()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'p025 shown request', 1)");
            // Taking the highest request id right after each insert gives that insert's id; the
            // comment ids below are taken the same way.
            string shown = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'p025 other request', 1)");
            string other = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_comment, sys_comment_user, sys_visible_euser) VALUES (" + shown + ", getdate(), 'p025 shown', 'analyst', 1)");
            string own = RequestDA.GetMaxCommentId();
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_comment, sys_comment_user, sys_visible_euser) VALUES (" + other + ", getdate(), 'p025 other', 'analyst', 1)");
            string elsewhere = RequestDA.GetMaxCommentId();
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = Browser.SignIn("analyst");
            // The frame lists the shown request's comment with its id in the alt attribute.
            Assert.Contains("alt=\"" + own + "\"", b.Get("ReqCommentInline.aspx?sys_request_id=" + shown + "&inline=true"));
            // Posts the other request's comment id to delete; that comment must survive, because
            // the frame only deletes comments of the shown request.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", elsewhere }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.Single(RequestDA.GetCommentByReqId(other).Tables[0].Rows);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", own }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            // Deleting the shown request's own comment leaves it with none.
            Assert.Empty(RequestDA.GetCommentByReqId(shown).Tables[0].Rows);
        }

        [Fact]
        public void AnalystCountsRequestActivityIntoBands()
        {
            Env.UseDatabase();
            // Removes rows from earlier runs so the counts cover only the three rows below.
            ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_eclient_id='P025Dept'");
            // Three requests: opened today and still open, opened 6 days ago and closed 1 day ago,
            // opened 60 days ago and closed 12 days ago.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requestclosedate, sys_requeststatus, sys_eclient_id) VALUES (getdate(), NULL, 1, 'P025Dept'), (dateadd(day, -6, getdate()), dateadd(day, -1, getdate()), 1, 'P025Dept'), (dateadd(day, -60, getdate()), dateadd(day, -12, getdate()), 1, 'P025Dept')");
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("StatReqActivity.aspx");
            // The client filter is passed through the hidden dialog field, then the report is run.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$sys_eclient_idH", "P025Dept" }, { P + "imgRun.x", "1" }, { P + "imgRun.y", "1" } });
            // First count cell by opening age: 0 days falls in 0-4, 6 in 5-9, 60 in over 49.
            // Second by closing age: 1 day in 0-4, 12 in 10-19. The open request adds no second
            // count.
            Assert.Matches("0 - 4 Days</td><td[^>]*>1</td><td[^>]*>1</td>", b.Html);
            Assert.Matches("5 - 9 Days</td><td[^>]*>1</td><td[^>]*>0</td>", b.Html);
            Assert.Matches("10 - 19 Days</td><td[^>]*>0</td><td[^>]*>1</td>", b.Html);
            Assert.Matches("Over 49 Days</td><td[^>]*>1</td><td[^>]*>0</td>", b.Html);
        }
}
}
