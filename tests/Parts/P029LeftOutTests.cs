/*
 * Seeds three closed requests with fixed ids at site p029, runs the SLA met/breach detail report
 * for the last five days, and checks the achieved and breached cells of each row. 29001 has a
 * deadline two days ago and closed a day ago, so it is breached. 29002 has a deadline of now and
 * closed a day ago, so it is achieved. 29003 closed twenty days ago and falls outside the range.
 */
using System;
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 029's left-out SLA breach detail.</summary>
    [Collection("site")]
    public class P029LeftOutTests
    {
        [Fact]
        public void ClosedRequestsOfThePeriodShowWhetherTheyMetTheirDeadline()
        {
            Env.UseDatabase();
            // OVERRIDING SYSTEM VALUE lets the fixed ids be written into the identity column, so
            // the assertions can name them. sys_resolve appears as the deadline cell.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_request_id, sys_requestdate, sys_siteid, sys_requestclosedate, sys_resolve) OVERRIDING SYSTEM VALUE VALUES " +
                "(29001, now() - interval '3 day', 'p029', now() - interval '1 day', now() - interval '2 day'), " +
                "(29002, now() - interval '3 day', 'p029', now() - interval '1 day', now()), " +
                "(29003, now() - interval '30 day', 'p029', now() - interval '20 day', now())");
            const string P = "ctl00$ContentPlaceHolder1$";
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            b.Get("StatInsearchSlaMetBreachDetail.aspx");
            // Dates are sent as MM/dd/yyyy, from five days ago to today. Both requests closed a
            // day ago fall inside that range, and the one closed twenty days ago does not.
            b.Post(new Dictionary<string, string> { { P + "dpFrom", DateTime.Today.AddDays(-5).ToString("MM/dd/yyyy") }, { P + "dpTo", DateTime.Today.ToString("MM/dd/yyyy") },
                { P + "dialogHidden$content$sys_siteidH", "p029" }, { P + "imgRun.x", "1" }, { P + "imgRun.y", "1" } });
            // Id attributes are removed first, then all whitespace, so the row patterns can match
            // adjacent cells with no generated ids or spacing between them.
            string html = System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(b.Html, " id=\"[^\"]*\"", ""), "\\s+", "");
            // id, id, site, closed, deadline, achieved, breached
            Assert.Matches("<td>29001</td><td>29001</td><td>p029</td><td>[^<]+</td><td>[^<]+</td><td>0</td><td>1</td>", html);
            // Only the last two cells are pinned for each row. 29002 closed a day before its
            // deadline, so it shows 1 achieved and 0 breached. 29001 closed a day after its
            // deadline, so it shows the reverse.
            Assert.Matches("<td>29002</td><td>29002</td><td>p029</td><td>[^<]+</td><td>[^<]+</td><td>1</td><td>0</td>", html);
            // The row closed twenty days ago is before dpFrom, so its id must not appear anywhere
            // in the report.
            Assert.DoesNotContain("29003", html);
            // This cleanup frees the fixed ids for the next run.
            ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_request_id IN (29001, 29002, 29003)");
        }
    }
}
