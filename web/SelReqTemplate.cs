/// <summary>
/// The controls of SelReqTemplate.aspx (035), a page with no markup in the part: see web/SelReqTemplate.aspx.
/// </summary>
public partial class SelReqTemplate
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbTTLTemplate;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgReqTemplate;
}
