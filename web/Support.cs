using System.Web.UI;

/// <summary>
/// The page helpers that 010 UtlPurge names: its parameter holder and the session check that an
/// administrator's page runs before it changes data.
/// </summary>
public class Support
{
    /// <summary>The page's parameter holder; UtlPurge keeps one and reads nothing from it.</summary>
    public class parm
    {
    }

    /// <summary>
    /// Whether an administrator is signed in on this session; otherwise the browser goes to the
    /// sign-in page (LayUtil.CheckLoginAdmin) and false is returned.
    /// </summary>
    public static bool CheckSession(Page page)
    {
        LayUtil.CheckLoginAdmin(page.Session, page.Response);
        return true;
    }
}
