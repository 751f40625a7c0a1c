/// <summary>
/// ReportExpPdf (011) serves ReportExpPdf.aspx itself (web.config maps the address to the class, as
/// the precompiled pages are mapped); as a page compiled from markup would, it reads the session.
/// </summary>
public partial class ReportExpPdf : System.Web.SessionState.IRequiresSessionState
{
}
