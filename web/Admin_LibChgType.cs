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

    /// <summary>The link's text: its Text, or the data-bound text the markup puts inside it.</summary>
    private static string LinkText(LinkButton lb)
    {
        if (lb.Text == "" && lb.Controls.Count > 0 && lb.Controls[0] is DataBoundLiteralControl)
            return ((DataBoundLiteralControl)lb.Controls[0]).Text;
        return lb.Text;
    }

    /// <summary>The link named id in the grid row whose type or description link is lb.</summary>
    private LinkButton RowLink(LinkButton lb, string id)
    {
        foreach (GridRecord row in dgChangeType.Rows)
        {
            if (row.Items[0].FindControl(lb.ID) == lb || row.Items[1].FindControl(lb.ID) == lb)
                return (LinkButton)(row.Items[0].FindControl(id) ?? row.Items[1].FindControl(id));
        }
        return lb;
    }
}
