using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of LibEmailOOF.aspx (031's precompiled libemailoof_aspx): the out-of-office messages
/// (mailoofmsg, through 001's MailDA) that mark a reply e-mail to be ignored, each with its
/// case-sensitive flag. The page's script opens the add dialog with textOP "Add" and the delete
/// dialog with the id in tbIdH; a message's link opens it for editing with its id in tbIdH.
/// </summary>
public class LibEmailOOF : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL, Label1, Label2, Label3, lbMSG, lbDelMSG;
    protected ImageButton btnAddPre, btnUpdate, btnDel;
    protected Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected WebDialogWindow dialogInfo, dialogDelConfirm, dialogHidden;
    protected TextBox textName, textOP, tbIdH;
    protected CheckBox chkCaseSensitive;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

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
            lbTTL.Text = "Out Of Office messages for Reply Emails to be ignored";
            LayUtil.SetFont(form1, Application);
        }
        UpdateList();
    }

    private void UpdateList()
    {
        dg.ClearDataSource();
        dg.DataSource = MailDA.GetOOFMessage();
        dg.DataBind();
    }

    public string GetCaseSensitive(object obj)
    {
        return Convert.ToString(obj) == "1" ? "Yes" : "No";
    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        string strId = ((LinkButton)sender).CommandArgument;
        DataTable dt = MailDA.GetOOFMessageById(strId);
        if (dt == null || dt.Rows.Count == 0)
            return;
        textOP.Text = "Edit";
        tbIdH.Text = strId;
        textName.Text = dt.Rows[0]["sys_oofmsg_text"].ToString();
        chkCaseSensitive.Checked = dt.Rows[0]["sys_casesensitive"].ToString() == "1";
        lbMSG.Text = "";
        dialogInfo.Header.CaptionText = "Edit Message";
        dialogInfo.Show();
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strText = textName.Text.Trim();
        if (strText == "")
        {
            lbMSG.Text = "Cannot be empty";
            dialogInfo.Show();
            return;
        }
        string strCase = chkCaseSensitive.Checked ? "1" : "0";
        if (textOP.Text == "Add")
            MailDA.InsertOOFMessage(strText, strCase);
        else
            MailDA.UpdOOFMessage(tbIdH.Text, strText, strCase);
        dialogInfo.Hide();
        UpdateList();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        MailDA.DelOOFMessage(tbIdH.Text);
        dialogDelConfirm.Hide();
        UpdateList();
    }
}
