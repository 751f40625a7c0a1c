using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The urgency list ([urgency]: sys_urgency_id, sys_urgency).
/// </summary>
public class LibUrgencyDA
{
    public LibUrgencyDA()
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

    private static string FirstVal(DataSet ds)
    {
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    /// <summary>
    /// The urgency with the id strId, or every one when strId is empty.
    /// </summary>
    public static DataSet GetItemInfo(string strId)
    {
        if (string.IsNullOrEmpty(strId))
            return ObnoVik.GetDSSQL("SELECT * FROM [urgency] ORDER BY sys_urgency");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [urgency] WHERE sys_urgency_id=@strId", "@strId", strId));
    }

    /// <summary>
    /// The id of the urgency named strName, or "" when there is none.
    /// </summary>
    public static string GetItemIdByName(string strName)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_urgency_id FROM [urgency] WHERE sys_urgency=@strName", "@strName", strName)));
    }
}
