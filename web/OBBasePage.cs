using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The base of LibPriority: its message label, the link to a priority's detail page (the page
/// that its add link names, LibPriorityDetail.aspx) and the server side of its showDialog.
/// </summary>
public class OBBasePage : Page
{
    protected Label lbMessage;

    protected string GetURL(object objId)
    {
        return "LibPriorityDetail.aspx?sys_priority_id=" + HttpUtility.UrlEncode(objId.ToString());
    }

    /// <summary>Shows or hides (strAct "show"/"hide") the dialog strDialogId under the caption strCaption.</summary>
    protected void showDialog(string strCaption, string strDialogId, string strAct)
    {
        WebDialogWindow dialog = FindDialog(this, strDialogId);
        if (dialog == null)
            return;
        dialog.Header.CaptionText = strCaption;
        if (strAct == "show")
            dialog.Show();
        else
            dialog.Hide();
    }

    private static WebDialogWindow FindDialog(Control ctl, string strId)
    {
        foreach (Control c in ctl.Controls)
        {
            if (c is WebDialogWindow && c.ID == strId)
                return (WebDialogWindow)c;
            WebDialogWindow found = FindDialog(c, strId);
            if (found != null)
                return found;
        }
        return null;
    }
}
