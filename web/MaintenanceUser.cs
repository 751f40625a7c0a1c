using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Reads the settings of an analyst or group for UGGrpSetting.aspx (007), and finds the key
/// (tblusergrp.id) that the page keeps them under.
/// </summary>
public class MaintenanceUser : IDisposable
{
    /// <summary>
    /// The general settings of group id, in the order home screen, product updates, NTLM login,
    /// refresh interval, user disabled (an analyst's own are read from his user row); null when
    /// there is no such analyst or group.
    /// </summary>
    public DataSet GetDetails_UserGroupSetting(int id)
    {
        SqlCommand cmd = new SqlCommand("SELECT homescreen, updismodel, ntlm, refrshinterval, userdisable FROM usergrpgeneral WHERE id=@id");
        cmd.Parameters.AddWithValue("@id", id);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds : null;
    }

    /// <summary>
    /// The key of an analyst (strType "user", strName his user name) or group ("group"), made on
    /// first use; 0 when there is no such analyst or group.
    /// </summary>
    public int GetUserGrpID(string strType, string strName)
    {
        strType = strType == "group" ? "group" : "user";
        SqlCommand cmd = new SqlCommand(strType == "group" ? "SELECT sys_analgroup FROM [analgroup] WHERE sys_analgroup=@name" : "SELECT sys_username FROM [user] WHERE sys_username=@name");
        cmd.Parameters.AddWithValue("@name", strName);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            return 0;
        for (int i = 0; i < 2; i++)
        {
            cmd = new SqlCommand("SELECT id FROM tblusergrp WHERE name=@name AND grptype=@type");
            cmd.Parameters.AddWithValue("@name", strName);
            cmd.Parameters.AddWithValue("@type", strType);
            ds = ObnoVik.GetDSCMD(cmd);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            cmd = new SqlCommand("INSERT INTO tblusergrp (name, grptype) VALUES (@name, @type)");
            cmd.Parameters.AddWithValue("@name", strName);
            cmd.Parameters.AddWithValue("@type", strType);
            ObnoVik.RunSqlCmd(cmd);
        }
        return 0;
    }

    public void Dispose() { }
}
