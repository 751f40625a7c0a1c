/*
 * Drives the analyst calendar through the site as a signed-in analyst. One test adds an absence by
 * posting the scheduler's fields, then posts a delete whose key is not a number, and then reads
 * the stored userunavail row directly. The row is read and deleted before the asserts run, so a
 * failing assert still leaves no row behind.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 002: the analyst calendar (Calendar.aspx) on the calendar's absences.</summary>
    [Collection("site")]
    public class P002CalendarTests
    {
        [Fact]
        public void CalendarStoresAnAppointmentAndKeepsItOnABadDelete()
        {
            Env.UseDatabase();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("Calendar.aspx");
            // Prefix of the scheduler control's posted field names. Each field below is this
            // prefix plus its own name.
            string s = "ctl00$ContentPlaceHolder1$sdlMain$";
            b.Post(new Dictionary<string, string> { { s + "action", "add" }, { s + "subject", "p002 dentist" },
                { s + "start", System.DateTime.Today.ToString("yyyy-MM-dd") + " 09:30" }, { s + "minutes", "30" } });
            Assert.Contains("p002 dentist", b.Html);
            // A key that is no number deletes nothing.
            b.Post(new Dictionary<string, string> { { s + "action", "delete" }, { s + "key", "abc" } });
            Assert.Contains("p002 dentist", b.Html);
            // A start of 09:30 plus 30 minutes gives an end of 10:00 today, which the last assert
            // expects. The row is read before the cleanup on the next line so that the asserts
            // still have its values.
            var row = ObnoVik.GetDSSQL("SELECT sys_username, sys_userunavail_enddatetime FROM userunavail WHERE sys_userunavail_note='p002 dentist'").Tables[0].Rows[0];
            ObnoVik.RunSqlCmd("DELETE FROM userunavail WHERE sys_userunavail_note='p002 dentist'");
            Assert.Equal("analyst", row[0].ToString());
            Assert.Equal(System.DateTime.Today.AddHours(10), (System.DateTime)row[1]);
        }
    }
}
