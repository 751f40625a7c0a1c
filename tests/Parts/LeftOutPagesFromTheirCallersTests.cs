/*
 * Tests pages of the running site that are reached from another page's link, iframe or menu entry,
 * and checks each one against both the returned HTML and the database. Each test seeds rows with
 * ObnoVik SQL calls and signs in through Browser, or through a raw HttpClient where a file must be
 * uploaded. It then follows the caller's link to the page, posts that page's form back and reads
 * the result with Scalar. Click builds image-button posts, and every control name carries the P
 * prefix. Tests that replace a stored form layout put the earlier XML back in a finally block.
 * xUnit does not run tests of the "site" collection in parallel with each other.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The left-out pages of parts 009, 010, 012, 015 and 024, each opened from its caller.</summary>
    [Collection("site")]
    public class LeftOutPagesFromTheirCallersTests
    {
        /// <summary>
        /// ASP.NET gives this naming-container prefix to controls inside the master page's
        /// ContentPlaceHolder1, so every posted control name needs it.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        /// <summary>
        /// Returns the first column of the first row as text, or null when the query yields no
        /// rows. A NULL cell, such as max() over no rows, comes back as "" because
        /// DBNull.ToString() is empty.
        /// </summary>
        static string Scalar(string sql)
        {
            Env.UseDatabase();
            var dt = ObnoVik.GetDTSQL(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// ASP.NET takes a posted name.x / name.y pair as a click on that image button, so both
        /// coordinates are sent. For example, Click("imgSave", "textA", "1") yields
        /// P+"imgSave.x"=1, P+"imgSave.y"=1 and P+"textA"=1.
        /// </summary>
        static Dictionary<string, string> Click(string button, params string[] nameValues)
        {
            var d = new Dictionary<string, string> { { P + button + ".x", "1" }, { P + button + ".y", "1" } };
            // Reads nameValues in name/value pairs. A trailing name with no value is dropped
            // because the loop needs i + 1 < Length, and a repeated name keeps its last value.
            for (int i = 0; i + 1 < nameValues.Length; i += 2) d[P + nameValues[i]] = nameValues[i + 1];
            return d;
        }

        [Fact]
        public void ProblemCommentFrameListsAndDeletesTheProblemsComments()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemsummary, sys_problemdate) VALUES ('P017 problem', getdate())");
            // max(sys_problem_id) read straight after the insert is taken as the new problem's id,
            // and the other tests use the same pattern.
            string prb = Scalar("SELECT max(sys_problem_id) FROM problem");
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_problem_id, sys_commentdate, sys_comment, sys_comment_user) VALUES (" + prb + ", getdate(), 'P017 kept', 'analyst')");
            // This comment stores its author in sys_comment_euser rather than sys_comment_user, so
            // the frame should show it as an end user's comment.
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_problem_id, sys_commentdate, sys_comment, sys_comment_euser) VALUES (" + prb + ", getdate(), 'P017 gone', 'enduser')");
            // The highest comment id is the end-user comment that was just inserted, and it is the
            // one the test deletes.
            string gone = Scalar("SELECT max(sys_comment_id) FROM comments");
            string old = FormDesignerDA.LoadFormXMLFromDB("problem");
            // A layout with commentsinline="true" and a Comments button is stored, after which
            // ProblemInfo is expected to embed the comment list in an iframe.
            FormDesignerDA.SaveFormXML("problem", "", "<form commentsinline=\"true\"><sys_button7 left=\"10\" top=\"300\" width=\"400\" height=\"200\">Comments</sys_button7></form>");
            try
            {
                var b = Browser.SignIn("analyst");
                // Group 1 is the iframe's src attribute. It comes back empty when no matching
                // iframe exists, which would make the next Get fetch the site root.
                string src = Regex.Match(b.Get("ProblemInfo.aspx?sys_problem_id=" + prb), "<iframe[^>]*src=\"(ProblemCommentInline.aspx[^\"]*)\"").Groups[1].Value;
                // The src attribute is HTML-encoded, so &amp; between query parameters must be
                // decoded before requesting it.
                string html = b.Get(System.Net.WebUtility.HtmlDecode(src));
                Assert.Contains("enduser wrote:", html);
                Assert.Contains("analyst wrote:", html);
                // A non-numeric id in the hidden field should surface the .NET FormatException
                // message in the response.
                html = b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textNameH", "x" + gone));
                Assert.Contains("Input string was not in a correct format.", html);
                // With the real id, only the end-user comment goes, so the analyst's comment
                // remains and the count for the problem is 1.
                html = b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textNameH", gone));
                Assert.DoesNotContain("enduser wrote:", html);
                Assert.Equal("1", Scalar("SELECT count(*) FROM comments WHERE sys_problem_id=" + prb));
            }
            finally { FormDesignerDA.SaveFormXML("problem", "", old); }
        }

        /// <summary>
        /// Checks that a delete post works only for a signed-in user and only for a comment that
        /// belongs to the problem shown in the frame.
        /// </summary>
        [Fact]
        public void ProblemCommentFrameDeletesOnlyTheShownProblemsCommentsForAnAnalyst()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemsummary, sys_problemdate) VALUES ('P017 shown problem', getdate())");
            string shown = Scalar("SELECT max(sys_problem_id) FROM problem");
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemsummary, sys_problemdate) VALUES ('P017 other problem', getdate())");
            string other = Scalar("SELECT max(sys_problem_id) FROM problem");
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_problem_id, sys_commentdate, sys_comment, sys_comment_user) VALUES (" + shown + ", getdate(), 'P017 shown', 'analyst')");
            string own = Scalar("SELECT max(sys_comment_id) FROM comments");
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_problem_id, sys_commentdate, sys_comment, sys_comment_user) VALUES (" + other + ", getdate(), 'P017 other', 'analyst')");
            string elsewhere = Scalar("SELECT max(sys_comment_id) FROM comments");
            // A Browser that never signs in, so the delete below is posted by an anonymous
            // visitor.
            var visitor = new Browser();
            visitor.Get("ProblemCommentInline.aspx?PRBID=" + shown + "&inline=true");
            visitor.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textNameH", own));
            // The anonymous post must leave the comment in place.
            Assert.Equal("1", Scalar("SELECT count(*) FROM comments WHERE sys_comment_id=" + own));
            var b = Browser.SignIn("analyst");
            b.Get("ProblemCommentInline.aspx?PRBID=" + shown + "&inline=true");
            // The id belongs to the other problem's comment while the frame shows the first
            // problem, so the row must survive.
            b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textNameH", elsewhere));
            Assert.Equal("1", Scalar("SELECT count(*) FROM comments WHERE sys_comment_id=" + elsewhere));
            b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textNameH", own));
            // The own comment was the only one on the shown problem, so the count drops to 0.
            Assert.Equal("0", Scalar("SELECT count(*) FROM comments WHERE sys_problem_id=" + shown));
        }

        [Fact]
        public void ChangeStatusesFromTheAdminMenuListAndDelete()
        {
            Env.UseDatabase();
            // Six hex digits of a GUID keep the name unique across runs, so the lookups by name
            // find only this run's row.
            string name = "P017 Parked " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            ObnoVik.RunSqlCmd("INSERT INTO changestatus (sys_change_status, sys_change_suspend) VALUES ('" + name + "', 0)");
            string id = Scalar("SELECT sys_change_status_id FROM changestatus WHERE sys_change_status='" + name + "'");
            var b = Browser.SignIn("Admin");
            // The admin menu must link to the status list, which is the caller under test.
            Assert.Contains("href=\"Admin_LibChgStatus.aspx\"", b.Get("AdminMenu.aspx"));
            string html = b.Get("Admin_LibChgStatus.aspx");
            Assert.Contains(">" + name + "<", html);
            // Id 0 is sent as the status to delete, and the seeded row must still be there
            // afterwards.
            b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textStatusIDH", "0"));
            Assert.Equal("1", Scalar("SELECT count(*) FROM changestatus WHERE sys_change_status_id=" + id));
            b.Get("Admin_LibChgStatus.aspx");
            b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textStatusIDH", id));
            // The real id removes the row, and the reloaded list no longer shows its name.
            Assert.Equal("0", Scalar("SELECT count(*) FROM changestatus WHERE sys_change_status_id=" + id));
            Assert.DoesNotContain(">" + name + "<", b.Get("Admin_LibChgStatus.aspx"));
        }

        [Fact]
        public void ChangeStatusDeleteListsTheRemainingStatuses()
        {
            Env.UseDatabase();
            string name = "P017 Retired " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            ObnoVik.RunSqlCmd("INSERT INTO changestatus (sys_change_status, sys_change_suspend) VALUES ('" + name + "', 0)");
            string id = Scalar("SELECT sys_change_status_id FROM changestatus WHERE sys_change_status='" + name + "'");
            var b = Browser.SignIn("Admin");
            b.Get("Admin_LibChgStatus.aspx");
            // The HTML returned by the delete post itself must already show the list without the
            // deleted status, while the existing "Open" status stays listed.
            string html = b.Post(Click("dialogDelConfirm$content$btnDel", "dialogHidden$content$textStatusIDH", id));
            Assert.DoesNotContain(">" + name + "<", html);
            Assert.Contains(">Open<", html);
        }

        /// <summary>
        /// Posts the edit dialog's Update button. op goes into the hidden textOP field, "Add" in
        /// one test and "Edit" in another, and the colour field is sent empty.
        /// </summary>
        static Dictionary<string, string> SaveStatus(string op, string name)
        {
            return Click("dialogInfo$content$btnUpdate", "dialogHidden$content$textOP", op, "dialogInfo$content$textStatus", name, "dialogInfo$content$textFieldColor", "");
        }

        [Fact]
        public void ChangeStatusAddedThenRenamedFromItsRow()
        {
            Env.UseDatabase();
            string name = "P017 Review " + System.Guid.NewGuid().ToString("N").Substring(0, 6);
            var b = Browser.SignIn("Admin");
            b.Get("Admin_LibChgStatus.aspx");
            // The Add response must already list the new name.
            Assert.Contains(">" + name + "<", b.Post(SaveStatus("Add", name)));
            // The new row is expected to be stored with sys_change_suspend = 0.
            string id = Scalar("SELECT sys_change_status_id FROM changestatus WHERE sys_change_status='" + name + "' AND sys_change_suspend=0");
            // Finds the name of the link control in the grid row whose text is the new status.
            // Posting that name as __EVENTTARGET is how ASP.NET receives a click on such a link.
            string row = Regex.Match(b.Html, "(dgChangeStatus\\$r\\d+c0\\$lbsys_changestatus)[^>]*>" + name + "<").Groups[1].Value;
            string html = b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + row } });
            // Clicking the row opens the dialog with the current name filled in.
            Assert.Contains("value=\"" + name + "\"", html);
            // With textOP set to "Edit", the same row is renamed rather than a new one added,
            // which the lookup by the same id confirms.
            Assert.Contains(">" + name + " 2<", b.Post(SaveStatus("Edit", name + " 2")));
            Assert.Equal(name + " 2", Scalar("SELECT sys_change_status FROM changestatus WHERE sys_change_status_id=" + id));
        }

        [Fact]
        public void ChangeStatusSaveRefusesADuplicateOrEmptyName()
        {
            Env.UseDatabase();
            // The row count is taken before the two refused saves and must be unchanged after
            // them.
            string count = Scalar("SELECT count(*) FROM changestatus");
            var b = Browser.SignIn("Admin");
            b.Get("Admin_LibChgStatus.aspx");
            // "Open" already exists, so adding it again must show Duplicate.
            Assert.Contains(">Duplicate<", b.Post(SaveStatus("Add", "Open")));
            // A single space is refused as empty, so the page checks the trimmed value.
            Assert.Contains("Cannot be empty", b.Post(SaveStatus("Add", " ")));
            Assert.Equal(count, Scalar("SELECT count(*) FROM changestatus"));
        }

        [Fact]
        public void PurgeRemovesAClosedProblemByNumber()
        {
            Env.UseDatabase();
            // The problem's status is the one whose sys_problem_suspend is 2, found with a
            // subquery.
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemsummary, sys_problemdate, sys_problem_status) VALUES ('P017 closed', getdate(), (SELECT sys_problem_status_id FROM problemstatus WHERE sys_problem_suspend = 2))");
            string prb = Scalar("SELECT max(sys_problem_id) FROM problem");
            var b = Browser.SignIn("Admin");
            Assert.Contains("Purging Menu", b.Get("UtlPurge.aspx"));
            // Selects the problem purge and the specific-number option while leaving the number
            // empty, which must produce the prompt. Field names are used as the page defines them.
            var form = Click("imgSave", "RPCRequest", "radioProblem", "Problem", "radioProblemSpeific", "textProblemSpecific", "");
            Assert.Contains("Please enter specific problem number", b.Post(form));
            // The same dictionary is reused with only the number filled in, so the second post
            // repeats the same choices.
            form[P + "textProblemSpecific"] = prb;
            Assert.Contains("Number of records purged : 1", b.Post(form));
            Assert.Equal("0", Scalar("SELECT count(*) FROM problem WHERE sys_problem_id=" + prb));
        }

        [Fact]
        public void PurgeWithoutSignInGoesToLogin()
        {
            var visitor = new Browser();
            visitor.Get("UtlPurge.aspx");
            // Url holds the address the visitor ended on, so an unsigned request must have been
            // redirected to the login page.
            Assert.EndsWith("/Login.aspx", visitor.Url);
        }

        [Fact]
        public void SiteMailSettingsFromTheSitesListGoToThatSite()
        {
            Env.UseDatabase();
            // The "&" in the site id means the sites list must URL-encode it in the mail-settings
            // link, and the regex below looks for the encoded form.
            string site = "P017 Site&" + System.Guid.NewGuid().ToString("N").Substring(0, 4);
            ObnoVik.RunSqlCmd("INSERT INTO site (sys_siteid, sys_site_name) VALUES ('" + site + "', 'P017')");
            var b = Browser.SignIn("Admin");
            Assert.Contains("href=\"UGSite.aspx\"", b.Get("AdminMenu.aspx"));
            // The id is URL-encoded first and then regex-escaped, because the encoded text can
            // hold characters such as "+" that a regex would otherwise treat specially.
            string link = Regex.Match(b.Get("UGSite.aspx"), "href='(UGSiteMail.aspx\\?sys_siteid=" + Regex.Escape(System.Web.HttpUtility.UrlEncode(site)) + ")'").Groups[1].Value;
            b.Get(link);
            // Posts the form through the lbTestIncoming link with the port "x110", which must be
            // rejected as an invalid POP port before anything is saved.
            var form = new Dictionary<string, string> { { P + "textPop3Server", "pop.p017.test" }, { P + "textPop3Port", "x110" }, { P + "textPop3Account", "p017in" },
                { P + "textPop3Pass", "pw" }, { P + "textSMTPServer", "smtp.p017.test" }, { P + "textSMTPPort", "25" }, { P + "textSMTPEmail", "desk@p017.test" },
                { P + "textSMTPDispName", "P017 Desk" }, { P + "chkSMTPSSL", "on" }, { P + "tbMinutesToPoll", "7" }, { P + "ddImpEmailReq", "11" },
                { "__EVENTTARGET", P + "lbTestIncoming" } };
            Assert.Contains("Please enter a valid POP port.", b.Post(form));
            // __EVENTTARGET is removed and the image-button coordinates are added, so the next
            // post is a Save rather than another test of the incoming mail.
            form.Remove("__EVENTTARGET");
            form[P + "textPop3Port"] = "110";
            form[P + "imgSave.x"] = "1";
            form[P + "imgSave.y"] = "1";
            string html = b.Post(form);
            // After the save, the page shows the stored SMTP server again, and the value 11 chosen
            // in ddImpEmailReq appears in its text.
            Assert.Contains("value=\"smtp.p017.test\"", html);
            Assert.Contains("maximum of 11 messages", html);
            // A ticked checkbox posts "on", and the column is expected to hold "true". The port is
            // compared as text "110", in the column order of the SELECT.
            var row = ObnoVik.GetDTSQL("SELECT inemailpopserver, inemailpopport, outemailsmtpserver, outemailssl, outemaildispname FROM site WHERE sys_siteid='" + site + "'").Rows[0];
            Assert.Equal(new object[] { "pop.p017.test", "110", "smtp.p017.test", "true", "P017 Desk" }, row.ItemArray);
        }

        [Fact]
        public void ChangeCommentFrameListsAndDeletesTheChangesComments()
        {
            Env.UseDatabase();
            // Two changes are created, one whose status is the lowest id with sys_change_suspend 0
            // and one with suspend 2. Each gets the same comment subject.
            ObnoVik.RunSqlCmd("INSERT INTO change (sys_changedate, sys_change_status) VALUES (getdate(), (SELECT min(sys_change_status_id) FROM changestatus WHERE sys_change_suspend = 0))");
            string open = Scalar("SELECT max(sys_change_id) FROM change");
            ObnoVik.RunSqlCmd("INSERT INTO change (sys_changedate, sys_change_status) VALUES (getdate(), (SELECT min(sys_change_status_id) FROM changestatus WHERE sys_change_suspend = 2))");
            string closed = Scalar("SELECT max(sys_change_id) FROM change");
            foreach (string chg in new[] { open, closed })
                ObnoVik.RunSqlCmd("INSERT INTO comments (sys_change_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user) VALUES (" + chg + ", getdate(), 'P017 change note', 'text', 'analyst')");
            string old = FormDesignerDA.LoadFormXMLFromDB("change");
            FormDesignerDA.SaveFormXML("change", "", "<form commentsinline=\"true\"><sys_button7 left=\"10\" top=\"300\" width=\"400\" height=\"200\">Comments</sys_button7></form>");
            try
            {
                var b = Browser.SignIn("Admin");
                // The frame's src is taken from the change that has suspend 2.
                string src = Regex.Match(b.Get("ChangeInfo.aspx?sys_change_id=" + closed), "<iframe[^>]*src=\"(ChangeComment.aspx[^\"]*)\"").Groups[1].Value;
                string html = b.Get(System.Net.WebUtility.HtmlDecode(src));
                Assert.Contains(">P017 change note<", html);
                // For that change the comment list is shown without any delete button.
                Assert.DoesNotContain("btnDel", html);
                // The same src is fetched again after opening the other change's page. The
                // deletable list it then returns shows that the frame follows the change opened
                // last, not its own URL.
                b.Get("ChangeInfo.aspx?sys_change_id=" + open);
                html = b.Get(System.Net.WebUtility.HtmlDecode(src));
                Assert.Contains(">First Analyst<", html);
                // The coordinates click the delete image button in grid row 0, column 4.
                html = b.Post(new Dictionary<string, string> { { P + "hdgData$r0c4$btnDel.x", "1" }, { P + "hdgData$r0c4$btnDel.y", "1" } });
                Assert.DoesNotContain(">P017 change note<", html);
                Assert.Equal("0", Scalar("SELECT count(*) FROM comments WHERE sys_change_id=" + open));
                // The change that has suspend 2 keeps its comment, so only the change opened last
                // was affected.
                Assert.Equal("1", Scalar("SELECT count(*) FROM comments WHERE sys_change_id=" + closed));
            }
            finally { FormDesignerDA.SaveFormXML("change", "", old); }
        }

        [Fact]
        public void MultiUserPickerListsTheSitesEndUsersWhenItsSettingIsElection()
        {
            Env.UseDatabase();
            // Removing the setting and the end user first lets the test run again, and the site
            // insert is guarded with NOT EXISTS for the same reason.
            ObnoVik.RunSqlCmd("DELETE FROM setting WHERE sys_setting_name='p017multi'");
            ObnoVik.RunSqlCmd("INSERT INTO setting (sys_setting_name, sys_setting_value) VALUES ('p017multi', 'Election')");
            ObnoVik.RunSqlCmd("INSERT INTO site (sys_siteid) SELECT 'P017 Vote' WHERE NOT EXISTS (SELECT 1 FROM site WHERE sys_siteid='P017 Vote')");
            ObnoVik.RunSqlCmd("DELETE FROM euser WHERE sys_eusername='p017voter'");
            ObnoVik.RunSqlCmd("INSERT INTO euser (sys_eusername, sys_forename, sys_surname, sys_siteid) VALUES ('p017voter', 'Vera', 'Voter', 'P017 Vote')");
            var b = Browser.SignIn("Admin");
            // An administrator's save of the terms, as they stand, reloads the settings the site keeps.
            var terms = new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            // Collects every text input of the terms page, whichever of name and value comes
            // first. Groups 1/2 hold the name-first order and groups 4/3 the value-first order,
            // and values are HTML-decoded before being posted back.
            foreach (Match m in Regex.Matches(b.Get("SysTerms.aspx"), "name=\"(ctl00\\$ContentPlaceHolder1\\$text\\w+)\"[^>]*value=\"([^\"]*)\"|value=\"([^\"]*)\"[^>]*name=\"(ctl00\\$ContentPlaceHolder1\\$text\\w+)\""))
                terms[m.Groups[1].Success ? m.Groups[1].Value : m.Groups[4].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[2].Value : m.Groups[3].Value);
            b.Post(terms);
            // A multitype whose setting is not "Election" must not list the site's end users,
            // while the new setting must. "+" in selsiteid is a URL-encoded space.
            Assert.DoesNotContain("Vera Voter", b.Get("SelMultiUsers.aspx?multitype=apptitle&element=x&selsiteid=P017+Vote"));
            Assert.Contains("Vera Voter", b.Get("SelMultiUsers.aspx?multitype=p017multi&element=x&selsiteid=P017+Vote"));
        }

        /// <summary>Posts the page's form back as multipart, with its hidden fields, the given fields and one file.</summary>
        static string PostFile(System.Net.Http.HttpClient http, string url, string html, Dictionary<string, string> fields, string fileField, string fileName, string text)
        {
            var form = new System.Net.Http.MultipartFormDataContent();
            // Hidden inputs such as the view state are posted back unless fields overrides them. A
            // missing value attribute gives an empty string.
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
            {
                string name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
                if (!fields.ContainsKey(name)) form.Add(new System.Net.Http.StringContent(System.Net.WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value)), name);
            }
            foreach (var kv in fields) form.Add(new System.Net.Http.StringContent(kv.Value), kv.Key);
            // The file part is the UTF-8 bytes of text, sent under fileField with the given file
            // name.
            form.Add(new System.Net.Http.ByteArrayContent(System.Text.Encoding.UTF8.GetBytes(text)), fileField, fileName);
            // Blocks on the async calls and returns the response body, which callers pass in as
            // html for the next post.
            return http.PostAsync(url, form).Result.Content.ReadAsStringAsync().Result;
        }

        [Fact]
        public void RequestAttachmentPageFromReqInfoUploadsIntoTheRequestsFolder()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P017 attach', 1)");
            string req = RequestDA.GetMaxReqId();
            string root = "http://127.0.0.1:" + Env.Setting("HTTP_PORT") + "/";
            // A raw HttpClient is used here so the upload can be sent as multipart. Its cookie
            // container keeps the session cookie across every request in the test.
            var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { CookieContainer = new System.Net.CookieContainer() });
            string html = http.GetStringAsync(root + "LoginUser.aspx?form=user").Result;
            var signIn = new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } };
            // The regex needs type, name and value in that order inside the tag, and only hidden
            // inputs in that order are copied into the sign-in post.
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\""))
                signIn[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            http.PostAsync(root + "LoginUser.aspx?form=user", new System.Net.Http.FormUrlEncodedContent(signIn)).Wait();
            string dir = System.IO.Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "RequestAttach", req);
            System.IO.Directory.CreateDirectory(dir);
            // A file is put into the request's attachment folder before the page is opened, so the
            // upload goes into a folder that already holds content.
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "first.txt"), "x");
            // The attachment page is reached through the link on ReqInfo, and its HTML-encoded
            // query string is decoded first.
            string link = System.Net.WebUtility.HtmlDecode(Regex.Match(http.GetStringAsync(root + "ReqInfo.aspx?sys_request_id=" + req).Result, "href=\"(ReqAttach.aspx[^\"]*)\"").Groups[1].Value);
            html = http.GetStringAsync(root + link).Result;
            Assert.Contains("Attachments of Requirement '" + req + "'", html);
            var upload = new Dictionary<string, string> { { P + "dialogInfo$content$btnUpload.x", "1" }, { P + "dialogInfo$content$btnUpload.y", "1" } };
            // An .exe must be refused with the format message.
            html = PostFile(http, root + link, html, upload, P + "dialogInfo$content$fuMain", "tool.exe", "x");
            Assert.Contains("Attachment file format is not supported!", html);
            // The refused post's HTML supplies the hidden fields for this one. A .txt is stored as
            // the request id, "_0_" and the original name.
            html = PostFile(http, root + link, html, upload, P + "dialogInfo$content$fuMain", "notes.txt", "P017 notes");
            Assert.Contains("alt=\"" + req + "_0_notes.txt\"", html);
            Assert.Equal("P017 notes", System.IO.File.ReadAllText(System.IO.Path.Combine(dir, req + "_0_notes.txt")));
            // ReqInfo must then list the new attachment name.
            Assert.Contains(">" + req + "_0_notes.txt<", http.GetStringAsync(root + "ReqInfo.aspx?sys_request_id=" + req).Result);
        }

        [Fact]
        public void RequestAttachmentPageKeepsTheFirstFileWhenASecondIsUploaded()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P017 two files', 1)");
            string req = RequestDA.GetMaxReqId();
            string root = "http://127.0.0.1:" + Env.Setting("HTTP_PORT") + "/";
            var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { CookieContainer = new System.Net.CookieContainer() });
            string html = http.GetStringAsync(root + "LoginUser.aspx?form=user").Result;
            var signIn = new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } };
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\""))
                signIn[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            http.PostAsync(root + "LoginUser.aspx?form=user", new System.Net.Http.FormUrlEncodedContent(signIn)).Wait();
            // The link is built by hand with POS and ATT_ID set to 0 and ITEM set to the request
            // id, instead of being read from ReqInfo.
            string link = "ReqAttach.aspx?PRJ_ID=" + req + "&POS=0&ATT_ID=0&ITEM=" + req;
            html = http.GetStringAsync(root + link).Result;
            var upload = new Dictionary<string, string> { { P + "dialogInfo$content$btnUpload.x", "1" }, { P + "dialogInfo$content$btnUpload.y", "1" } };
            html = PostFile(http, root + link, html, upload, P + "dialogInfo$content$fuMain", "first.txt", "one");
            // The second upload's response must still list the first file next to the second.
            html = PostFile(http, root + link, html, upload, P + "dialogInfo$content$fuMain", "second.txt", "two");
            Assert.Contains("alt=\"" + req + "_0_first.txt\"", html);
            Assert.Contains("alt=\"" + req + "_0_second.txt\"", html);
        }

        [Fact]
        public void RequestCommentListIsWhereASavedCommentReturnsAndDeletesIt()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P017 comments', 1)");
            string req = RequestDA.GetMaxReqId();
            var visitor = new Browser();
            visitor.Get("ReqComment.aspx?sys_request_id=" + req);
            // Without signing in, the comment list redirects to the login page.
            Assert.EndsWith("/Login.aspx", visitor.Url);
            var b = Browser.SignIn("analyst");
            b.Get("ReqCommtInfo.aspx?sys_request_id=" + req + "&CommentHTML=false");
            // Saving a new comment is expected to end on ReqComment.aspx for the same request,
            // with the new subject listed.
            string html = b.Post(new Dictionary<string, string> { { P + "textSubject", "P017 subject" }, { P + "textComments", "P017 body" }, { P + "ddPublic", "1" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("ReqComment.aspx?sys_request_id=" + req, b.Url);
            Assert.Contains(">P017 subject<", html);
            // Deletes the only comment by clicking the image button in grid row 0, column 4.
            html = b.Post(new Dictionary<string, string> { { P + "hdgData$r0c4$btnDel.x", "1" }, { P + "hdgData$r0c4$btnDel.y", "1" } });
            Assert.DoesNotContain(">P017 subject<", html);
            Assert.Equal("0", Scalar("SELECT count(*) FROM comments WHERE sys_request_id=" + req));
        }

        [Fact]
        public void RequestCommentListDeletesUnderTheSignedInSessionWithoutTheUserCookie()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P017 session delete', 1)");
            string req = RequestDA.GetMaxReqId();
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user) VALUES (" + req + ", getdate(), 'P017 session', 'P017 body', 'analyst')");
            var b = Browser.SignIn("analyst");
            // The same session without the "user" cookie.
            b.DropCookie("user");
            Assert.Contains(">P017 session<", b.Get("ReqComment.aspx?sys_request_id=" + req));
            // No extra fields are posted; only the button coordinates are sent.
            b.Post(Click("hdgData$r0c4$btnDel"));
            Assert.Equal("0", Scalar("SELECT count(*) FROM comments WHERE sys_request_id=" + req));
        }

        [Fact]
        public void CostLineFromReqInfoListsItsLabourAndTheLicenceRefusesAnAdd()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_eusername, sys_problemsummary, sys_requeststatus) VALUES (getdate(), 'enduser', 'P017 cost', 1)");
            string req = RequestDA.GetMaxReqId();
            // Adds a cost line of 50 with one labour transaction by analyst, whose id is read back
            // as the highest sys_cost_id.
            ObnoVik.RunSqlCmd("INSERT INTO costsummary (sys_request_id, sys_cost_date, sys_cost_description, sys_cost_value) VALUES (" + req + ", getdate(), 'P017 line', 50)");
            string cost = Scalar("SELECT max(sys_cost_id) FROM costsummary");
            ObnoVik.RunSqlCmd("INSERT INTO costtransaction (sys_cost_id, sys_costitem, sys_costtransaction, sys_costtransaction_description, sys_costtransaction_value, sys_costtransaction_total, " +
                "sys_costtransaction_starttime, sys_costtransaction_finishtime) VALUES (" + cost + ", 'sys_0000000', 'analyst', 'P017 fixing', 50, 50, getdate(), getdate())");
            var b = Browser.SignIn("analyst");
            // The link must point at exactly this cost id. Group 1 is empty when ReqInfo has no
            // such link.
            string link = System.Net.WebUtility.HtmlDecode(Regex.Match(b.Get("ReqInfo.aspx?sys_request_id=" + req), "href=\"(CostTransaction.aspx\\?sys_cost_id=" + cost + ")\"").Groups[1].Value);
            string html = b.Get(link);
            Assert.Contains(">P017 fixing<", html);
            // The labour row is expected to show the analyst's display name as well as the
            // description.
            Assert.Contains("First Analyst", html);
            b.Post(Click("btnAddLabour", "ddLabourUser", "analyst", "dpLabourStart", "2026-12-01 09:00", "dpLabourFinish", "2026-12-01 10:00", "textLabourCost", "20", "textLabourDesc", "P017 more"));
            // The count staying at 1 shows that the add post stored no new labour row.
            Assert.Equal("1", Scalar("SELECT count(*) FROM costtransaction WHERE sys_cost_id=" + cost));
        }
    }
}
