using System.Web;

/// <summary>
/// The signed-in analyst as SysEmail asks after it: the logon name, and the rights of the
/// program's roles (an administrator holds every right). bTest is the trial mode, which is off.
/// </summary>
public static class clsUser
{
    public static bool bTest = false;

    public static string sAccLogonName
    {
        get
        {
            HttpContext ctx = HttpContext.Current;
            return ctx == null || ctx.Session == null || ctx.Session["User"] == null ? "" : ctx.Session["User"].ToString();
        }
    }

    public static bool DoesUserHaveRight(string strUser, string strApp, string strRight)
    {
        return strUser != "" && ObnoVik.GetRecFromTbl("user", strUser, "sys_username", "sys_role") == "administrator";
    }
}
