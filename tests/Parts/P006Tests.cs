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
            string strId = BusinessRuleDA.GetMaxBRId();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("SysBRList.aspx");
            Assert.Contains("p006rule", html);
            Assert.Contains("SysBRInfo.aspx?sys_businessrule_id=" + strId, html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIDH", strId },
                { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("p006rule", b.Html);
        }

        [Fact]
        public void AssetHistoryListsTheAuditTrail()
        {
            int id = AssetWizard.NewAsset("P006PC");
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
    }
}
