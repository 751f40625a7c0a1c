using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The priority list ([priority]).
/// </summary>
public class LibPriorityDA
{
    public LibPriorityDA()
    {
    }

    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandText = strSql;
        cmdSql.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmdSql.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmdSql;
    }

    /// <summary>
    /// The priority strPriority, or every priority when strPriority is empty.
    /// </summary>
    public static DataSet GetPriorityInfo(string strPriority)
    {
        if (string.IsNullOrEmpty(strPriority))
            return ObnoVik.GetDSSQL("SELECT * FROM [priority] ORDER BY sys_priority_id");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [priority] WHERE sys_priority_id=@strPriority", "@strPriority", strPriority));
    }
}
