/// <summary>
/// The controls of UtlClearDB.aspx (035), a page with no markup in the part: see web/UtlClearDB.aspx.
/// </summary>
public partial class Admin_UtlClearDB
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.Label lbMsg;
    protected global::System.Web.UI.WebControls.ImageButton imgSave;
}
