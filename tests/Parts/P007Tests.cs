/*
 * Tests the incoming-mail icon and the calendar as signed-in users. The icon request is followed
 * to the image it redirects to, and the file name carries the mail count. The expected count is
 * read from the mailin table instead of being fixed. The calendar test posts a new appointment and
 * checks its stored end time.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 007: the incoming-mail icon (GetEmailIcon.aspx) shows how many mails the analyst may see.</summary>
    [Collection("site")]
    public class P007Tests
    {
        [Fact]
        public void MailIconCountsIncomingMailsWithoutSite()
        {
            Env.UseDatabase();
            // Adds a mail with an empty site and sets sys_emailaccesssite to 1 for analyst. The
            // expected count covers every mail whose site is null or empty, so it is at least one.
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_siteid) VALUES ('')");
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_emailaccesssite=1 WHERE sys_username='analyst'");
            string strCount = ObnoVik.GetDSSQL("SELECT count(*) FROM mailin WHERE sys_siteid is null or sys_siteid=''").Tables[0].Rows[0][0].ToString();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("GetEmailIcon.aspx");
            // The icon request ends on an image whose name holds the count. For example, 3 such
            // mails give Email_24Px_3.png.
            Assert.EndsWith("/Application_Images/Email/Email_24Px_" + strCount + ".png", b.Url);
        }

        [Fact]
        public void MailIconShowsForAnAnalystAddedWithoutMailAccess()
        {
            Env.UseDatabase();
            // Adds a standard-role user with no mail access set. The user is deleted in the
            // finally, so a failing assert leaves no user behind.
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role) VALUES ('p007new', 'standard')");
            try
            {
                // The test only checks that some email icon image is reached.
                var b = Browser.SignIn("p007new");
                b.Get("GetEmailIcon.aspx");
                Assert.Contains("/Application_Images/Email/", b.Url);
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM [user] WHERE sys_username='p007new'");
            }
        }

        [Fact]
        public void CalendarAddsAndShowsAnAppointment()
        {
            Env.UseDatabase();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("CalendarRMD.aspx");
            string s = "ctl00$ContentPlaceHolder1$sdlMain$";
            b.Post(new Dictionary<string, string> { { s + "action", "add" }, { s + "subject", "p007 meeting" },
                { s + "start", System.DateTime.Today.ToString("yyyy-MM-dd") + " 16:00" }, { s + "minutes", "45" } });
            Assert.Contains("p007 meeting", b.Html);
            var row = ObnoVik.GetDSSQL("SELECT sys_username, sys_userunavail_enddatetime FROM userunavail WHERE sys_userunavail_note='p007 meeting'").Tables[0].Rows[0];
            Assert.Equal("analyst", row[0].ToString());
            // A start of 16:00 plus 45 minutes gives an end of 16:45 today.
            Assert.Equal(System.DateTime.Today.AddHours(16).AddMinutes(45), (System.DateTime)row[1]);
            ObnoVik.RunSqlCmd("DELETE FROM userunavail WHERE sys_userunavail_note='p007 meeting'");
        }
    }
}
