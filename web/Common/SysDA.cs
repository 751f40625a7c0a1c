/*
 * Static data access for whiteboard entries, queued mail, settings, database configuration, backup
 * and the admin table. Each filtered query or command builds a SqlCommand with named input
 * parameters and hands it to ObnoVik.GetDSCMD for a DataSet or ObnoVik.RunSqlCmd for a bool. The
 * unfiltered variants pass fixed SQL text to ObnoVik.GetDSSQL. Settings and database configuration
 * live in HttpApplicationState: SaveSettingValue writes the application value before updating the
 * setting table, and SaveDBConfig copies application values into config.xml.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Xml;
using System.Web.Hosting;

public partial class SysDA
{
	public SysDA()
	{
	}

    public static DataSet GetWhiteBoard(string strUser)
    {
        // An empty user selects every whiteboard row, and any other value filters by
        // sys_whiteboarduser; both are ordered by sys_whiteboarddate.
        if (strUser == "")
            return ObnoVik.GetDSSQL("SELECT * FROM whiteboard ORDER BY sys_whiteboarddate");
        else
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM whiteboard WHERE sys_whiteboarduser=@strUser ORDER BY sys_whiteboarddate";
            cmd.CommandType = CommandType.Text;

            // The user name is bound as a parameter rather than joined into the SQL text.
            SqlParameter myParm = new SqlParameter();
            myParm.ParameterName = "@strUser";
            myParm.Direction = ParameterDirection.Input;
            myParm.Value = strUser;
            cmd.Parameters.Add(myParm);

            return ObnoVik.GetDSCMD(cmd);
        }
    }

    public static DataSet GetWBInfo(string strId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "SELECT * FROM whiteboard WHERE sys_whiteboard_id=@sys_whiteboard_id";
        cmd.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@sys_whiteboard_id";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        cmd.Parameters.Add(myParm);

        return ObnoVik.GetDSCMD(cmd);
    }

    /// <summary>
    /// Deletes by sys_whiteboard_id and returns the bool that ObnoVik.RunSqlCmd reports.
    /// </summary>
    public static bool DelWB(string strId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM whiteboard WHERE sys_whiteboard_id=@sys_whiteboard_id"; ;
        cmd.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@sys_whiteboard_id";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        cmd.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(cmd);
    }

    public static string GetSettingValue(string strSetting, HttpApplicationState app)
    {
        // A missing key yields an empty string rather than null, so callers can compare against ""
        // without a null check.
        if (app[strSetting] == null)
            return "";
        else
            return app[strSetting].ToString();
    }

    public static bool SaveSettingValue(string strSetting, string strValue, HttpApplicationState app)
    {
        // The application value is set before the UPDATE runs, so it changes even when the UPDATE
        // matches no row; the returned bool reflects only the UPDATE.
        app[strSetting] = strValue;

        SqlCommand cmd = new SqlCommand();
        // Only an existing row with this sys_setting_name is updated; no row is inserted for a new
        // name.
        cmd.CommandText = "UPDATE [setting] SET sys_setting_value=@strValue WHERE sys_setting_name=@strSetting";
        cmd.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strSetting";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strSetting;
        cmd.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strValue";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strValue;
        cmd.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(cmd);
    }

    public static void SaveDBConfig(string strODBC, string strdb, string strdbuid, string strdbpwd, HttpApplicationState app)
    {
        // The four app-prefixed keys are stored first, because the loop below reads each
        // app-prefixed element's text back from application state.
        app["appodbc"] = strODBC;
        app["appdb"] = strdb;
        app["appdbuid"] = strdbuid;
        app["appdbpwd"] = strdbpwd;

        string strXMLFile = HostingEnvironment.MapPath(DataCommon.DataFolder + @"ConfigXML/config.xml");
        XmlDocument doc = new XmlDocument();
        doc.Load(strXMLFile);
        foreach (XmlElement node in doc.DocumentElement.ChildNodes)
        {
            // The prefix check ignores case, so an element named AppDb matches as well as appdb,
            // and its text becomes the application value stored under that element's own name.
            if (node.Name.Substring(0,3).ToLower() == "app")
            {
                node.InnerText = app[node.Name].ToString();
            }

        }
        // The whole document is saved back to the same file, and elements not starting with app
        // keep their text.
        doc.Save(strXMLFile);
    }

    public static DataSet GetMail2Send(string strSite)
    {
        // Mail is ordered by sys_mail_tried ascending, then newest creation time first within each
        // tried value; an empty site returns mail for all sites.
        if (strSite == "")
            return ObnoVik.GetDSSQL("SELECT * FROM [mail] ORDER BY sys_mail_tried, sys_mail_creationtime desc");
        else
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "SELECT * FROM [mail] WHERE sys_mail_siteid=@strSite ORDER BY sys_mail_tried, sys_mail_creationtime desc";
            cmd.CommandType = CommandType.Text;

            SqlParameter myParm = new SqlParameter();
            myParm.ParameterName = "@strSite";
            myParm.Direction = ParameterDirection.Input;
            myParm.Value = strSite;
            cmd.Parameters.Add(myParm);

            return ObnoVik.GetDSCMD(cmd);
        }
    }

    public static bool DelMail(string strId)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "DELETE FROM [mail] WHERE sys_mail_id=@sys_mail_id"; ;
        cmd.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@sys_mail_id";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strId;
        cmd.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(cmd);
    }


    /// <summary>
    /// Returns the bool that ObnoVik.RunSqlCmd reports for the backup command built from strDB and
    /// strFile.
    /// </summary>
    public static bool BackupDB(string strFile, string strDB)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "BACKUP DATABASE @strDB TO DISK=@strFile"; 
        cmd.CommandType = CommandType.Text;

        SqlParameter myParm = new SqlParameter();
        myParm.ParameterName = "@strFile";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strFile;
        cmd.Parameters.Add(myParm);

        myParm = new SqlParameter();
        myParm.ParameterName = "@strDB";
        myParm.Direction = ParameterDirection.Input;
        myParm.Value = strDB;
        cmd.Parameters.Add(myParm);

        return ObnoVik.RunSqlCmd(cmd);
    }

    public static DataSet GetAdminVal()
    {
        // Reads every row and column of the admin table with no filter or ordering.
        string strSql = "SELECT * FROM [admin]";
        return ObnoVik.GetDSSQL(strSql);
    }
}
