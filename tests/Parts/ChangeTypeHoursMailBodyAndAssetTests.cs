/*
 * Drives administration pages of the running site through signed-in Browser sessions. It posts
 * forms back under the control names the pages render, then checks the page text and what was
 * stored in the database or the hours file. Control names are built from the prefix P plus a
 * dialog prefix, and image buttons are posted as their .x and .y click coordinates. The hours test
 * puts the config file back in a finally block, and two tests make their names unique from the
 * clock so reruns do not collide. The asset picker test replays its page's callbacks by hand.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The pages of parts 033-035 that were left out of the build.</summary>
    [Collection("site")]
    public class ChangeTypeHoursMailBodyAndAssetTests
    {
        /// <summary>
        /// Controls inside the master page's content placeholder render with this prefix, and each
        /// $ separates one naming container from the next.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void ChangeTypeIsAddedAndAnEmptyOneRefused()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibChgType.aspx");
            // Fields of the info dialog sit one naming container deeper.
            const string D = P + "dialogInfo$content$";
            // With textOP set to Add the dialog is in add mode, and the empty type is expected to
            // be refused with the failure message.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textType", "" }, { D + "textDesc", "nothing" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            Assert.Contains("The operation has not been successfully completed", b.Html);
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { D + "textType", "I19 Urgent" }, { D + "textDesc", "Out of hours fix" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            // Type and description both show as links in the refreshed list.
            Assert.Contains(">I19 Urgent</a>", b.Html);
            Assert.Contains(">Out of hours fix</a>", b.Html);
            Env.UseDatabase();
            // The list filtered by I19 reads the stored type back from the database.
            Assert.Contains("I19 Urgent", LibChgTypeDA.GetList("I19").Tables[0].Rows[0]["sys_changetype"].ToString());
        }

        [Fact]
        public void GlobalWorkingHoursAreSavedWhereDeadlinesAreCounted()
        {
            // Working hours live in this XML file under the site, not in the database.
            string file = System.IO.Path.Combine(Env.Setting("ROOT"), "site/Data/ConfigXML/config_hours.xml");
            // The file's text is kept so the finally block can put it back for later tests.
            string before = System.IO.File.ReadAllText(file);
            try
            {
                var b = Browser.SignIn("Admin");
                Assert.Contains("9:00", b.Get("SysGlobalWH.aspx"));
                // Friday's close time left blank: the day is stored as closed, not as a bad time.
                b.Post(new Dictionary<string, string> { { P + "tMonOpen", "07:30" }, { P + "tMonClose", "15:00" }, { P + "tFriClose", "" }, { P + "ImageButton2.x", "1" }, { P + "ImageButton2.y", "1" } });
                Assert.Contains("Default hours successfully saved!", b.Html);
                string xml = System.IO.File.ReadAllText(file);
                // open1 and close1 hold Monday's times, so Friday's close is close5.
                Assert.Contains("<open1>07:30</open1>", xml);
                Assert.Contains("<close1>15:00</close1>", xml);
                // The blank close may be written as a self-closing or an empty element, and the
                // pattern accepts both.
                Assert.Matches("<close5( />|></close5>)", xml);
                // 7:30 also matches inside 07:30, so either rendering passes.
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
            var b = Browser.SignIn("Admin");
            Assert.Contains("htmlemailbody", b.Get("LibEmailBody.aspx"));
            const string D = P + "dialogMailBody$content$";
            // Saved with no field picked: the body is stored and the page asks for a field.
            b.Post(new Dictionary<string, string> { { D + "textSubject", "I19 notice" }, { D + "htmlBody", "<p>I19 body for {{sys_request_id}}</p>" }, { D + "btnSaveBody.x", "1" }, { D + "btnSaveBody.y", "1" } });
            Assert.Contains("Select a field first", b.Html);
            // The page HTML-encodes the stored body, so the text is decoded before the search.
            Assert.Contains("I19 body for {{sys_request_id}}", System.Net.WebUtility.HtmlDecode(b.Get("LibEmailBody.aspx")));
            Env.UseDatabase();
            // The subject is stored on the row whose id is default.
            Assert.Equal("I19 notice", HBBackground.ObnoVik.GetRecFromTbl("htmlemailbody", "default", "htmlemailbodyid", "subject"));
        }

        [Fact]
        public void MailBodySavedBySeveralAdministratorsAtOnceShowsEachItsMessage()
        {
            const string D = P + "dialogMailBody$content$";
            var browsers = new List<Browser>();
            for (int i = 0; i < 6; i++)
            {
                // Each administrator signs in separately, so the saves come from six sessions.
                browsers.Add(Browser.SignIn("Admin"));
                // Loading the page first gives each Post the hidden fields it sends back.
                browsers[i].Get("LibEmailBody.aspx");
            }
            // Six administrators save at once: each save shows its message, none ends in an error page.
            System.Threading.Tasks.Parallel.ForEach(browsers, new System.Threading.Tasks.ParallelOptions { MaxDegreeOfParallelism = 6 }, b =>
            {
                // Sixteen saves per browser make 96 in all. A failing Assert inside the loop
                // surfaces as an exception from Parallel.ForEach and fails the test.
                for (int i = 0; i < 16; i++)
                    Assert.Contains("Select a field first", b.Post(new Dictionary<string, string> { { D + "textSubject", "I19 notice" }, { D + "htmlBody", "<p>I19 body</p>" }, { D + "btnSaveBody.x", "1" }, { D + "btnSaveBody.y", "1" } }));
            });
        }

        [Fact]
        public void MailBodySavedAgainKeepsItsSubject()
        {
            Env.UseDatabase();
            // The subject is set directly so the page has a known value to show.
            HBBackground.ObnoVik.RunSqlCmd("UPDATE htmlemailbody SET subject='I19 stored subject' WHERE htmlemailbodyid='default'");
            var b = Browser.SignIn("Admin");
            string html = b.Get("LibEmailBody.aspx");
            const string D = P + "dialogMailBody$content$";
            // The body saved with the subject box as the page showed it.
            string strTag = System.Text.RegularExpressions.Regex.Match(html, "<input[^>]*name=\"" + System.Text.RegularExpressions.Regex.Escape(D) + "textSubject\"[^>]*>").Value;
            // The value is HTML-decoded first, because posting entities as they stand would store
            // them in the subject.
            string strSubject = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(strTag, "value=\"([^\"]*)\"").Groups[1].Value);
            b.Post(new Dictionary<string, string> { { D + "textSubject", strSubject }, { D + "htmlBody", "<p>I19 body</p>" }, { D + "btnSaveBody.x", "1" }, { D + "btnSaveBody.y", "1" } });
            // The subject stays the same only if the page filled the box with the stored value.
            Assert.Equal("I19 stored subject", HBBackground.ObnoVik.GetRecFromTbl("htmlemailbody", "default", "htmlemailbodyid", "subject"));
        }

        [Fact]
        public void ChangeTypeApprovalIsSetUpWithItsCabAndState()
        {
            // Each insert runs only while no Initial code exists, so both states are added on the
            // first run and neither on later ones.
            Env.UseDatabase();
            // Approval states, the first of them before 'Initial' (the page lets a state be set up only after one before it).
            foreach (string st in new[] { "I19 Draft", "Initial" })
                HBBackground.ObnoVik.RunSqlCmd("INSERT INTO sys_code (_sys_code_name, _sys_code_text) SELECT 'approvalstate', '" + st + "' WHERE NOT EXISTS (SELECT 1 FROM sys_code WHERE _sys_code_text = 'Initial')");
            var b = Browser.SignIn("Admin");
            // The ticks make a new request type on each run, so the one approval row found belongs
            // to this test.
            string rt = "I19RT" + System.DateTime.Now.Ticks;
            b.Get("LibChgReqTypeCabTemplate.aspx?sys_change_requesttype_id=" + rt);
            b.Post(new Dictionary<string, string> { { P + "btnAddGrpPre.x", "1" }, { P + "btnAddGrpPre.y", "1" } });
            // A postback on the link in the first row of the CAB list picks that CAB, which is
            // expected to be Service Desk.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "dialogSelCab$content$dgCabList$r0c0$lbAddsys_cab" } });
            b.Post(new Dictionary<string, string> { { P + "btnAddUserPre.x", "1" }, { P + "btnAddUserPre.y", "1" } });
            const string D = P + "dialogState$content$";
            // Saved with no state picked: nothing is stored and a state is asked for.
            b.Post(new Dictionary<string, string> { { D + "ddState", "--Please Select--" }, { D + "btnUpdState.x", "1" }, { D + "btnUpdState.y", "1" } });
            Assert.Contains("Please select approval state at first.", b.Html);
            b.Post(new Dictionary<string, string> { { D + "ddState", "Initial" }, { D + "btnUpdState.x", "1" }, { D + "btnUpdState.y", "1" } });
            Assert.Contains("Save succeeded.", b.Html);
            Assert.Contains(">Initial</a>", b.Html);
            // Exactly one approval row is expected for this request type, holding the picked CAB
            // and state.
            var rows = HBBackground.ObnoVik.GetDSSQL("SELECT sys_cab, sys_approval_state FROM changeapproval WHERE sys_change_requesttype_id = '" + rt + "'").Tables[0].Rows;
            Assert.Equal(1, rows.Count);
            Assert.Equal("Service Desk", rows[0]["sys_cab"].ToString());
            Assert.Equal("Initial", rows[0]["sys_approval_state"].ToString());
        }

        [Fact]
        public void AffectedAssetIsPickedForAChangeStoredAndShownBack()
        {
            // TickCount's low 16 bits give 0 to 65535, so the asset names and the change id, from
            // 90000 to 155535, differ between runs.
            string run = (System.Environment.TickCount & 0xffff).ToString(), pick = "I19bPick" + run, otherName = "I19bOther" + run;
            int id = AssetWizard.NewAsset(pick), other = AssetWizard.NewAsset(otherName), change = 90000 + int.Parse(run);
            var b = Browser.SignIn("Admin");
            // The picker opens for the change named by CMFPROJECTID.
            b.Get("SelAssetAffected.aspx?CMFPROJECTID=" + change + "&element=x");
            Assert.Contains(">" + pick + "</a>", b.Html);
            // Two tree nodes dropped on the list, as the page's script does it: each drop is a callback
            // whose result (the list with its items' field) replaces the list on the page.
            string page = b.Html;
            // The callback's reply replaces Html, so the next steps read the list the callback
            // returned.
            b.Post(new Dictionary<string, string> { { "__CALLBACKID", "RadListBoxDestination" }, { "__CALLBACKPARAM", "{\"Command\":\"AddItem\",\"Value\":\"" + id + "\"}" } });
            Assert.Matches(">\\s*" + pick + "\\s*</option>", b.Html);
            // The list's items field from the reply is kept to send with the second drop.
            string items = System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(b.Html, "name=\"RadListBoxDestination\\$items\" value=\"([^\"]*)\"").Groups[1].Value);
            // Html is put back to the full page so the next Post carries that page's hidden
            // fields.
            b.Html = page;
            // Sending the items field carries the first drop's item into the second callback.
            b.Post(new Dictionary<string, string> { { "RadListBoxDestination$items", items }, { "__CALLBACKID", "RadListBoxDestination" }, { "__CALLBACKPARAM", "{\"Command\":\"AddItem\",\"Value\":\"" + other + "\"}" } });
            // Both are stored as the change's affected assets and listed again on opening.
            Assert.Matches("<option value=\"" + id + "\">\\s*" + pick + "\\s*</option>", b.Get("SelAssetAffected.aspx?CMFPROJECTID=" + change + "&element=x"));
            // Affected lists the stored values in order, and I19bOther sorts before I19bPick.
            Assert.Equal(otherName + "," + pick, Affected(change));
            // The other node dropped back on the tree (with no list item selected): taken off the list and the change.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", "treeAsset" }, { "__EVENTARGUMENT", "drop:" + NodePath(b.Html, other) + "|" + NodePath(b.Html, id) } });
            Assert.DoesNotMatch(">\\s*" + otherName + "\\s*</option>", b.Html);
            Assert.Equal(pick, Affected(change));
            // No change named: the lookup is skipped and the picker still opens.
            Assert.Contains("Select Assets Affected by Project", b.Get("SelAssetAffected.aspx?element=x"));
        }

        static string NodePath(string html, int assetId)
        {
            // The pattern relies on data-value, draggable and data-path appearing in this order,
            // and with no match it returns an empty string.
            return System.Text.RegularExpressions.Regex.Match(html, "data-value=\"" + assetId + "\" draggable=\"true\" data-path=\"(\\d+)\"").Groups[1].Value;
        }

        static string Affected(int change)
        {
            Env.UseDatabase();
            var names = new List<string>();
            foreach (System.Data.DataRow r in HBBackground.ObnoVik.GetDSCMD(new System.Data.SqlClient.SqlCommand("SELECT sys_asset_id FROM assetsaffected WHERE sys_change_id=" + change + " ORDER BY sys_asset_id")).Tables[0].Rows)
                names.Add(r[0].ToString());
            return string.Join(",", names);
        }

        [Fact]
        public void AssetTreeShowsTheInventoryAndTheImportAsksForItsServer()
        {
            AssetWizard.NewAsset("I19Asset");
            var b = AssetWizard.Admin(true);
            b.Get("assets.aspx");
            // Finds the [+] link of the node labelled I19AssetLoc and captures its expand
            // argument, such as 0_3; &#39; is the encoded quote around that argument.
            var m = System.Text.RegularExpressions.Regex.Match(b.Html, "expand:(0_\\d+)&#39;\\)\">\\[\\+\\]</a> <img[^>]*/><a[^>]*>I19AssetLoc</a>");
            Assert.True(m.Success);
            // Posting that expand argument to the tree opens the node, which should then list the
            // new asset.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", P + "wsMain$pane0$treeAsset" }, { "__EVENTARGUMENT", "expand:" + m.Groups[1].Value } });
            Assert.Contains(">I19Asset</a>", b.Html);
            // The import started with no SQL Server named: it asks for one.
            const string D = P + "dialogInfo$content$";
            b.Post(new Dictionary<string, string> { { D + "tbDBServer", "" }, { D + "btnImpAWDB.x", "1" }, { D + "btnImpAWDB.y", "1" } });
            Assert.Contains("SQL Server is a required field.", b.Html);
        }
    }
}
