using System;
using System.Collections;
using System.Data;
using System.Web;

/// <summary>
/// The licence: the key (setting applicencekey, for customer appcustid), the user and end-user counts
/// it allows, and what the service and the site record of it (KeyValid, LicUserCnt, LicEUserCnt).
/// </summary>
public class LicenseDA
{
    /// <summary>
    /// The licence that strKey grants to strCustId, or null. A licence key is issued and signed by the
    /// maker; the means to verify its signature are not part of this program, so no key is accepted
    /// and the program runs as an unlicensed (invalid) one.
    /// </summary>
    public static LSDKey ValidateKey(string strKey, string strCustId)
    {
        return null;
    }

    /// <summary>True when the enabled analysts do not exceed what the licence allows.</summary>
    public static bool ValidateUserCnt(LSDKey theKey)
    {
        return theKey != null && CountEnabled("[user]") <= theKey.UserCnt;
    }

    /// <summary>True when the enabled end users do not exceed what the licence allows.</summary>
    public static bool ValidateEUserCnt(LSDKey theKey)
    {
        return theKey != null && CountEnabled("[euser]") <= theKey.EUserCnt;
    }

    public static void SetValidApp(LSDKey theKey, Hashtable htSetting)
    {
        htSetting["KeyValid"] = "true";
        htSetting["LicUserCnt"] = theKey.UserCnt.ToString();
        htSetting["LicEUserCnt"] = theKey.EUserCnt.ToString();
    }

    /// <summary>An invalid app: no licensed users or end users to add.</summary>
    public static void SetInvalidApp(Hashtable htSetting)
    {
        htSetting["KeyValid"] = "false";
        htSetting["LicUserCnt"] = "0";
        htSetting["LicEUserCnt"] = "0";
    }

    /// <summary>True when the licence recorded in htSetting allows one more enabled end user.</summary>
    public static bool AddNewEUser(Hashtable htSetting)
    {
        return CanAdd(Convert.ToString(htSetting["KeyValid"]), Convert.ToString(htSetting["LicEUserCnt"]), "[euser]");
    }

    /// <summary>True when the licence recorded in htSetting allows one more enabled analyst.</summary>
    public static bool AddNewUser(Hashtable htSetting)
    {
        return CanAdd(Convert.ToString(htSetting["KeyValid"]), Convert.ToString(htSetting["LicUserCnt"]), "[user]");
    }

    /// <summary>The site's form: the licence recorded in Application.</summary>
    public static bool AddNewEUser(HttpApplicationState app)
    {
        return CanAdd(Convert.ToString(app["KeyValid"]), Convert.ToString(app["LicEUserCnt"]), "[euser]");
    }

    /// <summary>The site's form: the licence recorded in Application allows one more enabled analyst.</summary>
    public static bool AddNewUser(HttpApplicationState app)
    {
        return CanAdd(Convert.ToString(app["KeyValid"]), Convert.ToString(app["LicUserCnt"]), "[user]");
    }

    private static bool CanAdd(string strKeyValid, string strLicCnt, string strTbl)
    {
        int nLic;
        if (strKeyValid != "true" || !int.TryParse(strLicCnt, out nLic))
            return false;
        return CountEnabled(strTbl) < nLic;
    }

    private static int CountEnabled(string strTbl)
    {
        DataSet ds = ObnoVik.GetDSSQL("SELECT COUNT(*) FROM " + strTbl + " WHERE sys_disabled IS NULL OR sys_disabled=0");
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        return 0;
    }
}
