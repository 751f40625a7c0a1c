/*
 * Drives the end-user status change page through a Browser session, using a request row inserted
 * straight into the database, and checks both the page replies and the stored rows. The test
 * inserts the request and keeps its returned id, then logs in as enduser and follows the status
 * link from the home page. It posts a change from Open to On Hold, then posts a change back with
 * an empty suspension date and expects it to be refused. The finally block deletes the suspend,
 * auditrequest and request rows that carry that id, even when an assertion fails.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>028 EReqChgStatus: an end user changes the status of one of his requests.</summary>
    [Collection("site")]
    public class P028EReqChgStatusTests
    {
        /// <summary>
        /// WebForms gives this prefix to the names of controls inside the master page's content
        /// placeholder, so posted field names need it to reach those controls.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void EndUserChangesHisRequestsStatusAndAnOnHoldOneAsksTheSuspensionDate()
        {
            Env.UseDatabase();
            // RETURNING hands back the new sys_request_id, which is read from the first cell of
            // the first table, so later URLs and queries touch only this row.
            string id = ObnoVik.GetDSSQL("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_requestclass_id, sys_eusername, sys_siteid, sys_problemsummary)"
                + " VALUES (getdate(), 1, '(Default)', 'enduser', 'Main/Head Office', 'p028 chg status') RETURNING sys_request_id").Tables[0].Rows[0][0].ToString();
            try
            {
                var b = new Browser();
                b.Get("LoginEUser.aspx?form=enduser");
                b.Post(new Dictionary<string, string> { { "textUser", "enduser" }, { "textPass", "enduser" }, { "btnLogin", "Login" } });
                // The end user's home lists the request, its status linking to the status change.
                b.Get("EUserHome.aspx");
                // The link's href is HTML-encoded in the page, so it must be decoded (&amp; to &)
                // before it is requested. The pattern's tail stops at the single quote that closes
                // the attribute.
                b.Get(System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(b.Html, "EReqChgStatus.aspx\\?sys_request_id=" + id + "&[^']*").Value));
                Assert.Contains("End User Request (Default) " + id, b.Html);
                // Status 2 is posted as the new status, and the audit text below calls it On Hold.
                // An image button click is posted as its .x and .y coordinate pair.
                b.Post(new Dictionary<string, string> { { P + "ddStatus", "2" }, { P + "imgSaveStatus.x", "1" }, { P + "imgSaveStatus.y", "1" } });
                Assert.Contains("Successfully sent!", b.Html);
                Assert.Equal("2", ObnoVik.GetRecFromTbl("request", id, "sys_request_id", "sys_requeststatus"));
                Assert.Contains("status changed from Open to On Hold", ObnoVik.GetRecFromTbl("auditrequest", id, "sys_request_id", "sys_changesummary"));
                b.Get("EUserHome.aspx");
                // The home row must show the id link, the summary and a link reading On Hold, with
                // only whitespace between the cells.
                Assert.Matches("sys_request_id=" + id + "'>" + id + "</a></td>\\s*<td>p028 chg status</td>\\s*<td><a [^>]*>On Hold</a></td>", b.Html);

                // On hold, a change asks the date the suspension ends: an empty one changes nothing.
                b.Get("EReqChgStatus.aspx?sys_request_id=" + id + "&sts=2&actiontype_id=(Default)");
                // The status is set back to 1 with the suspension date field posted empty.
                b.Post(new Dictionary<string, string> { { P + "ddStatus", "1" }, { P + "dialogReqSuspension$content$datePicker", "" }, { P + "imgSaveStatus.x", "1" }, { P + "imgSaveStatus.y", "1" } });
                Assert.Contains("Suspension Date cannot be empty.", b.Html);
                // The stored status is still 2, so the refused change wrote nothing.
                Assert.Equal("2", ObnoVik.GetRecFromTbl("request", id, "sys_request_id", "sys_requeststatus"));
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM suspend WHERE sys_request_id=" + id);
                ObnoVik.RunSqlCmd("DELETE FROM auditrequest WHERE sys_request_id=" + id);
                ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_request_id=" + id);
            }
        }
    }
}
