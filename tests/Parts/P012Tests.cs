/*
 * Tests the company picker, the request template library, a request type's task templates and
 * restoring a library report. The editing tests insert rows with fixed ids in the 9120s through
 * SQL. They act as Admin through the pages' hidden dialog fields and confirm buttons, then check
 * the returned HTML and the tables.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 012: the company picker, request templates, a request type's task templates and the restore of library reports.</summary>
    [Collection("site")]
    public class P012Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void CompanyPickerHandsTheCompanyToTheOpener()
        {
            Assert.Contains("window.opener.effect_company(&#39;Main&#39;,&#39;com1&#39;)", Browser.SignIn("analyst").Get("SelCom.aspx?element=com1"));
        }

        [Fact]
        public void AdministratorRenamesAndDeletesARequestTemplate()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO requesttemplate (sys_request_id, sys_requesttemplate, sys_requestclass_id) VALUES (9120, 'P012 Template', '(Default)')");
            var b = Browser.SignIn("Admin");
            // The library lists each template as its id, a dash and its name.
            Assert.Contains("9120 - P012 Template", b.Get("LibReqTemplate.aspx"));
            // The hidden textNameH tells the page which template the dialog's update applies to.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", "9120" }, { P + "dialogInfo$content$textName", "P012 Renamed" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains("9120 - P012 Renamed", b.Html);
            // The delete sends the same hidden id, this time with the confirm button.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", "9120" }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("9120 - P012 Renamed", b.Html);
        }

        [Fact]
        public void AdministratorDeletesATaskTemplateAndItsDependency()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplate (sys_action_id, sys_requesttype_id, sys_actiontype_id, sys_username) VALUES (9121, 'P012Type', 'Call', 'analyst'), (9122, 'P012Type', 'Visit', 'Admin')");
            // This makes task 9122 depend on task 9121.
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplatedepend (sys_action_id, sys_actiondependson_id) VALUES (9122, 9121)");
            var b = Browser.SignIn("Admin");
            string html = b.Get("LibReqTypeTaskTemplate.aspx?sys_requesttype_id=P012Type");
            // The & in the edit link is HTML-encoded in the page as &amp;.
            Assert.Contains("LibReqTypeTaskTemplateInfo.aspx?sys_requesttype_id=P012Type&amp;sys_action_id=9122", html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIDH", "9121" }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("sys_action_id=9121", b.Html);
            // Deleting 9121 must also remove the dependency row of 9122, and an empty string means
            // that no row is left.
            Assert.Equal("", ObnoVik.GetRecFromTbl("actiontemplatedepend", "9122", "sys_action_id", "sys_actiondependson_id"));
        }

        [Fact]
        public void AdministratorRestoresAReportFromTheLibrary()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO reportlib (sys_report_id, sys_report_name, sys_report_xml) VALUES (9123, 'P012 Library Report', '<report/>')");
            var b = Browser.SignIn("Admin");
            string html = b.Get("ReportMngRestore.aspx");
            Assert.Contains("P012 Library Report", html);
            // The checkbox's full name is taken from the page, matching any prefix that ends in
            // chk9123.
            string chk = System.Text.RegularExpressions.Regex.Match(html, "name=\"([^\"]*chk9123)\"").Groups[1].Value;
            // The first post is a postback raised by the checkbox itself while it is ticked.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", chk }, { chk, "on" } });
            // The save is sent with the box still ticked.
            b.Post(new Dictionary<string, string> { { chk, "on" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("Updated.", b.Html);
            // The restored report keeps its library id 9123 in the report table.
            Assert.Equal("P012 Library Report", ObnoVik.GetRecFromTbl("report", "9123", "sys_report_id", "sys_report_name"));
        }
    }
}
