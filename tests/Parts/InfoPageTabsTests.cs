/*
 * Checks the record pages' tabs and link pages against rows inserted straight into the database.
 * Each test creates its own request, problem or change through Insert, which returns the new
 * identity. It adds tasks, comments, callbacks, costs or links, signs in as analyst, and reads the
 * page's HTML or posts as the page's controls would. A finally block then deletes the rows it
 * added, children before parents. CompleteTask and SaveFields build the posts: the first as the
 * complete-task dialog sends it, the second from a designed form's XML and the page's filled text
 * boxes. Tags such as i13r keep each test's rows apart.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Xml;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// ReqInfo, ProblemInfo and ChangeInfo show their record's tasks, comments, callbacks and links,
    /// and complete a task; a mail converted to a request or a problem fills its form; ReqLink keeps
    /// two ticks in a row; ChangeLink stores a request's and a problem's tick as their own links.
    /// </summary>
    [Collection("site")]
    public class InfoPageTabsTests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        static string Insert(string sql, SqlParameter[] ps = null)
        {
            // SCOPE_IDENTITY in the same batch returns the identity of the row this insert just
            // added, read back as text.
            var cmd = new SqlCommand(sql + "; SELECT SCOPE_IDENTITY()");
            if (ps != null) cmd.Parameters.AddRange(ps);
            return ObnoVik.GetDSCMD(cmd).Tables[0].Rows[0][0].ToString();
        }

        /// <summary>Adds a task, a comment and a callback to the record (column idCol), and returns the task's id.</summary>
        static string AddItems(string idCol, string id, string tag)
        {
            // idCol picks the record the items belong to, so one helper serves requests, problems
            // and changes; every text starts with tag so the page checks can find it.
            ObnoVik.RunSqlCmd("INSERT INTO comments (" + idCol + ", sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (" + id + ", getdate(), '" + tag + " comment', 'body', 'analyst', 1)");
            ObnoVik.RunSqlCmd("INSERT INTO callback (" + idCol + ", sys_callback_datetime, sys_callback_note, sys_username) VALUES (" + id + ", getdate(), '" + tag + " callback', 'analyst')");
            // The task is dated 90 minutes back and left open (status 0), so completing it now
            // should record about 90 minutes; its id is returned for CompleteTask.
            return Insert("INSERT INTO action (" + idCol + ", sys_actiontype_id, sys_username, sys_actiondate, sys_actionstatus) VALUES (" + id + ", '" + tag + "task', 'analyst', dateadd(mi, -90, getdate()), 0)");
        }

        /// <summary>Completes the task from the page as its complete dialog posts it; the task is done with its minutes.</summary>
        static void CompleteTask(Browser b, string taskId)
        {
            // The hidden textIdH tells the server which task the confirm button completes; the .x
            // and .y pair posts the image-button press.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIdH", taskId },
                { P + "dialogComComfirm$content$btnCompltTask.x", "1" }, { P + "dialogComComfirm$content$btnCompltTask.y", "1" } });
            var row = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_actionstatus, sys_action_24mins FROM action WHERE sys_action_id=" + taskId)).Tables[0].Rows[0];
            Assert.Equal("1", row[0].ToString());
            // 89 to 92 allows for rounding and for the seconds that pass between the insert and
            // the completion, around the 90 minutes set in AddItems.
            Assert.InRange(System.Convert.ToDouble(row[1]), 89, 92);
        }

        [Fact]
        public void RequestShowsItsTabsAndCompletesTask()
        {
            Env.UseDatabase();
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus) VALUES ('i13 request', getdate(), 1)");
            string problem = Insert("INSERT INTO problem (sys_problemsummary, sys_problem_status) VALUES ('i13 req problem', 1)");
            try
            {
                string task = AddItems("sys_request_id", req, "i13r");
                // The link makes the request page show a ProblemInfo link for this problem.
                RequestDA.LinkReq2Problem(req, problem);
                var b = Browser.SignIn("analyst");
                string html = b.Get("ReqInfo.aspx?sys_request_id=" + req);
                Assert.Contains("i13rtask", html);
                Assert.Contains("i13r comment", html);
                Assert.Contains("i13r callback", html);
                Assert.Contains("ProblemInfo.aspx?sys_problem_id=" + problem, html);
                CompleteTask(b, task);
            }
            finally
            {
                // Tasks, comments, callbacks and link rows go before the request and problem they
                // point to.
                ObnoVik.RunSqlCmd("DELETE FROM action WHERE sys_request_id=" + req + "; DELETE FROM comments WHERE sys_request_id=" + req + "; DELETE FROM callback WHERE sys_request_id=" + req
                    + "; DELETE FROM req_problem_change WHERE sys_request_id=" + req + "; DELETE FROM request WHERE sys_request_id=" + req + "; DELETE FROM problem WHERE sys_problem_id=" + problem);
            }
        }

        [Fact]
        public void RequestTakesItsTypesTaskTemplates()
        {
            Env.UseDatabase();
            // The type i13type gets two task templates; the second is made to depend on the first
            // through actiontemplatedepend.
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus, sys_requesttype_id) VALUES ('i13 template request', getdate(), 1, 'i13type')");
            string first = Insert("INSERT INTO actiontemplate (sys_requesttype_id, sys_actiontype_id, sys_username) VALUES ('i13type', 'i13order', 'analyst')");
            string second = Insert("INSERT INTO actiontemplate (sys_requesttype_id, sys_actiontype_id, sys_username) VALUES ('i13type', 'i13install', 'analyst')");
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplatedepend (sys_action_id, sys_actiondependson_id) VALUES (" + second + ", " + first + ")");
            try
            {
                var b = Browser.SignIn("analyst");
                // The page asks whether to apply the templates because the request's type has
                // some.
                Assert.Contains("templates of i13type?", b.Get("ReqInfo.aspx?sys_request_id=" + req));
                b.Post(new Dictionary<string, string> { { P + "dialogTaskTemplate$content$btnApplyTaskTemplate.x", "1" }, { P + "dialogTaskTemplate$content$btnApplyTaskTemplate.y", "1" } });
                Assert.Contains("i13install", b.Html);
                // Counts each created task's rows in actiondepend, in creation order, so a copied
                // dependency shows as a count.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_actiontype_id, (SELECT count(*) FROM actiondepend WHERE actiondepend.sys_action_id=action.sys_action_id) FROM action WHERE sys_request_id=" + req + " ORDER BY sys_action_id"));
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // Rows are ordered by id, so row 1 is the second task created; a count of 1 shows
                // the template's dependency was copied to it.
                Assert.Equal("1", ds.Tables[0].Rows[1][1].ToString());
            }
            finally
            {
                // Task dependencies go before tasks, and template dependencies before templates.
                ObnoVik.RunSqlCmd("DELETE FROM actiondepend WHERE sys_action_id IN (SELECT sys_action_id FROM action WHERE sys_request_id=" + req + "); DELETE FROM action WHERE sys_request_id=" + req
                    + "; DELETE FROM actiontemplatedepend WHERE sys_action_id=" + second + "; DELETE FROM actiontemplate WHERE sys_requesttype_id='i13type'; DELETE FROM request WHERE sys_request_id=" + req);
            }
        }

        [Fact]
        public void ProblemShowsItsTabsAndCompletesTask()
        {
            Env.UseDatabase();
            string problem = Insert("INSERT INTO problem (sys_problemsummary, sys_problem_status) VALUES ('i13 problem', 1)");
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus) VALUES ('i13 linked request', getdate(), 1)");
            try
            {
                string task = AddItems("sys_problem_id", problem, "i13p");
                // The same link seen from the problem's side: the problem page must list the
                // linked request.
                RequestDA.LinkReq2Problem(req, problem);
                var b = Browser.SignIn("analyst");
                string html = b.Get("ProblemInfo.aspx?sys_problem_id=" + problem);
                Assert.Contains("i13ptask", html);
                Assert.Contains("i13p comment", html);
                Assert.Contains("i13p callback", html);
                Assert.Contains("ReqInfo.aspx?sys_request_id=" + req, html);
                CompleteTask(b, task);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM action WHERE sys_problem_id=" + problem + "; DELETE FROM comments WHERE sys_problem_id=" + problem + "; DELETE FROM callback WHERE sys_problem_id=" + problem
                    + "; DELETE FROM req_problem_change WHERE sys_problem_id=" + problem + "; DELETE FROM request WHERE sys_request_id=" + req + "; DELETE FROM problem WHERE sys_problem_id=" + problem);
            }
        }

        [Fact]
        public void ChangeShowsItsTabsAndCompletesTask()
        {
            Env.UseDatabase();
            string change = Insert("INSERT INTO change (sys_changesummary, sys_change_status) VALUES ('i13 change', 1)");
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus) VALUES ('i13 change request', getdate(), 1)");
            try
            {
                string task = AddItems("sys_change_id", change, "i13c");
                // A cost row that ChangeInfo should show with the change.
                ObnoVik.RunSqlCmd("INSERT INTO costsummary (sys_change_id, sys_cost_date, sys_cost_description, sys_cost_value) VALUES (" + change + ", getdate(), 'i13c cost', 7)");
                RequestDA.LinkReq2Change(req, change);
                var b = Browser.SignIn("analyst");
                string html = b.Get("ChangeInfo.aspx?sys_change_id=" + change);
                Assert.Contains("i13ctask", html);
                Assert.Contains("i13c comment", html);
                // The change's callback is checked through the page's link to ChangeCallbackInfo
                // for this change, not through its text.
                Assert.Contains("ChangeCallbackInfo.aspx?sys_change_id=" + change, html);
                Assert.Contains("i13c cost", html);
                Assert.Contains("ReqInfo.aspx?sys_request_id=" + req, html);
                CompleteTask(b, task);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM action WHERE sys_change_id=" + change + "; DELETE FROM comments WHERE sys_change_id=" + change + "; DELETE FROM callback WHERE sys_change_id=" + change
                    + "; DELETE FROM costsummary WHERE sys_change_id=" + change + "; DELETE FROM req_problem_change WHERE sys_change_id=" + change
                    + "; DELETE FROM request WHERE sys_request_id=" + req + "; DELETE FROM change WHERE sys_change_id=" + change);
            }
        }

        /// <summary>
        /// Queues an incoming plain-text mail from the end user with the given subject and a fixed
        /// body, and returns its id.
        /// </summary>
        static string NewMail(string subject)
        {
            return Insert("INSERT INTO mailin (sys_mail_fromemail, sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_html) VALUES ('enduser@localhost', @s, 'i13 the toner is empty', getdate(), 'false')",
                new[] { new SqlParameter("@s", subject) });
        }

        /// <summary>The designed form's text boxes as the page filled them, and its first button: what Save posts.</summary>
        static Dictionary<string, string> SaveFields(string html, string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            var fields = new Dictionary<string, string>();
            string button = null;
            // Each top-level element of the form XML names a field or a button.
            foreach (XmlElement node in doc.DocumentElement.ChildNodes)
            {
                // Finds the page's text box named P + "text" + the element name and keeps its
                // value, HTML-decoded, as a browser would post it. An element with no such box
                // whose name starts with sys_button is taken as the button, the first one found.
                Match m = Regex.Match(html, "<input[^>]*name=\"" + Regex.Escape(P + "text" + node.Name) + "\"[^>]*>");
                if (m.Success)
                    fields[P + "text" + node.Name] = System.Net.WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
                else if (node.Name.StartsWith("sys_button") && button == null)
                    button = node.Name;
            }
            // The chosen button's click coordinates make the post count as a press of that button.
            fields[P + button + ".x"] = "1";
            fields[P + button + ".y"] = "1";
            return fields;
        }

        [Fact]
        public void MailBecomesRequest()
        {
            Env.UseDatabase();
            // A request class of this test's own, whose form maps three fields to summary,
            // description and end-user name, with one Save button.
            string xml = "<form><field1 top=\"10\" left=\"10\">sys_problemsummary</field1><field2 top=\"40\" left=\"10\">sys_problemdesc</field2><field3 top=\"70\" left=\"10\">sys_eusername</field3><sys_button1 top=\"100\" left=\"10\">Save</sys_button1></form>";
            ObnoVik.RunSqlCmd(new SqlCommand("INSERT INTO requestclass (sys_requestclass_id, sys_requestclass_desc, sys_requestclass_xmluserform) VALUES ('i13', 'i13', @x)") { Parameters = { new SqlParameter("@x", xml) } });
            string mail = NewMail("i13 toner");
            try
            {
                var b = Browser.SignIn("analyst");
                // With a mail id and a class, ReqInfo fills the form from the mail: subject as
                // summary, body as description.
                string html = b.Get("ReqInfo.aspx?sys_mail_id=" + mail + "&reqclass=i13");
                Assert.Contains("i13 toner", html);
                Assert.Contains("i13 the toner is empty", html);
                b.Post(SaveFields(html, xml));
                var row = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_problemdesc, sys_eusername FROM request WHERE sys_requestclass_id='i13'")).Tables[0].Rows[0];
                Assert.Equal("i13 the toner is empty", row[0].ToString());
                // The end user comes from the mail's sender.
                Assert.Equal("enduser", row[1].ToString());
                // Once converted, the incoming mail is gone from mailin.
                Assert.Empty(MailDA.LoadMailInById(mail).Tables[0].Rows);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + mail + "; DELETE FROM request WHERE sys_requestclass_id='i13'; DELETE FROM requestclass WHERE sys_requestclass_id='i13'");
            }
        }

        [Fact]
        public void MailBecomesProblem()
        {
            Env.UseDatabase();
            string xml = FormDesignerDA.LoadFormXMLFromDB("problem");
            // "" means no stored problem form, so the test saves one of its own and deletes it in
            // finally.
            bool own = xml == "";
            if (own)
            {
                xml = "<form><field1 top=\"10\" left=\"10\">sys_problemsummary</field1><field2 top=\"40\" left=\"10\">sys_problemdesc</field2><sys_button1 top=\"70\" left=\"10\">Save</sys_button1></form>";
                FormDesignerDA.SaveFormXML("problem", "", xml);
            }
            string mail = NewMail("i13 toner");
            try
            {
                var b = Browser.SignIn("analyst");
                string html = b.Get("ProblemInfo.aspx?sys_mail_id=" + mail);
                Assert.Contains("i13 toner", html);
                b.Post(SaveFields(html, xml));
                Assert.Contains("sys_problem_id=", b.Url);
                // The summary can be in either column, so the query matches both.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_problemdate, sys_problemdesc FROM problem WHERE 'i13 toner' IN (sys_problemsummary, sys_problem_summary)"));
                Assert.Single(ds.Tables[0].Rows);
                Assert.NotEqual("", ds.Tables[0].Rows[0][0].ToString());
                // The description is checked only when the form in use has a description field.
                if (xml.Contains(">sys_problemdesc<")) Assert.Equal("i13 the toner is empty", ds.Tables[0].Rows[0][1].ToString());
                Assert.Empty(MailDA.LoadMailInById(mail).Tables[0].Rows);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + mail + "; DELETE FROM problem WHERE 'i13 toner' IN (sys_problemsummary, sys_problem_summary)");
                if (own) ObnoVik.RunSqlCmd("DELETE FROM form WHERE sys_form_id='problem'");
            }
        }

        [Fact]
        public void ReqLinkKeepsTwoTicksInARow()
        {
            Env.UseDatabase();
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus) VALUES ('i13 link request', getdate(), 1)");
            string a = Insert("INSERT INTO problem (sys_problemsummary, sys_problem_status) VALUES ('i13 problem A', 1)");
            string c = Insert("INSERT INTO problem (sys_problemsummary, sys_problem_status) VALUES ('i13 problem B', 1)");
            try
            {
                var b = Browser.SignIn("analyst");
                b.Get("UserRequest.aspx");
                // Each box name ends in $, the request id, _P and the problem id: request 12 and
                // problem 34 give …$12_P34. The regexes take the full control name from the HTML.
                string html = b.Get("ReqLink.aspx?sys_request_id=" + req);
                // A's box, then (on the page that comes back, A now ticked) B's box; the browser posts every ticked box.
                string boxA = Regex.Match(html, "name=\"([^\"]*\\$" + req + "_P" + a + ")\"").Groups[1].Value;
                b.Post(new Dictionary<string, string> { { boxA, "on" } });
                // Both names are read again from the page the first post returned, so the second
                // post uses that page's names.
                boxA = Regex.Match(b.Html, "name=\"([^\"]*\\$" + req + "_P" + a + ")\"").Groups[1].Value;
                string boxB = Regex.Match(b.Html, "name=\"([^\"]*\\$" + req + "_P" + c + ")\"").Groups[1].Value;
                // A is ticked on the returned page, so it is posted along with B, as a browser
                // would; the check is that two link rows result.
                b.Post(new Dictionary<string, string> { { boxA, "on" }, { boxB, "on" } });
                // Ordered by problem id, A before B, since A was inserted first.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_problem_id FROM req_problem_change WHERE sys_request_id=" + req + " ORDER BY sys_problem_id"));
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                Assert.Equal(a, ds.Tables[0].Rows[0][0].ToString());
                Assert.Equal(c, ds.Tables[0].Rows[1][0].ToString());
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM req_problem_change WHERE sys_request_id=" + req + "; DELETE FROM request WHERE sys_request_id=" + req + "; DELETE FROM problem WHERE sys_problem_id IN (" + a + "," + c + ")");
            }
        }

        [Fact]
        public void ChangeLinkStoresARequestTickAndAProblemTickAsTheirOwnLinks()
        {
            Env.UseDatabase();
            string change = Insert("INSERT INTO [change] (sys_changedate, sys_change_summary, sys_change_status) VALUES (getdate(), 'i24 link change', 1)");
            string req = Insert("INSERT INTO request (sys_problemsummary, sys_requestdate, sys_requeststatus) VALUES ('i24 link request', getdate(), 1)");
            string problem = Insert("INSERT INTO problem (sys_problemsummary, sys_problem_status) VALUES ('i24 link problem', 1)");
            try
            {
                var b = Browser.SignIn("analyst");
                // The request's box on the Requests tab, then the problem's on the page that comes back.
                string boxReq = Regex.Match(b.Get("ChangeLink.aspx?sys_change_id=" + change), "name=\"([^\"]*dgReq\\$[^\"]*\\$" + change + req + ")\"").Groups[1].Value;
                // A box name ends in the change id followed at once by the record id, inside dgReq
                // or dgProblem: change 5 with request 7 gives …$57.
                b.Post(new Dictionary<string, string> { { boxReq, "on" } });
                string boxProblem = Regex.Match(b.Html, "name=\"([^\"]*dgProblem\\$[^\"]*\\$" + change + problem + ")\"").Groups[1].Value;
                b.Post(new Dictionary<string, string> { { boxReq, "on" }, { boxProblem, "on" } });
                // Nulls read as 0, and ORDER BY 1 DESC puts the row with a request id before the
                // problem-only row.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT isnull(sys_request_id, 0), isnull(sys_problem_id, 0) FROM req_problem_change WHERE sys_change_id=" + change + " ORDER BY 1 DESC"));
                Assert.Equal(2, ds.Tables[0].Rows.Count);
                // Each tick is its own row: one with only the request, one with only the problem.
                Assert.Equal(req + "/0", ds.Tables[0].Rows[0][0] + "/" + ds.Tables[0].Rows[0][1]);
                Assert.Equal("0/" + problem, ds.Tables[0].Rows[1][0] + "/" + ds.Tables[0].Rows[1][1]);
            }
            finally
            {
                // Link rows go first, then the change, the request and the problem.
                ObnoVik.RunSqlCmd("DELETE FROM req_problem_change WHERE sys_change_id=" + change + "; DELETE FROM [change] WHERE sys_change_id=" + change
                    + "; DELETE FROM request WHERE sys_request_id=" + req + "; DELETE FROM problem WHERE sys_problem_id=" + problem);
            }
        }
    }
}
