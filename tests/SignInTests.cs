/*
 * Walks both sign-in paths from Login.aspx with a fresh Browser and checks the pages each one
 * lands on. Analysts post a user name alone to LoginUser.aspx; end users post a name and a
 * password to LoginEUser.aspx. Each helper returns the browser on the page its post ended at, so
 * the test can carry on from there.
 */
using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>The two ways in, from Login.aspx, as a browser takes them.</summary>
    [Collection("site")]
    public class SignInTests
    {
        /// <summary>
        /// Checks that Login.aspx links to LoginUser.aspx, then posts the name with the Continue
        /// button. Success lands on LoginUserTrans.aspx, whose HTML points on to Analyst.aspx.
        /// </summary>
        static Browser SignInAnalyst(string user)
        {
            var b = new Browser();
            Assert.Contains("LoginUser.aspx?form=user", b.Get("Login.aspx?form=user"));
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", user }, { "btnContinue", "Continue" } });
            Assert.Contains("LoginUserTrans.aspx", b.Url);
            Assert.Contains("Analyst.aspx", b.Html);
            return b;
        }

        [Fact]
        public void AnalystReachesAnalystPageWithMenu()
        {
            var b = SignInAnalyst("analyst");
            // Analyst.aspx is a frame page, so the menu is fetched separately to find its Log Off
            // item.
            Assert.Contains("AnalystMenu.aspx", b.Get("Analyst.aspx"));
            Assert.Contains("Log Off", b.Get("AnalystMenu.aspx"));
        }

        [Fact]
        public void AdministratorReachesAdminMenu()
        {
            var b = SignInAnalyst("Admin");
            string html = b.Get("AdminMenu.aspx");
            Assert.Contains("Form Design", html);
            Assert.Contains("System Settings", html);
        }

        /// <summary>
        /// Posts the name and password without checking the outcome, so callers can test both an
        /// accepted and a refused sign-in.
        /// </summary>
        static Browser SignInEndUser(string user, string password)
        {
            var b = new Browser();
            Assert.Contains("LoginEUser.aspx?form=enduser", b.Get("Login.aspx?form=enduser"));
            b.Get("LoginEUser.aspx?form=enduser");
            b.Post(new Dictionary<string, string> { { "textUser", user }, { "textPass", password }, { "btnLogin", "Login" } });
            return b;
        }

        [Fact]
        public void EndUserReachesEndUserPage()
        {
            var b = SignInEndUser("enduser", "enduser");
            Assert.Contains("LoginEUserTrans.aspx", b.Url);
            Assert.Contains("EUser.aspx", b.Html);
            string html = b.Get("EUser.aspx");
            Assert.Contains("Banner.aspx", html);
            Assert.Contains("EUserMenu.aspx", html);
        }

        [Fact]
        public void WrongEndUserPasswordIsRefused()
        {
            var b = SignInEndUser("enduser", "wrong");
            // A refused password leaves the browser on LoginEUser.aspx, showing the error text,
            // instead of moving on to LoginEUserTrans.aspx.
            Assert.Contains("LoginEUser.aspx", b.Url);
            Assert.Contains("Invalid user name or password.", b.Html);
        }
    }
}
