/*
 * Checks a fresh install from end to end. Tests sign in through Browser and post ASP.NET form
 * fields named with the placeholder prefix P. They then read what the page stored through Value. A
 * test that changes a shared setting or a form's XML reads the old value first and writes it back
 * in finally, so later tests see the shipped state. FreshInstallSignatureTests also runs the
 * background mail worker against the MailServers fixture, to follow a saved signature into a
 * delivered message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// A fresh install's data (db/seed.sql, db/schema.sql) and the values that one page writes and
    /// another reads: the shipped forms of ReqInfo, ProblemInfo, ChangeInfo and EReqInfo, problem
    /// defaults and history, callback reminders, combo lists.
    /// </summary>
    [Collection("site")]
    public class FreshInstallTests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        internal static string Value(string sql, params object[] nameValues)
        {
            Env.UseDatabase();
            var cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            DataSet ds = ObnoVik.GetDSCMD(cmd);
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0][0].ToString() : "";
        }

        /// <summary>
        /// Pairs parameters as Value does, and asserts the statement succeeded, so a failed insert
        /// or update fails the test at once.
        /// </summary>
        internal static void Run(string sql, params object[] nameValues)
        {
            Env.UseDatabase();
            var cmd = new SqlCommand(sql);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            Assert.True(ObnoVik.RunSqlCmd(cmd));
        }

        /// <summary>
        /// An image-button press is posted as its click coordinates; adding those of sys_button1
        /// makes the post count as Save. Returns the same dictionary so it can be used inline.
        /// </summary>
        static Dictionary<string, string> Save(Dictionary<string, string> fields)
        {
            fields[P + "sys_button1.x"] = "1";
            fields[P + "sys_button1.y"] = "1";
            return fields;
        }

        [Fact]
        public void AnalystLogsAndUpdatesRequestOnTheDefaultClassForm()
        {
            var b = Browser.SignIn("analyst");
            string html = b.Get("ReqInfo.aspx");
            Assert.Contains("ReqCommentInline.aspx?sys_request_id=", html);
            Assert.Contains(P + "ddsys_field3", html);
            // Posting the form with no id creates a request, and the browser lands on a URL
            // carrying the new id.
            b.Post(Save(new Dictionary<string, string> { { P + "textsys_field1", "enduser" }, { P + "textsys_field2", "Access" }, { P + "ddsys_field3", "1" }, { P + "textsys_field5", "i12 new request" }, { P + "textsys_field8", "2026-03-02 09:00" } }));
            Assert.Contains("sys_request_id=", b.Url);
            // The summary text belongs only to this test, so max() finds the request just created
            // even when earlier runs left rows.
            string id = Value("SELECT max(sys_request_id) FROM request WHERE sys_problemsummary='i12 new request'");
            // Priority, end user and a 'due' marker are checked as one string; 'due' appears only
            // when the resolve time is later than the request date.
            Assert.Equal("1|enduser|due", Value("SELECT concat(sys_requestpriority, '|', sys_eusername, '|', CASE WHEN sys_resolve > sys_requestdate THEN 'due' END) FROM request WHERE sys_request_id=" + int.Parse(id)));
            // The page now carries the request's id, so this second Save updates the request
            // instead of adding another.
            b.Post(Save(new Dictionary<string, string> { { P + "textsys_field1", "enduser" }, { P + "textsys_field2", "Access" }, { P + "ddsys_field3", "1" }, { P + "textsys_field5", "i12 request updated" }, { P + "textsys_field8", "2026-03-02 09:00" } }));
            Assert.Equal("i12 request updated", Value("SELECT sys_problemsummary FROM request WHERE sys_request_id=" + int.Parse(id)));
            // A history row (its end user bound by the history grid) does not break the page.
            RequestDA.InsReqAudit(id, DateTime.Now, "analyst", "i12", "sys_problemsummary", "i12 new request", "i12 request updated");
            // Reloading the request shows the page still renders once an audit row exists.
            Assert.Contains("i12 request updated", b.Get("ReqInfo.aspx?sys_request_id=" + id));
        }

        [Fact]
        public void NewProblemTakesSysProblemDefaultsAndItsSavesAreItsHistory()
        {
            var admin = Browser.SignIn("Admin");
            admin.Get("SysProblem.aspx");
            // Read before the change and posted back in finally, so other tests keep the installed
            // defaults.
            var restore = new Dictionary<string, string> { { P + "ddAssgnDef", Value("SELECT sys_setting_value FROM setting WHERE sys_setting_name='appautopopulateassignedtoproblem'") },
                { P + "ddDefPriority", Value("SELECT sys_setting_value FROM setting WHERE sys_setting_name='appdefaultpriorityproblem'") }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            // Switches on auto-assignment and sets the default priority for new problems to 3.
            admin.Post(new Dictionary<string, string> { { P + "ddAssgnDef", "true" }, { P + "ddDefPriority", "3" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            try
            {
                var b = Browser.SignIn("analyst");
                Assert.Contains(P + "textsys_field3", b.Get("ProblemInfo.aspx"));
                b.Post(Save(new Dictionary<string, string> { { P + "textsys_field3", "i12 new problem" } }));
                string id = Value("SELECT max(sys_problem_id) FROM problem WHERE sys_problem_summary='i12 new problem'");
                Assert.Contains("sys_problem_id=" + id, b.Url);
                // Only the summary was posted, so priority 3 and assignee analyst must come from
                // the settings set above.
                Assert.Equal("3|analyst|1", Value("SELECT concat(sys_priority, '|', sys_assignedto, '|', sys_problem_status) FROM problem WHERE sys_problem_id=" + int.Parse(id)));
                b.Post(Save(new Dictionary<string, string> { { P + "textsys_field3", "i12 problem renamed" }, { P + "textsys_field2", "analyst" } }));
                Assert.Equal("i12 new problem|i12 problem renamed|analyst", Value("SELECT concat(sys_changedfrom, '|', sys_changedto, '|', sys_user) FROM auditproblem WHERE sys_problem_id=@id AND sys_changesummary='Updated'", "@id", int.Parse(id)));
                // Exactly one Updated row: the creating save wrote none and the rename wrote one.
                Assert.Equal("1", Value("SELECT count(*) FROM auditproblem WHERE sys_problem_id=@id AND sys_changesummary='Updated'", "@id", int.Parse(id)));
                Assert.Contains("i12 problem renamed", b.Get("ProblemHistory.aspx?sys_problem_id=" + id));
            }
            finally
            {
                admin.Get("SysProblem.aspx");
                admin.Post(restore);
            }
        }

        [Fact]
        public void AnalystLogsChangeOnTheShippedForm()
        {
            var b = Browser.SignIn("analyst");
            Assert.Contains(P + "textsys_field3", b.Get("ChangeInfo.aspx"));
            b.Post(Save(new Dictionary<string, string> { { P + "textsys_field1", "enduser" }, { P + "textsys_field3", "i12 new change" } }));
            Assert.Contains("sys_change_id=", b.Url);
            // The newest change is the one this save created; its status, requester and summary
            // are read together.
            Assert.Equal("1|enduser|i12 new change", Value("SELECT concat(sys_change_status, '|', sys_requestedby, '|', sys_change_summary) FROM change WHERE sys_change_id=(SELECT max(sys_change_id) FROM change)"));
        }

        [Fact]
        public void EndUserLogsRequestOnTheDefaultClassForm()
        {
            // A browser with no session: the end user signs in through the end-user login form,
            // not through Browser.SignIn.
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            Assert.Contains(P + "textsys_field2", b.Get("EReqInfo.aspx"));
            b.Post(Save(new Dictionary<string, string> { { P + "textsys_field1", "i12 end user request" }, { P + "textsys_field2", "Screen is dark" } }));
            Assert.Contains("sys_request_id=", b.Url);
            // The end-user form's first two fields become summary and description, and the
            // request's end user is the one signed in.
            Assert.Equal("enduser|i12 end user request|Screen is dark", Value("SELECT concat(sys_eusername, '|', sys_problemsummary, '|', sys_problemdesc) FROM request WHERE sys_request_id=(SELECT max(sys_request_id) FROM request)"));
        }

        [Fact]
        public void EditedCallbackKeepsItsReminder()
        {
            Run("INSERT INTO callback (sys_request_id, sys_callback_datetime, sys_callback_note, sys_username, sys_enablereminder, sys_reminderinterval) VALUES (1, '2030-01-02 10:30', 'i12 ring', 'analyst', '1', 600)");
            string id = Value("SELECT max(sys_callback_id) FROM callback WHERE sys_callback_note='i12 ring'");
            var b = Browser.SignIn("analyst");
            string html = b.Get("ReqCallbackInfo.aspx?sys_request_id=1&sys_callback_id=" + id);
            // The edit page must show the stored reminder as ticked before anything is posted.
            Assert.Matches("name=\"" + System.Text.RegularExpressions.Regex.Escape(P + "chkReminder") + "\"[^>]*checked=\"checked\"", html);
            // A form post leaves out an unchecked box, so "on" is sent to keep the reminder,
            // together with the hidden user field the dialog fills.
            b.Post(new Dictionary<string, string> { { P + "dateCallback", "2030-01-02 11:00" }, { P + "textNote", "i12 ring later" }, { P + "ddIntvl", "600" }, { P + "chkReminder", "on" },
                { P + "dialogHidden$content$sys_usernameH", "analyst" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Equal("True", Value("SELECT sys_enablereminder FROM callback WHERE sys_callback_id=" + int.Parse(id)));
            Assert.Contains("i12 ring later", Value("SELECT sys_callback_note FROM callback WHERE sys_callback_id=" + int.Parse(id)));
        }

        [Fact]
        public void SeededAdministratorSeesTheMailIconAndATickedTheme()
        {
            var b = Browser.SignIn("Admin");
            b.Get("GetEmailIcon.aspx");
            // The final URL shows which image under Application_Images/Email/ the page led to.
            Assert.Contains("Application_Images/Email/", b.Url);
            Assert.Matches("LTTheme\" value=\"radio\\w+\" checked=\"checked\"", b.Get("SysAppearance.aspx"));
        }

        [Fact]
        public void DesignerMovesAFieldOfTheShippedEndUserForm()
        {
            Env.UseDatabase();
            // The shipped XML is kept and written back in finally, because the designer post
            // changes the form for every later test.
            string form = FormDesignerDA.LoadFormXML("enduserreq", "");
            try
            {
                var b = Browser.SignIn("Admin");
                Assert.Contains("sys_problemdesc", b.Get("FormDesigner.aspx?form=enduserreq"));
                // ele_label2 carries the dragged element's position as "top,left": "45px,15px"
                // becomes top="45" left="15" in the XML below. The image button saves the layout.
                b.Post(new Dictionary<string, string> { { "ele_label2", "45px,15px" }, { P + "imgGridSwitch4.x", "1" }, { P + "imgGridSwitch4.y", "1" } });
                string xml = FormDesignerDA.LoadClassFormXML("sys_requestclass_xmlenduserform", "(Default)");
                Assert.Contains("<label2 left=\"15\" top=\"45\">", xml);
                // Moving the label must not disturb the field bindings: field2 still holds
                // sys_problemdesc.
                Assert.Contains(">sys_problemdesc</sys_field2>", xml);
            }
            finally
            {
                FormDesignerDA.SaveFormXML("enduserreq", "", form);
            }
        }

        [Fact]
        public void ComboFieldOffersTheItemsOfItsList()
        {
            Env.UseDatabase();
            // Two items in a list of their own; the combo field added below names that list in its
            // values attribute.
            Run("INSERT INTO listitem (list, listitem) VALUES ('I12List', 'i12 first'), ('I12List', 'i12 second')");
            string form = FormDesignerDA.LoadFormXML("userreq", "");
            FormDesignerDA.SaveFormXML("userreq", "", form.Replace("</form>", "<fieldc1 left=\"10\" top=\"600\" values=\"I12List\">sys_requesttype_id</fieldc1></form>"));
            try
            {
                string html = Browser.SignIn("analyst").Get("ReqInfo.aspx");
                Assert.Contains("i12 second", html);
                // Only the list's items appear as options, not the list's name.
                Assert.DoesNotContain(">I12List<", html);
            }
            finally
            {
                FormDesignerDA.SaveFormXML("userreq", "", form);
            }
        }
    }

    /// <summary>The signature an analyst saves on EmailSignature.aspx is the one the service's mail carries.</summary>
    [Collection("site")]
    public class FreshInstallSignatureTests : IClassFixture<MailServers>
    {
        /// <summary>
        /// The fixture's SMTP port receives what the worker sends, and the delivered files land
        /// under Dir.
        /// </summary>
        readonly MailServers mail;

        public FreshInstallSignatureTests(MailServers mail)
        {
            this.mail = mail;
        }

        [Fact]
        public void NewAnalystsSavedSignatureGoesOutWithMail()
        {
            // Deleting first lets the test run again after a failed run left the user behind.
            FreshInstallTests.Run("DELETE FROM [user] WHERE sys_username='i12an'");
            FreshInstallTests.Run("INSERT INTO [user] (sys_username, sys_role, sys_disabled, sys_email) VALUES ('i12an', 'standard', 0, 'i12an@localhost')");
            var b = Browser.SignIn("i12an");
            b.Get("EmailSignature.aspx");
            Assert.Contains("saved successfully", b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$edtSignature", "<p>i12 Kind regards</p>" },
                { "ctl00$ContentPlaceHolder1$imgSave.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSave.y", "1" } }));
            foreach (var kv in new Dictionary<string, string> { { "outemailmethod", "smtp" }, { "outemailsmtpserver", "127.0.0.1" }, { "outemailsmtpport", mail.SmtpPort.ToString() } })
                FreshInstallTests.Run("UPDATE setting SET sys_setting_value=@v WHERE sys_setting_name=@n", "@v", kv.Value, "@n", kv.Key);
            // A queued mail that names i12an as its signature user.
            FreshInstallTests.Run("INSERT INTO mail (sys_mail_to, sys_mail_subject, sys_mail_body, sys_mail_tried, sys_mail_signatureuser) VALUES ('someone@localhost', 'i12 signed', '<p>Hello</p>', 0, 'i12an')");
            // TrimEnd and then appending "/" gives exactly one trailing slash.
            var worker = new HBThread { strAppRoot = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/" };
            // LoadSetting runs first so the worker picks up the SMTP settings just written.
            // Reflection reaches both methods whether or not they are public.
            foreach (string m in new[] { "LoadSetting", "SendOutEmail" })
                typeof(HBThread).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(worker, null);
            // One delivered file under sent/new must carry both the subject and the saved
            // signature text.
            Assert.Contains(Directory.GetFiles(Path.Combine(mail.Dir, "sent/new")), f => File.ReadAllText(f).Contains("i12 signed") && File.ReadAllText(f).Contains("i12 Kind regards"));
        }
    }
}
