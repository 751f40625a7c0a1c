/*
 * Five tests, each signed in through the login form, seed rows where needed and check settings, a
 * report, copied layouts and a class tree. The end-user settings test re-posts every checkbox
 * already checked, because an unchecked box is absent from a posted form and would be saved as
 * off. It adds only the site-request box. The copy test ticks a row by postback before saving. The
 * tree test expands three levels in order, one postback each.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 024: an end user's request class and visibility settings (EUserSetting.aspx), copying default list views to analysts (FormDesignerResultSetCopyFrmDef.aspx), a request's class tree (SelChgReqType.aspx).</summary>
    [Collection("site")]
    public class P024Tests
    {
        [Fact]
        public void AdministratorLetsEndUserSeeSiteRequests()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("EUserSetting.aspx?sys_eusername=enduser");
            Assert.Contains("Allow End User to view all Requests at their Site", html);
            var fields = new Dictionary<string, string>();
            // Every checkbox input tag is scanned; those rendered with 'checked' are re-posted as
            // 'on' under their name attribute.
            foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"checkbox\"[^>]*>"))
                if (m.Value.Contains("checked")) fields[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = "on";
            const string P = "ctl00$ContentPlaceHolder1$";
            // This box sits on the first tab of the settings tabs; it is stored as 1 in
            // sys_requestsiteaccess.
            fields[P + "wtSetting$tab1$chkSiteReq"] = "on";
            fields[P + "imgSave.x"] = "1";
            fields[P + "imgSave.y"] = "1";
            b.Post(fields);
            Env.UseDatabase();
            Assert.Equal("1", ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_requestsiteaccess"));
        }
    
        [Fact]
        public void AnalystCountsRequestsByDepartment()
        {
            Env.UseDatabase();
            // The department is set through sys_eclient_id; StatByDept must list it once its run
            // button is posted.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eclient_id) VALUES (getdate(), 1, 'P024Dept')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("StatByDept.aspx");
            Assert.Contains("P024Dept", b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$imgRun.x", "1" }, { "ctl00$ContentPlaceHolder1$imgRun.y", "1" } }));
        }

        [Fact]
        public void AdministratorSavesAuditWizardDatabase()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            b.Get("SysAuditWizd.aspx");
            const string P = "ctl00$ContentPlaceHolder1$";
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "textAWDBName", "P024AW" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Env.UseDatabase();
            Assert.Equal("P024AW", SysDA.GetSettingValue("appawdbname"));
            // The setting is blanked again so the stored database name does not outlast this test.
            ObnoVik.RunSqlCmd("UPDATE setting SET sys_setting_value='' WHERE sys_setting_name='appawdbname'");
        }

        [Fact]
        public void AdministratorCopiesDefaultListViewToAnalyst()
        {
            Env.UseDatabase();
            // The analyst row has only a name; its checkbox on the copy page has a name ending in
            // the user and the form, here p024cpSurvey.
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username) VALUES ('p024cp')");
            // defaultsurvey is the default the copy reads; its content '<p024/>' is what the
            // analyst must receive.
            ObnoVik.RunSqlCmd("INSERT INTO [form] (sys_form_id, sys_form_xml) VALUES ('defaultsurvey', '<p024/>')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string box = Regex.Match(b.Get("FormDesignerResultSetCopyFrmDef.aspx"), "name=\"([^\"]*p024cpSurvey)\"").Groups[1].Value;
            const string P = "ctl00$ContentPlaceHolder1$";
            // The first post only ticks the box through a postback; the second sends the box again
            // with the save button, which reports Updated.
            b.Post(new Dictionary<string, string> { { box, "on" }, { "__EVENTTARGET", box } });
            Assert.Contains("Updated.", b.Post(new Dictionary<string, string> { { box, "on" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            // The default row is removed before the check so it goes even if the assertion fails.
            ObnoVik.RunSqlCmd("DELETE FROM [form] WHERE sys_form_id='defaultsurvey'");
            // The copy is stored as the user's 'survey' layout.
            Assert.Equal("<p024/>", FormDesignerDA.LoadUserRessetForm("survey", "p024cp"));
        }

        [Fact]
        public void AdministratorSeesRequestClassTree()
        {
            Env.UseDatabase();
            // Each level links to its parent by code under request id p024r: HW, then PC, then
            // DSK, then SSD, four levels deep.
            ObnoVik.RunSqlCmd("INSERT INTO reqclass VALUES ('p024r', 'HW', 'P024 Hardware')");
            ObnoVik.RunSqlCmd("INSERT INTO reqsubclass VALUES ('p024r', 'HW', 'PC', 'P024 PC')");
            ObnoVik.RunSqlCmd("INSERT INTO reqsubclass2 VALUES ('p024r', 'PC', 'DSK', 'P024 Disk')");
            ObnoVik.RunSqlCmd("INSERT INTO reqsubclass3 VALUES ('p024r', 'DSK', 'SSD', 'P024 Solid state')");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            // At first only the top level is rendered.
            Assert.Contains(">P024 Hardware</a>", b.Get("SelChgReqType.aspx?request_id=p024r"));
            const string T = "ctl00$ContentPlaceHolder1$treeChgReqTypes";
            // Node paths are index chains: '0' is the first root, '0_0' its first child and
            // '0_0_0' the next level down. Expanding all three reveals the fourth-level node.
            foreach (string path in new[] { "0", "0_0", "0_0_0" })
                b.Post(new Dictionary<string, string> { { "__EVENTTARGET", T }, { "__EVENTARGUMENT", "expand:" + path } });
            Assert.Contains(">P024 Solid state</a>", b.Html);
        }
    }
}
