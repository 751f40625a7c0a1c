/*
 * Signs in as each kind of user, follows the links a page offers, and requests each target to
 * check that it neither errors nor bounces to a login page. The ids of rows that the links need
 * come from SQL run through ObnoVik after Env.UseDatabase. The admin menu sweep skips NotBuilt and
 * UtlClearDB.aspx; the latter is checked separately for its redirect.
 * AnalystMenuOpensTheChosenHomeScreens changes Admin's home settings and restores them in finally.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// The ways in from Login.aspx: the admin menu's items, the end user's home, the
    /// analyst's lists and home screens, the designers' property pages and the PDF export.
    /// </summary>
    [Collection("site")]
    public class WaysInTests
    {
        /// <summary>
        /// Pages that the admin menu points at and that are not in the build:
        /// LibUrgency.aspx is the first commit's own URL to a page found
        /// nowhere (README).
        /// </summary>
        static readonly string[] NotBuilt = { "LibUrgency.aspx" };

        /// <summary>
        /// Fails when the HTML contains any of the error-page headings, or when the browser's final
        /// URL contains /Login, meaning the request was redirected to sign in.
        /// </summary>
        static void AssertOpens(Browser b, string url)
        {
            string html = b.Get(url);
            Assert.False(Regex.IsMatch(html, "Error 500|Error 404|Parser Error|Server Error"), url + " answers an error");
            Assert.DoesNotContain("/Login", b.Url);
        }

        /// <summary>
        /// Runs the SQL, which must end in a SELECT, and returns the first column of the first row
        /// as text. An empty result throws on Rows[0] and fails the test.
        /// </summary>
        static string Id(string sql)
        {
            Env.UseDatabase();
            return ObnoVik.GetDSSQL(sql).Tables[0].Rows[0][0].ToString();
        }

        [Fact]
        public void AdminMenuItemsOpenTheirPages()
        {
            var b = Browser.SignIn("Admin");
            string menu = b.Get("AdminMenu.aspx");
            // Three known items are matched literally first, so a change in the menu's markup
            // fails here instead of yielding an empty sweep.
            Assert.Contains("<a href=\"SysReq.aspx\" target=\"inner\">Request Settings</a>", menu);
            Assert.Contains("<a href=\"SysEmail.aspx\" target=\"inner\">Email Server Settings</a>", menu);
            Assert.Contains("<a href=\"FormDesigner.aspx?form=enduserreq&amp;reqclass=(Default)\" target=\"inner\">(Default)</a>", menu);
            var urls = new List<string>();
            // Each href is HTML-decoded, turning &amp; into &, before the URL is requested.
            foreach (Match m in Regex.Matches(menu, "<a href=\"([^\"]+)\" target=\"inner\">"))
                urls.Add(WebUtility.HtmlDecode(m.Groups[1].Value));
            // The floor on the count stops the sweep from passing when the regex matches only a
            // few items.
            Assert.True(urls.Count > 70, urls.Count + " items with a URL");
            foreach (string url in urls)
                if (Array.IndexOf(NotBuilt, url) < 0 && url != "UtlClearDB.aspx")
                    AssertOpens(b, url);
            // Clear Down Database lets in only the login id A00000, which no sign-in sets: its
            // check sends the administrator to Login.aspx, which signs him out.
            b.Get("UtlClearDB.aspx");
            // Login.aspx carries the refused page's path URL-encoded in ReturnUrl.
            Assert.Contains("Login.aspx?ReturnUrl=%2fUtlClearDB.aspx", b.Url);
        }

        [Fact]
        public void EndUserHomeLinksTheEndUserPages()
        {
            // The INSERT and the SELECT max run as one batch, and the largest request id is taken
            // as the id of the row just inserted.
            string id = Id("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_problemsummary, sys_requestclass_id) VALUES (getdate(), 1, 'enduser', 'W11 my printer', '(Default)'); SELECT max(sys_request_id) FROM request");
            var b = Browser.SignInEndUser("enduser", "enduser");
            string menu = b.Get("EUserMenu.aspx");
            Assert.Contains("src=\"EUserHome.aspx\"", menu);
            Assert.Contains("function Logoff()", menu);
            Assert.Contains("javascript:WebDataMenu1_ItemClick(", menu);
            string home = b.Get("EUserHome.aspx");
            Assert.Contains("W11 my printer", home);
            foreach (string url in new[] { "EReqInfo.aspx", "EUserSurvey.aspx", "EUserPass.aspx", "EReqInfo.aspx?sys_request_id=" + id, "EReqComment.aspx?sys_request_id=" + id })
            {
                // Links may be written with single quotes; turning them into double quotes lets
                // one href="..." pattern match both forms.
                Assert.Contains("href=\"" + url + "\"", home.Replace('\'', '"'));
                AssertOpens(b, url);
            }
            // With the fwd query value, EUserHome.aspx passes the browser on to that page, as the
            // final URL shows.
            b.Get("EUserHome.aspx?fwd=EUserPass.aspx");
            Assert.EndsWith("/EUserPass.aspx", b.Url);
        }

        [Fact]
        public void ListRowsOpenTheirInfoPages()
        {
            // Each row is assigned to analyst with status 1 so that it appears in that analyst's
            // open lists.
            string req = Id("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_assignedto, sys_problemsummary, sys_requestclass_id) VALUES (getdate(), 1, 'analyst', 'W11 req', '(Default)'); SELECT max(sys_request_id) FROM request");
            string problem = Id("INSERT INTO problem (sys_problemdate, sys_problem_status, sys_assignedto, sys_problem_summary) VALUES (getdate(), 1, 'analyst', 'W11 problem'); SELECT max(sys_problem_id) FROM problem");
            string change = Id("INSERT INTO change (sys_changedate, sys_change_status, sys_assignedto, sys_change_summary) VALUES (getdate(), 1, 'analyst', 'W11 change'); SELECT max(sys_change_id) FROM change");
            var b = Browser.SignIn("analyst");
            // Each pair holds a list page and the info page that one of its rows must link to. The
            // link must be present in the list, and the info page must open.
            foreach (string[] list in new[] { new[] { "UserRequest.aspx?filter=myassignedopen", "ReqInfo.aspx?sys_request_id=" + req },
                new[] { "UserProblem.aspx", "ProblemInfo.aspx?sys_problem_id=" + problem }, new[] { "UserChange.aspx", "ChangeInfo.aspx?sys_change_id=" + change } })
            {
                Assert.Contains("href=\"" + list[1] + "\"", b.Get(list[0]));
                AssertOpens(b, list[1]);
            }
        }

        [Fact]
        public void AnalystMenuOpensTheChosenHomeScreens()
        {
            Env.UseDatabase();
            // The asserts below expect sys_home='Problem' with sys_problemhome=5 to make the menu
            // frame open UserProblem.aspx?filter=allopen, and sys_chghome=0 to make the Change
            // button open Blank.aspx.
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_home='Problem', sys_problemhome=5, sys_chghome=0 WHERE sys_username='Admin'");
            try
            {
                var b = Browser.SignIn("Admin");
                Assert.Contains("src=\"UserProblem.aspx?filter=allopen\"", b.Get("AnalystMenu.aspx"));
                // A toolbar click is posted as an __EVENTTARGET/__EVENTARGUMENT pair naming the
                // toolbar and the button's key.
                b.Post(new Dictionary<string, string> { { "__EVENTTARGET", "UltraWebToolbar1" }, { "__EVENTARGUMENT", "Change" } });
                Assert.Contains("src=\"Blank.aspx\"", b.Html);
                b.Post(new Dictionary<string, string> { { "__EVENTTARGET", "UltraWebToolbar1" }, { "__EVENTARGUMENT", "Home" } });
                Assert.Contains("src=\"UserProblem.aspx?filter=allopen\"", b.Html);
            }
            finally
            {
                // The finally block restores Admin's settings even when an assertion fails, so
                // other tests that sign in as Admin see sys_home NULL and both list homes at 1.
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_home=NULL, sys_problemhome=1, sys_chghome=1 WHERE sys_username='Admin'");
            }
        }

        [Fact]
        public void DesignerStepOpensItsPropertyPage()
        {
            var b = Browser.SignIn("Admin");
            b.Get("FormDesigner.aspx?form=w11form");
            // saveredirect carries the element type and its id, separated by a comma. The designer
            // answers by redirecting to that type's property page, with the id passed as element.
            b.Post(new Dictionary<string, string> { { "saveredirect", "sys_button_inlinecomments,sys_button7" } });
            Assert.EndsWith("/FormEditInline.aspx?form=w11form&element=sys_button7", b.Url);
            b.Get("FormDesignerResultSet.aspx?resultset=defaultrequest");
            // An empty id after the comma still redirects, leaving element= empty.
            b.Post(new Dictionary<string, string> { { "saveredirect", "preview," } });
            Assert.EndsWith("/FormEditRSPrv.aspx?resultset=defaultrequest&element=", b.Url);
            // A type that no page of the site edits shows the designer again.
            b.Get("FormDesigner.aspx?form=w11form");
            b.Post(new Dictionary<string, string> { { "saveredirect", "label,label1" } });
            Assert.EndsWith("/FormDesigner.aspx?form=w11form", b.Url);
        }

        [Fact]
        public void ReportExportsAsPdf()
        {
            Env.UseDatabase();
            // The report definition is saved through ReportingDA, and its returned id is used to
            // request the export. A PDF response begins with the %PDF header.
            string id = ReportingDA.InsReport("w11 by status", "<report name=\"w11 by status\"><Report Type=\"Column Chart\" MasterTable=\"request\" GroupBy=\"sys_requeststatus\" Summary=\"COUNT\" ShowSummaryGrid=\"true\" /><pdf /></report>", "Admin");
            Assert.StartsWith("%PDF", Browser.SignIn("Admin").Get("ReportExpPdf.aspx?sys_report_id=" + id));
        }
    }
}
