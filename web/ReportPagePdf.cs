/// <summary>
/// Code-behind of ReportPagePdf.aspx (030's precompiled reportpagepdf_aspx): the page of the
/// program's PDF export (ReportExpPdf, which no other page shows), also served as ReportExpPdf.aspx,
/// where ReportMngLayoutSave's viewpdf leads. The export converts the page at its own address with
/// ReportPdf in place of ReportExpPdf, so ReportPagePdf.aspx hands on to that address. The session
/// is only read, so the conversion's fetch of ReportPdf, in the same session, is not held up.
/// </summary>
public partial class ReportPagePdf : ReportExpPdf, System.Web.SessionState.IReadOnlySessionState
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override void OnLoad(System.EventArgs e)
    {
        if (!Request.Path.EndsWith("ReportExpPdf.aspx", System.StringComparison.OrdinalIgnoreCase))
            Response.Redirect("ReportExpPdf.aspx" + Request.Url.Query);
        base.OnLoad(e);
    }
}
