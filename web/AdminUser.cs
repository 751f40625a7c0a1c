using System.Web.UI;

/// <summary>
/// The role check that 012 CostTransn runs: whether the signed-in analyst's role ([user].sys_role:
/// administrator is "Administrator", standard is "Analyst") is one of the roles given; otherwise the
/// browser goes to the sign-in page.
/// </summary>
public class AdminUser
{
    public bool authRoles(Page page, string[] roles)
    {
        string strRole = page.Session["User"] == null || page.Session["Role"] == null ? "" : page.Session["Role"].ToString();
        string strName = strRole == "administrator" ? "Administrator" : strRole == "standard" ? "Analyst" : "";
        foreach (string r in roles)
        {
            if (strName != "" && r == strName)
                return true;
        }
        page.Response.Redirect("Login.aspx", false);
        return false;
    }
}
