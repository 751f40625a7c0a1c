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
            Assert.Contains("saved successfully", b.Post(new Dictionary<string, string> { { "ctl00$ContentPlaceHolder1$edtSignature", "<p>P014 First Analyst</p>" },
                { "ctl00$ContentPlaceHolder1$imgSave.x", "1" }, { "ctl00$ContentPlaceHolder1$imgSave.y", "1" } }));
            Env.UseDatabase();
            Assert.Equal("<p>P014 First Analyst</p>", ObnoVik.GetRecFromTbl("userdata", "analyst", "cuser", "csign"));
            Assert.Contains("P014 First Analyst", b.Get("EmailSignature.aspx"));
        }
    }
}
