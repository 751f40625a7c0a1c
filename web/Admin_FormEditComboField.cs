/// <summary>
/// The rest of FormEditComboField.aspx's code-behind (015): its precompiled formeditcombofield_aspx
/// declares the page's controls itself, so the page's logic stands beside them there
/// (web/formeditcombofield_aspx.cs).
/// </summary>
public partial class Admin_FormEditComboField : System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
