/// <summary>
/// The rest of Admin_UtlImportEUserMenu (018), the base of the precompiled utlimporteusermenu_aspx.
/// </summary>
public partial class Admin_UtlImportEUserMenu : System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
