using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Xml;
using HBBackground;

/// <summary>
/// The site's global settings: LoadGlobal (at application and session start, and after an admin
/// page saves settings) fills Application with what the pages read, and the stored-procedure
/// helpers of the admin pages.
/// </summary>
public class AppBR
{
    public AppBR()
    {
    }

    /// <summary>
    /// Loads config.xml (its app* values: the database connection, and its path as ConfigFile),
    /// sets DataCommon.ConnectionString from it, then every [setting] row under its name, and
    /// KeyValid (and the licensed counts) from LicenseDA's check of applicencekey/appcustid, as
    /// the service's LoadSetting does.
    /// </summary>
    public void LoadGlobal(HttpApplicationState app)
    {
        XmlDocument doc = SysDA.LoadDBConfig();
        foreach (XmlNode node in doc.DocumentElement.ChildNodes)
        {
            if (node is XmlElement && node.Name.ToLower().StartsWith("app"))
                app[node.Name] = node.InnerText;
        }
        app["ConfigFile"] = DataCommon.MapDataPath("ConfigXML/config.xml");

        SysDA.LoadConnStr();
        app["connectionstring"] = DataCommon.ConnectionString;
        app["appcmnfuns"] = new CmnFunctions();
        app["DBConn"] = DataCommon.ConnectionString;
        app["DBName"] = app["appdb"];

        Hashtable htSetting = new Hashtable();
        DataSet ds = SysDA.GetAllSettingValue();
        if (ds != null && ds.Tables.Count > 0)
        {
            foreach (DataRow row in ds.Tables[0].Rows)
                htSetting[row["sys_setting_name"].ToString()] = row["sys_setting_value"].ToString();
        }

        LSDKey theKey = LicenseDA.ValidateKey(Convert.ToString(htSetting["applicencekey"]), Convert.ToString(htSetting["appcustid"]));
        if (theKey != null && LicenseDA.ValidateUserCnt(theKey) && LicenseDA.ValidateEUserCnt(theKey))
        {
            LicenseDA.SetValidApp(theKey, htSetting);
        }
        else
        {
            LicenseDA.SetInvalidApp(htSetting);
        }

        app.Lock();
        foreach (DictionaryEntry de in htSetting)
            app[de.Key.ToString()] = de.Value;
        app.UnLock();
    }

    /// <summary>
    /// A stored-procedure command with the given parameters (taken over by name and value).
    /// </summary>
    public SqlCommand GetCommand(string strProc, List<OleDbParameter> sp)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strProc;
        cmd.CommandType = CommandType.StoredProcedure;
        foreach (OleDbParameter p in sp)
            cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
        return cmd;
    }

    public DataTable GetDataTable(SqlCommand cmd)
    {
        return ObnoVik.GetDTCMD(cmd);
    }
}
