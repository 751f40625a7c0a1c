/*
 * Tests that an analyst's mail signature is saved and shown again. Also tests that the change
 * search lists one matching change and says so when nothing matches. Both tests sign in with only
 * the user name and write the full control names out.
 */
using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 014: an analyst's own mail signature (EmailSignature.aspx).</summary>
    [Collection("site")]
    public class P014Tests
    {
        [Fact]
        public void AnalystSavesOwnSignature()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            Assert.Contains("edtSignature", b.Get("EmailSignature.aspx"));
            // The signature is posted with its HTML tags and must be stored unchanged.
            Assert.Contains("saved successfully", b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$edtSignature", "<p>P014 First Analyst</p>" },
                { "ctl00$ContentPlaceHolder1$imgSave.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSave.y", "1" } }));
            Env.UseDatabase();
            // The signature is kept in csign of the userdata row whose cuser is analyst.
            Assert.Equal("<p>P014 First Analyst</p>", ObnoVik.GetRecFromTbl("userdata", "analyst", "cuser", "csign"));
            Assert.Contains("P014 First Analyst", b.Get("EmailSignature.aspx"));
        }

        [Fact]
        public void AnalystSearchFindsChangeInTheList()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO [change] (sys_changedate, sys_requestedby, sys_change_summary, sys_change_status) VALUES (getdate(), 'enduser', 'P014 Search Switch', 1)");
            // Reading the newest change id straight after the insert gives this change's id.
            string id = ObnoVik.GetDSSQL("SELECT max(sys_change_id) FROM [change]").Tables[0].Rows[0][0].ToString();
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            b.Get("SrchChange.aspx");
            // Lowercase search text must match the mixed-case summary.
            string html = b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$textsys_field5", "P014 search switch" },
                { "ctl00$ContentPlaceHolder1$imgSearch.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSearch.y", "1" } });
            Assert.Contains("UserChange.aspx?filter=search", b.Url);
            Assert.Contains("dgResult_r0c0_v\">" + id + "<", html);
            // Row 0 holds the new change and no row 1 exists, so exactly one change matched.
            Assert.DoesNotContain("dgResult_r1c0_v", html);
            // The search page is loaded again before the second search.
            b.Get("SrchChange.aspx");
            Assert.Contains("No change found.", b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$textsys_field5", "P014 nothing like it" },
                { "ctl00$ContentPlaceHolder1$imgSearch.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSearch.y", "1" } }));
        }
    }
}
