using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of LoginList.aspx (030's precompiled loginlist_aspx), the main frame of Login.aspx
/// when no form is named: the choice between the analyst's and the end user's sign-in.
/// </summary>
public partial class LoginList : System.Web.UI.Page
{
    protected PlaceHolder phCtrls;
    protected HtmlGenericControl StyleArea;
    protected HtmlForm form1;

    public string strBackColor = "";
    public string strBackImg = "";

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        strBackColor = Application["appbackcolor"].ToString();
        strBackImg = Application["appbackimg"].ToString();

        string brand = HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand"));
        HyperLink hlUser = new HyperLink();
        hlUser.ID = "hlUser";
        hlUser.Text = "Analyst Login";
        hlUser.NavigateUrl = "LoginUser.aspx?form=user&brand=" + brand;
        HyperLink hlEUser = new HyperLink();
        hlEUser.ID = "hlEUser";
        hlEUser.Text = "End User Login";
        hlEUser.NavigateUrl = "LoginEUser.aspx?form=enduser&brand=" + brand;

        phCtrls.Controls.Add(hlUser);
        phCtrls.Controls.Add(new LiteralControl("<br /><br />"));
        phCtrls.Controls.Add(hlEUser);
    }
}
