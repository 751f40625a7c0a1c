using System.Collections.Generic;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 027: request classes (LibReqClass.aspx) and the default closed periods (SysGlobalCP.aspx).</summary>
    [Collection("site")]
    public class P027Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AdministratorAddsAndDeletesARequestClass()
        {
            var b = Browser.SignIn("Admin");
            b.Get("LibReqClass.aspx");
            string D = P + "dialogInfo$content$", H = P + "dialogHidden$content$textCurrClassH";
            b.Post(new Dictionary<string, string> { { D + "textClass", "P027" }, { D + "textDesc", "Class of P027" }, { H, "" }, { D + "btnUpdate.x", "1" }, { D + "btnUpdate.y", "1" } });
            Assert.Contains("Class of P027", b.Html);
            Assert.True(LibReqClassBRExists("P027"));
            b.Post(new Dictionary<string, string> { { H, "P027" }, { P + "dialogConfirm$content$btnDelete.x", "1" }, { P + "dialogConfirm$content$btnDelete.y", "1" } });
            Assert.False(LibReqClassBRExists("P027"));
        }

        static bool LibReqClassBRExists(string strClass)
        {
            Env.UseDatabase();
            return LibReqClassBR.ReqClassExist(strClass);
        }

        [Fact]
        public void AdministratorAddsADefaultClosedPeriod()
        {
            var b = Browser.SignIn("Admin");
            b.Get("SysGlobalCP.aspx");
            string D = P + "dialogCPInfo$content$";
            b.Post(new Dictionary<string, string> { { D + "dateStart", "2030-12-24 00:00" }, { D + "dateEnd", "2030-12-26 23:59" }, { P + "dialogHidden$content$textOP", "Add" }, { D + "ImageButton3.x", "1" }, { D + "ImageButton3.y", "1" } });
            Assert.Contains("12/24/2030", b.Html);
            Env.UseDatabase();
            Assert.NotEmpty(SysDA.GetGlobalSus().Tables[0].Select("sys_suspend_begin = #2030-12-24#"));
        }
    }
}
