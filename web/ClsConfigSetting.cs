using System.Data.SqlClient;
using System.Web;

/// <summary>
/// Changes one of SysEmail's settings (syssetting's names: UniEmail* are the program's mail
/// settings, any other the setting of that name, made when missing) and the site's copy of it.
/// </summary>
public static class ClsConfigSetting
{
    public static void ChangeAnAppSetting(string strName, string strValue)
    {
        using (SqlConnection conn = new SqlConnection(LayUtil.ConnectionString))
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("UPDATE syssetting SET PropertyValue=@strValue WHERE Name=@strName", conn);
            cmd.Parameters.AddWithValue("@strValue", strValue ?? "");
            cmd.Parameters.AddWithValue("@strName", strName);
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd.CommandText = "INSERT INTO [setting] (sys_setting_name, sys_setting_value) VALUES (@strName, @strValue)";
                cmd.ExecuteNonQuery();
            }
            cmd = new SqlCommand("SELECT settingname FROM sysemailsetting WHERE propertyname=@strName", conn);
            cmd.Parameters.AddWithValue("@strName", strName);
            string strSetting = (cmd.ExecuteScalar() as string) ?? strName;
            if (HttpContext.Current != null)
                HttpContext.Current.Application[strSetting] = SysDA.GetSettingValue(strSetting);
        }
    }
}
