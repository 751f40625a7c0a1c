namespace SecurityProvider.Manager
{
    /// <summary>
    /// The base page that 024 Admin_LibChgStatus names: this program's BasePage (a page that keeps
    /// the session).
    /// </summary>
    public class BasePageClass : BasePage
    {
    }
}
