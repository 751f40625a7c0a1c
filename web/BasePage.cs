using System.Web.SessionState;

/// <summary>
/// The base page that ChangeInfo's code-behind (018) names: a page that keeps the session, as the
/// analyst pages read the signed-in user from it.
/// </summary>
public class BasePage : System.Web.UI.Page, IRequiresSessionState
{
}
