/*
 * Checks four admin pages against this program's tables through a signed-in Browser: application
 * settings, turning an incoming mail into a comment on a change, end user settings and passwords,
 * and analyst groups with their members, sites and request types. Each test posts keys under the
 * prefix P and then reads the tables with ObnoVik or a data-access class. Grid buttons are found
 * by regexes over the returned HTML, which yield a row index or a checkbox value. Most tests
 * change seeded rows (the Service Desk group, the enduser password, the application title) and
 * restore them in a finally block so later tests find the seeded state.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Pages of parts 007, 019, 027 joined to this program's tables: application settings (SysApplication.aspx), change comments (ChangeCommtInfo.aspx), end users (UGEUser.aspx), analyst groups (UGAnalGroup.aspx).</summary>
    [Collection("site")]
    public class SysApplicationCommentUserAndGroupTests
    {
        /// <summary>
        /// The prefix of the content placeholder's control names; every posted key is built on it.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorSavesApplicationTitleAndBackgroundImage()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("SysApplication.aspx");
            // A path typed where the image's file name belongs: the page keeps the file name only.
            string html = b.Post(new Dictionary<string, string> { { P + "textAppTitle", "P016 Desk" }, { P + "textAppBackColor", "#EEEEEE" },
                { P + "textAppBackImg", "images/bg16.png" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            try
            {
                Assert.Contains("P016 Desk", html);
                // The field shows only the file name, bg16.png, from the typed "images/bg16.png".
                Assert.Contains("value=\"bg16.png\"", html);
                Assert.Equal("P016 Desk", SysDA.GetSettingValue("apptitle"));
                // The stored setting is the path as typed behind an "Application_Images/" prefix:
                // "Application_Images/images/bg16.png".
                Assert.Equal("Application_Images/images/bg16.png", SysDA.GetSettingValue("appbackimg"));
            }
            finally
            {
                // Restores the seeded title, colours and an empty image through the page, so the
                // site's own copy of the settings follows.
                b.Get("SysApplication.aspx");
                b.Post(new Dictionary<string, string> { { P + "textAppTitle", "Helpdesk" }, { P + "textAppBackColor", "#FFFFFF" },
                    { P + "textAppBackImg", "" }, { P + "tbUserDefColor", "#FFFFFF" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            }
        }

        [Fact]
        public void AnalystTurnsMailIntoCommentOnChange()
        {
            Env.UseDatabase();
            // Removes any comment left under this subject by an earlier run, since the rows this
            // test saves are not deleted at its end.
            ObnoVik.RunSqlCmd("DELETE FROM [comments] WHERE sys_commentsubject='P016 comment'");
            ObnoVik.RunSqlCmd("INSERT INTO [change] (sys_changedate, sys_change_summary, sys_change_status) VALUES (getdate(), 'P016 change', 1)");
            // The highest change id is taken as the row just inserted; the mail id below is read
            // the same way.
            string strChangeId = ObnoVik.GetDSSQL("SELECT max(sys_change_id) FROM [change]").Tables[0].Rows[0][0].ToString();
            ObnoVik.RunSqlCmd("INSERT INTO mailin (sys_mail_subject, sys_mail_body, sys_mail_date, sys_mail_fromemail) VALUES ('P016 mail', 'body', getdate(), 'p016@localhost')");
            string strMailId = ObnoVik.GetDSSQL("SELECT max(sys_mail_id) FROM mailin").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("analyst");
            // The mail page must link to the change-comment page for the same mail.
            Assert.Contains("ChangeCommtInfo.aspx?sys_mail_id=" + strMailId, b.Get("InMailInfo.aspx?sys_mail_id=" + strMailId));
            const string H = P + "dialogHidden$content$";
            // A change that does not exist: nothing is saved and the error page opens.
            b.Get("ChangeCommtInfo.aspx?sys_mail_id=" + strMailId);
            // The unknown id goes in both the visible box and the hidden field the page reads.
            b.Post(new Dictionary<string, string> { { P + "textChangeId", "999999" }, { H + "sys_change_idH", "999999" }, { P + "textSubject", "P016 comment" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("Error.aspx", b.Url);
            // No comment may be stored for the unknown change.
            Assert.Equal(0, ObnoVik.GetDSSQL("SELECT * FROM [comments] WHERE sys_commentsubject='P016 comment'").Tables[0].Rows.Count);
            b.Get("ChangeCommtInfo.aspx?sys_mail_id=" + strMailId);
            b.Post(new Dictionary<string, string> { { P + "textChangeId", strChangeId }, { H + "sys_change_idH", strChangeId }, { P + "textSubject", "P016 comment" },
                { P + "htmlComment", "P016 text" }, { P + "ddPublic", "Private" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            // After the save, the browser ends up back on the mail's own page.
            Assert.Contains("InMailInfo.aspx?sys_mail_id=" + strMailId, b.Url);
            var row = ObnoVik.GetDSSQL("SELECT sys_change_id, sys_comment, sys_visible_euser FROM [comments] WHERE sys_commentsubject='P016 comment'").Tables[0].Rows[0];
            // Joins three columns into one value: the change id, the text, and 0 for Private.
            Assert.Equal(strChangeId + "|P016 text|0", row[0] + "|" + row[1] + "|" + row[2]);
            string html = b.Get("ChangeInfo.aspx?sys_change_id=" + strChangeId);
            Assert.Contains("P016 comment", html);
            // The change's page lists the comment and shows it as Private.
            Assert.Contains("Private", html);
            ObnoVik.RunSqlCmd("DELETE FROM mailin WHERE sys_mail_id=" + strMailId);
        }

        [Fact]
        public void AdministratorResetsEndUserPasswordAfterSettings()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            var settings = new Dictionary<string, string> { { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } };
            // Finds every checkbox on the end user's settings page; a browser posts only ticked
            // boxes, with the value "on", so the save keeps the current settings.
            foreach (Match m in Regex.Matches(b.Get("EUserSetting.aspx?sys_eusername=enduser"), "<input[^>]*type=\"checkbox\"[^>]*>"))
                if (m.Value.Contains("checked")) settings[Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value] = "on";
            string html = b.Post(settings);
            // Saving the settings redirects to the end user list.
            Assert.EndsWith("/UGEUser.aspx", b.Url);
            Assert.Contains("UGEUserEdit.aspx?UserName=enduser", html);
            const string D = P + "dialogSetPass$content$";
            // The retyped password differs by two letters from the first.
            var fields = new Dictionary<string, string> { { P + "dialogHidden$content$textNameH", "enduser" }, { D + "textPass", "p016new" },
                { D + "textRePass", "p016nwe" }, { D + "btnSavePass.x", "1" }, { D + "btnSavePass.y", "1" } };
            // The stored password value is kept, to show that the refused post changed nothing.
            string strOld = ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_euserpwd");
            // The retyped password differs: nothing is stored.
            Assert.Contains("Passwords don't match", b.Post(fields));
            Assert.Equal(strOld, ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_euserpwd"));
            fields[D + "textRePass"] = "p016new";
            b.Post(fields);
            try
            {
                // The new password must be accepted by the user check.
                Assert.True(UserDA.ChkEUserPass("enduser", "p016new"));
            }
            finally
            {
                // Puts back the seeded value for enduser, whether the check passed or not.
                ObnoVik.RunSqlCmd("UPDATE euser SET sys_euserpwd=md5('enduser') WHERE sys_eusername='enduser'");
            }
        }

        [Fact]
        public void AdministratorAddsAnalystGroupWithMember()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            // The copy-settings page of a group must link back to the group list.
            Assert.Contains("href=\"UGAnalGroup.aspx\"", b.Get("UGAnalGrpCpySetting.aspx?sys_analgroup=Service%20Desk"));
            b.Get("UGAnalGroup.aspx");
            const string I = P + "dialogInfo$content$", H = P + "dialogHidden$content$";
            // Escalation hours 10, 20 and 30, with 5 and 7 in the two other fields, posted in add
            // mode.
            var add = new Dictionary<string, string> { { H + "textOP", "Add" }, { I + "textName", "P016 Grp" }, { I + "textEsc1", "10" }, { I + "textEsc2", "20" },
                { I + "textEsc3", "30" }, { I + "textRes", "5" }, { I + "textReqOver", "7" }, { I + "btnUpdate.x", "1" }, { I + "btnUpdate.y", "1" } };
            try
            {
                Assert.Contains("Added New Analyst Group", b.Post(add));
                // The same name again, in other letters: refused, no second group.
                add[I + "textName"] = "p016 grp";
                Assert.Contains("Analyst group name exists", b.Post(add));
                // upper() counts the group under any letter case, so the second name must not have
                // added a row.
                Assert.Equal("1", ObnoVik.GetDSSQL("SELECT count(*) FROM analgroup WHERE upper(sys_analgroup)='P016 GRP'").Tables[0].Rows[0][0].ToString());
                // Joins two stored columns: sys_escalation1 is 10 and sys_requestsover is 7,
                // giving "10|7".
                Assert.Equal("10|7", ObnoVik.GetRecFromTbl("analgroup", "P016 Grp", "sys_analgroup", "sys_escalation1") + "|" + ObnoVik.GetRecFromTbl("analgroup", "P016 Grp", "sys_analgroup", "sys_requestsover"));
                // Gets the grid row number of the new group from its edit control's name,
                // dg$r{n}c0$btnEditPre.
                string strRow = Regex.Match(b.Html, "dg\\$r(\\d+)c0\\$btnEditPre&#39;,&#39;&#39;\\)\">P016 Grp<").Groups[1].Value;
                // Clicks the analyst button in column 1 of that row, which opens the user dialog.
                string html = b.Post(new Dictionary<string, string> { { P + "dg$r" + strRow + "c1$btnEditAnalystPre.x", "1" }, { P + "dg$r" + strRow + "c1$btnEditAnalystPre.y", "1" } });
                const string U = P + "dialogSelUser$content$";
                // Takes the checkbox value in the analyst's row, unticked for a new group, and
                // posts it as the only selection.
                b.Post(new Dictionary<string, string> { { U + "dgUserList$sel", Regex.Match(html, "dgUserList\\$sel\" value=\"(\\d+)\" /></td><td><span[^>]*>analyst<").Groups[1].Value },
                    { U + "btnUserOK.x", "1" }, { U + "btnUserOK.y", "1" } });
                // A membership row must now tie analyst to the new group.
                Assert.Equal("P016 Grp", ObnoVik.GetDSSQL("SELECT sys_analgroup FROM useranalgroup WHERE sys_username='analyst' AND sys_analgroup='P016 Grp'").Tables[0].Rows[0][0].ToString());
                // The program's own group picker offers the new group.
                Assert.Contains("P016 Grp", b.Get("SelAnalGrp.aspx?element=grp1"));
            }
            finally
            {
                // Member rows are deleted before the group itself.
                ObnoVik.RunSqlCmd("DELETE FROM useranalgroup WHERE sys_analgroup='P016 Grp'");
                ObnoVik.RunSqlCmd("DELETE FROM analgroup WHERE sys_analgroup='P016 Grp'");
            }
        }

        [Fact]
        public void AdministratorRemovesAnalystFromGroup()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("UGAnalGroup.aspx");
            // The grid row of the seeded Service Desk group, read from its edit control's name.
            string strRow = Regex.Match(b.Html, "dg\\$r(\\d+)c0\\$btnEditPre&#39;,&#39;&#39;\\)\">Service Desk<").Groups[1].Value;
            string html = b.Post(new Dictionary<string, string> { { P + "dg$r" + strRow + "c1$btnEditAnalystPre.x", "1" }, { P + "dg$r" + strRow + "c1$btnEditAnalystPre.y", "1" } });
            const string U = P + "dialogSelUser$content$";
            try
            {
                // Of the group's two analysts, Admin is left ticked and analyst is not.
                b.Post(new Dictionary<string, string> { { U + "dgUserList$sel", Regex.Match(html, "dgUserList\\$sel\" value=\"(\\d+)\" checked=\"checked\" /></td><td><span[^>]*>Admin<").Groups[1].Value },
                    { U + "btnUserOK.x", "1" }, { U + "btnUserOK.y", "1" } });
                // string_agg joins the group's remaining member names; it must be Admin alone.
                Assert.Equal("Admin", ObnoVik.GetDSSQL("SELECT string_agg(sys_username, ',') FROM useranalgroup WHERE sys_analgroup='Service Desk'").Tables[0].Rows[0][0].ToString());
            }
            finally
            {
                // Deletes before inserting, so analyst is restored to the group without a
                // duplicate row.
                ObnoVik.RunSqlCmd("DELETE FROM useranalgroup WHERE sys_analgroup='Service Desk' AND sys_username='analyst'");
                ObnoVik.RunSqlCmd("INSERT INTO useranalgroup (sys_username, sys_analgroup) VALUES ('analyst', 'Service Desk')");
            }
        }

        [Fact]
        public void AdministratorRemovesSiteFromAnalystGroup()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("UGAnalGroup.aspx");
            string strRow = Regex.Match(b.Html, "dg\\$r(\\d+)c0\\$btnEditPre&#39;,&#39;&#39;\\)\">Service Desk<").Groups[1].Value;
            // Clicks the site button in column 2 of the row, which opens the site dialog.
            string html = b.Post(new Dictionary<string, string> { { P + "dg$r" + strRow + "c2$btnEditSitePre.x", "1" }, { P + "dg$r" + strRow + "c2$btnEditSitePre.y", "1" } });
            const string S = P + "dialogSelSite$content$";
            try
            {
                // The group's one site, ticked in its list to be removed.
                b.Post(new Dictionary<string, string> { { S + "dgSiteList$sel", Regex.Match(html, "dgSiteList\\$sel\" value=\"(\\d+)\" /></td><td><span[^>]*>Head Office<").Groups[1].Value },
                    { S + "btnSiteOK.x", "1" }, { S + "btnSiteOK.y", "1" } });
                // No site may remain for the group.
                Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM analgroupsite WHERE sys_analgroup='Service Desk'").Tables[0].Rows[0][0].ToString());
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM analgroupsite WHERE sys_analgroup='Service Desk'");
                // Restores the group's seeded site, Main/Head Office.
                ObnoVik.RunSqlCmd("INSERT INTO analgroupsite (sys_analgroup, sys_siteid) VALUES ('Service Desk', 'Main/Head Office')");
            }
        }

        [Fact]
        public void AnalystGroupSavedAgainKeepsItsRequestType()
        {
            Env.UseDatabase();
            // A test group with the numbers 1 to 5 in its five number columns.
            ObnoVik.RunSqlCmd("INSERT INTO analgroup (sys_analgroup, sys_escalation1, sys_escalation2, sys_escalation3, sys_notif_grp_old, sys_requestsover) VALUES ('P016 Cat', 1, 2, 3, 4, 5)");
            ObnoVik.RunSqlCmd("INSERT INTO useranalgroup (sys_username, sys_analgroup) VALUES ('analyst', 'P016 Cat')");
            // Printer, the one request type of Hardware.
            ObnoVik.RunSqlCmd("INSERT INTO requesttypeanalgroup (sys_analgroup, sys_requesttype_id) VALUES ('P016 Cat', 'Hardware/Printer')");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("UGAnalGroup.aspx");
                // Opens the group's edit dialog through its link.
                string html = b.Post(new Dictionary<string, string> { { "__EVENTTARGET", Regex.Match(b.Html, "&#39;([^&]*btnEditPre)&#39;,&#39;&#39;\\)\">P016 Cat<").Groups[1].Value } });
                const string I = P + "dialogInfo$content$";
                // The same five numbers the row was inserted with, so only the ticked lists could
                // change anything.
                var save = new Dictionary<string, string> { { I + "textName", "P016 Cat" }, { I + "textEsc1", "1" }, { I + "textEsc2", "2" }, { I + "textEsc3", "3" }, { I + "textRes", "4" }, { I + "textReqOver", "5" },
                    { I + "btnUpdate.x", "1" }, { I + "btnUpdate.y", "1" } };
                // Saved unchanged: the analyst and the request type ticked as the dialog showed them.
                foreach (Match m in Regex.Matches(html, "name=\"([^\"]*\\$(sel|c))\" value=\"(\\d+)\" checked=\"checked\"")) save[m.Groups[1].Value] = m.Groups[3].Value;
                Assert.Contains("Updated Analyst Group", b.Post(save));
                // The request type must still be stored once after saving unchanged.
                Assert.Equal("Hardware/Printer", ObnoVik.GetDSSQL("SELECT string_agg(sys_requesttype_id, ',') FROM requesttypeanalgroup WHERE sys_analgroup='P016 Cat'").Tables[0].Rows[0][0].ToString());
            }
            finally
            {
                // Clears the group's request types, members and the group itself in one command.
                ObnoVik.RunSqlCmd("DELETE FROM requesttypeanalgroup WHERE sys_analgroup='P016 Cat'; DELETE FROM useranalgroup WHERE sys_analgroup='P016 Cat'; DELETE FROM analgroup WHERE sys_analgroup='P016 Cat'");
            }
        }
    }
}
