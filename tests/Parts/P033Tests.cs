using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 033: a problem's costs (ProblemCost.aspx) and a request's comments for its end user (EReqComment.aspx).</summary>
    [Collection("site")]
    public class P033Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AnalystSeesAndDeletesAProblemCost()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO costsummary (sys_problem_id, sys_cost_date, sys_cost_description, sys_cost_value) VALUES (3301, getdate(), 'P033 disk', 120.50)");
            string strId = HBBackground.ObnoVik.GetRecFromTbl("costsummary", "P033 disk", "sys_cost_description", "sys_cost_id");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            string html = b.Get("ProblemCost.aspx?sys_problem_id=3301");
            Assert.Contains("P033 disk", html);
            Assert.Contains("120.50", html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIDH", strId }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("P033 disk", b.Html);
        }

        [Fact]
        public void EndUserSeesThePublicCommentsOfARequest()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (3302, getdate(), 'P033 public', 'seen', 'analyst', 1)");
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (3302, getdate(), 'P033 private', 'hidden', 'analyst', 0)");
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            string html = b.Get("EReqComment.aspx?sys_request_id=3302");
            Assert.Contains("P033 public", html);
            Assert.DoesNotContain("P033 private", html);
        }

        [Fact]
        public void AssetGroupListsItsAssets()
        {
            AssetWizard.NewAsset("P033PC");
            var b = AssetWizard.Admin(false);
            Assert.Contains("P033PC", b.Get("AWGrpInfo.aspx?GrpName=P033PCLoc"));
            Assert.Contains("In Use", b.Html);
        }
    }
}
