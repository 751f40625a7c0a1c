using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Pages of parts 007, 019, 027 joined to this program's tables: application settings (SysApplication.aspx).</summary>
    [Collection("site")]
    public class Issue16Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        static Browser SignIn(string strUser)
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", strUser }, { "btnContinue", "Continue" } });
            return b;
        }

        [Fact]
        public void AdministratorSavesApplicationTitleAndBackgroundImage()
        {
            Env.UseDatabase();
            var b = SignIn("admin");
            b.Get("SysApplication.aspx");
            // A path typed where the image's file name belongs: the page keeps the file name only.
            string html = b.Post(new Dictionary<string, string> { { P + "textAppTitle", "P016 Desk" }, { P + "textAppBackColor", "#EEEEEE" },
                { P + "textAppBackImg", "images/bg16.png" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            try
            {
                Assert.Contains("P016 Desk", html);
                Assert.Contains("value=\"bg16.png\"", html);
                Assert.Equal("P016 Desk", SysDA.GetSettingValue("apptitle"));
                Assert.Equal("Application_Images/images/bg16.png", SysDA.GetSettingValue("appbackimg"));
            }
            finally
            {
                b.Get("SysApplication.aspx");
                b.Post(new Dictionary<string, string> { { P + "textAppTitle", "Helpdesk" }, { P + "textAppBackColor", "#FFFFFF" },
                    { P + "textAppBackImg", "" }, { P + "tbUserDefColor", "#FFFFFF" }, { P + "imgSave.x", "1" }, { P + "imgSave.y", "1" } });
            }
        }
    }
}
