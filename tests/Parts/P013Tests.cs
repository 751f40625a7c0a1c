/*
 * Tests that the ageing statistics count open requests into day bands and that an asset's
 * installed applications are listed. The ageing test clears and then reseeds requests under its
 * own client id, so the counts depend only on its rows. The asset test restores its tab setting in
 * a finally block, which runs even when the assert fails.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 013: request ageing statistics (StatReqAgeingDefault.aspx).</summary>
    [Collection("site")]
    public class P013Tests
    {
        [Fact]
        public void AnalystCountsOpenRequestsIntoAgeBands()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_eclient_id='P013Dept'");
            // Three open requests are 0, 15 and 16 days old. The first falls into 0 - 4 Days, and
            // the other two fall into 10 - 19 Days, which gives the counts 1 and 2.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eclient_id) VALUES (getdate(), 1, 'P013Dept'), (dateadd(day, -15, getdate()), 1, 'P013Dept'), (dateadd(day, -16, getdate()), 1, 'P013Dept')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("StatReqAgeingDefault.aspx");
            const string P = "ctl00$ContentPlaceHolder1$";
            // The client filter goes through the hidden field, and imgRun runs the statistics.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$sys_eclient_idH", "P013Dept" }, { P + "imgRun.x", "1" }, { P + "imgRun.y", "1" } });
            Assert.Matches("0 - 4 Days</td><td[^>]*>1</td>", b.Html);
            Assert.Matches("10 - 19 Days</td><td[^>]*>2</td>", b.Html);
        }

        [Fact]
        public void AssetApplicationsAreListed()
        {
            int id = AssetWizard.NewAsset("P013PC");
            // The application row is keyed by the asset id that NewAsset returned.
            ObnoVik.RunSqlCmd("INSERT INTO assetapplications (_assetid, _publisher, _name, _version) VALUES (" + id + ", 'P013Pub', 'P013App', '1.0')");
            var b = AssetWizard.Admin(true);
            try
            {
                Assert.Contains("P013App", b.Get("AWAssetAppInfo.aspx?AssetID=" + id));
            }
            finally { AssetWizard.SetAssetTab(b, false); }
        }
    }
}
