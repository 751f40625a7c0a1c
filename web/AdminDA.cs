using System.Web;

/// <summary>
/// The signed-in administrator, as FormDesignerSetting (015) asks for it: the analyst of the
/// session (Session["User"]) whose role is "administrator".
/// </summary>
public class AdminDA
{
    public string SysAdmin_Id = "";
    public int SysAdmin_DataType = (int)AdminUserCtr.AccessRight_User;

    /// <summary>
    /// The session's administrator, or null when no analyst is signed in; an analyst of another
    /// role comes back with the user's right only.
    /// </summary>
    public static AdminDA GetAdmin()
    {
        HttpContext ctx = HttpContext.Current;
        if (ctx == null || ctx.Session == null || ctx.Session["User"] == null || ctx.Session["User"].ToString() == "")
            return null;
        AdminDA admin = new AdminDA();
        admin.SysAdmin_Id = ctx.Session["User"].ToString();
        if (ObnoVik.GetRecFromTbl("user", admin.SysAdmin_Id, "sys_username", "sys_role") == "administrator")
            admin.SysAdmin_DataType = (int)AdminUserCtr.AccessRight_Admin;
        return admin;
    }
}
