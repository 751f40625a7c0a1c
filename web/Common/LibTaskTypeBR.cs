using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Business layer for task (action) types, as LibReqClassBR is for request types: the
/// [actiontype] tree, each type under its sys_actiontypeparent_id.
/// </summary>
public class LibTaskTypeBR
{
    public LibTaskTypeBR()
    {
    }

    /// <summary>
    /// The types directly under strParentType; an empty parent gives the top-level types.
    /// </summary>
    public static DataSet GetTaskTypeNodes(string strParentType)
    {
        SqlCommand cmdSql = new SqlCommand();
        cmdSql.CommandType = CommandType.Text;
        if (strParentType == "")
        {
            cmdSql.CommandText = "SELECT * FROM actiontype WHERE sys_actiontypeparent_id IS NULL OR sys_actiontypeparent_id='' ORDER BY sys_actiontype_id";
        }
        else
        {
            cmdSql.CommandText = "SELECT * FROM actiontype WHERE sys_actiontypeparent_id=@strParent ORDER BY sys_actiontype_id";
            cmdSql.Parameters.AddWithValue("@strParent", strParentType);
        }
        return ObnoVik.GetDSCMD(cmdSql);
    }
}
