/*
 * Declares the request attachment page's server controls as protected fields of the partial page
 * class, so its code-behind can reach the grid, dialogs, upload control and buttons by name. Each
 * field name must match a control ID in the markup, or that field stays null when the page runs.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of ReqAttach.aspx (009) that its code-behind (009 ReqAttach.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class Analyst_ReqAttach : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDataGrid dgAttach;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogInfo;
    protected Label Label1;
    protected FileUpload fuMain;
    protected Label lbMSG;
    protected ImageButton btnUpload;
    protected WebDialogWindow dialogHidden;
    protected TextBox textNameH;
}
