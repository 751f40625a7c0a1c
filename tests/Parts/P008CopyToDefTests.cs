/*
 * Covers copying an analyst's saved list view to the default profile. Each test seeds a [userform]
 * row for 'analyst' and deletes any matching default [form] row first. It opens the copy page as
 * Admin and posts save. It then reads the default through FormDesignerDA.LoadRessetFormFromProfile
 * and expects the seeded XML back. Cleanup runs before the assertions, so a failing check still
 * leaves the tables as they were.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 008: copying an analyst's list view back to the default profile (FormDesignerResultSetCopyToDef.aspx).</summary>
    [Collection("site")]
    public class P008CopyToDefTests
    {
        [Fact]
        public void AdministratorCopiesAnAnalystsListViewToDefault()
        {
            Env.UseDatabase();
            // Clearing every user's request and problem list views leaves the analyst's request
            // view as the only source; the problem list gets none.
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id IN ('request', 'problem')");
            ObnoVik.RunSqlCmd("DELETE FROM [form] WHERE sys_form_id IN ('defaultrequest', 'defaultproblem')");
            ObnoVik.RunSqlCmd("INSERT INTO [userform] (sys_username, sys_form_id, sys_form_xml) VALUES ('analyst', 'request', '<p008rq/>')");
            // Signs in through the login form by posting the user name and the Continue button.
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("FormDesignerResultSetCopyToDef.aspx");
            // Cuts out just the ddReq select (Singleline lets .*? cross lines, and lazy matching
            // stops at its own </select>), then expects the analyst option preselected.
            Assert.Matches("<option value=\"\\d+\" selected=\"selected\">\\s*analyst", Regex.Match(html, "<select name=\"[^\"]*ddReq\".*?</select>", RegexOptions.Singleline).Value);
            const string P = "ctl00$ContentPlaceHolder1$";
            // The problem list holds no list view: it is passed over.
            string msg = b.Post(new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("Copied", msg);
            Assert.DoesNotContain("Problem Selection Copied", msg);
            string strReq = FormDesignerDA.LoadRessetFormFromProfile("defaultrequest");
            string strPrb = FormDesignerDA.LoadRessetFormFromProfile("defaultproblem");
            ObnoVik.RunSqlCmd("DELETE FROM [form] WHERE sys_form_id='defaultrequest'");
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id='request' AND sys_username='analyst'");
            Assert.Equal("<p008rq/>", strReq);
            // With nothing to copy, the default problem profile reads back as an empty string.
            Assert.Equal("", strPrb);
        }

        [Fact]
        public void AdministratorCopiesAnAnalystsTaskListViewToDefault()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id = 'action'");
            ObnoVik.RunSqlCmd("DELETE FROM [form] WHERE sys_form_id = 'defaultaction'");
            ObnoVik.RunSqlCmd("INSERT INTO [userform] (sys_username, sys_form_id, sys_form_xml) VALUES ('analyst', 'action', '<p008act/>')");
            var b = Browser.SignIn("Admin");
            string html = b.Get("FormDesignerResultSetCopyToDef.aspx");
            // The pattern wants "> right after the value, so it matches an unselected analyst
            // option; its value is captured and posted as ddTask below.
            Match m = Regex.Match(Regex.Match(html, "<select name=\"[^\"]*ddTask\".*?</select>", RegexOptions.Singleline).Value, "<option value=\"(\\d+)\">\\s*analyst");
            Assert.True(m.Success);
            const string P = "ctl00$ContentPlaceHolder1$";
            b.Post(new Dictionary<string, string> { { P + "ddTask", m.Groups[1].Value }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            string strTask = FormDesignerDA.LoadRessetFormFromProfile("defaultaction");
            // Removes both rows before asserting, for the same reason as in the first test.
            ObnoVik.RunSqlCmd("DELETE FROM [form] WHERE sys_form_id='defaultaction'");
            ObnoVik.RunSqlCmd("DELETE FROM [userform] WHERE sys_form_id='action' AND sys_username='analyst'");
            Assert.Equal("<p008act/>", strTask);
        }
    }
}
