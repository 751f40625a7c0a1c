using System.Collections.Generic;
using System.IO;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 018: the end-user import's file list (UtlImportEUserMenu.aspx) and the urgency pick list (SelUrgency.aspx).</summary>
    [Collection("site")]
    public class P018Tests
    {
        static Browser Admin()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "admin" }, { "btnContinue", "Continue" } });
            return b;
        }

        [Fact]
        public void AdministratorListsAndDeletesImportFile()
        {
            string dir = Path.Combine(Env.Setting("ROOT"), Env.Setting("SITE_DIR"), "Data", "Import");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(dir)) File.Delete(f);
            File.WriteAllText(Path.Combine(dir, "p018.csv"), "Login\nsomeone\n");
            var b = Admin();
            Assert.Contains("UtlImportEUserMapping.aspx?filename=p018.csv", b.Get("UtlImportEUserMenu.aspx"));
            b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$dg$r0c1$btnDel.x", "1" }, { "ctl00$ContentPlaceHolder1$dg$r0c1$btnDel.y", "1" } });
            Assert.False(File.Exists(Path.Combine(dir, "p018.csv")));
        }

        [Fact]
        public void AnalystPicksUrgency()
        {
            var b = Admin();
            string html = b.Get("SelUrgency.aspx?element=urg1");
            Assert.Contains("effect_urgency(&#39;High&#39;,&#39;urg1&#39;)", html);
        }
    }
}
