/*
 * Checks the admin site map twice. As Admin, the tree must open with the Data Design group, whose
 * first link is Task Data, and must hold the Site form link. As analyst, the request must end on
 * some other page.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 005: the administrator's site map (SiteMapAdmin.aspx), the admin menu's groups as trees of links.</summary>
    [Collection("site")]
    public class P005SiteMapAdminTests
    {
        [Fact]
        public void SiteMapShowsTheAdminMenuToAdministratorsOnly()
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "Admin" }, { "btnContinue", "Continue" } });
            string html = b.Get("SiteMapAdmin.aspx");
            Assert.Matches("id=\"ctl00_ContentPlaceHolder1_treeData\"[^>]*>\\s*<ul>\\s*<li><a>Data Design</a><ul>\\s*<li><a href=\"DataDesign.aspx\\?table=action\">Task Data</a>", html);
            Assert.Contains("<a href=\"FormDesigner.aspx?form=site\">Site</a>", html);
            var a = new Browser();
            a.Get("LoginUser.aspx?form=user");
            a.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
            a.Get("SiteMapAdmin.aspx");
            // Url is the address after any redirect, so the analyst must not remain on the site
            // map.
            Assert.DoesNotContain("SiteMapAdmin.aspx", a.Url);
        }
    }
}
