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
    private static object Scalar(string strConn, string strSql, string strPriority)
    {
        using (SqlConnection conn = new SqlConnection(strConn))
        using (SqlCommand cmd = new SqlCommand(strSql, conn))
        {
            cmd.Parameters.AddWithValue("@strPriority", strPriority);
            conn.Open();
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>How many sites the priority strPriority is offered at ([priorityavail]).</summary>
    public static object CountNoOSite(string strConn, string strPriority)
    {
        return Scalar(strConn, "SELECT COUNT(*) FROM [priorityavail] WHERE sys_priority_id=@strPriority", strPriority);
    }

    /// <summary>The sites the priority strPriority is offered at.</summary>
    public static DataSet GetNoOSite(string strConn, string strPriority)
    {
        return UserDA.GetPrioritySites(strPriority);
    }

    /// <summary>Deletes the priority strPriority and the sites it is offered at; an error is thrown to the caller.</summary>
    public static void PriorityRemove(string strConn, string strPriority)
    {
        Scalar(strConn, "DELETE FROM [priorityavail] WHERE sys_priority_id=@strPriority; DELETE FROM [priority] WHERE sys_priority_id=@strPriority", strPriority);
    }
}
