/// <summary>
/// The rest of SysEmailCDO (021), the base of the precompiled sysemailcdo_aspx.
/// </summary>
public partial class SysEmailCDO : System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
