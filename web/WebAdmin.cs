using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The data helper that 009 ReqAttach names: runs a statement on the program's database and fills
/// the DataSet with the rows it returns (none for a change).
/// </summary>
public static class WebAdmin
{
    public static void SQL(string strSql, DataSet ds)
    {
        using (SqlConnection conn = new SqlConnection(DataCommon.ConnectionString))
        using (SqlCommand cmd = new SqlCommand(strSql, conn))
        {
            new SqlDataAdapter(cmd).Fill(ds);
        }
    }
}
