/*
 * Seeds mail, request and problem rows with raw SQL and checks three analyst and admin pages. One
 * runs a scalar query and returns the first cell of the first row as text; the tests use it to
 * find the newest ids. The link test scrapes the checkbox for one request/problem pair from the
 * page and posts it as a postback, then counts the link row.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 023: an incoming mail (InMailInfo.aspx), the links of a request to problems (ReqLink.aspx) and the database settings (SysDBConn.aspx).</summary>
    [Collection("site")]
    public class P023Tests
    {
        static string One(string sql)
        {
            // For max(...) or count(*) one row always comes back. On an empty table max gives
            // NULL, whose DBNull text is an empty string.
            return ObnoVik.GetDTSQL(sql).Rows[0][0].ToString();
        }

        [Fact]
        public void AnalystReadsIncomingMailFromKnownEndUser()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_fromemail, sys_mail_fromname, sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_html) VALUES ('enduser@localhost', 'End User', 'P023 printer', 'The printer is jammed', getdate(), 'false')");
            // max(sys_mail_id) is taken as the row just inserted.
            string id = One("SELECT max(sys_mail_id) FROM mailin");
            string html = Browser.SignIn("analyst").Get("InMailInfo.aspx?sys_mail_id=" + id);
            Assert.Contains("The printer is jammed", html);
            // The sender address is matched to the end user 'enduser', whose page is linked.
            Assert.Contains("EUserInfoUser.aspx?sys_eusername=enduser", html);
            Assert.Contains("ReqCommtInfo.aspx?sys_mail_id=" + id, html);
        }

        [Fact]
        public void AnalystLinksRequestToProblem()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'enduser')");
            string req = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_status, sys_problem_summary) VALUES (getdate(), 1, 'P023 problem')");
            string prob = One("SELECT max(sys_problem_id) FROM problem");
            var b = Browser.SignIn("analyst");
            string html = b.Get("ReqLink.aspx?sys_request_id=" + req);
            // The checkbox name ends in '$' plus request id, '_P' and problem id; request 12 and
            // problem 7 give a name ending '$12_P7'. The dollar is escaped for the regex.
            string box = Regex.Match(html, "name=\"([^\"]*\\$" + req + "_P" + prob + ")\"").Groups[1].Value;
            // An empty capture means the problem is not offered for this request.
            Assert.NotEqual("", box);
            // The box is posted checked and named as the event target, so its change event links
            // the pair.
            b.Post(new Dictionary<string, string> { { box, "on" }, { "__EVENTTARGET", box } });
            Assert.Equal("1", One("SELECT count(*) FROM req_problem_change WHERE sys_request_id=" + req + " AND sys_problem_id=" + prob));
        }

        [Fact]
        public void AdministratorSeesTheDatabaseSettingsWithoutThePassword()
        {
            string html = Browser.SignIn("Admin").Get("SysDBConn.aspx");
            // Only the textDBPass input tag is taken; it must hold no non-empty value attribute,
            // in any letter case.
            string box = Regex.Match(html, "<input[^>]*textDBPass\"[^>]*>").Value;
            Assert.NotEqual("", box);
            Assert.DoesNotMatch("(?i)value=\"[^\"]+\"", box);
        }
    }
}
