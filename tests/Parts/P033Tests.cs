/*
 * Four facts check a problem's cost list, an end user's view of comments, the CAB approvals of a
 * change request type and an asset group page. Each seeds rows directly, then drives the page with
 * a Browser session. The cost and comment facts use the fixed problem and request ids 3301 and
 * 3302. The approval fact builds a request type name from the clock ticks, so each run starts with
 * only the approval it inserts.
 */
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
            // The cost id is read back by its description, so the delete below targets this row.
            string strId = HBBackground.ObnoVik.GetRecFromTbl("costsummary", "P033 disk", "sys_cost_description", "sys_cost_id");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            string html = b.Get("ProblemCost.aspx?sys_problem_id=3301");
            Assert.Contains("P033 disk", html);
            // The value 120.50 must appear with both decimals.
            Assert.Contains("120.50", html);
            // The id goes in the hidden textIDH field, and the delete confirm button is clicked in
            // the same post.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textIDH", strId }, { P + "dialogDelConfirm$content$btnDel.x", "1" }, { P + "dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("P033 disk", b.Html);
        }

        [Fact]
        public void EndUserSeesThePublicCommentsOfARequest()
        {
            Env.UseDatabase();
            // Two comments are added on request 3302. This one has sys_visible_euser 1, and the
            // next has 0.
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (3302, getdate(), 'P033 public', 'seen', 'analyst', 1)");
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO comments (sys_request_id, sys_commentdate, sys_commentsubject, sys_comment, sys_comment_user, sys_visible_euser) VALUES (3302, getdate(), 'P033 private', 'hidden', 'analyst', 0)");
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            string html = b.Get("EReqComment.aspx?sys_request_id=3302");
            Assert.Contains("P033 public", html);
            // The comment with sys_visible_euser 0 must be absent from the end user's page.
            Assert.DoesNotContain("P033 private", html);
        }

        [Fact]
        public void SecondApprovalOfAChangeTypeIsAddedWithItsCab()
        {
            Env.UseDatabase();
            // Each insert runs only while no sys_code row has the text Initial. On a database
            // without Initial, the first pass adds P033 Draft and the second adds Initial. On a
            // later run both are skipped.
            foreach (string st in new[] { "P033 Draft", "Initial" })
                ObnoVik.RunSqlCmd("INSERT INTO sys_code (_sys_code_name, _sys_code_text) SELECT 'approvalstate', '" + st + "' WHERE NOT EXISTS (SELECT 1 FROM sys_code WHERE _sys_code_text = 'Initial')");
            // Ticks make the request type name new on every run, so the approvals queried below
            // belong only to this run.
            string rt = "P033RT" + System.DateTime.Now.Ticks;
            // The first approval, of another CAB: the second may depend on it.
            ObnoVik.RunSqlCmd("INSERT INTO changeapproval (sys_change_requesttype_id, sys_cab, sys_approval_state) VALUES ('" + rt + "', 'P033 CAB', 'Draft')");
            var b = Browser.SignIn("Admin");
            b.Get("LibChgReqTypeCabTemplate.aspx?sys_change_requesttype_id=" + rt);
            // Clicks the add-group button. Its reply carries a postback link for each CAB.
            b.Post(new Dictionary<string, string> { { P + "btnAddGrpPre.x", "1" }, { P + "btnAddGrpPre.y", "1" } });
            // Takes the control name from the postback link whose text is Service Desk, with the
            // quotes encoded as &#39; in the HTML. Posting that name as __EVENTTARGET triggers
            // that link.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", System.Text.RegularExpressions.Regex.Match(b.Html, "&#39;([^&]*lbAddsys_cab)&#39;,&#39;&#39;\\)\">Service Desk<").Groups[1].Value } });
            b.Post(new Dictionary<string, string> { { P + "btnAddUserPre.x", "1" }, { P + "btnAddUserPre.y", "1" } });
            const string D = P + "dialogState$content$";
            // The state dialog saves the new approval with the state Initial.
            b.Post(new Dictionary<string, string> { { D + "ddState", "Initial" }, { D + "btnUpdState.x", "1" }, { D + "btnUpdState.y", "1" } });
            Assert.Contains("Save succeeded.", b.Html);
            // Only the row in state Initial is read, which leaves out the seeded Draft row of P033
            // CAB. It must name Service Desk as its CAB.
            Assert.Equal("Service Desk", ObnoVik.GetDSSQL("SELECT sys_cab FROM changeapproval WHERE sys_change_requesttype_id = '" + rt + "' AND sys_approval_state = 'Initial'").Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void AssetGroupListsItsAssets()
        {
            AssetWizard.NewAsset("P033PC");
            var b = AssetWizard.Admin(false);
            // The asset's location P033PCLoc is used as the group name. The group page must list
            // the asset.
            Assert.Contains("P033PC", b.Get("AWGrpInfo.aspx?GrpName=P033PCLoc"));
            // b.Html is the reply to the Get above, so In Use is checked on the same page.
            Assert.Contains("In Use", b.Html);
        }
    }
}
