/*
 * Answers role checks for the ASP.NET role manager with a single role, System Administration.
 * GetRolesForUser looks up the user's sys_role in the user table and grants the role only when it
 * reads exactly "administrator". When no name is given, it uses the signed-in session user.
 * IsUserInRole searches that result, and the members that manage roles throw
 * NotSupportedException.
 */
using System;
using System.Web;
using System.Web.Security;

/// <summary>
/// The site's roles (web.config roleManager) for Roles.IsUserInRole, as SysEmail asks: an analyst
/// whose role ([user].sys_role) is administrator is in "System Administration". The user is the
/// one named, or else the one signed in from LoginUser.
/// </summary>
public class HelpDeskRoleProvider : RoleProvider
{
    public const string SysAdmin = "System Administration";

    public override string ApplicationName { get; set; }

    private static string User(string strUser)
    {
        if (!string.IsNullOrEmpty(strUser))
            return strUser;
        HttpContext ctx = HttpContext.Current;
        // Without a context, a session or a session user, the result is "", which GetRolesForUser
        // treats as having no roles.
        return ctx == null || ctx.Session == null || ctx.Session["User"] == null ? "" : ctx.Session["User"].ToString();
    }

    public override string[] GetRolesForUser(string username)
    {
        string strUser = User(username);
        // The comparison is exact, so a stored "Administrator" grants no role.
        return strUser != "" && ObnoVik.GetRecFromTbl("user", strUser, "sys_username", "sys_role") == "administrator" ? new[] { SysAdmin } : new string[0];
    }

    public override bool IsUserInRole(string username, string roleName)
    {
        // Array.IndexOf compares strings ordinally and with case, so "system administration" does
        // not match SysAdmin.
        return Array.IndexOf(GetRolesForUser(username), roleName) >= 0;
    }

    public override bool RoleExists(string roleName) { return roleName == SysAdmin; }
    public override string[] GetAllRoles() { return new[] { SysAdmin }; }
    public override void CreateRole(string roleName) { throw new NotSupportedException(); }
    public override bool DeleteRole(string roleName, bool throwOnPopulatedRole) { throw new NotSupportedException(); }
    public override void AddUsersToRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
    public override void RemoveUsersFromRoles(string[] usernames, string[] roleNames) { throw new NotSupportedException(); }
    public override string[] GetUsersInRole(string roleName) { throw new NotSupportedException(); }
    public override string[] FindUsersInRole(string roleName, string usernameToMatch) { throw new NotSupportedException(); }
}
