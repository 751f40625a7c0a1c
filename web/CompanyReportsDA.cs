using System.Data;

/// <summary>
/// The levels of the program's locations that 007 SysApplication lists: for "Location", the
/// company and site terms ([setting] appcompanyterm, appsiteterm) as sys_locname.
/// </summary>
public class CompanyReportsDA
{
    public static DataSet LoadCompanyLevel(string strLevel)
    {
        return ObnoVik.GetDSCMD(new System.Data.SqlClient.SqlCommand(strLevel == "Location"
            ? "SELECT sys_setting_value AS sys_locname FROM [setting] WHERE sys_setting_name IN ('appcompanyterm', 'appsiteterm') ORDER BY sys_setting_name"
            : "SELECT sys_setting_value AS sys_locname FROM [setting] WHERE 1=0"));
    }
}
