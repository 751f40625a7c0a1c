using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The code-behind of EUserPass.aspx (016's precompiled euserpass_aspx, on EUser.master): the
/// signed-in end user (Session["User"]) changes their own password: the old one is checked with
/// UserDA.ChkEUserPass, the new one (typed twice) is stored with UserDA.UpdEndUserPass.
/// </summary>
public class EUserPass : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label Label1;
    protected TextBox textOld;
    protected Label Label2;
    protected TextBox textPass;
    protected Label Label3;
    protected TextBox textRePass;
    protected Label lbPassMsg;
    protected ImageButton btnSavePass;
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
        LayUtil.CheckLoginEUser(Session, Response);
        LayUtil.SetFont(form1, Application);
    }

    protected void btnSavePass_Click(object sender, ImageClickEventArgs e)
    {
        string strUser = Session["User"].ToString();
        if (!UserDA.ChkEUserPass(strUser, textOld.Text))
        {
            lbPassMsg.Text = "Invalid old password";
            return;
        }
        if (textPass.Text == "" || textPass.Text != textRePass.Text)
        {
            lbPassMsg.Text = "Passwords don't match";
            return;
        }
        if (UserDA.UpdEndUserPass(strUser, textPass.Text))
        {
            lbPassMsg.Text = "Password changed";
        }
        else
        {
            lbPassMsg.Text = "Failed to change password";
        }
    }
}
