using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of ProblemCommentInline.aspx (009) that its code-behind (009 ProblemCommentInline.aspx.cs)
/// uses and that no designer file declares; its data views are the source's own.
/// </summary>
public partial class ProblemCommentInline : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected HyperLink hlBack;
    protected HyperLink hlAdd;
    protected WebHierarchicalDataGrid hdgData;
    protected WebHierarchicalDataSource hds;
    protected DataView dvMain;
    protected DataView dvDetail;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected TextBox textNameH;
}
