using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web.Hosting;

/// <summary>
/// The directory (AD/LDAP) import: its profiles (table ldap, sys_ldap_type 'euser' or 'user'), their
/// OUs/groups (ldapou), field mappings (directorymapping), last runs; and the import folder.
/// </summary>
public class UtlDA
{
    private static DataSet GetDS(string strSQL, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSQL;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return ObnoVik.GetDSCMD(cmd);
    }

    private static bool Run(string strSQL, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSQL;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return ObnoVik.RunSqlCmd(cmd);
    }

    private static bool HasRow(DataSet ds)
    {
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    /// <summary>The end-user import profiles.</summary>
    public static DataSet GetEUserAD()
    {
        return GetDS("SELECT * FROM ldap WHERE sys_ldap_type=@strType ORDER BY sys_ldap_id", "@strType", "euser");
    }

    /// <summary>The analyst import profile(s); the service uses the first.</summary>
    public static DataSet GetUserAD()
    {
        return GetDS("SELECT * FROM ldap WHERE sys_ldap_type=@strType ORDER BY sys_ldap_id", "@strType", "user");
    }

    /// <summary>When the profile's import last ran, or "" when it never ran.</summary>
    public static string GetLastRun(string strId)
    {
        DataSet ds = GetDS("SELECT sys_lastruntime FROM ldap WHERE sys_ldap_id=@strId", "@strId", int.Parse(strId));
        if (HasRow(ds) && ds.Tables[0].Rows[0]["sys_lastruntime"] != DBNull.Value)
            return Convert.ToDateTime(ds.Tables[0].Rows[0]["sys_lastruntime"]).ToString("yyyy-MM-dd HH:mm:ss");
        return "";
    }

    /// <summary>Records that the profile's import ran now.</summary>
    public static bool UpdADImportSchdl(string strId)
    {
        return Run("UPDATE ldap SET sys_lastruntime=@dtNow WHERE sys_ldap_id=@strId", "@dtNow", DateTime.Now, "@strId", int.Parse(strId));
    }

    /// <summary>The profile's field map: sys_euser_attribute (column) from sys_ad_attribute.</summary>
    public static DataSet GetEUserADMapping(string strId)
    {
        return GetDS("SELECT sys_euser_attribute, sys_ad_attribute FROM directorymapping WHERE sys_ldap_id=@strId", "@strId", int.Parse(strId));
    }

    /// <summary>The OU or group paths the profile imports from.</summary>
    public static DataSet GetEUserADSel(string strId)
    {
        return GetDS("SELECT sys_userou_id FROM ldapou WHERE sys_ldap_id=@strId", "@strId", int.Parse(strId));
    }

    public static DataSet GetAllEUser()
    {
        return GetDS("SELECT sys_eusername FROM euser");
    }

    public static DataSet GetUsers()
    {
        return GetDS("SELECT sys_username FROM [user]");
    }

    /// <summary>True when the department (its "company/name" id as 001's UserDA keeps it) exists.</summary>
    public static bool CheckExistDeptById(string strDept)
    {
        return UserDA.CheckExistDeptById(strDept);
    }

    public static bool CheckExistSiteById(string strSite)
    {
        return UserDA.CheckExistSiteById(strSite);
    }

    public static bool InsDept(string strDept, string strCom)
    {
        return UserDA.InsDept(strDept, strCom);
    }

    public static bool InsSite(string strSite, string strCom)
    {
        return UserDA.InsSite(strSite, strCom);
    }

    public static bool UpdEndUserPass(string strEUser, string strPass)
    {
        return UserDA.UpdEndUserPass(strEUser, strPass);
    }

    public static bool UpdUserPass(string strUser, string strPass)
    {
        return UserDA.UpdUserPass(strUser, strPass);
    }

    /// <summary>
    /// The full path of an uploaded import file: the bare name inside the import folder; a name that
    /// would leave the folder throws ArgumentException.
    /// </summary>
    public static string GetImportFileFullPath(string strFileName)
    {
        string strBase = Path.GetFullPath(HostingEnvironment.MapPath(DataCommon.ImportFolder));
        if (!strBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            strBase += Path.DirectorySeparatorChar;
        string strFull = Path.GetFullPath(Path.Combine(strBase, Path.GetFileName(strFileName ?? "")));
        if (!strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase) || strFull.Length == strBase.Length)
            throw new ArgumentException("The file name is not inside the import folder.", "strFileName");
        return strFull;
    }
}
