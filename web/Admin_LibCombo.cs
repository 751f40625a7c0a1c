/*
 * Declares, for LibCombo's other partial part, the server controls that part works with, a Master
 * property that returns the page's master as Admin_Admin_Master, an error string that starts
 * empty, and four fixed message texts for add, update and delete failures and for the delete
 * prompt.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// What LibCombo.aspx's code-behind (031 LibCombo.aspx.cs) uses and no designer file declares: its
/// controls, the Admin master it names (MasterType), the error its list calls fill and its messages.
/// </summary>
public partial class Admin_LibCombo
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected WebDataGrid dg;
    protected WebDialogWindow dialogInfo;
    protected Label Label1;
    protected Label Label2;
    protected TextBox textName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogSubItem;
    protected ImageButton btnSubAddPre;
    protected WebDataGrid dgSubItem;
    protected WebDialogWindow dialogSubInfo;
    protected Label Label3;
    protected Label Label4;
    protected TextBox textSubName;
    protected RequiredFieldValidator RequiredFieldValidator2;
    protected Label lbSubMSG;
    protected ImageButton btnAddSub;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected TextBox textNameH;
    protected TextBox textNameSubH;

    /// <summary>
    /// Hides Page.Master with a typed version: the cast throws InvalidCastException under any other
    /// master and returns null when the page has none.
    /// </summary>
    public new Admin_Admin_Master Master
    {
        get { return (Admin_Admin_Master)base.Master; }
    }

    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    private string errmsg = "";
    private const string failedAdd = "Failed to add: ###";
    private const string failedUpd = "Failed to update: ###";
    private const string failedDel = "Failed to delete: ###";
    /// <summary>
    /// The list's name sits inside single quotes in this prompt.
    /// </summary>
    private const string deltxtmsg = "Do you wish to delete List '###'?";
}
