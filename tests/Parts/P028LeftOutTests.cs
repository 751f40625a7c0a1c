using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 028's pages that came in with issue 18: request statuses, mail server settings, an end user's status change.</summary>
    [Collection("site")]
    public class P028LeftOutTests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        static Browser SignIn(string user)
        {
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", user }, { "btnContinue", "Continue" } });
            return b;
        }

        [Fact]
        public void StatusIsAddedToTheProgramsListAndADuplicateIsRefused()
        {
            Env.UseDatabase();
            var b = SignIn("admin");
            b.Get("LibReqStatus.aspx");
            var add = new Dictionary<string, string> { { P + "dialogHidden$content$textOP", "Add" }, { P + "dialogInfo$content$textStatus", "p028 Waiting" },
                { P + "dialogInfo$content$textFieldColor", "Red" }, { P + "dialogInfo$content$btnUpdate.x", "1" }, { P + "dialogInfo$content$btnUpdate.y", "1" } };
            b.Post(add);
            Assert.Contains("Status Added.", b.Html);
            Assert.Contains("p028 Waiting", b.Html);
            Assert.Equal("Red", ObnoVik.GetRecFromTbl("status", "p028 Waiting", "sys_status", "sys_statuscolor"));
            b.Post(add);
            Assert.Contains(">Duplicate<", b.Html);
            Assert.Equal("1", ObnoVik.GetDSSQL("SELECT count(*) FROM status WHERE sys_status='p028 Waiting'").Tables[0].Rows[0][0].ToString());
            ObnoVik.RunSqlCmd("DELETE FROM status WHERE sys_status='p028 Waiting'");
        }
    }
}
