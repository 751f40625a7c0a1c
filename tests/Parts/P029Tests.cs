/*
 * Seven facts drive analyst, administrator and end-user pages through Browser sessions and check
 * the page replies and the stored settings or rows. Click adds the image-button coordinate fields
 * to a field dictionary, so each save is that page's fields plus one button click. Three facts
 * change shared settings and restore them in a finally block. The home settings fact does so with
 * an UPDATE, and the problem defaults and terms facts post the page again with the old values.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 029: an analyst's home settings, the problem picker, the problem defaults and
    /// the application terms, the site picker, and an end user's request comment.</summary>
    [Collection("site")]
    public class P029Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        /// <summary>
        /// Mutates and returns the same dictionary. It adds the prefixed button name with .x and
        /// .y, both set to 3, and overwrites any entry already under those names.
        /// </summary>
        static Dictionary<string, string> Click(string button, Dictionary<string, string> fields)
        {
            fields[P + button + ".x"] = "3";
            fields[P + button + ".y"] = "3";
            return fields;
        }

        [Fact]
        public void AnalystSavesHisHomeSettings()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("AnalHomeSetting.aspx");
            try
            {
                // The two dropdown values are read back below from the Admin row of user.
                Assert.Contains("Saved.", b.Post(Click("imgSave", new Dictionary<string, string> { { P + "ddAutoRefresh", "300" }, { P + "ddReqHome", "5" } })));
                Assert.Equal("300", ObnoVik.GetRecFromTbl("user", "Admin", "sys_username", "sys_autorefresh"));
                Assert.Equal("5", ObnoVik.GetRecFromTbl("user", "Admin", "sys_username", "sys_reqhome"));
            }
            finally
            {
                // Sets the five home columns of Admin to 0, and sys_home to NULL, whatever they
                // held before the test.
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_autorefresh=0, sys_reqhome=0, sys_home=NULL, sys_problemhome=0, sys_chghome=0 WHERE sys_username='Admin'");
            }
        }

        [Fact]
        public void ProblemPickerListsProblems()
        {
            Env.UseDatabase();
            // Inserts a problem whose request type the picker must then list.
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_requesttype_id) VALUES (getdate(), 'p029type')");
            string html = Browser.SignIn("analyst").Get("SelProblem.aspx?element=x");
            Assert.Contains("p029type", html);
            // Checks that the picker emits effect_problem( calls, not only the listed text.
            Assert.Contains("effect_problem(", html);
        }

        [Fact]
        public void AdministratorSavesProblemDefaults()
        {
            Env.UseDatabase();
            // Both current settings are read before the save, so the finally block can post them
            // back.
            string strOld = ObnoVik.GetRecFromTbl("setting", "appautopopulateloggededbyspecproblem", "sys_setting_name", "sys_setting_value");
            string strOldDef = ObnoVik.GetRecFromTbl("setting", "appautopopulateloggedbyproblem", "sys_setting_name", "sys_setting_value");
            var b = Browser.SignIn("Admin");
            b.Get("SysProblem.aspx");
            try
            {
                // Choosing spec with analyst in the hidden user field must store analyst under the
                // first setting read above.
                Assert.Contains("Saved.", b.Post(Click("imgSave", new Dictionary<string, string> { { P + "ddLoggedByDef", "spec" }, { P + "sys_loggedbyH", "analyst" } })));
                Assert.Equal("analyst", ObnoVik.GetRecFromTbl("setting", "appautopopulateloggededbyspecproblem", "sys_setting_name", "sys_setting_value"));
            }
            finally
            {
                // This runs even when an assertion fails. It posts strOldDef to the dropdown and
                // strOld to the hidden user field through the same page.
                b.Post(Click("imgSave", new Dictionary<string, string> { { P + "ddLoggedByDef", strOldDef }, { P + "sys_loggedbyH", strOld } }));
            }
        }

        [Fact]
        public void AdministratorRenamesATerm()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("SysTerms.aspx");
            // All thirteen term fields are posted under the placeholder prefix. The survey term is
            // Questionnaire here, and the finally block posts Survey.
            var fields = new Dictionary<string, string>();
            foreach (var kv in new Dictionary<string, string> { { "textUserTerm", "Analyst" }, { "textEUserTerm", "End User" }, { "textDeptTerm", "Department" },
                { "textSiteTerm", "Site" }, { "textComTerm", "Company" }, { "textPriorityTerm", "Priority" }, { "textSoluTerm", "Solution" }, { "textReqTerm", "Request" },
                { "textReqTypeTerm", "Request Type" }, { "textActTerm", "Task" }, { "textActTypeTerm", "Task Type" }, { "textCommTerm", "Comment" }, { "textSurTerm", "Questionnaire" } })
                fields[P + kv.Key] = kv.Value;
            try
            {
                // Success is judged by Analyst.aspx appearing in the reply, and then by the survey
                // setting in the database.
                Assert.Contains("Analyst.aspx", b.Post(Click("imgSave", fields)));
                Assert.Equal("Questionnaire", ObnoVik.GetRecFromTbl("setting", "appsurveyterm", "sys_setting_name", "sys_setting_value"));
            }
            finally
            {
                // The same dictionary is reused, so every other term is posted again unchanged and
                // only the survey term becomes Survey.
                fields[P + "textSurTerm"] = "Survey";
                b.Post(Click("imgSave", fields));
            }
        }

        [Fact]
        public void SitePickerListsSites()
        {
            // Nothing is seeded, so the site Main/Head Office must already exist for this to pass.
            string html = Browser.SignIn("analyst").Get("SelSite.aspx?element=x");
            Assert.Contains("Main/Head Office", html);
            Assert.Contains("effect_site(", html);
        }

        [Fact]
        public void EndUserAddsACommentToHisRequest()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'enduser')");
            // The newest request id is taken as the one just inserted, which holds only if no
            // other request is inserted between the two calls.
            string strReqId = RequestDA.GetMaxReqId();
            var b = new Browser();
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
            b.Get("EReqCommtInfo.aspx?CommentHTML=false&sys_request_id=" + strReqId);
            b.Post(Click("imgSave", new Dictionary<string, string> { { P + "textSubject", "p029 subject" }, { P + "textComments", "p029 comment" } }));
            // The comment row found by request id must hold the posted text and the end user's
            // name in sys_comment_euser.
            Assert.Equal("p029 comment", ObnoVik.GetRecFromTbl("comments", strReqId, "sys_request_id", "sys_comment"));
            Assert.Equal("enduser", ObnoVik.GetRecFromTbl("comments", strReqId, "sys_request_id", "sys_comment_euser"));
        }
    
        [Fact]
        public void AdministratorCopiesGroupSettingsToMembers()
        {
            Env.UseDatabase();
            // The group is seeded with sys_requestsover 7, one site and one member, so the copy
            // can be traced to that member below.
            ObnoVik.RunSqlCmd("INSERT INTO analgroup (sys_analgroup, sys_escalate1email, sys_requestsover) VALUES ('P029Grp', 'Y', 7)");
            ObnoVik.RunSqlCmd("INSERT INTO analgroupsite (sys_analgroup, sys_siteid) VALUES ('P029Grp', 'Main/P029')");
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_forename, sys_surname) VALUES ('p029user', 'Pia', 'Nine')");
            ObnoVik.RunSqlCmd("INSERT INTO useranalgroup (sys_username, sys_analgroup) VALUES ('p029user', 'P029Grp')");
            var b = Browser.SignIn("Admin");
            Assert.Contains("Pia Nine", b.Get("UGAnalGrpCpySetting.aspx?sys_analgroup=P029Grp"));
            // The save posts only the button click. The reply must count one member, p029user
            // being the only member inserted into P029Grp.
            Assert.Contains("Settings copied to 1", b.Post(Click("imgSave", new Dictionary<string, string>())));
            // The member's sys_requestsover must now be the group's 7.
            Assert.Equal("7", ObnoVik.GetRecFromTbl("user", "p029user", "sys_username", "sys_requestsover"));
            // The group's site reaches the member as an analsite row.
            Assert.Equal("Main/P029", ObnoVik.GetRecFromTbl("analsite", "p029user", "sys_username", "sys_siteid"));
        }
}
}
