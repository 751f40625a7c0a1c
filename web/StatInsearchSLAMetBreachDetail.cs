using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of StatInsearchSlaMetBreachDetail.aspx that its code-behind (029) uses and that no
/// designer file declares.
/// </summary>
public partial class StatInsearchSLAMetBreachDetail
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDatePicker dpFrom;
    protected WebDatePicker dpTo;
    protected ImageButton imgRun;
    protected Telerik.Web.UI.RadGrid dgResult;
    protected Label lbBreach;
    protected Telerik.Web.UI.RadGrid dgBreach;
    protected WebDialogWindow dialogHidden;
    protected TextBox sys_siteidH;
    protected TextBox sys_company_idH;
}
