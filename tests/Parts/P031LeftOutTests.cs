/*
 * Checks four admin pages through a signed-in Browser: mail keywords, priorities, combination
 * lists with their items, and the page that lists an end user's linked and unlinked requests. Each
 * test seeds or posts rows under names beginning "p031", then reads them back through ObnoVik and
 * deletes them. Dialog saves are image-button posts keyed under the prefix P. Edit dialogs are
 * opened by posting the target of a row's link, taken from the page by a regex, as __EVENTTARGET.
 * Click wraps the image-button post that the priority test uses for its delete and confirm steps.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 031's left-out pages: mail keywords, priorities, combination lists, linked requests.</summary>
    [Collection("site")]
    public class P031LeftOutTests
    {
        /// <summary>
        /// The naming-container prefix of the content placeholder's controls; posted keys must
        /// carry it to reach those controls.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void KeywordIsStoredForTheServiceAndABlankOneIsNot()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("LibEmailKeyWords.aspx");
            // A name of one space only, blank once trimmed; the class choice is posted in the
            // option value's own form, class id and description joined by ";;".
            var add = new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", " " },
                { P + "dialogInfo$content$textReqType", "Hardware/Printer" }, { P + "dialogInfo$content$ddReqClass", "(Default);;Default request class" },
                { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } };
            b.Post(add);
            // Counts keywords that are blank after trimming, so a name of spaces is caught too;
            // zero means the blank add stored nothing.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM emailkeywords WHERE trim(sys_keyword)=''").Tables[0].Rows[0][0].ToString());
            // The same form is reused with a real name, so only the name differs from the refused
            // post.
            add[P + "dialogInfo$content$textName"] = "p031 jam";
            b.Post(add);
            Assert.Contains("Add:p031 jam Success!", b.Html);
            Assert.Contains("Hardware/Printer", b.Html);
            // The request type the keyword maps to is read from the stored row.
            Assert.Equal("Hardware/Printer", ObnoVik.GetRecFromTbl("emailkeywords", "p031 jam", "sys_keyword", "sys_requesttype_id"));
            ObnoVik.RunSqlCmd("DELETE FROM emailkeywords WHERE sys_keyword='p031 jam'");
        }
        [Fact]
        public void KeywordEditedWithoutChoosingAnotherClassIsSavedUnderItsClass()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO emailkeywords (sys_keyword, sys_requestclass_id, sys_requesttype_id) VALUES ('p031 toner', '(Default)', 'Hardware/Printer')");
            var b = Browser.SignIn("Admin");
            b.Get("LibEmailKeyWords.aspx");
            // Finds the edit link whose text is the keyword; the [^>]* lets other attributes sit
            // between the postback call and the link text.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", System.Text.RegularExpressions.Regex.Match(b.Html, "&#39;([^&]*btnEdit)&#39;,&#39;&#39;\\)\"[^>]*>p031 toner<").Groups[1].Value } });
            // Saved with the class the dialog opened with, as the browser posts its selected choice.
            string strSelect = System.Text.RegularExpressions.Regex.Match(b.Html, "ddReqClass\"[^>]*>[\\s\\S]*?</select>").Value;
            string strClass = System.Text.RegularExpressions.Regex.Match(strSelect, "value=\"([^\"]*)\" selected").Groups[1].Value;
            // The option value in the markup is HTML-encoded, so it is decoded to the text a
            // browser would post.
            b.Post(new Dictionary<string, string> { { P + "dialogInfo$content$ddReqClass", System.Net.WebUtility.HtmlDecode(strClass) }, { P + "dialogInfo$content$textReqType", "Software" },
                { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains("Edit:p031 toner Success!", b.Html);
            Assert.Equal("Software", ObnoVik.GetRecFromTbl("emailkeywords", "p031 toner", "sys_keyword", "sys_requesttype_id"));
            // The class stays "(Default)", the class the row was seeded with and the dialog opened
            // with.
            Assert.Equal("(Default)", ObnoVik.GetRecFromTbl("emailkeywords", "p031 toner", "sys_keyword", "sys_requestclass_id"));
            ObnoVik.RunSqlCmd("DELETE FROM emailkeywords WHERE sys_keyword='p031 toner'");
        }
        [Fact]
        public void KeywordTypedOverInItsEditDialogIsStoredUnderTheNewText()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO emailkeywords (sys_keyword, sys_requestclass_id, sys_requesttype_id) VALUES ('p031 paper', '(Default)', 'Hardware/Printer')");
            var b = Browser.SignIn("Admin");
            b.Get("LibEmailKeyWords.aspx");
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", System.Text.RegularExpressions.Regex.Match(b.Html, "&#39;([^&]*btnEdit)&#39;,&#39;&#39;\\)\"[^>]*>p031 paper<").Groups[1].Value } });
            // Only the name is typed over; the request type is not posted and must carry over from
            // the old row.
            b.Post(new Dictionary<string, string> { { P + "dialogInfo$content$textName", "p031 paper jam" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.Contains("Edit:p031 paper jam Success!", b.Html);
            // The old name must be gone, so the edit renamed the row rather than adding a second
            // one.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM emailkeywords WHERE sys_keyword='p031 paper'").Tables[0].Rows[0][0].ToString());
            Assert.Equal("Hardware/Printer", ObnoVik.GetRecFromTbl("emailkeywords", "p031 paper jam", "sys_keyword", "sys_requesttype_id"));
            // Deletes both names, so the cleanup works whether or not the rename happened.
            ObnoVik.RunSqlCmd("DELETE FROM emailkeywords WHERE sys_keyword IN ('p031 paper', 'p031 paper jam')");
        }
        [Fact]
        public void KeywordAddedAgainIsNotShownAsSaved()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO emailkeywords (sys_keyword, sys_requestclass_id, sys_requesttype_id) VALUES ('p031 fuser', '(Default)', 'Hardware/Printer')");
            var b = Browser.SignIn("Admin");
            b.Get("LibEmailKeyWords.aspx");
            // Adds a keyword whose name was already inserted above, with another request type.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", "p031 fuser" },
                { P + "dialogInfo$content$textReqType", "Software" }, { P + "dialogInfo$content$ddReqClass", "(Default);;Default request class" },
                { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            // The row is deleted before the assertion, so the cleanup runs even when the assertion
            // fails.
            ObnoVik.RunSqlCmd("DELETE FROM emailkeywords WHERE sys_keyword='p031 fuser'");
            Assert.Contains("Add:p031 fuser Fail!", b.Html);
        }
            /// <summary>
            /// Clicks an image button by posting its .x and .y coordinates and returns the page the
            /// post brings back.
            /// </summary>
            static string Click(Browser b, string name)
        {
            return b.Post(new Dictionary<string, string> { { name + ".x", "1" }, { name + ".y", "1" } });
        }

        [Fact]
        public void UnusedPriorityIsDeletedAndOneInUseIsKept()
        {
            Env.UseDatabase();
            // OVERRIDING SYSTEM VALUE lets PostgreSQL take the explicit id 31 for the identity
            // column; the priorityavail row makes the priority available to the (Default) class.
            ObnoVik.RunSqlCmd("INSERT INTO priority (sys_priority_id, sys_priority, sys_prioritysla) OVERRIDING SYSTEM VALUE VALUES (31, 'p031 spare', '31 - Spare'); INSERT INTO priorityavail VALUES (31, '(Default)')");
            var b = Browser.SignIn("Admin");
            b.Get("LibPriority.aspx");
            Assert.Contains("31 - Spare", b.Html);
            // Medium (the second row) is the priority of the seeded request types.
            Click(b, P + "dg$r1c3$btnDelPre");
            // The delete button opens a confirmation dialog, and the deletion happens only on its
            // btnDel.
            Click(b, P + "dialogDelConfirm$content$btnDel");
            Assert.Contains("Records of Priority can NOT be DELETED.", b.Html);
            // Priority 2 must still be stored as Medium after the refusal.
            Assert.Equal("Medium", ObnoVik.GetRecFromTbl("priority", "2", "sys_priority_id", "sys_priority"));
            // Collects every row's delete button; the last one is taken as the row of the inserted
            // spare priority.
            var rows = System.Text.RegularExpressions.Regex.Matches(b.Html, "name=\"([^\"]*btnDelPre)\"");
            Click(b, rows[rows.Count - 1].Groups[1].Value);
            Click(b, P + "dialogDelConfirm$content$btnDel");
            Assert.Contains("Successfully DELETED.", b.Html);
            Assert.DoesNotContain("31 - Spare", b.Html);
            // Deleting the priority must also remove its priorityavail row.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM priorityavail WHERE sys_priority_id=31").Tables[0].Rows[0][0].ToString());
        }
            [Fact]
        public void ComboListAndItemAreKeptForTheFormFieldsAndATakenNameIsRefused()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("LibCombo.aspx");
            // The list name goes through the dialog in add mode; the same dictionary is posted
            // twice.
            var add = new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textName", "p031 Colours" },
                { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } };
            b.Post(add);
            Assert.Contains("p031 Colours", b.Html);
            b.Post(add);
            // The second add with the same name must be refused with this message.
            Assert.Contains("Failed to add: 'p031 Colours' already exists.", b.Html);
            // The item goes through the sub-dialog, with textNameH naming the list it belongs to.
            b.Post(new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogHidden$content$textNameH", "p031 Colours" },
                { P + "dialogSubInfo$content$textSubName", "Blue" }, { P + "dialogSubInfo$content$btnAddSub.x", "1" }, { P + "dialogSubInfo$content$btnAddSub.y", "1" } });
            Assert.Contains("List Items (p031 Colours)", b.Html);
            Assert.Contains("Blue", b.Html);
            // The item is stored in listitem under the list's name.
            Assert.Equal("Blue", ObnoVik.GetRecFromTbl("listitem", "p031 Colours", "list", "listitem"));
            ObnoVik.RunSqlCmd("DELETE FROM listitem WHERE list='p031 Colours'; DELETE FROM combolist WHERE list='p031 Colours'");
        }
        [Fact]
        public void ComboListIsRenamedWithItsItemsFromItsEditDialog()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO combolist (list) VALUES ('p031 Shades'); INSERT INTO listitem (list, listitem) VALUES ('p031 Shades', 'Grey')");
            var b = Browser.SignIn("Admin");
            b.Get("LibCombo.aspx");
            // Opens the edit dialog through the link whose text is the list name.
            b.Post(new Dictionary<string, string> { { "__EVENTTARGET", System.Text.RegularExpressions.Regex.Match(b.Html, "&#39;([^&]*lblistitem)&#39;,&#39;&#39;\\)\">p031 Shades<").Groups[1].Value } });
            // The list's name as typed over in the dialog, the hidden fields as the edit link left them.
            b.Post(new Dictionary<string, string> { { P + "dialogInfo$content$textName", "p031 Tints" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } });
            Assert.DoesNotContain("Failed to update", b.Html);
            // The old name must no longer exist in combolist.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM combolist WHERE list='p031 Shades'").Tables[0].Rows[0][0].ToString());
            Assert.Equal("p031 Tints", ObnoVik.GetRecFromTbl("combolist", "p031 Tints", "list", "list"));
            // The item seeded under the old name must now be found under the new name.
            Assert.Equal("Grey", ObnoVik.GetRecFromTbl("listitem", "p031 Tints", "list", "listitem"));
            // Deletes under both names, so a failed rename is cleaned up too.
            ObnoVik.RunSqlCmd("DELETE FROM listitem WHERE list IN ('p031 Shades', 'p031 Tints'); DELETE FROM combolist WHERE list IN ('p031 Shades', 'p031 Tints')");
        }
            [Fact]
        public void LinkedAndUnlinkedRequestsOfAnEndUserAreListedApart()
        {
            Env.UseDatabase();
            // Two requests of the same end user: 31002 has 31001 as its parent and 31001 has none.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_request_id, sys_requesttype_id, sys_eusername, sys_requestparent_id) OVERRIDING SYSTEM VALUE VALUES " +
                "(31001, 'p031 Alone', 'p031user', NULL), (31002, 'p031 Linked', 'p031user', 31001)");
            var b = Browser.SignIn("Admin");
            // Opens the page for request 31001 of that end user.
            b.Get("SelLnkReq.aspx?sys_user_id=p031user&sys_request_id=31001");
            // linked is where the linked list's heading begins and second is where the other
            // list's control lbNLnkReq first appears.
            int linked = b.Html.IndexOf("Linked To Requests"), second = b.Html.IndexOf("lbNLnkReq");
            // The heading must come first and the other list after it.
            Assert.True(linked > 0 && second > linked);
            // The linked request must fall between the heading and the other list.
            Assert.InRange(b.Html.IndexOf("p031 Linked"), linked, second);
            // The request with no parent must come after the start of the second list.
            Assert.True(b.Html.IndexOf("p031 Alone") > second);
            // A quote in the user id is escaped: no request, the list gives way to the message.
            b.Get("SelLnkReq.aspx?sys_user_id=p031'user&sys_request_id=31001");
            // The quoted id matches no stored user name, so neither request is listed.
            Assert.DoesNotContain("p031 Linked", b.Html);
            Assert.DoesNotContain("Linked To Requests", b.Html);
            // The message label must show "Request" in place of the lists.
            Assert.Matches("_lbMsg\"[^>]*>Request<", b.Html);
            // Deletes both requests by their fixed ids.
            ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_request_id IN (31001, 31002)");
        }
    }
}
