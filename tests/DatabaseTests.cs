/*
 * Calls the program's data-access classes directly against the test database and checks what they
 * return or store. The constructor points DataCommon at that database before each test. The copy
 * tests add request rows, and the one that inserts a fixed id deletes it again afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using HBBackground;
using Xunit;

namespace HelpDesk.Tests
{
    /// <summary>
    /// The program's own data access (001, 042's ObnoVik, LayUtil) through the SQL Server stand-in
    /// on PostgreSQL with db/ loaded.
    /// </summary>
    [Collection("site")]
    public class DatabaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the connection string is set before every
        /// test.
        /// </summary>
        public DatabaseTests()
        {
            Env.UseDatabase();
        }

        [Fact]
        public void EndUserPasswordIsCheckedByItsStoredProcedure()
        {
            Assert.True(UserDA.ChkEUserPass("enduser", "enduser"));
            Assert.False(UserDA.ChkEUserPass("enduser", "other"));
        }

        [Fact]
        public void CopiedRequestGetsItsNewIdBack()
        {
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_siteid) VALUES (getdate(), 1, 'enduser', 'Main/Head Office')");
            string strId = RequestDA.GetMaxReqId();
            string strNewId = RequestDA.CopyReq(strId, false, false, false, "analyst");
            // With no other insert in between, the copy takes the next id, so a source of 41
            // yields 42.
            Assert.Equal(int.Parse(strId) + 1, int.Parse(strNewId));
            Assert.Equal("enduser", ObnoVik.GetRecFromTbl("request", strNewId, "sys_request_id", "sys_eusername"));
        }

        [Fact]
        public void CopiedRequestGetsItsOwnIdThoughAnotherRequestHoldsTheHighest()
        {
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_requestdate, sys_requeststatus, sys_eusername, sys_siteid) VALUES (getdate(), 1, 'enduser', 'Main/Head Office')");
            string strId = RequestDA.GetMaxReqId();
            // Another request, logged at the same moment, holds the highest id.
            ObnoVik.RunSqlCmd("INSERT INTO request (sys_request_id, sys_requestdate, sys_requeststatus, sys_eusername) VALUES (2000000003, getdate(), 1, 'other')");
            try
            {
                // CopyReq must return the id of its own new row and not the highest id, which now
                // belongs to the other request.
                string strNewId = RequestDA.CopyReq(strId, false, false, false, "analyst");
                Assert.Equal("enduser", ObnoVik.GetRecFromTbl("request", strNewId, "sys_request_id", "sys_eusername"));
                // The other request has no audit rows, which shows the copy's audit entries went
                // to its own id.
                Assert.Equal("0", ObnoVik.GetDSSQL("SELECT count(*) FROM auditrequest WHERE sys_request_id=2000000003").Tables[0].Rows[0][0].ToString());
            }
            finally
            {
                // The fixed-id row is removed because later tests take the highest id as their own
                // new request.
                ObnoVik.RunSqlCmd("DELETE FROM auditrequest WHERE sys_request_id=2000000003");
                ObnoVik.RunSqlCmd("DELETE FROM request WHERE sys_request_id=2000000003");
            }
        }

        [Fact]
        public void ParameterisedUpdateOfBracketedUserTable()
        {
            // The apostrophe would break a statement built by pasting text together, and the round
            // trip checks that it is stored as sent.
            Assert.True(UserDA.UpdUserEmailSignature("analyst", "Regards, it's me"));
            Assert.Equal("Regards, it's me", UserDA.GetUserInfo("analyst").Tables[0].Rows[0]["sys_emailsignature"].ToString());
        }

        [Fact]
        public void LeastLoadedAnalystOfSiteIsSuggested()
        {
            // admin takes no automatic assignment; analyst does.
            Assert.Equal("analyst", UserDA.GetLoadSuggestedUserSiteRes("Main/Head Office"));
        }

        [Fact]
        public void BatchOfTwoSelectsFillsTwoTables()
        {
            // user is a reserved word in T-SQL, hence the brackets; the two statements of one
            // batch fill two tables in order.
            DataSet ds = ObnoVik.GetDSSQL("SELECT sys_username FROM [user] ORDER BY sys_username; SELECT sys_eusername FROM euser");
            Assert.Equal(2, ds.Tables.Count);
            // ORDER BY puts Admin first among the user names; enduser is expected first in the
            // second table.
            Assert.Equal("Admin", ds.Tables[0].Rows[0][0].ToString());
            Assert.Equal("enduser", ds.Tables[1].Rows[0][0].ToString());
        }

        [Fact]
        public void BadStatementReachesCallerAsSqlException()
        {
            // The bad column is not swallowed: the exception reaches the caller, and its message
            // names the column.
            var ex = Assert.Throws<SqlException>(() => LayUtil.CreateDataReader(null, "SELECT nosuchcolumn FROM [user]", Env.ConnectionString));
            Assert.Contains("nosuchcolumn", ex.Message);
        }
    }
}
