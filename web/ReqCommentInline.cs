using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of ReqCommentInline.aspx (025) that its code-behind (025 reqcommentinline.aspx.cs)
/// uses and that no designer file declares.
/// </summary>
public partial class ReqCommentInline
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HyperLink hlBack;
    protected HyperLink hlAdd;
    protected WebHierarchicalDataGrid hdgData;
    protected WebHierarchicalDataSource hds;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected TextBox textNameH;
}
