public partial class AWAssetAppInfo {

    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;

    protected System.Web.UI.WebControls.Label lbTTL;

    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected System.Web.UI.ScriptManager ScriptManager1;
}
