/*
 * Drives LibPriority.aspx in a browser through DialogInChromiumTests.Chromium, so the page's own
 * scripts and dialogs run as they would for a user. A priority with id 32 is made available at
 * (Default) and used by one request. The first delete must be refused. After the request is
 * removed from the database, the same delete must open the confirm dialog and, once confirmed,
 * succeed. A count after the browser is disposed confirms that the priority row is gone.
 */
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 031's LibPriority in headless Chromium, with the scripts its head loads (jQuery from npm, Jscript/*.js).</summary>
    [Collection("site")]
    public class P031PriorityInChromiumTests
    {
        [Fact]
        public void DeleteRefusesAPriorityInUseAndAsksAndDeletesItOnceUnused()
        {
            Env.UseDatabase();
            // OVERRIDING SYSTEM VALUE allows the fixed id 32, which the SLA text, the request and
            // the cleanup all refer to.
            ObnoVik.RunSqlCmd("INSERT INTO priority (sys_priority_id, sys_priority, sys_prioritysla) OVERRIDING SYSTEM VALUE VALUES (32, 'p031 chromium', '32 - Spare'); INSERT INTO priorityavail VALUES (32, '(Default)')");
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_requestpriority, sys_eusername, sys_siteid, sys_requestclass_id) VALUES (getdate(), 1, 32, 'enduser', 'Main/Head Office', '(Default)')");
            // The using block disposes the browser even when an Eval or WaitFor throws.
            using (var c = new DialogInChromiumTests.Chromium())
            {
                c.Open("LoginUser.aspx?form=user");
                // The login is done by filling the field and clicking inside the page, so the
                // postback goes through the page's own scripts.
                c.Eval("document.getElementById('txtUser').value = 'Admin'; document.getElementById('btnContinue').click()");
                // Waits until the browser has left the login page and the next document has
                // finished loading.
                c.WaitFor("location.href.indexOf('LoginUser.aspx') < 0 && document.readyState == 'complete'");
                c.Open("AdminMenu.aspx");
                // Navigates to the first link whose trimmed text is Priority/SLA. If no such link
                // exists, indexing the empty result makes the script fail.
                c.Eval("location.href = [].filter.call(document.links, function (a) { return a.textContent.trim() == 'Priority/SLA'; })[0].href");
                c.WaitFor("location.href.indexOf('LibPriority.aspx') >= 0 && document.readyState == 'complete'");
                // Client ids use underscores where posted names use dollars, so this prefix
                // differs from the one used for form fields.
                const string P = "ctl00_ContentPlaceHolder1_";
                Assert.Equal("Priority/SLA", c.Eval("document.getElementById('" + P + "lbTTL').textContent")); // the page's ready handler ran
                // Finds the grid row that shows 32 - Spare and clicks the button in it whose id
                // ends in _btnDelPre. The script is kept as a string so it can be run twice.
                const string Delete = "[].filter.call(document.querySelectorAll('#" + P + "dg tr'), function (r) { return r.textContent.indexOf('32 - Spare') >= 0; })[0].querySelector('input[id$=_btnDelPre]').click()";
                c.Eval(Delete);
                // A request still uses priority 32, so the page must refuse with this message.
                c.WaitFor("document.getElementById('" + P + "lbMessage').textContent == 'User Priority can not be DELETED.'");
                // Removing the only request on priority 32 makes the second click go on to
                // confirmation.
                ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_requestpriority=32");
                c.Eval(Delete);
                // getComputedStyle checks that the dialog is really displayed, not merely present
                // in the markup.
                c.WaitFor("getComputedStyle(document.getElementById('" + P + "dialogDelConfirm')).display == 'block'");
                c.Eval("document.getElementById('" + P + "dialogDelConfirm_content_btnDel').click()");
                c.WaitFor("document.getElementById('" + P + "lbMessage').textContent == 'Successfully DELETED.'");
            }
            // The count must be 0, so the confirmed delete reached the database.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM priority WHERE sys_priority_id=32").Tables[0].Rows[0][0].ToString());
        }
    }
}
