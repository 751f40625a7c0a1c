using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// The audit of the pages that no link reached: a first-commit link that named its page under
    /// another name now leads there (UGEUser's settings icon to EUserSetting.aspx).
    /// </summary>
    [Collection("site")]
    public class WaysInAuditTests
    {
        [Fact]
        public void EndUserListOpensTheUsersSettings()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            Match link = Regex.Match(b.Get("UGEUser.aspx"), "href=\"(EUserSetting\\.aspx\\?[^\"]*enduser)\"");
            Assert.True(link.Success, "no settings link for enduser");
            string html = b.Get(WebUtility.HtmlDecode(link.Groups[1].Value));
            Assert.Contains("/EUserSetting.aspx?sys_eusername=enduser", b.Url);
            Assert.Contains("Allow End User to view all Requests at their Site", html);
        }
    }
}
