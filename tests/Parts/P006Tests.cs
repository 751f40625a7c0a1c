using System.Collections.Generic;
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
    }
}
