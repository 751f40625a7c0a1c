using System.Collections.Generic;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 004: the analyst's request home (UserReqHome.aspx) opens the list his setting names.</summary>
    [Collection("site")]
    public class P004Tests
    {
        [Fact]
        public void RequestHomeShowsTheListOfTheAnalystsSetting()
        {
            Env.UseDatabase();
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_assignedto) VALUES (getdate(), 1, 'p004open', 'admin')");
            ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=5 WHERE sys_username='admin'");
            var b = new Browser();
            b.Get("LoginUser.aspx?form=user");
            b.Post(new Dictionary<string, string> { { "txtUser", "admin" }, { "btnContinue", "Continue" } });
            try
            {
                Assert.Contains("p004open", b.Get("UserReqHome.aspx"));
            }
            finally
            {
                ObnoVik.RunSqlCmd("UPDATE [user] SET sys_reqhome=0 WHERE sys_username='admin'");
            }
        }
    }
}
