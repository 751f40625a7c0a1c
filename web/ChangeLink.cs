/// <summary>
/// The controls of ChangeLink.aspx (035), a page with no markup in the part: see web/ChangeLink.aspx.
/// </summary>
public partial class ChangeLink
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.HyperLink hlBack;
    protected global::Infragistics.Web.UI.LayoutControls.WebTab WebTab1;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgReq;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgProblem;
}
