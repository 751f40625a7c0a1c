using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

public partial class SelUrgency {
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected System.Web.UI.WebControls.HyperLink hlClear;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
