/*
 * Drives the analyst settings page as the administrator and checks what lands in the database.
 * Each test posts chosen tab fields plus the save button's click coordinates. It then reads the id
 * from the browser's URL and looks for the saved rows. Autorefresh goes to the analyst's [user]
 * row. Other tab values become param/val rows in tblstconfig keyed by that id. The priority choice
 * goes to the tblusergrp row with that id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 007: an analyst's settings (UGGrpSetting.aspx), opened from UGAnalyst's links.</summary>
    [Collection("site")]
    public class P007UGGrpSettingTests
    {
        /// <summary>
        /// Posted field names must equal the rendered control names, so every key starts with the
        /// content placeholder's prefix; T adds the wtSetting container holding the tabs.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";
        const string T = P + "wtSetting$";

        [Fact]
        public void AdministratorSavesAnalystSettingsFromHisLink()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            // Accepts the link with & or &amp; (one or more) before sys_analgroup, and the closing
            // quote pins the value to exactly "analyst".
            Match link = Regex.Match(b.Get("UGAnalyst.aspx"), "UGGrpSetting\\.aspx\\?type=user(&amp;|&)+sys_analgroup=analyst'");
            Assert.True(link.Success);
            // Dropping the quote and HTML-decoding turns &amp; into & before the link is
            // requested.
            b.Get(WebUtility.HtmlDecode(link.Value.TrimEnd('\'')));
            // The id at the end of this URL is what later steps use to find the stored rows.
            Assert.Matches("ID=\\d+$", b.Url);
            try
            {
                // The imgSave.x and imgSave.y pair is how an image button click is posted; without
                // it the page sees no save.
                b.Post(new Dictionary<string, string> { { T + "tab0$ddRFIntvl", "300" }, { T + "tab3$ddComEdit", "0" }, { T + "tab4$ddMailUserGrp", "Service Desk" },
                    { T + "tab4$textEsc1", "45" }, { P + "imgSave.x", "3" }, { P + "imgSave.y", "3" } });
                Assert.Equal("300", ObnoVik.GetRecFromTbl("user", "analyst", "sys_username", "sys_autorefresh"));
                string strId = Regex.Match(b.Url, "ID=(\\d+)").Groups[1].Value;
                // ORDER BY param returns CommEdit, EscalationN1, MailUserGr in that order, which
                // the joined string below expects; fewer than three rows makes the row indexing
                // throw.
                var ds = ObnoVik.GetDSSQL("SELECT param, val FROM tblstconfig WHERE objid=" + strId + " AND param IN ('CommEdit', 'MailUserGr', 'EscalationN1') ORDER BY param");
                Assert.Equal("CommEdit=0 EscalationN1=45 MailUserGr=Service Desk", string.Join(" ", new[] { 0, 1, 2 }.Select(i => ds.Tables[0].Rows[i][0] + "=" + ds.Tables[0].Rows[i][1])));
                // Shown back on reload, the other tabs' as the general ones.
                string html = b.Get(b.Url);
                Assert.Matches("<option value=\"300\" selected=\"selected\">\\s*5 Minutes", html);
                Assert.Matches("ddComEdit\"[^>]*>\\s*<option value=\"1\">\\s*Yes\\s*</option><option value=\"0\" selected", html);
                Assert.Matches("<option value=\"Service Desk\" selected=\"selected\">", html);
                Assert.Matches("value=\"45\" name=\"" + Regex.Escape(T) + "tab4\\$textEsc1\"", html);
            }
            finally
            {
                // Puts the analyst's autorefresh back to 0 even when an assertion fails.
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_autorefresh=0 WHERE sys_username='analyst'");
            }
        }

        [Fact]
        public void NewAnalystSavesWithEscalationGroupBlank()
        {
            Env.UseDatabase();
            // A fresh user with no stored settings, removed again in finally.
            ObnoVik.RunSqlCmd("INSERT INTO [user] (sys_username, sys_role, sys_disabled) VALUES ('p007new', 'standard', 0)");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("UGGrpSetting.aspx?type=user&&sys_analgroup=p007new");
                // A browser posts the blank choice that the list shows first.
                b.Post(new Dictionary<string, string> { { T + "tab4$ddMailUserGrp", "" }, { T + "tab4$textMsRes", "30" }, { P + "imgSave.x", "3" }, { P + "imgSave.y", "3" } });
                string strId = Regex.Match(b.Url, "ID=(\\d+)").Groups[1].Value;
                var ds = ObnoVik.GetDSSQL("SELECT param, val FROM tblstconfig WHERE objid=" + strId + " AND param IN ('MailUserGr', 'MissedResolve') ORDER BY param");
                // The blank escalation group is stored as an empty value, so the pair reads
                // "MailUserGr=" followed by the joining space.
                Assert.Equal("MailUserGr= MissedResolve=30", string.Join(" ", new[] { 0, 1 }.Select(i => ds.Tables[0].Rows[i][0] + "=" + ds.Tables[0].Rows[i][1])));
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM [user] WHERE sys_username='p007new'");
            }
        }

        [Fact]
        public void GroupPriorityChoiceIsStoredOnTheAnalyst()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            b.Get("UGGrpSetting.aspx?type=user&&sys_analgroup=analyst");
            b.Post(new Dictionary<string, string> { { T + "tab2$ddUserPriorityAccess", "0" }, { P + "imgSave.x", "3" }, { P + "imgSave.y", "3" } });
            string strId = Regex.Match(b.Url, "ID=(\\d+)").Groups[1].Value;
            // The URL id is the tblusergrp row id, and userpty holds the posted 0.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT userpty FROM tblusergrp WHERE id=" + strId).Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void LinkToUnknownAnalystOpensWithNothingStored()
        {
            Env.UseDatabase();
            var b = Browser.SignIn("Admin");
            string html = b.Get("UGGrpSetting.aspx?type=user&&sys_analgroup=nosuchanalyst");
            Assert.Contains("General Settings", html);
            // No ID in the URL means the page opened without a stored settings record.
            Assert.DoesNotContain("ID=", b.Url);
            // With no stored settings the page leaves its "assign request" label shown.
            Assert.Contains("lbAsnReqAccess", html);
            // Merely opening the page for an unknown name must not create a tblusergrp row.
            Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM tblusergrp WHERE name='nosuchanalyst'").Tables[0].Rows[0][0].ToString());
        }
    }
}
