using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace HRLDALC2
{
    /// <summary>
    /// The data calls of 033 assets.aspx, on this program's database (DataCommon.ConnectionString).
    /// Its system settings are this program's AuditWizard settings (SysAuditWizd.aspx).
    /// </summary>
    public static class LoadData
    {
        private static readonly Dictionary<string, string> settingNames = new Dictionary<string, string>
        {
            { "AW_Database_Connection", "appawdbpath" },
            { "SW_Install", "appawenabled" }
        };

        public static string GetConnString()
        {
            return DataCommon.ConnectionString;
        }

        public static SqlConnection ConnectToDB()
        {
            SqlConnection conn = new SqlConnection(DataCommon.ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// The setting under this program's name: AW_Database_Connection the AuditWizard SQL Server,
        /// SW_Install "1" when the asset tab is enabled.
        /// </summary>
        public static string GetSystemDbConfig(string strKey)
        {
            string strName;
            if (!settingNames.TryGetValue(strKey, out strName))
                return "";
            string strValue = SysDA.GetSettingValue(strName);
            if (strKey == "SW_Install")
                return strValue.ToLower() == "true" ? "1" : "0";
            return strValue;
        }

        public static DataSet LoadDataSetQuery(string strSQL)
        {
            return ObnoVik.GetDSSQL(strSQL);
        }
    }
}
