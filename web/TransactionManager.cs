using System.Collections.Generic;
using System.Data.SqlClient;

// The data layer that 024 Admin_LibChgStatus names (Quetzal.Data), run on the program's database
// (DataCommon.ConnectionString).
namespace Quetzal.Data.Transaction
{
    /// <summary>Runs the row changes attached since NewTransaction in one database transaction on Commit.</summary>
    public class TransactionManager
    {
        private readonly List<SQLStringType> changes = new List<SQLStringType>();

        public void NewTransaction()
        {
            changes.Clear();
        }

        public void Attach(SQLStringType change)
        {
            changes.Add(change);
        }

        public void Commit()
        {
            using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
            {
                conn.Open();
                using (SqlTransaction tr = conn.BeginTransaction())
                {
                    foreach (SQLStringType change in changes)
                    {
                        SqlCommand cmd = change.ToCommand();
                        cmd.Connection = conn;
                        cmd.Transaction = tr;
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
            }
            changes.Clear();
        }
    }
}
