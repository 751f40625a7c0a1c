using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of SysPendingOutEmails.aspx (028's precompiled syspendingoutemails_aspx): the mails
/// waiting in [mail] for the service to send, with a delete confirm (the row's id is put in
/// textNameH by the row's script).
/// </summary>
public partial class SysPendingOutEmails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected TextBox textNameH;
    protected WebDataGrid dg;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogDelConfirm;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Pending Outgoing E-mails";
            lbDelMSG.Text = "Delete this e-mail?";
            dialogDelConfirm.WindowState = DialogWindowState.Hidden;
            dialogHidden.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        dg.ClearDataSource();
        dg.DataSource = SysDA.GetMail2Send("");
        dg.DataBind();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        if (LayUtil.IsNumeric(textNameH.Text))
            SysDA.DelMail(textNameH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }
}
