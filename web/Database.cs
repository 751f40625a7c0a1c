using System.Data.SqlClient;

/// <summary>
/// The database connection that 010 UtlPurge opens for a CallableStatement: the program's own
/// database (DataCommon.ConnectionString).
/// </summary>
public class Database
{
    public SqlConnection Connection { get; private set; }

    public void Open()
    {
        Connection = new SqlConnection(DataCommon.ConnectionString);
        Connection.Open();
    }
}
