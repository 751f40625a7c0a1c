/*
 * Tests that the PDF settings page, reached from the report layout designer, writes its values
 * into the report XML and shows them again. The test copies every text input and every ticked
 * checkbox from the page into the post, so untouched fields keep their values, and then overrides
 * the fields under test. A first save with the margin "abc" must be refused with nothing stored. A
 * second save with 12.4 is then stored as 12.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 014: a report's PDF settings (ReportLayoutPdfSetting.aspx), from the report layout designer, as the PDF export reads them.</summary>
    [Collection("site")]
    public class P014ReportLayoutPdfSettingTests
    {
        [Fact]
        public void PdfSettingsGoIntoTheReportsPdfElement()
        {
            Env.UseDatabase();
            string id = ReportingDA.InsReport("p014 pdf", "<report name=\"p014 pdf\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\">"
                + "<Report Type=\"Grid\" MasterTable=\"request\" /><resultset1><result1 top=\"100\" left=\"50\" /></resultset1></report>", "Admin");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            b.Get("ReportMngProperty.aspx?sys_report_id=" + id);
            b.Get("ReportMngLayout.aspx?resultset=resultset1&sys_report_id=" + id);
            // The pdfsettings redirect leads to the settings page for resultset1 of this report.
            b.Post(new Dictionary<string, string> { { "saveredirect", "pdfsettings," } });
            Assert.Contains("ReportLayoutPdfSetting.aspx?view=resultset1&sys_report_id=" + id, b.Url);
            const string P = "ctl00$ContentPlaceHolder1$";
            var form = new Dictionary<string, string>();
            // The regex relies on the attributes appearing in the order type, value, name. Values
            // are HTML-decoded so that they post as typed.
            foreach (Match m in Regex.Matches(b.Html, "<input type=\"text\" value=\"([^\"]*)\" name=\"([^\"]*)\""))
                form[m.Groups[2].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[1].Value);
            // Ticked boxes post "on", and unticked ones are left out, as in a browser.
            foreach (Match m in Regex.Matches(b.Html, "<input id=\"[^\"]*\" type=\"checkbox\" name=\"([^\"]*)\" checked=\"checked\""))
                form[m.Groups[1].Value] = "on";
            form[P + "ddlPDFPageFormat"] = "A5";
            form[P + "ddlPageOrientation"] = "Landscape";
            form[P + "cbShowHeader"] = "on";
            form[P + "textBoxHeaderText"] = "P014 {{date}}";
            form[P + "ddlHeaderFont"] = "Courier";
            form[P + "cpHeaderColor"] = "#FF0000";
            form[P + "textBoxLeftMargin"] = "abc";
            form[P + "imgSave.x"] = "1";
            form[P + "imgSave.y"] = "1";
            // A margin that is no number: nothing is stored.
            Assert.Contains("Please enter a number.", b.Post(form));
            // The refused save must leave the XML without any pdf element.
            Assert.DoesNotContain("<pdf", ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml"));
            form[P + "textBoxLeftMargin"] = "12.4";
            b.Post(form);
            string xml = ObnoVik.GetRecFromTbl("report", id, "sys_report_id", "sys_report_xml");
            // The page is reloaded before cleanup to check that the saved values are shown.
            string page = b.Get(b.Url);
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_id=" + int.Parse(id));
            Assert.Contains("PageFormat=\"A5\"", xml);
            Assert.Contains("PageOrientation=\"Landscape\"", xml);
            // The left margin 12.4 is stored as the whole number 12.
            Assert.Contains("Margin_Left=\"12\"", xml);
            // The header attributes are expected together and in this order.
            Assert.Contains("ShowHeader=\"true\" ShowFooter=\"false\" HeaderText=\"P014 {{date}}\" HeaderTitleFont=\"Courier\"", xml);
            Assert.Contains("HeaderTextColor=\"#FF0000\"", xml);
            Assert.Matches("selected=\"selected\" value=\"A5\"", page);
            Assert.Contains("value=\"P014 {{date}}\"", page);
        }
    }
}
