/*
 * Exercises four admin and analyst pages through the Browser: problem comments, the form designer
 * snap grid, the grid style set, and the end-user import field map. One more test adds a combo
 * field to a search form. Each test prepares rows or files directly, posts the page with its save
 * button coordinates, and checks the stored result. It reads that result through ObnoVik, SysDA,
 * RequestDA or FormDesignerDA. Tests that change shared settings or the enduser row write a known
 * value back afterwards.
 */
using System.Collections.Generic;
using System.IO;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 015: a problem comment (ProblemCommtInfo.aspx), the form designer's snap grid (FormDesignerSetting.aspx), the grids' style set (SysAppearance.aspx) and the end-user import's field map (UtlImportEUserMapping.aspx).</summary>
    [Collection("site")]
    public class P015Tests
    {
        /// <summary>
        /// Prefix of every control inside the content placeholder, needed for posted field names to
        /// match.
        /// </summary>
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AnalystAddsProblemComment()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_summary) VALUES (getdate(), 'P015 printer fault')");
            // The highest problem id is taken as the row just inserted.
            string id = ObnoVik.GetDSSQL("SELECT max(sys_problem_id) FROM problem").Tables[0].Rows[0][0].ToString();
            var b = Browser.SignIn("Admin");
            Assert.Contains("Problem ID", b.Get("ProblemCommtInfo.aspx?from=problem&sys_problem_id=" + id));
            b.Post(new Dictionary<string, string> { { P + "textSubject", "P015 vendor called" }, { P + "htmlComment", "<p>A part is on its way</p>" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            // Exactly one comment with this subject must be tied to this problem.
            Assert.Equal("1", ObnoVik.GetDSSQL("SELECT count(*) FROM comments WHERE sys_commentsubject='P015 vendor called' AND sys_problem_id=" + id).Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void NewProblemCommentIsMarkedReadForItsAuthorThoughAnotherCommentHoldsTheHighestId()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO problem (sys_problemdate, sys_problem_summary) VALUES (getdate(), 'P015 busy problem')");
            string id = ObnoVik.GetDSSQL("SELECT max(sys_problem_id) FROM problem").Tables[0].Rows[0][0].ToString();
            // Another analyst's comment, saved at the same moment, holds the highest id.
            ObnoVik.RunSqlCmd("INSERT INTO comments (sys_comment_id, sys_problem_id, sys_commentdate, sys_comment, sys_comment_user) VALUES (2000000001, " + id + ", getdate(), 'P015 other', 'analyst')");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("ProblemCommtInfo.aspx?from=problem&sys_problem_id=" + id);
                b.Post(new Dictionary<string, string> { { P + "textSubject", "P015 mine" }, { P + "htmlComment", "<p>P015 mine</p>" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
                string own = ObnoVik.GetDSSQL("SELECT sys_comment_id FROM comments WHERE sys_commentsubject='P015 mine' AND sys_problem_id=" + id).Tables[0].Rows[0][0].ToString();
                // The author's new comment counts as read, but the other analyst's comment does
                // not.
                Assert.True(RequestDA.IsCommentRead(own, "Admin"));
                Assert.False(RequestDA.IsCommentRead("2000000001", "Admin"));
            }
            finally
            {
                // Read marks for the seeded comment go first, then the comment itself.
                ObnoVik.RunSqlCmd("DELETE FROM commentsviewed WHERE sys_comment_id=2000000001");
                ObnoVik.RunSqlCmd("DELETE FROM comments WHERE sys_comment_id=2000000001");
            }
        }

        [Fact]
        public void AdministratorSetsSnapGrid()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("Snap to Grid", b.Get("FormDesignerSetting.aspx"));
            // A whole number saves and the page answers "Saved.".
            Assert.Contains("Saved.", b.Post(new Dictionary<string, string> { { P + "textPixels", "12" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            // A non-numeric value is refused with "Failed to save.".
            Assert.Contains("Failed to save.", b.Post(new Dictionary<string, string> { { P + "textPixels", "none" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Env.UseDatabase();
            // The refused post left the earlier 12 in place.
            Assert.Equal("12", ObnoVik.GetDSSQL("SELECT snap_value FROM formsetting").Tables[0].Rows[0][0].ToString());
        }

        [Fact]
        public void AdministratorPicksGridStyleSet()
        {
            var b = Browser.SignIn("Admin");
            Assert.Contains("Office2007Silver", b.Get("SysAppearance.aspx"));
            b.Post(new Dictionary<string, string> { { P + "wtSetting$tab0$LTTheme", "radioPear" }, { P + "wtSetting$tab1$ddFont", "Arial" },
                { P + "wtSetting$tab1$ddFontSize", "12" }, { P + "wtSetting$tab1$ddTTLFontSize", "20" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Env.UseDatabase();
            Assert.Equal("Pear", SysDA.GetSettingValue("apptheme"));
            // Restores the theme so other tests see the default again.
            ObnoVik.RunSqlCmd("UPDATE setting SET sys_setting_value='Default' WHERE sys_setting_name='apptheme'");
        }

        [Fact]
        public void AdministratorImportsMappedEndUserFile()
        {
            // The mapping page reads the named file from Data/Import under the site directory.
            string dir = Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "Import");
            Directory.CreateDirectory(dir);
            // Tab-separated: a header row, then a row for enduser and a row with an empty login.
            // Two rows are processed, and only the one with a login updates.
            File.WriteAllText(Path.Combine(dir, "p015.txt"), "Login\tMail\nenduser\tp015@example.org\n\tnobody@example.org\n");
            var b = Browser.SignIn("Admin");
            // The page lists the file's header names, here 'Mail' in quotes.
            Assert.Contains("'Mail'", b.Get("UtlImportEUserMapping.aspx?filename=p015.txt"));
            // Each column dropdown maps a file header to an euser field.
            string html = b.Post(new Dictionary<string, string> { { P + "ddLogin", "sys_eusername" }, { P + "ddMail", "sys_email" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            Assert.Contains("2 Rows Processed", html);
            Assert.Contains("1 rows updated", html);
            Env.UseDatabase();
            Assert.Equal("p015@example.org", ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_email"));
            // Puts back the email the other tests rely on.
            ObnoVik.RunSqlCmd("UPDATE euser SET sys_email='enduser@localhost' WHERE sys_eusername='enduser'");
        }

        [Fact]
        public void EndUserImportKeepsThePasswordOfABlankCell()
        {
            string dir = Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "Import");
            Directory.CreateDirectory(dir);
            // The password cell is empty, so the row is counted as updated while the stored
            // password must equal the one read before the import.
            File.WriteAllText(Path.Combine(dir, "p015pwd.txt"), "Login\tPassword\nenduser\t\n");
            Env.UseDatabase();
            string pwd = ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_euserpwd");
            var b = Browser.SignIn("Admin");
            b.Get("UtlImportEUserMapping.aspx?filename=p015pwd.txt");
            Assert.Contains("1 rows updated", b.Post(new Dictionary<string, string> { { P + "ddLogin", "sys_eusername" }, { P + "ddPassword", "sys_euserpwd" },
                { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } }));
            Assert.Equal(pwd, ObnoVik.GetRecFromTbl("euser", "enduser", "sys_eusername", "sys_euserpwd"));
        }

        [Fact]
        public void AdministratorAddsComboFieldToSearchForm()
        {
            Env.UseDatabase();
            // A search form saved as "p015combo" is read back below under "srchform_p015combo".
            FormDesignerDA.SaveSrchForm("p015combo", "<form/>");
            // Gives the combo dropdown a list to offer.
            ObnoVik.RunSqlCmd("INSERT INTO listitem (list, listitem) VALUES ('P015List', 'P015Item')");
            var b = Browser.SignIn("Admin");
            Assert.Contains("P015List", b.Get("FormEditComboField.aspx?searchform=p015combo"));
            b.Post(new Dictionary<string, string> { { P + "ddFieldName", "sys_requesttype_id" }, { P + "ddCombo", "P015List" }, { P + "textLeft", "10" },
                { P + "textTop", "20" }, { P + "textWidth", "150" }, { P + "Layer", "radioMTLayer" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            string xml = FormDesignerDA.LoadFormXMLFromDB("srchform_p015combo");
            // The field is stored as a fieldc1 element, its list in the values attribute and the
            // bound field name as its text.
            Assert.Contains("<fieldc1 ", xml);
            Assert.Contains("values=\"P015List\"", xml);
            Assert.Contains(">sys_requesttype_id</fieldc1>", xml);
        }
    }
}
