using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of LoginEUser.aspx (030's precompiled logineuser_aspx), the end user's sign-in in
/// the main frame of Login.aspx: user name and password, checked with UserDA.ChkEUserPass; a
/// wrong pair is refused in the message dialog, a right one goes on to LoginEUserTrans.aspx.
/// </summary>
public partial class LoginEUser : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected PlaceHolder phCtrls;
    protected Label lbMsg;
    protected WebDialogWindow dialogMsg;
    protected HtmlGenericControl StyleArea;
    protected HtmlForm form1;

    public string strBackColor = "";
    public string strBackImg = "";

    protected TextBox textUser;
    protected TextBox textPass;
    protected Button btnLogin;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        textUser = new TextBox();
        textUser.ID = "textUser";
        textPass = new TextBox();
        textPass.ID = "textPass";
        textPass.TextMode = TextBoxMode.Password;
        btnLogin = new Button();
        btnLogin.ID = "btnLogin";
        btnLogin.Text = "Login";
        btnLogin.Click += new EventHandler(btnLogin_Click);

        phCtrls.Controls.Add(new LiteralControl("<table><tr><td>User Name</td><td>"));
        phCtrls.Controls.Add(textUser);
        phCtrls.Controls.Add(new LiteralControl("</td></tr><tr><td>Password</td><td>"));
        phCtrls.Controls.Add(textPass);
        phCtrls.Controls.Add(new LiteralControl("</td></tr><tr><td></td><td>"));
        phCtrls.Controls.Add(btnLogin);
        phCtrls.Controls.Add(new LiteralControl("</td></tr></table>"));
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        strBackColor = Application["appbackcolor"].ToString();
        strBackImg = Application["appbackimg"].ToString();
        dialogMsg.WindowState = DialogWindowState.Hidden;
    }

    protected void btnLogin_Click(object sender, EventArgs e)
    {
        if (!UserDA.ChkEUserPass(textUser.Text, textPass.Text))
        {
            lbMsg.Text = "Invalid user name or password.";
            dialogMsg.WindowState = DialogWindowState.Normal;
            return;
        }
        Session["User"] = textUser.Text;
        Session["Login"] = textUser.Text;
        Session["Role"] = "enduser";
        // The keys 028 EReqChgStatus (on base SubPage) reads: the end user, his role in its workflow and his mail address.
        Session["uid"] = textUser.Text;
        Session["emode"] = "End User";
        System.Data.DataSet dsEUser = UserDA.GetEUserInfo(textUser.Text);
        Session["uemail"] = dsEUser != null && dsEUser.Tables.Count > 0 && dsEUser.Tables[0].Rows.Count > 0 ? dsEUser.Tables[0].Rows[0]["sys_email"].ToString() : "";
        Response.Redirect("LoginEUserTrans.aspx?form=" + HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "form"))
            + "&brand=" + HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")));
    }
}
