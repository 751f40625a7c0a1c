/*
 * Drives three pages through Browser sessions signed in as Admin and checks both the served HTML
 * and the stored state. The import test works on the site's Data/Import folder on disk. The change
 * test swaps the stored "change" form layout for a two-field one inside try/finally. That way the
 * earlier layout, or its absence, is put back and the test rows are removed even when an assertion
 * fails.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 018: the end-user import's file list (UtlImportEUserMenu.aspx), the urgency pick list (SelUrgency.aspx) and the change form (ChangeInfo.aspx).</summary>
    [Collection("site")]
    public class P018Tests
    {
        [Fact]
        public void AdministratorListsAndDeletesImportFile()
        {
            // The folder path is built from the ROOT and SITE_DIR settings. The folder is emptied
            // first so the file grid holds only p018.csv, which makes it row 0.
            string dir = Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "Import");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
            File.WriteAllText(Path.Combine(dir, "p018.csv"), "Login\nsomeone\n");
            var b = Browser.SignIn("Admin");
            Assert.Contains("UtlImportEUserMapping.aspx?filename=p018.csv", b.Get("UtlImportEUserMenu.aspx"));
            // An image button's click arrives as its .x and .y coordinates, so posting both for
            // row 0's delete button deletes that row's file. The post goes to the page fetched by
            // the previous Get.
            b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$dg$r0c1$btnDel.x", "1" }, { "ctl00$ContentPlaceHolder1$dg$r0c1$btnDel.y", "1" } });
            Assert.False(File.Exists(Path.Combine(dir, "p018.csv")));
        }

        [Fact]
        public void AnalystPicksUrgency()
        {
            var b = Browser.SignIn("Admin");
            string html = b.Get("SelUrgency.aspx?element=urg1");
            // Quotes inside the onclick text are HTML-encoded as &#39;, so the match is against
            // the rendered call that passes the urgency and the element name from the query
            // string.
            Assert.Contains("effect_urgency(&#39;High&#39;,&#39;urg1&#39;)", html);
        }

        [Fact]
        public void AnalystLogsAndUpdatesChange()
        {
            Env.UseDatabase();
            const string P = "ctl00$ContentPlaceHolder1$";
            // formBefore keeps the stored layout for the finally block. An empty string means no
            // row existed, and the row is then deleted instead of restored.
            string formBefore = FormDesignerDA.LoadFormXMLFromDB("change");
            // The posts below send textfield1 and textfield2, which the assertions show land in
            // sys_changesummary and sys_assignedto, with sys_button1 as the save.
            FormDesignerDA.SaveFormXML("change", "", "<form><field1 top=\"10\" left=\"10\">sys_changesummary</field1><field2 top=\"40\" left=\"10\">sys_assignedto</field2><sys_button1 top=\"70\" left=\"10\">Save</sys_button1></form>");
            try
            {
                var b = Browser.SignIn("Admin");
                b.Get("ChangeInfo.aspx");
                b.Post(new Dictionary<string, string> { { P + "textfield1", "p018 new server" }, { P + "textfield2", "analyst" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
                // After the first save the URL carries sys_change_id, so the second post updates
                // that change; Assert.Single below shows no second row was added.
                Assert.Contains("sys_change_id=", b.Url);
                Assert.Contains("p018 new server", b.Html);
                b.Post(new Dictionary<string, string> { { P + "textfield1", "p018 server moved" }, { P + "textfield2", "analyst" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
                // Rows are found by the 'p018 ' summary prefix, which both posted summaries share.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_changesummary, sys_change_status FROM change WHERE sys_changesummary LIKE 'p018 %'"));
                Assert.Single(ds.Tables[0].Rows);
                Assert.Equal("p018 server moved", ds.Tables[0].Rows[0][0].ToString());
                // The status column must be filled even though the form posts no status.
                Assert.NotEqual("", ds.Tables[0].Rows[0][1].ToString());
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM change WHERE sys_changesummary LIKE 'p018 %'");
                if (formBefore == "") ObnoVik.RunSqlCmd("DELETE FROM form WHERE sys_form_id='change'");
                else FormDesignerDA.SaveFormXML("change", "", formBefore);
            }
        }
    }
}
