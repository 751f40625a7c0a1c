/*
 * Tests three administrator and analyst pages: the auto assignment options, the pending incoming
 * mail list and the request status change. Each test signs in through Browser and posts image
 * button clicks as .x and .y pairs. Where names or ids are not known in advance, they are scraped
 * from the returned HTML with regular expressions. Stored results are then checked through SysDA
 * or direct SQL.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 005: the general auto assignment options (SysAssignment.aspx).</summary>
    [Collection("site")]
    public class P005Tests
    {
        /// <summary>
        /// Prefix of the content controls' posted names, shared by the tests in this class.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorSavesAutoAssignmentOptions()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Assert.Contains("Load Balancing Group", b.Get("SysAssignment.aspx"));
            b.Post(new Dictionary<string, string> { { P + "ddAutoAssgnEUserReq", "load balancing group" }, { P + "ddDefGroupEmailAutoAssign", "Service Desk" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Env.UseDatabase();
            Assert.Equal("load balancing group", SysDA.GetSettingValue("appautoassignenduserrequest"));
            Assert.Equal("Service Desk", SysDA.GetSettingValue("appdefgrpemailautoassign"));
            // Both settings are set back to 'false' once the asserts have passed.
            HBBackground.ObnoVik.RunSqlCmd("UPDATE setting SET sys_setting_value='false' WHERE sys_setting_name IN ('appautoassignenduserrequest', 'appdefgrpemailautoassign')");
        }
    

        [Fact]
        public void PendingIncomingMailIsListedAndDeleted()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_fromemail, sys_mail_subject, sys_mail_date) VALUES ('p005@example.com', 'p005pending', getdate())");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("UserEmailPending.aspx?sys_siteid=def");
            Assert.Contains("p005pending", html);
            // The mail id and the delete button's full name are not fixed in advance, so both are
            // scraped from the page. The id comes from the link whose text is p005pending.
            string id = System.Text.RegularExpressions.Regex.Match(html, "sys_mail_id=(\\d+)\">p005pending").Groups[1].Value;
            string btn = System.Text.RegularExpressions.Regex.Match(html, "name=\"([^\"]*btnDel)\"").Groups[1].Value;
            // The id goes in the hidden textNameH field, and the scraped button's coordinates make
            // this post a click on it.
            html = b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$dialogHidden$content$textNameH", id }, { btn + ".x", "1" }, { btn + ".y", "1" } });
            Assert.DoesNotContain("p005pending", html);
        }

        [Fact]
        public void AnalystSuspendsARequest()
        {
            Env.UseDatabase();
            HBBackground.ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername) VALUES (getdate(), 1, 'p005status')");
            // GetMaxReqId is read right after the insert and is taken as the new request's id.
            string id = RequestDA.GetMaxReqId();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("ReqChgStatus.aspx?sys_request_id=" + id);
            // Choosing status 2 and saving must first return the Suspend From form.
            string html = b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$ddStatus", "2" }, { "ctl00$ContentPlaceHolder1$imgSaveStatus.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSaveStatus.y", "1" } });
            Assert.Contains("Suspend From", html);
            string btn = System.Text.RegularExpressions.Regex.Match(html, "name=\"([^\"]*imgChgStatus)\"").Groups[1].Value;
            // The second post clicks the scraped imgChgStatus button with status 2 still chosen.
            // Afterwards the request must have status 2 and exactly one suspend row.
            b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$ddStatus", "2" }, { btn + ".x", "1" }, { btn + ".y", "1" } });
            Assert.Equal("2", HBBackground.ObnoVik.GetDSSQL("SELECT sys_requeststatus FROM request WHERE sys_request_id=" + id).Tables[0].Rows[0][0].ToString());
            Assert.Equal("1", HBBackground.ObnoVik.GetDSSQL("SELECT count(*) FROM suspend WHERE sys_request_id=" + id).Tables[0].Rows[0][0].ToString());
        }
    }
}
