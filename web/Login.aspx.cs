/*
 * Page_Load logs out any current session, turns off caching, and then picks one of three login
 * pages from the query string. It stores the page's URL, with the form, brand and any prompt names
 * URL-encoded, in strUrl.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class Login : System.Web.UI.Page
{
    /// <summary>
    /// Stays empty until Page_Load runs; each branch of its final if/else sets it.
    /// </summary>
    public string strUrl = "";

    protected void Page_Load(object sender, EventArgs e)
    {

        // Together these three settings stop the page being cached, so each visit runs this logout
        // again.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = -1;

        if (Session["User"] != null)
        {
            // The stored user is removed through UserDA before the session keys are cleared below.
            UserDA.DelUserSession(Session["User"].ToString());
        }
        Session["User"] = null;
        Session["Role"] = null;
        Session["access"] = null;


        string form = LayUtil.GetQueryString(Request, "form");
        //得到用户登陆查询字段的名字
        string userprompt = LayUtil.GetQueryString(Request, "userprompt");
        //得到用户登陆口令输入字段的名字
        string pwdprompt =LayUtil.GetQueryString(Request, "pwdprompt");
        string brand = LayUtil.GetQueryString(Request, "brand");
        
        StringBuilder strLogin;

        //根据登录模块的类型进行不同页面的跳转
        if (form.ToLower() == "user" || userprompt != "")
        {
            //提示框不为空,表示是输入账户密码登录的方式
            strLogin = new StringBuilder("LoginUser.aspx?form=");
            // Encoding each value stops an "&" or "=" in the input from adding extra parameters to
            // the URL.
            strLogin.Append(HttpUtility.UrlEncode(form));
            strLogin.Append("&userprompt=");
            strLogin.Append(HttpUtility.UrlEncode(userprompt));
            strLogin.Append("&pwdprompt=");
            strLogin.Append(HttpUtility.UrlEncode(pwdprompt));
            strLogin.Append("&brand=");
            strLogin.Append(HttpUtility.UrlEncode(brand));
            strUrl = strLogin.ToString();
        }
        else if(form == "enduser")
        {
            //提示框为空,form为enduser,表示是证书登录的方式
            strLogin = new StringBuilder("LoginEUser.aspx?form=");
            strLogin.Append(HttpUtility.UrlEncode(form));
            strLogin.Append("&brand=");
            strLogin.Append(HttpUtility.UrlEncode(brand));
            strUrl = strLogin.ToString();
        }
        else
        {
            //提示框为空,form不为enduser,表示是登录列表的方式
            strLogin = new StringBuilder("LoginList.aspx?form=");
            // "user" is matched in any case, but "enduser" only exactly, so form=EndUser with no
            // userprompt ends up here.
            strLogin.Append(HttpUtility.UrlEncode(form));
            strLogin.Append("&brand=");
            strLogin.Append(HttpUtility.UrlEncode(brand));
            strUrl = strLogin.ToString();
        }

    }
}
