using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of LibPriority.aspx that its code-behind (031 LibPriority.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class Admin_LibPriority
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected WebDataGrid dgSiteList;
    protected WebDataGrid dgSiteListWithoutCom;
    protected WebDialogWindow dialogSelSite;
    protected WebDialogWindow dialogDelInfo;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected Label lbConfirm;
    protected ImageButton btnDel;
}
