using System.Data;
using System.Data.SqlClient;

// The data layer that 024 Admin_LibChgStatus names (Quetzal.Data), run on the program's database
// (DataCommon.ConnectionString).
namespace Quetzal.Data.Application
{
    public static class SqlCommandExtensions
    {
        /// <summary>The command's rows, run on the program's database.</summary>
        public static DataTable GetDataTable(this SqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
            {
                cmd.Connection = conn;
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }
}
