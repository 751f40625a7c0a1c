using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Data access for the change types (changetype).
/// </summary>
public class LibChgTypeDA
{
    public LibChgTypeDA()
    {
    }

    /// <summary>
    /// The change types whose name holds strKey ("" for all), by id.
    /// </summary>
    public static DataSet GetList(string strKey)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT * FROM changetype WHERE isnull(sys_changetype, '') LIKE @strKey ORDER BY sys_changetype_id";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strKey", "%" + strKey + "%");
        return ObnoVik.GetDSCMD(cmd);
    }
}
