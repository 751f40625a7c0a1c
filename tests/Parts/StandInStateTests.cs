/*
 * Seeds rows straight into the database, then signs in and drives UserAbsence.aspx and
 * ProblemCallback.aspx. Each test checks that state carried across a postback shows in the next
 * response. The scheduler test reads the control's posted name from the HTML and posts a save
 * event with its field values. The grid test inserts twelve rows and follows the page-1 postback
 * link.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The control stand-ins' state that jobs rest on: the scheduler's resources and its add form (UserAbsence.aspx), a grid's paging across a postback (ProblemCallback.aspx).</summary>
    [Collection("site")]
    public class StandInStateTests
    {
        /// <summary>
        /// Runs one statement against Env.ConnectionString on a fresh connection, which the using
        /// block closes, so rows exist before any page is requested.
        /// </summary>
        static void Sql(string sql)
        {
            using (var c = new SqlConnection(Env.ConnectionString))
            {
                c.Open();
                new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        [Fact]
        public void OwnCalendarShowsOnlyOwnAbsencesAndSavesANewOne()
        {
            // Calendar use is switched on for Admin. The analyst's absence seeded next must then
            // stay out of Admin's own calendar.
            Sql("UPDATE [user] SET sys_usecalendar=1 WHERE sys_username='Admin'");
            Sql("INSERT INTO userunavail (sys_username, sys_userunavail_startdatetime, sys_userunavail_enddatetime, sys_userunavailreason_id, sys_userunavail_note) VALUES ('analyst', '2030-01-07 09:00', '2030-01-07 17:00', 'Sick', 'S14 analyst away')");
            var b = Browser.SignIn("Admin");
            string html = b.Get("UserAbsence.aspx");
            Assert.DoesNotContain("S14 analyst away", html);
            // The scheduler's unique name is read from its subject field's name attribute, so the
            // posted keys follow whatever naming prefix the page renders.
            string s = Regex.Match(html, "name=\"([^\"]*RadScheduler1)\\$subject\"").Groups[1].Value;
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", s }, { "__EVENTARGUMENT", "save" }, { s + "$subject", "S14 dentist" },
                { s + "$start", "2030-01-08 09:30" }, { s + "$end", "2030-01-08 12:00" }, { s + "$res0", "Admin" }, { s + "$res1", "Holiday" } });
            Assert.Contains("S14 dentist", b.Html);
            Assert.Contains("09:30", b.Html);
            Assert.DoesNotContain("S14 analyst away", b.Html);
        }

        [Fact]
        public void GridKeepsItsPagingAcrossAPostback()
        {
            // A random eight-hex-digit problem id keeps this run's rows apart from rows left by
            // earlier runs.
            string id = "S14" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            for (int i = 0; i < 12; i++)
                Sql("INSERT INTO tb_torrovel_problem_callback (sys_problem_id, sys_callback_datetime, sys_callback_note, sys_username, sys_enablereminder, sys_delete) VALUES ('" + id + "', '2030-02-01 09:00', 'S14 note', 'Admin', 0, '0')");
            var b = Browser.SignIn("Admin");
            string html = b.Get("ProblemCallback.aspx?sys_problem_id=" + id + "&sys_username=Admin");
            // Twelve rows go on a ten-row page. Page 0 shows 10, and after the page:1 postback the
            // second page shows the remaining 2.
            Assert.Equal(10, Regex.Matches(html, "S14 note").Count);
            // The pager link's __doPostBack target is matched between HTML-encoded quotes (&#39;)
            // to get the grid's full client name, which ends in dg.
            string target = Regex.Match(html, "__doPostBack\\(&#39;([^&]*dg)&#39;,&#39;page:1&#39;\\)").Groups[1].Value;
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", target }, { "__EVENTARGUMENT", "page:1" } });
            Assert.Equal(2, Regex.Matches(b.Html, "S14 note").Count);
        }
    }
}
