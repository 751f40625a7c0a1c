using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The data access that LibEmailKeyWords names Button.DataBaseConn: a stored procedure or a SQL text
/// with its parameters, on the program's database. It is declared inside the page, because a type
/// named Button at the top would hide the WebControls Button from the other pages.
/// </summary>
public partial class Admin_LibEmailKeyWords
{
    public class Button
    {
        public class DataBaseConn
        {
            private static SqlCommand NewCmd(string strSql, SqlParameter[] arParms)
            {
                SqlCommand cmd = new SqlCommand(strSql);
                // A name alone is a stored procedure; anything with a space is SQL text.
                cmd.CommandType = strSql.Trim().IndexOf(' ') < 0 ? CommandType.StoredProcedure : CommandType.Text;
                if (arParms != null)
                    cmd.Parameters.AddRange(arParms);
                return cmd;
            }

            /// <summary>The rows that strSql returns.</summary>
            public DataTable DataHelpe(string strSql, SqlParameter[] arParms)
            {
                DataTable dt = new DataTable();
                using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
                using (SqlCommand cmd = NewCmd(strSql, arParms))
                {
                    cmd.Connection = conn;
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                return dt;
            }

            /// <summary>Runs strSql; an error is thrown to the caller.</summary>
            public int ExecuteSQLs(string strSql, SqlParameter[] arParms)
            {
                using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
                using (SqlCommand cmd = NewCmd(strSql, arParms))
                {
                    cmd.Connection = conn;
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
