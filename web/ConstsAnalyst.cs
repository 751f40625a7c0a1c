using System;
using System.Web;

/// <summary>
/// The analyst's names as 027 ChangeCommtInfo uses them: the signed-in analyst and his group, user
/// names (this program puts no prefix before them), and the message of a failed save.
/// </summary>
public class ConstsAnalyst
{
    public const string gw_prefix_user = "";
    public const string errUpdatingDB = "The comment could not be saved.";

    public static string ch_cur_user
    {
        get { return Convert.ToString(HttpContext.Current.Session["User"]); }
    }

    public static string ch_cur_usergroup
    {
        get { return AnalystUtils.GetCurrentUserGroup(); }
    }

    /// <summary>
    /// The user name, trimmed, with the user prefix once.
    /// </summary>
    public static string GetPrefixUser(string strUser)
    {
        strUser = strUser.Trim();
        return strUser.StartsWith(gw_prefix_user) ? strUser : gw_prefix_user + strUser;
    }
}
