/*
 * Checks what opened pages produce on a running site: stored flags after saves, email method
 * settings, report XML and PDF output, list layouts and column moves, picker scripts, exports,
 * dependency dialogs, form previews and group queue links. Each test seeds data through ObnoVik or
 * the DA classes and drives pages through Browser. It then asserts on the returned HTML or reads
 * the stored values back. Click here adds image-button coordinates to the caller's own dictionary
 * and returns that same instance. PickFirstDependency replays __doPostBack targets scraped from
 * the current page to open a dialog, tick a row and close it.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Wrong results on pages that open (list layouts, pickers, exports, report PDFs, dialogs' lists, group queues).</summary>
    [Collection("site")]
    public class OpenPageSlipsTests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        /// <summary>
        /// Mutates and returns the passed dictionary. ASP.NET only needs a .x/.y pair to register
        /// the image-button click, so the coordinate values do not matter.
        /// </summary>
        static Dictionary<string, string> Click(string button, Dictionary<string, string> fields)
        {
            fields[P + button + ".x"] = "3";
            fields[P + button + ".y"] = "3";
            return fields;
        }

        [Fact]
        public void EndUsersSaveKeepsAPrivateCommentPrivate()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'enduser')");
            string strReqId = RequestDA.GetMaxReqId();
            // The comment is stored with sys_visible_euser 0, and int.Parse keeps the id numeric
            // inside the SQL text.
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (" + int.Parse(strReqId) + ", getdate(), 'p020 private', 'hidden', 'analyst', 0)");
            // Looks up the new comment's id by its subject.
            string strId = ObnoVik.GetRecFromTbl("comments", "p020 private", "sys_commentsubject", "sys_comment_id");
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            b.Get("EReqCommtInfo.aspx?CommentHTML=false&sys_request_id=" + strReqId + "&sys_comment_id=" + strId);
            // The end user saves the comment with new text but posts nothing about visibility.
            b.Post(Click("imgSave", new Dictionary<string, string> { { P + "textSubject", "p020 private" }, { P + "textComments", "edited" } }));
            Assert.Equal("edited", ObnoVik.GetRecFromTbl("comments", strId, "sys_comment_id", "sys_comment"));
            // The text changes, yet the stored visibility must still be 0.
            Assert.Equal("0", ObnoVik.GetRecFromTbl("comments", strId, "sys_comment_id", "sys_visible_euser"));
        }

        [Fact]
        public void SwitchingBackToSmtpResetsTheOutgoingMethod()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysEmailCDO.aspx");
            // Saves the WebDAV method with its server, user and sender fields, which must store
            // outemailmethod "webdav".
            b.Post(Click("imgSave", new Dictionary<string, string> { { P + "EmailMethod", "rbWebDAV" }, { P + "tbExchangeURL", "http://127.0.0.1/exchange" },
                { P + "tbUserName", "p020" }, { P + "tbFromEmailWebDAV", "p020@localhost" } }));
            Env.UseDatabase();
            Assert.Equal("webdav", SysDA.GetSettingValue("outemailmethod"));
            // Switching back to SMTP/POP3 must set both the incoming and the outgoing method to
            // "default".
            b.Post(Click("imgSave", new Dictionary<string, string> { { P + "EmailMethod", "rbSMTPPop3" } }));
            Assert.Equal("default", SysDA.GetSettingValue("inemailmethod"));
            Assert.Equal("default", SysDA.GetSettingValue("outemailmethod"));
        }

        [Fact]
        public void NewReportHasNoSummaryCount()
        {
            var b = Browser.SignIn("analyst");
            b.Get("ReportMngProperty.aspx");
            Assert.Contains("Report saved.", b.Post(Click("btnSaveReport", new Dictionary<string, string> { { P + "tbReportName", "p020 report" } })));
            Env.UseDatabase();
            string id = ObnoVik.GetRecFromTbl("report", "p020 report", "sys_report_name", "sys_report_id");
            string xml = ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml");
            string html = b.Get("ReportPdf.aspx?sys_report_id=" + id);
            // The report row is deleted before the asserts, so a failing assert does not leave it
            // behind.
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            // A new report's stored XML must not add a COUNT summary, and its PDF page must not
            // show a GroupBy line.
            Assert.DoesNotContain("Summary=\"COUNT\"", xml);
            Assert.DoesNotContain("GroupBy Value", html);
        }

        [Fact]
        public void ChosenListLayoutShowsItsColumnsAndAMovedColumnKeepsItsCaption()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role) VALUES ('p020lay', 'analyst')");
            ObnoVik.RunSqlCmd("DELETE FROM userform WHERE sys_username='p020lay'");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p020who', 'p020lay')");
            string alt = "<form><field fieldname=\"sys_request_id\" caption=\"ID\" grid=\"Y\" gridcolumn=\"1\" width=\"80\" visible=\"true\" />"
                + "<field fieldname=\"sys_eusername\" caption=\"End User\" grid=\"Y\" gridcolumn=\"2\" width=\"120\" visible=\"true\" /></form>";
            // Stores a two-column layout for this user only, under the name that the ddFilter
            // value "p020alt" selects.
            FormDesignerDA.SaveUserRessetForm("reqlist_p020alt", "p020lay", alt);
            var b = Browser.SignIn("p020lay");
            // The default list has a Status column, and after choosing the alternative layout it
            // must be gone while the seeded request still shows.
            Assert.Contains(">Status<", b.Get("UserRequest.aspx"));
            string html = b.Post(new Dictionary<string, string> { { P + "ddFilter", "p020alt" } });
            Assert.Contains("p020who", html);
            Assert.DoesNotContain(">Status<", html);
            // Viewing the layout must not rewrite it.
            Assert.Equal(alt, FormDesignerDA.LoadUserRessetForm("reqlist_p020alt", "p020lay"));
            // The hidden move fields ask for sys_eusername at index 0, so End User must come
            // before ID in the page and open the stored XML.
            html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textMoveColH", "sys_eusername" }, { P + "dialogHidden$content$textTargetIndexH", "0" } });
            Assert.Matches(">End User<[\\s\\S]*>ID<", html);
            Assert.StartsWith("<form><field fieldname=\"sys_eusername\"", FormDesignerDA.LoadUserRessetForm("reqlist_p020alt", "p020lay"));
        }

        [Fact]
        public void BusinessRuleCompanyPickerIsSelCom()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("selectcom: 'SelCom'", b.Get("SysBRInfo.aspx"));
            Assert.Contains("effect_company(", b.Get("SelCom.aspx?element=sel"));
        }

        [Fact]
        public void ProblemCommentOpensTheProblemPicker()
        {
            string html = Browser.SignIn("analyst").Get("ProblemCommtInfo.aspx?sys_problem_id=1");
            Assert.Contains("function selectproblem() { window.open(\"SelProblem.aspx?element=", html);
            Assert.Contains("function effect_problem(value, element)", html);
        }

        [Fact]
        public void AdministratorDownloadsATableAndAnImportLog()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO analgroup (sys_analgroup) VALUES ('P020Export')");
            var b = Browser.SignIn("Admin");
            // The export page links the analgroup download, which returns a tab-separated header
            // line followed by CRLF-separated rows.
            Assert.Contains("UtlGetExpFile.aspx?tbl=analgroup", b.Get("UtlExportTbl.aspx"));
            string text = b.Get("UtlGetExpFile.aspx?tbl=analgroup");
            Assert.StartsWith("sys_analgroup\t", text);
            Assert.Contains("\r\nP020Export\t", text);
            string dir = Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "Export");
            Directory.CreateDirectory(dir);
            // A log written into Data/Export is downloaded unchanged through fn=, and the import
            // log page for LDAP id 9020 must list it.
            File.WriteAllText(Path.Combine(dir, "AD_EUser9020.log"), "p020 imported 3");
            Assert.Equal("p020 imported 3", b.Get("UtlGetExpFile.aspx?fn=AD_EUser9020.log"));
            Assert.Contains("AD_EUser9020.log", b.Get("UtlImportADEUserVWLog.aspx?sys_ldap_id=9020&sys_ldap_name=p020"));
        }

        [Fact]
        public void ReportEngineSendsAVisitorToSignIn()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'p020secret')");
            string id = ReportingDA.InsReport("p020 restricted", "<report name=\"p020 restricted\"><Report Type=\"Grid\" MasterTable=\"request\" /><resultset1><field1>sys_eusername</field1></resultset1></report>", "Admin");
            // Marks the report as restricted, after which a visitor with no session must land on
            // Login without any of the report's data.
            ObnoVik.RunSqlCmd("UPDATE report SET sys_report_resaccess='true' WHERE sys_report_id=" + int.Parse(id));
            var b = new Browser();
            string html = b.Get("ReportPdf.aspx?sys_report_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.DoesNotContain("p020secret", html);
            Assert.Contains("Login", b.Url);
        }

        [Fact]
        public void ReportPagePdfSendsTheReportAsPdf()
        {
            Env.UseDatabase();
            string id = ReportingDA.InsReport("p020 pdf", "<report name=\"p020 pdf\"><Report Type=\"Grid\" MasterTable=\"request\" /><pdf /></report>", "analyst");
            var b = Browser.SignIn("analyst");
            string pdf = b.Get("ReportPagePdf.aspx?sys_report_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            // A PDF file starts with "%PDF", and PDF text strings sit in parentheses, so the
            // report name must appear as "(p020 pdf)".
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(p020 pdf)", pdf);
        }

        /// <summary>Ticks the first row of the dependency dialog opened by the nth Dependency link and closes it.</summary>
        static string PickFirstDependency(Browser b, int n)
        {
            // n is zero-based over the Dependency links, and the page writes the apostrophes in
            // __doPostBack calls as &#39;.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", Regex.Matches(b.Html, "__doPostBack\\(&#39;([^&]*btnDependency)&#39;")[n].Groups[1].Value } });
            // The first checkbox whose name ends in $sel and whose value is a number, taken as the
            // dialog's first row.
            Match box = Regex.Match(b.Html, "name=\"([^\"]+\\$sel)\" value=\"(\\d+)\"");
            // Posts the ticked box together with the dialog's close event, so the selection is
            // saved when the dialog closes.
            return b.Post(new Dictionary<string, string> { { box.Groups[1].Value, box.Groups[2].Value },
                { "__EVENTTARGET", Regex.Match(b.Html, "__doPostBack\\(&#39;([^&]*dialogSelDepend)&#39;,&#39;close&#39;").Groups[1].Value }, { "__EVENTARGUMENT", "close" } });
        }

        [Fact]
        public void TaskTemplateDependencyIsPickedAndSaved()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplate (sys_action_id, sys_requesttype_id, sys_actiontype_id, sys_username) VALUES (9201, 'P020Type', 'Call', 'analyst'), (9202, 'P020Type', 'Visit', 'Admin')");
            var b = Browser.SignIn("Admin");
            b.Get("LibReqTypeTaskTemplate.aspx?sys_requesttype_id=P020Type");
            // n = 1 opens the second template's dialog, so template 9202 must end up depending on
            // 9201.
            PickFirstDependency(b, 1);
            Assert.Equal("9201", ObnoVik.GetRecFromTbl("actiontemplatedepend", "9202", "sys_action_id", "sys_actiondependson_id"));
        }

        [Fact]
        public void ChangeApprovalDependencyIsPickedAndSaved()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO changeapproval (sys_change_id, sys_username) VALUES (9020, 'Admin'), (9020, 'analyst')");
            // The two approval ids in ascending order. The second approval's dialog is opened, and
            // it must depend on the first.
            var ids = ObnoVik.GetDSSQL("SELECT sys_changeapproval_id FROM changeapproval WHERE sys_change_id=9020 ORDER BY 1").Tables[0].Rows;
            var b = Browser.SignIn("analyst");
            b.Get("ChangeApproval.aspx?sys_change_id=9020");
            PickFirstDependency(b, 1);
            Assert.Equal(ids[0][0].ToString(), ObnoVik.GetRecFromTbl("changeapprovaldepend", ids[1][0].ToString(), "sys_changeapproval_id", "sys_changeapprovaldependson_id"));
        }

        [Fact]
        public void SolutionPickerShowsThePickedSolution()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO solution (sys_requesttype_id, sys_problemdesc, sys_solutiondesc) VALUES ('Software', 'P020 printer jams', 'P020 open the tray')");
            var b = Browser.SignIn("analyst");
            b.Get("SelSolu.aspx?element=x");
            string html = b.Post(Click("imgSearch", new Dictionary<string, string> { { P + "textKeyWord", "P020 printer" } }));
            // Matches the row link whose text is the seeded problem, accepting either raw or
            // &#39;-encoded quotes. Group 1 is the postback target and group 2 the row argument.
            Match m = Regex.Match(html, "__doPostBack\\((?:'|&#39;)([^'&]+)(?:'|&#39;),(?:'|&#39;)(\\d+)(?:'|&#39;)\\)\"[^>]*>P020 printer jams<");
            Assert.True(m.Success);
            html = b.Post(new Dictionary<string, string> { { "__EVENTTARGET", m.Groups[1].Value }, { "__EVENTARGUMENT", m.Groups[2].Value } });
            Assert.Contains("P020 open the tray", html);
            // Picking a row shows its solution text and a return link to SelReqTypeEffectSoluBack
            // for element x, with &amp; as the HTML writes it.
            Assert.Contains("SelReqTypeEffectSoluBack.aspx?element=x&amp;sys_solution_id=", html);
        }

        [Fact]
        public void AnalystSettingsAreCopiedOnlyToTickedAnalysts()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role) VALUES ('p020to', 'analyst'), ('p020not', 'analyst')");
            var b = Browser.SignIn("Admin");
            string html = b.Get("UGAnalCpySetting.aspx?sys_username=analyst");
            // Finds the $sel checkbox in the same table row as p020to. The lookahead stops the
            // match at </tr>, so it cannot borrow a box from another row.
            Match m = Regex.Match(html, "name=\"([^\"]+\\$sel)\" value=\"(\\d+)\"[^>]*>(?:(?!</tr>)[\\s\\S])*?>p020to<");
            Assert.True(m.Success);
            b.Post(Click("imgSave", new Dictionary<string, string> { { m.Groups[1].Value, m.Groups[2].Value } }));
            // Only the ticked analyst receives the source analyst's group; the unticked one gets
            // none, so the lookup returns "".
            Assert.Equal("Service Desk", ObnoVik.GetRecFromTbl("useranalgroup", "p020to", "sys_username", "sys_analgroup"));
            Assert.Equal("", ObnoVik.GetRecFromTbl("useranalgroup", "p020not", "sys_username", "sys_analgroup"));
        }

        [Fact]
        public void ComboFieldUserDialogListsTheAnalysts()
        {
            string html = Browser.SignIn("Admin").Get("FormEditComboField.aspx?searchform=p020combo");
            Assert.Matches("dgUserList[\\s\\S]*>analyst<", html);
        }

        [Fact]
        public void FormPreviewDrawsTheHtmlBlock()
        {
            Env.UseDatabase();
            FormDesignerDA.SaveFormXML("p020prv", "", "<form><html1 htmleditor=\"true\" left=\"10\" top=\"20\" width=\"300\" height=\"100\" /></form>");
            Assert.Contains("texthtml1", Browser.SignIn("Admin").Get("FormEditPrv.aspx?form=p020prv"));
        }

        [Fact]
        public void FormPreviewClosesOnlyTheElementsItOpens()
        {
            Env.UseDatabase();
            FormDesignerDA.SaveFormXML("p020prvtab", "", "<form><tab left=\"5\" top=\"5\" /><label1 left=\"10\" top=\"200\">Name</label1><html1 htmleditor=\"true\" left=\"10\" top=\"300\" /><tree left=\"400\" top=\"10\" /></form>");
            string html = Browser.SignIn("Admin").Get("FormEditPrv.aspx?form=p020prvtab");
            Assert.Contains("ele_label1", html);
            // Every element div the preview opens must be closed by a matching </table></div>,
            // including for the tab, the HTML block and the tree.
            Assert.Equal(Regex.Matches(html, "<div id=\"ele_").Count, Regex.Matches(html, "</table>\\s*</div>").Count);
        }

        [Fact]
        public void BannerPagePropertiesShowTheWhiteboardBoxes()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("tbScrollStep", b.Get("FormEditPage.aspx?form=banner"));
            // The whiteboard scroll box appears only for the banner page's properties.
            Assert.DoesNotContain("tbScrollStep", b.Get("FormEditPage.aspx?form=p020page"));
        }

        [Fact]
        public void GroupQueueCountOpensThatGroupsList()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO analgroup (sys_analgroup) VALUES ('P020G1'), ('P020G2')");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedtoanalgroup) VALUES (getdate(), 1, 'p020g1req', 'P020G1'), (getdate(), 1, 'p020g2req', 'P020G2')");
            var b = Browser.SignIn("analyst");
            string html = b.Get("UserGrpQue.aspx");
            // The queue links each group to UserRequest with the filter grpunassignedopen and the
            // group name, with the colon URL-encoded as %3a.
            Assert.Contains("UserRequest.aspx?filter=grpunassignedopen%3aP020G1", html);
            html = b.Get("UserRequest.aspx?filter=grpunassignedopen%3aP020G1");
            Assert.Contains("p020g1req", html);
            Assert.DoesNotContain("p020g2req", html);
            // The plain list without a filter still shows the group's request.
            Assert.Contains("p020g1req", b.Get("UserRequest.aspx"));
        }
    }
}
