using System.Data.SqlClient;
using System.Web;

/// <summary>
/// The connection that LibPriority's data calls take (the program's database), and the count of
/// the records of a table that name a priority, which the priority's usage checks share.
/// </summary>
public static class DARegion
{
    public static string SingleUserSCon(HttpApplicationState app)
    {
        return LayUtil.ConnectionString;
    }

    internal static string CountWhere(string strConn, string strTbl, string strCol, string strId)
    {
        using (SqlConnection conn = new SqlConnection(strConn))
        using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM [" + strTbl + "] WHERE [" + strCol + "]=@strId", conn))
        {
            cmd.Parameters.AddWithValue("@strId", strId);
            conn.Open();
            return cmd.ExecuteScalar().ToString();
        }
    }
}
