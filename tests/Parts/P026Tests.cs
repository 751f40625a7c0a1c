/*
 * Logs a request on ReqInfo.aspx from a request class whose user form is inserted directly. It
 * then saves a change to that request and checks that a single row holds the new summary. The
 * class and its requests are deleted in finally whatever the outcome.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>Part 026: ReqInfo.aspx logs a new request from its class's form and saves changes to it.</summary>
    [Collection("site")]
    public class P026Tests
    {
        const string P = "ctl00$ContentPlaceHolder1$";

        [Fact]
        public void AnalystLogsAndUpdatesRequest()
        {
            Env.UseDatabase();
            // The class form puts sys_eusername in field1 and sys_problemsummary in field2, which
            // the page posts as textfield1 and textfield2. sys_button1 is the save button.
            ObnoVik.RunSqlCmd("INSERT INTO requestclass (sys_requestclass_id, sys_requestclass_desc, sys_requestclass_xmluserform) VALUES ('p026', 'p026', "
                + "'<form><field1 top=\"10\" left=\"10\">sys_eusername</field1><field2 top=\"40\" left=\"10\">sys_problemsummary</field2><sys_button1 top=\"70\" left=\"10\">Save</sys_button1></form>')");
            try
            {
                var b = new Browser();
                b.Get("LoginUser.aspx?form=user");
                b.Post(new Dictionary<string, string> { { "txtUser", "analyst" }, { "btnContinue", "Continue" } });
                // reqclass=p026 makes the page build its form from the class above.
                b.Get("ReqInfo.aspx?reqclass=p026");
                b.Post(new Dictionary<string, string> { { P + "textfield1", "enduser" }, { P + "textfield2", "p026 printer" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
                // The redirect to a URL with sys_request_id makes the next save an update of the
                // same request.
                Assert.Contains("sys_request_id=", b.Url);
                Assert.Contains("p026 printer", b.Html);
                b.Post(new Dictionary<string, string> { { P + "textfield1", "enduser" }, { P + "textfield2", "p026 scanner" }, { P + "sys_button1.x", "1" }, { P + "sys_button1.y", "1" } });
                // Rows are found by class id; Assert.Single shows the second save did not add a
                // request.
                var ds = ObnoVik.GetDSCMD(new SqlCommand("SELECT sys_problemsummary, sys_eusername FROM request WHERE sys_requestclass_id='p026'"));
                Assert.Single(ds.Tables[0].Rows);
                Assert.Equal("p026 scanner", ds.Tables[0].Rows[0][0].ToString());
            }
            finally
            {
                ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_requestclass_id='p026'");
                ObnoVik.RunSqlCmd("DELETE FROM requestclass WHERE sys_requestclass_id='p026'");
            }
        }
    }
}
