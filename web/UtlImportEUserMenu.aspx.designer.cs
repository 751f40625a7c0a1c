using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

public partial class Admin_UtlImportEUserMenu {
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.FileUpload fuMain;
    protected System.Web.UI.WebControls.Label lbMSG;
    protected System.Web.UI.WebControls.ImageButton btnUpload;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
