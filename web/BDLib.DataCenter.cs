using System.Data;
using System.Data.SqlClient;

namespace BDLib
{
    /// <summary>
    /// The data calls of 034 LibChgType, on this program's database through ObnoVik.
    /// </summary>
    public class DataCenter
    {
        public DataTable BD_GetDataTable(string strSQL)
        {
            return ObnoVik.GetDTSQL(strSQL);
        }

        /// <summary>
        /// True when the statement ran and changed at least one row.
        /// </summary>
        public bool BD_Execute2(string strSQL)
        {
            return BD_Execute2(new SqlCommand(strSQL));
        }

        public bool BD_Execute2(SqlCommand cmd)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
                {
                    cmd.Connection = conn;
                    conn.Open();
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
