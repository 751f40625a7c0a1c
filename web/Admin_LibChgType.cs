using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of 034 LibChgType.aspx that its code-behind uses and that no designer file declares.
/// </summary>
public partial class Admin_LibChgType
{
    protected ScriptManager ScriptManager1;
    protected WebDataGrid dgChangeType;
    protected WebDialogWindow dialogInfo;
    protected WebDialogWindow dialogDelConfirm;
    protected TextBox textOP;
    protected TextBox textType;
    protected TextBox textDesc;
    protected TextBox textTypeH;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected ImageButton btnDel;
}
