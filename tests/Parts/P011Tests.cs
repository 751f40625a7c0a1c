/*
 * Tests pickers that write a script call back into the opener window, the report manager list, the
 * request and change callback editors, and the report engine's column chart output. The picker
 * tests match the HTML-encoded script text, in which &#39; is an encoded single quote. The
 * callback theories run once for each page through InlineData, and keyCol names the column that
 * links a callback to its record 1.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 011: the task type picker and the callback editors of requests and changes.</summary>
    [Collection("site")]
    public class P011Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void TaskTypePickerListsTypesForTheOpener()
        {
            string html = Browser.SignIn("analyst").Get("SelActionType.aspx?element=type1");
            // Call is expected among the types that the picker passes to the opener for element
            // type1.
            Assert.Contains("window.opener.effect_actiontype(&#39;Call&#39;,&#39;type1&#39;)", html);
        }

        [Fact]
        public void GroupPickerOffersTheAnalystsGroups()
        {
            string html = Browser.SignIn("analyst").Get("SelAnalGrp.aspx?element=grp1&user=analyst");
            Assert.Contains("window.opener.effect_analgroup(&#39;Service\\u0020Desk&#39;,&#39;grp1&#39;)", html);
        }

        [Fact]
        public void ReportManagerListsTheReports()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO report (sys_report_name) VALUES ('P011 Report')");
            string html = Browser.SignIn("analyst").Get("ReportMngFrm.aspx");
            Assert.Contains("P011 Report", html);
            // Each listed report links to its property page by id.
            Assert.Contains("ReportMngProperty.aspx?sys_report_id=", html);
        }

        [Theory]
        [InlineData("ReqCallbackInfo.aspx?sys_request_id=1&sys_callback_id=", "sys_request_id", "Ring back P011")]
        [InlineData("ChangeCallbackInfo.aspx?sys_change_id=1&sys_callback_id=", "sys_change_id", "Change window P011")]
        public void AnalystAddsCallback(string page, string keyCol, string note)
        {
            var b = Browser.SignIn("analyst");
            Assert.Contains("Add New Callback", b.Get(page));
            // The date is posted as yyyy-MM-dd HH:mm with the interval 600 from ddIntvl, and the
            // owner goes through the hidden dialog field sys_usernameH.
            b.Post(new Dictionary<string, string> { { P + "dateCallback", "2030-01-02 10:30" }, { P + "textNote", note }, { P + "ddIntvl", "600" },
                { P + "dialogHidden$content$sys_usernameH", "analyst" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Env.UseDatabase();
            // The callback row is found by its unique note, and its request or change column must
            // hold 1.
            Assert.Equal("1", HBBackground.ObnoVik.GetRecFromTbl("callback", note, "sys_callback_note", keyCol));
        }

        [Theory]
        [InlineData("ReqCallbackInfo.aspx?sys_request_id=1&sys_callback_id=")]
        [InlineData("ChangeCallbackInfo.aspx?sys_change_id=1&sys_callback_id=")]
        public void CallbackWithoutDateAsksForOne(string page)
        {
            var b = Browser.SignIn("analyst");
            b.Get(page);
            // An empty date must be refused with this message, even though the note and owner are
            // filled in.
            Assert.Contains("You must specify a callback date.", b.Post(new Dictionary<string, string> { { P + "dateCallback", "" }, { P + "textNote", "No date P011" }, { P + "ddIntvl", "600" },
                { P + "dialogHidden$content$sys_usernameH", "analyst" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
        }

        [Fact]
        public void ReportEngineRunsAColumnChartReport()
        {
            Env.UseDatabase();
            // The report XML asks for a column chart over request that is grouped by
            // sys_requeststatus and counted, with the summary grid shown.
            string id = ReportingDA.InsReport("p011 by status", "<report name=\"p011 by status\"><Report Type=\"Column Chart\" MasterTable=\"request\" GroupBy=\"sys_requeststatus\" Summary=\"COUNT\" ShowSummaryGrid=\"true\" /></report>", "analyst");
            string html = Browser.SignIn("analyst").Get("ReportPdf.aspx?sys_report_id=" + id);
            HBBackground.ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("p011 by status", html);
            // The output must hold both a chart image path and the dgResult grid.
            Assert.Contains("ChartImages/", html);
            Assert.Contains("dgResult", html);
        }
    }
}
