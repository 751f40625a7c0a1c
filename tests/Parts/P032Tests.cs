/*
 * Builds a new business rule in SysBRInfo.aspx in two posts. The first is a ddField postback
 * through __EVENTTARGET, after which the operator list must offer does not contain. The second
 * adds a contains criterion with its value through the add button. The check then reads the rule
 * with the highest id, so it holds only if this test's rule is the newest.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 032: the business rule editor (SysBRInfo.aspx).</summary>
    [Collection("site")]
    public class P032Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsACriterionToANewRule()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysBRInfo.aspx?sys_businessrule_id=");
            b.Post(new Dictionary<string, string> { { P + "textName", "P032 rule" }, { P + "ddField", "sys_problemsummary" }, { "__EVENTTARGET", P + "ddField" } });
            Assert.Contains("does not contain", b.Html);
            b.Post(new Dictionary<string, string> { { P + "textName", "P032 rule" }, { P + "ddField", "sys_problemsummary" }, { P + "ddOp", "contains" }, { P + "textValue", "p032printer" }, { P + "imgAddSel.x", "1" }, { P + "imgAddSel.y", "1" } });
            Assert.Contains("p032printer", b.Html);
            Env.UseDatabase();
            Assert.Equal("P032 rule", BusinessRuleDA.GetBRInfo(BusinessRuleDA.GetMaxBRId()).Tables[0].Rows[0]["sys_businessrule_name"].ToString());
        }
    }
}
