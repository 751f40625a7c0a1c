using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

/// <summary>
/// The members of UserDA (001) that other parts and the service (042) call and 001 lacks.
/// </summary>
public partial class UserDA
{
    private static SqlCommand NewCmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = strSql;
        cmd.CommandType = CommandType.Text;
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
        {
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        }
        return cmd;
    }

    private static bool HasRows(DataSet ds)
    {
        return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    /// <summary>
    /// The analyst's [user] row; null for an empty name.
    /// </summary>
    public static DataSet GetUserInfo(string strName)
    {
        if (strName == null || strName == "")
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [user] WHERE [sys_username]=@sys_username", "@sys_username", strName));
    }

    public static DataSet GetEUserInfo(string strName)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [euser] WHERE [sys_eusername]=@sys_eusername", "@sys_eusername", strName));
    }

    public static DataSet GetEUserInfoByEmail(string strEmail)
    {
        if (strEmail == null || strEmail == "")
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [euser] WHERE [sys_email]=@sys_email", "@sys_email", strEmail));
    }

    public static DataSet GetUserInfoByEmail(string strEmail)
    {
        if (strEmail == null || strEmail == "")
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [user] WHERE [sys_email]=@sys_email", "@sys_email", strEmail));
    }

    public static DataSet GetSitesById(string strSiteId)
    {
        if (strSiteId == null || strSiteId == "")
            return null;
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM site WHERE [sys_siteid]=@sys_siteid ORDER BY sys_siteid", "@sys_siteid", strSiteId));
    }

    public static bool CheckExistCom(string strCompanyId)
    {
        return HasRows(ObnoVik.GetDSCMD(NewCmd("SELECT sys_company_id FROM company WHERE sys_company_id=@strId", "@strId", strCompanyId)));
    }

    public static bool CheckExistDeptById(string strDeptId)
    {
        return HasRows(ObnoVik.GetDSCMD(NewCmd("SELECT sys_eclient_id FROM eclient WHERE sys_eclient_id=@strId", "@strId", strDeptId)));
    }

    public static bool CheckExistSiteById(string strSiteId)
    {
        return HasRows(ObnoVik.GetDSCMD(NewCmd("SELECT sys_siteid FROM site WHERE sys_siteid=@strId", "@strId", strSiteId)));
    }

    /// <summary>
    /// Removes the analyst's signed-in record (userloggin), as at the end of the session.
    /// </summary>
    public static bool DelUserSession(string strUser)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM userloggin WHERE sys_username=@strUser", "@strUser", strUser));
    }

    /// <summary>
    /// Removes every signed-in record, as when the application ends.
    /// </summary>
    public static bool ClearUserSession()
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM userloggin"));
    }

    /// <summary>
    /// The global working hours: ConfigXML/config_hours.xml of the data folder.
    /// </summary>
    public static XmlDocument LoadGlobalHoursXML()
    {
        string strFile = DataCommon.MapDataPath("ConfigXML/config_hours.xml");
        XmlDocument myXMLDoc = new XmlDocument();
        myXMLDoc.Load(strFile);
        return myXMLDoc;
    }

    public static DataSet GetCompanies()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM company ORDER BY sys_company_id");
    }

    /// <summary>
    /// The company's sites; "" or "0" gives every site.
    /// </summary>
    public static DataSet GetComSites(string strCompanyId)
    {
        if (strCompanyId == null || strCompanyId == "" || strCompanyId == "0")
            return ObnoVik.GetDSSQL("SELECT * FROM site ORDER BY sys_siteid");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM site WHERE sys_company_id=@strCompanyId ORDER BY sys_siteid", "@strCompanyId", strCompanyId));
    }

    /// <summary>
    /// The analyst's sites (analsite).
    /// </summary>
    public static DataSet GetUserComSites(string strUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT site.* FROM site INNER JOIN analsite ON analsite.sys_siteid=site.sys_siteid WHERE analsite.sys_username=@strUser ORDER BY site.sys_siteid", "@strUser", strUser));
    }

    /// <summary>
    /// The analyst's sites of the company; "" or "0" gives all the analyst's sites.
    /// </summary>
    public static DataSet GetUserComSites(string strCompanyId, string strUser)
    {
        if (strCompanyId == null || strCompanyId == "" || strCompanyId == "0")
            return GetUserComSites(strUser);
        return ObnoVik.GetDSCMD(NewCmd("SELECT site.* FROM site INNER JOIN analsite ON analsite.sys_siteid=site.sys_siteid WHERE analsite.sys_username=@strUser AND site.sys_company_id=@strCompanyId ORDER BY site.sys_siteid", "@strUser", strUser, "@strCompanyId", strCompanyId));
    }

    /// <summary>
    /// Every analyst.
    /// </summary>
    public static DataSet GetUsers()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM [user] ORDER BY sys_username");
    }

    /// <summary>
    /// The analysts who share an analyst group with strUser, strUser included.
    /// </summary>
    public static DataSet GetUsersInSameGrp(string strUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM [user] WHERE sys_username=@strUser OR sys_username IN (SELECT useranalgroup.sys_username FROM useranalgroup WHERE useranalgroup.sys_analgroup IN (SELECT g.sys_analgroup FROM useranalgroup g WHERE g.sys_username=@strUser)) ORDER BY sys_username", "@strUser", strUser));
    }

    /// <summary>
    /// The end users of the department (sys_eclient_id); "0" gives every end user.
    /// </summary>
    public static DataSet GetEndUsers(string strDeptId)
    {
        if (strDeptId == "0")
            return ObnoVik.GetDSSQL("SELECT * FROM euser ORDER BY sys_eusername");
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM euser WHERE sys_eclient_id=@strDeptId ORDER BY sys_eusername", "@strDeptId", strDeptId));
    }

    /// <summary>
    /// The end users of the company, and of its department strDeptId when that is not empty.
    /// </summary>
    public static DataSet GetEndUsers(string strCompanyId, string strDeptId)
    {
        if (string.IsNullOrEmpty(strDeptId))
            return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM euser WHERE sys_company_id=@strCompanyId ORDER BY sys_eusername", "@strCompanyId", strCompanyId));
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM euser WHERE sys_company_id=@strCompanyId AND sys_eclient_id=@strDeptId ORDER BY sys_eusername", "@strCompanyId", strCompanyId, "@strDeptId", strDeptId));
    }

    public static DataSet GetSiteEUsers(string strSiteId)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM euser WHERE sys_siteid=@strSiteId ORDER BY sys_eusername", "@strSiteId", strSiteId));
    }

    /// <summary>
    /// The request classes the end user may log (enduserrequestclass).
    /// </summary>
    public static DataSet GetEndUserReqClass(string strEUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT * FROM enduserrequestclass WHERE sys_eusername=@strEUser", "@strEUser", strEUser));
    }

    /// <summary>
    /// DelEndUserReqClass under the name 024 calls.
    /// </summary>
    public static bool ClearEuserReqClass(string strEUser)
    {
        return DelEndUserReqClass(strEUser);
    }

    public static bool AddReqClass2EndUser(string strEUser, string strReqClass)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO enduserrequestclass(sys_eusername, sys_requestclass_id) VALUES(@strEUser, @strReqClass)", "@strEUser", strEUser, "@strReqClass", strReqClass));
    }

    /// <summary>
    /// The request classes the analyst may use (userrequestclass), with their descriptions.
    /// </summary>
    public static DataSet GetUserReqClassInfo(string strUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT requestclass.* FROM requestclass INNER JOIN userrequestclass ON userrequestclass.sys_requestclass_id=requestclass.sys_requestclass_id WHERE userrequestclass.sys_username=@strUser ORDER BY requestclass.sys_requestclass_id", "@strUser", strUser));
    }

    /// <summary>
    /// The absence reasons (userunavailreason) with their colours.
    /// </summary>
    public static DataSet GetUserUnAvlRS()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM userunavailreason ORDER BY sys_userunavailreason_id");
    }

    /// <summary>
    /// The quick-access items offered (qalib: sys_menu_id, sys_menu_text, sys_menu_category).
    /// </summary>
    public static DataSet GetQALib()
    {
        return ObnoVik.GetDSSQL("SELECT * FROM qalib ORDER BY sys_menu_id");
    }

    /// <summary>
    /// The analyst's chosen quick-access items in their order (userqa), each with its qalib text
    /// and category.
    /// </summary>
    public static DataSet GetUserQA(string strUser)
    {
        return ObnoVik.GetDSCMD(NewCmd("SELECT userqa.sys_menu_id, userqa.sys_menu_val, userqa.sys_menu_val2, userqa.sys_menu_order, qalib.sys_menu_text, qalib.sys_menu_category FROM userqa INNER JOIN qalib ON qalib.sys_menu_id=userqa.sys_menu_id WHERE userqa.sys_username=@strUser ORDER BY userqa.sys_menu_order", "@strUser", strUser));
    }

    public static bool ClearUserQA(string strUser)
    {
        return ObnoVik.RunSqlCmd(NewCmd("DELETE FROM userqa WHERE sys_username=@strUser", "@strUser", strUser));
    }

    public static bool InsUserQA(string strUser, string strMenuId, string strMenuVal, string strMenuVal2, int nOrder)
    {
        return ObnoVik.RunSqlCmd(NewCmd("INSERT INTO userqa(sys_username, sys_menu_id, sys_menu_val, sys_menu_val2, sys_menu_order) VALUES(@strUser, @strMenuId, @strMenuVal, @strMenuVal2, @nOrder)",
            "@strUser", strUser, "@strMenuId", strMenuId, "@strMenuVal", strMenuVal, "@strMenuVal2", strMenuVal2, "@nOrder", nOrder));
    }
    /// <summary>How many requests carry the priority strPriority (LibPriority keeps such a priority).</summary>
    public static object CountUserForPriority(string strConn, string strPriority)
    {
        using (SqlConnection conn = new SqlConnection(strConn))
        using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM [request] WHERE sys_requestpriority=@strPriority", conn))
        {
            cmd.Parameters.AddWithValue("@strPriority", strPriority);
            conn.Open();
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>How many sites there are.</summary>
    public static object CountSite(string strConn)
    {
        using (SqlConnection conn = new SqlConnection(strConn))
        using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM [site]", conn))
        {
            conn.Open();
            return cmd.ExecuteScalar();
        }
    }
}
