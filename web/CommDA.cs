/*
 * Runs SQL text or stored procedures on a given connection string. ExecuteDataset fills a whole
 * DataSet on a connection that is disposed before it returns. GetDataReader hands back a reader
 * whose connection is still open. Both build their command through NewCmd, which binds the
 * connection, the command type and any parameters.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// 019 UGAnalGroup's commands on a connection string: a DataSet, or a reader that closes its connection.
/// </summary>
public class CommDA
{
    public static DataSet ExecuteDataset(string strConn, CommandType type, string strSql, params SqlParameter[] parms)
    {
        DataSet ds = new DataSet();
        using (SqlConnection conn = new SqlConnection(strConn))
        using (SqlDataAdapter da = new SqlDataAdapter(NewCmd(conn, type, strSql, parms)))
            da.Fill(ds);
        return ds;
    }

    public static SqlDataReader GetDataReader(string strConn, CommandType type, string strSql, SqlParameter[] parms)
    {
        SqlConnection conn = new SqlConnection(strConn);
        SqlCommand cmd = NewCmd(conn, type, strSql, parms);
        conn.Open();
        // The caller owns the connection through the reader. Closing or disposing the reader
        // closes the connection, and a reader left open keeps it open.
        return cmd.ExecuteReader(CommandBehavior.CloseConnection);
    }

    private static SqlCommand NewCmd(SqlConnection conn, CommandType type, string strSql, SqlParameter[] parms)
    {
        SqlCommand cmd = new SqlCommand(strSql, conn);
        cmd.CommandType = type;
        // A null array adds no parameters.
        if (parms != null)
            cmd.Parameters.AddRange(parms);
        return cmd;
    }
}
