/*
 * Four facts post to administrator and analyst pages through a Browser session and check the
 * replies and the rows written: an out-of-office message, the site lists of two priorities, a
 * report saved in the builder, and an asset found by tag in the picker. The out-of-office,
 * priority and report facts delete their rows at the end. The priority fact also deletes ids 33
 * and 34 before inserting them.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 031: the out-of-office messages that mark a reply e-mail to be ignored.</summary>
    [Collection("site")]
    public class P031Tests
    {
        [Fact]
        public void AdministratorAddsAnOutOfOfficeMessage()
        {
            Env.UseDatabase();
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            b.Get("LibEmailOOF.aspx");
            // textOP is posted as Add. The case-sensitive checkbox is posted as on, the value a
            // ticked box sends.
            string html = b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", "p031 away" },
                { P + "dialogInfo$content$chkCaseSensitive", "on" }, { P + "dialogInfo$content$btnUpdate.x", "2" }, { P + "dialogInfo$content$btnUpdate.y", "2" } });
            Assert.Contains("p031 away", html);
            // The ticked box is stored as 1 in sys_casesensitive of the new message row.
            Assert.Equal("1", ObnoVik.GetRecFromTbl("mailoofmsg", "p031 away", "sys_oofmsg_text", "sys_casesensitive"));
            ObnoVik.RunSqlCmd("DELETE FROM mailoofmsg WHERE sys_oofmsg_text='p031 away'");
        }

        [Fact]
        public void SitesOfAPriorityAtEverySiteShowAfterOneAtNone()
        {
            Env.UseDatabase();
            // Clearing ids 33 and 34 first lets the fixed-id inserts succeed even if an earlier
            // run stopped before its cleanup.
            ObnoVik.RunSqlCmd("DELETE FROM priorityavail WHERE sys_priority_id IN (33, 34); DELETE FROM priority WHERE sys_priority_id IN (33, 34)");
            // Priority 33 gets one priorityavail row for each row of site through the INSERT ...
            // SELECT. Priority 34 gets none.
            ObnoVik.RunSqlCmd("INSERT INTO priority (sys_priority_id, sys_priority, sys_prioritysla) OVERRIDING SYSTEM VALUE VALUES (33, 'p031 everywhere', '33 - Everywhere'), (34, 'p031 nowhere', '34 - Nowhere'); INSERT INTO priorityavail SELECT 33, sys_siteid FROM site");
            var b = Browser.SignIn("Admin");
            string html = b.Get("LibPriority.aspx");
            // Clicks the site button of 34 first, then the one of 33, each found in the HTML of
            // the previous reply. The final html is therefore the reply to the click on 33.
            foreach (string sla in new[] { "34 - Nowhere", "33 - Everywhere" })
            {
                // The lazy match takes the first name ending in btnSite after the SLA text, which
                // is the button in that priority's row.
                string btn = Regex.Match(html, Regex.Escape(sla) + "[\\s\\S]*?name=\"([^\"]*btnSite)\"").Groups[1].Value;
                html = b.Post(new Dictionary<string, string> { { btn + ".x", "1" }, { btn + ".y", "1" } });
            }
            // Both checks are made on the reply to the second click: this message, and Head Office
            // as the site name of the first row of dgSiteList.
            Assert.Contains("No site out of current", html);
            Assert.Matches("_dgSiteList_r0c1_SiteName\"[^>]*>Head Office<", html);
            ObnoVik.RunSqlCmd("DELETE FROM priorityavail WHERE sys_priority_id IN (33, 34); DELETE FROM priority WHERE sys_priority_id IN (33, 34)");
        }

        [Fact]
        public void AnalystSavesAReportInTheBuilder()
        {
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("ReportMngProperty.aspx");
            // Only the report name and the save button are posted.
            b.Post(new Dictionary<string, string> { { P + "tbReportName", "p031 report" }, { P + "btnSaveReport.x", "1" }, { P + "btnSaveReport.y", "1" } });
            Assert.Contains("Report saved.", b.Html);
            Env.UseDatabase();
            // The stored XML must name request as its master table, although no table was posted.
            Assert.Contains("MasterTable=\"request\"", ObnoVik.GetRecFromTbl("report", "p031 report", "sys_report_name", "sys_report_xml"));
            ObnoVik.RunSqlCmd("DELETE FROM report WHERE sys_report_name='p031 report'");
        }

        [Fact]
        public void AssetPickerFindsAnAssetByTag()
        {
            // The search and the assertion below rely on this asset having the tag P031PCTag and
            // the location P031PCLoc.
            AssetWizard.NewAsset("P031PC");
            var b = AssetWizard.Admin(false);
            b.Get("SelAsset.aspx?element=asset");
            const string P = "ctl00$ContentPlaceHolder1$";
            // radioAssetTagName in FindBy makes the key be searched as a tag.
            b.Post(new Dictionary<string, string> { { P + "textKey", "P031PCTag" }, { P + "FindBy", "radioAssetTagName" }, { P + "imgSearch.x", "1" }, { P + "imgSearch.y", "1" } });
            // The result must call effect_awasset with the asset name, its location and asset, the
            // element value given in the URL.
            Assert.Contains("effect_awasset('P031PC','P031PCLoc','asset')", b.Html);
        }
    }
}
