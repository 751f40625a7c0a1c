/*
 * Walks the report layout designer to the chart element page and checks what its save writes into
 * the report XML. The first test creates a report and opens its property and layout pages in that
 * order. It posts the chart redirect, then saves size, place and captions. It reads the XML and
 * the re-rendered layout before deleting the report. The second test opens the chart page directly
 * with report id 0 and an empty element, and expects the failure message.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 021: the chart element's properties (ReportLayoutChart.aspx), from the report layout designer.</summary>
    [Collection("site")]
    public class P021ReportLayoutChartTests
    {
        [Fact]
        public void ChartStepStoresSizePlaceAndCaptions()
        {
            Env.UseDatabase();
            // result1 starts at 600x400 with chart place top 100, left 50; the expected XML below
            // is measured against these numbers.
            string id = ReportingDA.InsReport("p021 chart", "<report name=\"p021 chart\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\">"
                + "<Report Type=\"Column Chart\" MasterTable=\"request\" /><resultset1><result1 top=\"100\" left=\"50\" charttop=\"100\" chartleft=\"50\" width=\"600\" height=\"400\" /></resultset1></report>", "Admin");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            // Both designer pages are opened before the chart step. The second test shows that a
            // save from a chart page opened directly fails.
            b.Get("ReportMngProperty.aspx?sys_report_id=" + id);
            b.Get("ReportMngLayout.aspx?resultset=resultset1&sys_report_id=" + id);
            // Posting saveredirect 'chart,' sends the layout page on to the chart page for the
            // element, which the final URL confirms.
            b.Post(new Dictionary<string, string> { { "saveredirect", "chart," } });
            Assert.Contains("ReportLayoutChart.aspx?view=resultset1&sys_report_id=" + id + "&element=", b.Url);
            const string P = "ctl00$ContentPlaceHolder1$";
            // A place that is no number is not taken.
            Assert.Contains("Results format has been updated", b.Post(new Dictionary<string, string> { { P + "textWidth", "500" }, { P + "textHeight", "300" },
                { P + "textLeft", "abc" }, { P + "textTop", "260" }, { P + "textGrpbyCaption", "By status" }, { P + "textTotalCaption", "All" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            // The XML and the layout are read before the report row is deleted, so cleanup runs
            // before any assertion can fail. Expected values: width 500, height 300, charttop 260,
            // and chartleft still 50 because 'abc' is refused. top and left of result1 stay 100
            // and 50.
            string xml = ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml");
            string layout = b.Get("ReportMngLayout.aspx?resultset=resultset1&sys_report_id=" + id);
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("<result1 top=\"100\" left=\"50\" charttop=\"260\" chartleft=\"50\" width=\"500\" height=\"300\" grpbycaption=\"By status\" totalcaption=\"All\" />", xml);
            // The layout page passes the new 500x300 size to its script for the chart element.
            Assert.Contains("'ele_result1_chart', 500, 300", layout);
        }

        [Fact]
        public void SaveWithoutChartInSessionSaysItFailed()
        {
            var b = Browser.SignIn("Admin");
            b.Get("ReportLayoutChart.aspx?view=resultset1&sys_report_id=0&element=");
            const string P = "ctl00$ContentPlaceHolder1$";
            // Only the width and the save button are posted; with no chart prepared by the
            // designer steps, the page reports it could not update.
            Assert.Contains("Results format could not be updated", b.Post(new Dictionary<string, string> { { P + "textWidth", "500" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
        }
    }
}
