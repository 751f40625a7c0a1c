using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The impact list ([impact]: sys_impact_id, sys_impact).
/// </summary>
public class LibImpactDA
{
    public LibImpactDA()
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
    /// The impact with the id strId, or every one when strId is empty.
    /// </summary>
    public static DataSet GetItemInfo(string strId)
    {
        if (string.IsNullOrEmpty(strId))
            return ObnoVik.GetDSSQL("SELECT * FROM [impact] ORDER BY sys_impact");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [impact] WHERE sys_impact_id=@strId", "@strId", strId));
    }

    /// <summary>
    /// The id of the impact named strName, or "" when there is none.
    /// </summary>
    public static string GetItemIdByName(string strName)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_impact_id FROM [impact] WHERE sys_impact=@strName", "@strName", strName)));
    }
}
