using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The request status list ([status]: sys_status_ID, sys_status).
/// </summary>
public class LibReqStatusDA
{
    public LibReqStatusDA()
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
    /// The status with the id strId, or every status when strId is empty.
    /// </summary>
    public static DataSet GetReqStatusList(string strId)
    {
        if (string.IsNullOrEmpty(strId))
            return ObnoVik.GetDSSQL("SELECT * FROM [status] ORDER BY sys_status_ID");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [status] WHERE sys_status_ID=@strId", "@strId", strId));
    }

    /// <summary>
    /// The id of the status named strName, or "" when there is none.
    /// </summary>
    public static string GetStatusIdByName(string strName)
    {
        return FirstVal(ObnoVik.GetDSCMD(NewCmd("SELECT sys_status_ID FROM [status] WHERE sys_status=@strName", "@strName", strName)));
    }
}
