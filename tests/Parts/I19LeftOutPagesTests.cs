using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Issue 19: the pages of parts 033-035 that were left out of the build.</summary>
    [Collection("site")]
    public class I19LeftOutPagesTests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        static Browser SignInAdmin()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "admin" }, { "btnContinue", "Continue" } });
            return b;
        }

        [Fact]
        public void ChangeTypeIsAddedAndAnEmptyOneRefused()
        {
            var b = SignInAdmin();
            b.Get("LibChgType.aspx");
            const string D = P + "dialogInfo$content$";
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textType", "" }, { D + "textDesc", "nothing" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            Assert.Contains("The operation has not been successfully completed", b.Html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textType", "I19 Urgent" }, { D + "textDesc", "Out of hours fix" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            Assert.Contains(">I19 Urgent</a>", b.Html);
            Assert.Contains(">Out of hours fix</a>", b.Html);
            Env.UseDatabase();
            Assert.Contains("I19 Urgent", LibChgTypeDA.GetList("I19").Tables[0].Rows[0]["sys_changetype"].ToString());
        }

        [Fact]
        public void GlobalWorkingHoursAreSavedWhereDeadlinesAreCounted()
        {
            string file = System.IO.Path.Combine(Env.Setting("ROOT"), "site/Data/ConfigXML/config_hours.xml");
            string before = System.IO.File.ReadAllText(file);
            try
            {
                var b = SignInAdmin();
                Assert.Contains("9:00", b.Get("SysGlobalWH.aspx"));
                // Friday's close time left blank: the day is stored as closed, not as a bad time.
                b.Post(new Dictionary<string, string> { { P + "tMonOpen", "07:30" }, { P + "tMonClose", "15:00" }, { P + "tFriClose", "" }, { P + "ImageButton2.x", "1" }, { P + "ImageButton2.y", "1" } });
                Assert.Contains("Default hours successfully saved!", b.Html);
                string xml = System.IO.File.ReadAllText(file);
                Assert.Contains("<open1>07:30</open1>", xml);
                Assert.Contains("<close1>15:00</close1>", xml);
                Assert.Matches("<close5( />|></close5>)", xml);
                Assert.Contains("7:30", b.Get("SysGlobalWH.aspx"));
            }
            finally
            {
                System.IO.File.WriteAllText(file, before);
            }
        }

        [Fact]
        public void DefaultMailBodyIsSavedAndAFieldIsAskedFor()
        {
            var b = SignInAdmin();
            Assert.Contains("htmlemailbody", b.Get("LibEmailBody.aspx"));
            const string D = P + "dialogMailBody$content$";
            // Saved with no field picked: the body is stored and the page asks for a field.
            b.Post(new Dictionary<string, string> { { D + "textSubject", "I19 notice" }, { D + "htmlBody", "<p>I19 body for {{sys_request_id}}</p>" }, { D + "btnSaveBody.x", "1" }, { D + "btnSaveBody.y", "1" } });
            Assert.Contains("Select a field first", b.Html);
            Assert.Contains("I19 body for {{sys_request_id}}", System.Net.WebUtility.HtmlDecode(b.Get("LibEmailBody.aspx")));
            Env.UseDatabase();
            Assert.Equal("I19 notice", HBBackground.ObnoVik.GetRecFromTbl("htmlemailbody", "default", "htmlemailbodyid", "subject"));
        }
    }
}
