/// <summary>
/// Code-behind of ReportPagePdf.aspx (030's precompiled reportpagepdf_aspx).
/// </summary>
public partial class ReportPagePdf : System.Web.UI.Page
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
