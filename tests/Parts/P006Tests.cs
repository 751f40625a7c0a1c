/*
 * Tests the business rule list, a report's PDF layout, asset history, weekly scheduling and the
 * report builder. Each test seeds its own p006-marked rows, signs in through Browser and posts the
 * page's fields. Each test then checks the result either in the returned HTML or by reading the
 * stored row or XML. Most tests delete what they created once they are done.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 006: the business rules list (SysBRList.aspx).</summary>
    [Collection("site")]
    public class P006Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorListsAndDeletesARule()
        {
            Env.UseDatabase();
            BusinessRuleDA.InsBR("p006rule", "a rule", "true", "1", "");
            // GetMaxBRId is read right after the insert as the new rule's id. It is used both for
            // the expected info link and for the delete post.
            string strId = BusinessRuleDA.GetMaxBRId();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("SysBRList.aspx");
            Assert.Contains("p006rule", html);
            Assert.Contains("SysBRInfo.aspx?sys_businessrule_id=" + strId, html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIDH", strId },
                { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("p006rule", b.Html);
        }

        [Fact]
        public void AnalystUpdatesAReportsPdfLayout()
        {
            Env.UseDatabase();
            // InsReport returns the new report's id as a string. The layout starts with result1 at
            // top 100, left 50 and the toolbox at 0,0.
            string id = ReportingDA.InsReport("p006 pdf layout", "<report name=\"p006 pdf layout\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\">"
                + "<Report Type=\"Grid\" MasterTable=\"request\" /><resultset1><result1 top=\"100\" left=\"50\" /></resultset1></report>", "analyst");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            Assert.Contains("name=\"ele_result1\"", b.Get("ReportMngPdfLayout.aspx?resultset=resultset1&sys_report_id=" + id));
            // ele_result1 carries top then left, so 160px,90px must be stored as top 160, left 90.
            // ele_toolbox carries 30,640, which the asserts expect as toolboxtop 30 and
            // toolboxleft 640.
            b.Post(new Dictionary<string, string> { { "ele_result1", "160px,90px" }, { "ele_toolbox", "30,640" },
                { P + "dialogUpdConfirm$content$btnUpd.x", "1" }, { P + "dialogUpdConfirm$content$btnUpd.y", "1" } });
            // The XML is read and the report deleted before the asserts, so a failing assert
            // leaves no report behind.
            string xml = ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml");
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("<result1 top=\"160\" left=\"90\"", xml);
            Assert.Contains("toolboxleft=\"640\" toolboxtop=\"30\"", xml);
        }

        [Fact]
        public void AssetHistoryListsTheAuditTrail()
        {
            int id = AssetWizard.NewAsset("P006PC");
            // The audit row is tied to the new asset by its id. The history page must show its
            // user and the text P006Memory changed from.
            ObnoVik.RunSqlCmd("INSERT INTO audittrail (_assetid, _date, _username, _type, _key, _oldvalue, _newvalue) VALUES (" + id + ", getdate(), 'p006tech', 'Changed', 'P006Memory', '4 GB', '8 GB')");
            var b = AssetWizard.Admin(true);
            try
            {
                string html = b.Get("AWAssetHis.aspx?AssetID=" + id);
                Assert.Contains("p006tech", html);
                Assert.Contains("P006Memory changed from", html);
            }
            finally { AssetWizard.SetAssetTab(b, false); }
        }

        [Fact]
        public void ScheduleIsSavedWeekly()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO schedule (sys_schedule_name) VALUES ('p006sched')");
            // The MAX id for this name picks the schedule just inserted.
            string strSched = ObnoVik.GetDSSQL("SELECT MAX(sys_schedule_id) FROM schedule WHERE sys_schedule_name='p006sched'").Tables[0].Rows[0][0].ToString();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("SchedulingTasks.aspx");
            string d = "ctl00$ContentPlaceHolder1$dialogSchedule$content$";
            // The schedule id goes in the hidden field. radioWeekly with nWeekly 2 and chkMon asks
            // for every second week on Monday at 09:30, which the summary text must then state.
            b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$dialogHidden$content$textIDH", strSched },
                { d + "dateFrom", "2024-01-01" }, { d + "timeWeekly", "09:30:00" }, { d + "nWeekly", "2" }, { d + "Frequent", "radioWeekly" },
                { d + "chkMon", "on" }, { d + "imgSaveSchedule.x", "1" }, { d + "imgSaveSchedule.y", "1" } });
            Assert.Contains("Every 2 week(s) on Mon at 09:30:00", b.Html);
            var row = ObnoVik.GetDSSQL("SELECT sys_nextruntime FROM schedule WHERE sys_schedule_id=" + strSched).Tables[0].Rows[0];
            // Whatever the start date, the stored next run time must fall on a Monday.
            Assert.Equal(System.DayOfWeek.Monday, ((System.DateTime)row[0]).DayOfWeek);
            ObnoVik.RunSqlCmd("DELETE FROM schedule WHERE sys_schedule_id=" + strSched);
        }

        [Fact]
        public void AnalystBuildsRunsAndSavesAFilteredReport()
        {
            Env.UseDatabase();
            // Rows left by earlier runs are removed first, so the result table holds exactly the
            // one row inserted next, as the pattern below requires.
            ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_eclient_id='P006Rep'");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eclient_id, sys_problemsummary) VALUES (getdate(), 1, 'P006Rep', 'p006 report row')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("Reporting.aspx");
            // Adds sys_problemsummary as the report's only column. The next post opens the filter.
            b.Post(new Dictionary<string, string> { { P + "lbAvailableFields", "sys_problemsummary" }, { P + "btnAddField.x", "1" }, { P + "btnAddField.y", "1" } });
            b.Post(new Dictionary<string, string> { { P + "ImageButtonFilter.x", "1" }, { P + "ImageButtonFilter.y", "1" } });
            // The filter sys_eclient_id = P006Rep and the report name go in one post with the
            // imgDel coordinates. The response must show a table holding the heading and only the
            // seeded row.
            string html = b.Post(new Dictionary<string, string> { { P + "ddFilterField0", "sys_eclient_id" }, { P + "ddFilterOp0", "=" }, { P + "textFilterValue0", "P006Rep" },
                { P + "tbReportName", "p006 report" }, { P + "imgDel.x", "1" }, { P + "imgDel.y", "1" } });
            Assert.Matches("<th>sys_problemsummary</th>\\s*</tr><tr>\\s*<td[^>]*>p006 report row</td>\\s*</tr>\\s*</table>", html);
            b.Post(new Dictionary<string, string> { { P + "tbReportName", "p006 report" }, { P + "btnSaveReport.x", "1" }, { P + "btnSaveReport.y", "1" } });
            // The saved report is found by its name, and its XML must contain the filter value.
            string strId = ReportingDA.GetReportIdByName("p006 report");
            Assert.Contains("P006Rep", ReportingDA.LoadReportXml(strId).OuterXml);
            ObnoVik.RunSqlCmd("DELETE FROM [report] WHERE sys_report_id=" + strId);
        }
    }
}
