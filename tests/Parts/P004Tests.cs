/*
 * Tests analyst pages that pick, search or edit seeded data: the request home, the asset location
 * picker, the asset search and a schedule's task list. Each test seeds its own p004-marked rows
 * and signs in through Browser. Any user setting a test changes is set back in a finally block.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 004: the analyst's request home (UserReqHome.aspx) opens the list his setting names.</summary>
    [Collection("site")]
    public class P004Tests
    {
        [Fact]
        public void RequestHomeShowsTheListOfTheAnalystsSetting()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p004open', 'Admin')");
            // Sets Admin's sys_reqhome to 5 for this test. The finally sets it to 0 again, so
            // other tests in the collection see 0 whatever the outcome.
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=5 WHERE sys_username='Admin'");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            try
            {
                Assert.Contains("p004open", b.Get("UserReqHome.aspx"));
            }
            finally
            {
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=0 WHERE sys_username='Admin'");
            }
        }

        [Fact]
        public void AssetLocationPickerListsLocations()
        {
            AssetWizard.NewAsset("P004Loc");
            var b = AssetWizard.Admin(false);
            // The test expects NewAsset to have created a location named after the asset with Loc
            // appended, and the picker to list it.
            Assert.Contains("effect_awassetlocation", b.Get("SelAWAssetLoc.aspx?element=loc"));
            Assert.Contains("P004LocLoc", b.Html);
        }

        [Fact]
        public void FindAssetSearchesAssetNames()
        {
            int id = AssetWizard.NewAsset("P004Srch");
            var b = AssetWizard.Admin(false);
            b.Get("AWAssetSrch.aspx");
            const string P = "ctl00$ContentPlaceHolder1$";
            // The .x and .y coordinate fields make this post count as a click on the search image
            // button.
            b.Post(new Dictionary<string, string> { { P + "textKey", "P004Srch" }, { P + "checkBoxAssetNames", "on" }, { P + "imgSearch.x", "1" }, { P + "imgSearch.y", "1" } });
            // The & is HTML-encoded in the page, hence &amp; in the expected link.
            Assert.Contains("AWAssetInfoRPC.aspx?AssetID=" + id + "&amp;sys_asset_id=P004Srch", b.Html);
        }

        [Fact]
        public void ScheduleTaskListShowsAndDeletesItsTasks()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO schedule (sys_schedule_name) VALUES ('p004sched')");
            // The MAX of the id among rows with this name picks the row just inserted, even when
            // an earlier run left a row with the same name behind.
            string strSched = ObnoVik.GetDSSQL("SELECT MAX(sys_schedule_id) FROM schedule WHERE sys_schedule_name='p004sched'").Tables[0].Rows[0][0].ToString();
            ObnoVik.RunSqlCmd("INSERT INTO actiontemplate (sys_schedule_id, sys_actiontype_id, sys_username) VALUES (" + strSched + ", 'p004task', 'analyst')");
            string strTask = ObnoVik.GetDSSQL("SELECT MAX(sys_action_id) FROM actiontemplate WHERE sys_actiontype_id='p004task'").Tables[0].Rows[0][0].ToString();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("SchedulingTaskList.aspx?sys_schedule_id=" + strSched);
            Assert.Contains("p004task", b.Html);
            // The task id goes in the dialog's hidden field, and the delete button's coordinates
            // trigger the delete. The task must then be gone from the list.
            b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$dialogHidden$content$textIDH", strTask },
                { "ctl00$ContentPlaceHolder1$dialogDelConfirm$content$btnDel.x", "1" }, { "ctl00$ContentPlaceHolder1$dialogDelConfirm$content$btnDel.y", "1" } });
            Assert.DoesNotContain("p004task", b.Html);
            ObnoVik.RunSqlCmd("DELETE FROM schedule WHERE sys_schedule_id=" + strSched);
        }
    }
}
