using System.Data;
using System.Data.SqlClient;
using System.Web.UI;

/// <summary>
/// The data helpers that 015 ChangeComment names: a connection from a connection string, a query's
/// rows as a DataSet table, and a change statement run for a page.
/// </summary>
public static class Util
{
    public static SqlConnection SQLCon(string strConn)
    {
        return new SqlConnection(strConn);
    }

    /// <summary>The rows of strSql on the connection, as the DataSet's table strTable.</summary>
    public static DataSet DataSource(SqlConnection conn, string strSql, string strTable)
    {
        DataSet ds = new DataSet();
        using (conn)
        using (SqlCommand cmd = new SqlCommand(strSql, conn))
        {
            new SqlDataAdapter(cmd).Fill(ds, strTable);
        }
        return ds;
    }

    /// <summary>Runs strSql on the program's database for the page.</summary>
    public static void UpdateSQL(string strSql, Page page)
    {
        using (SqlConnection conn = new SqlConnection(page.Application["DBConn"].ToString()))
        using (SqlCommand cmd = new SqlCommand(strSql, conn))
        {
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }
}
