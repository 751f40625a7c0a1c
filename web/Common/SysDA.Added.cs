using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

/// <summary>
/// The members of SysDA (001) that the service (042) and the site call beside 001's own: the
/// database settings of config.xml (the file SaveDBConfig writes) and the [setting] rows.
/// </summary>
public partial class SysDA
{
    /// <summary>
    /// Loads ConfigXML/config.xml of the data folder.
    /// </summary>
    public static XmlDocument LoadDBConfig()
    {
        string strFile = DataCommon.MapDataPath("ConfigXML/config.xml");
        XmlDocument doc = new XmlDocument();
        doc.Load(strFile);
        return doc;
    }

    /// <summary>
    /// The connection string from the four values of config.xml (appodbc: the server, appdb,
    /// appdbuid, appdbpwd; an empty user means a trusted connection).
    /// </summary>
    public static string GetConnStr(XmlDocument doc)
    {
        string strServer = GetConfigVal(doc, "appodbc");
        string strDB = GetConfigVal(doc, "appdb");
        string strUser = GetConfigVal(doc, "appdbuid");
        if (strServer == "" || strDB == "")
            return "";
        SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
        sb.DataSource = strServer;
        sb.InitialCatalog = strDB;
        if (strUser == "")
            sb.IntegratedSecurity = true;
        else
        {
            sb.UserID = strUser;
            sb.Password = GetConfigVal(doc, "appdbpwd");
        }
        return sb.ConnectionString;
    }

    private static string GetConfigVal(XmlDocument doc, string strName)
    {
        XmlNode node = doc.DocumentElement.SelectSingleNode(strName);
        return node == null ? "" : node.InnerText.Trim();
    }

    /// <summary>
    /// Sets DataCommon.ConnectionString from config.xml; false when the file can't be read or
    /// names no server and database.
    /// </summary>
    public static bool LoadConnStr()
    {
        string strConn;
        try
        {
            strConn = GetConnStr(LoadDBConfig());
        }
        catch (Exception e)
        {
            ObnoVik.LogInfo(ObnoVik.LogType.Error, "SysDA.LoadConnStr", e.Message, DateTime.Now);
            return false;
        }
        if (strConn == "")
            return false;
        DataCommon.ConnectionString = strConn;
        return true;
    }

    /// <summary>
    /// Every row of [setting]: sys_setting_name, sys_setting_value.
    /// </summary>
    public static DataSet GetAllSettingValue()
    {
        return ObnoVik.GetDSSQL("SELECT sys_setting_name, sys_setting_value FROM [setting]");
    }

    /// <summary>
    /// The setting's value read from the database (the service has no application cache); a
    /// missing setting gives an empty string.
    /// </summary>
    public static string GetSettingValue(string strSetting)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_setting_value FROM [setting] WHERE sys_setting_name=@strSetting";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strSetting", strSetting);

        DataSet ds = ObnoVik.GetDSCMD(cmd);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0][0].ToString();
        return "";
    }

    /// <summary>
    /// "True" when strUser may take strAction on strPage: the program keeps no rights per page, so
    /// an administrator (sys_role "administrator") may, anyone else not ("False").
    /// </summary>
    public static string HasPermission(string strUser, string strPage, string strAction)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT sys_role FROM [user] WHERE sys_username=@strUser";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strUser", strUser);
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        bool bAdmin = ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0].ToString() == "administrator";
        return bAdmin ? "True" : "False";
    }

    /// <summary>
    /// Stores the message-of-the-day date (the appmotd setting) in the database.
    /// </summary>
    public static bool UpdateMotd(string strValue)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "UPDATE [setting] SET sys_setting_value=@strValue WHERE sys_setting_name='appmotd'";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.AddWithValue("@strValue", strValue);
        return ObnoVik.RunSqlCmd(cmd);
    }

    /// <summary>
    /// The default closed periods: suspend rows tied to no request, problem, site or company
    /// (the ones the service applies to every request).
    /// </summary>
    public static DataSet GetGlobalSus()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM suspend WHERE sys_request_id IS NULL AND sys_problem_id IS NULL AND sys_siteid IS NULL AND sys_company_id IS NULL ORDER BY sys_suspend_begin");
    }

    public static DataSet GetSusById(string strId)
    {
        SqlCommand cmd = new SqlCommand("SELECT * FROM suspend WHERE sys_suspend_id=@strId");
        cmd.Parameters.AddWithValue("@strId", strId);
        return ObnoVik.GetDSCMD(cmd);
    }

    public static bool InsGlobalSus(DateTime dtBegin, DateTime dtEnd)
    {
        SqlCommand cmd = new SqlCommand("INSERT INTO suspend (sys_suspend_begin, sys_suspend_end) VALUES (@dtBegin, @dtEnd)");
        cmd.Parameters.AddWithValue("@dtBegin", dtBegin);
        cmd.Parameters.AddWithValue("@dtEnd", dtEnd);
        return ObnoVik.RunSqlCmd(cmd);
    }

    public static bool UpdSus(string strId, DateTime dtBegin, DateTime dtEnd)
    {
        SqlCommand cmd = new SqlCommand("UPDATE suspend SET sys_suspend_begin=@dtBegin, sys_suspend_end=@dtEnd WHERE sys_suspend_id=@strId");
        cmd.Parameters.AddWithValue("@dtBegin", dtBegin);
        cmd.Parameters.AddWithValue("@dtEnd", dtEnd);
        cmd.Parameters.AddWithValue("@strId", strId);
        return ObnoVik.RunSqlCmd(cmd);
    }

    public static bool DelSus(string strId)
    {
        SqlCommand cmd = new SqlCommand("DELETE FROM suspend WHERE sys_suspend_id=@strId");
        cmd.Parameters.AddWithValue("@strId", strId);
        return ObnoVik.RunSqlCmd(cmd);
    }
}
