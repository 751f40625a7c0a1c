using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// EUserHome.aspx (on EUser.master): the end user's way in, which EUserMenu (030) loads in its inner
/// frame. ?fwd= opens the address it is given; otherwise the page links the end user's pages that
/// the global end-user security lets him use: a new request (EReqInfo.aspx), his surveys
/// (EUserSurvey.aspx), his password (EUserPass.aspx), and his requests, each opening in EReqInfo.aspx
/// and with its comments in EReqComment.aspx.
/// </summary>
public class EUserHome : Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected HyperLink hlNewReq, hlSurvey, hlPass;
    protected Repeater rpReq;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginEUser(Session, Response);
        string strFwd = LayUtil.GetQueryString(Request, "fwd");
        if (strFwd != "")
        {
            Response.Redirect(strFwd);
            return;
        }
        hlNewReq.Text = LayUtil.RplTm(Application, "New {{request}}");
        hlNewReq.Visible = SysDA.GetSettingValue("appallowenduserlognewreq", Application) != "false";
        hlPass.Visible = SysDA.GetSettingValue("appallowenduserchgpass", Application) != "false";
        rpReq.DataSource = RequestDA.GetEUserReq(Session["User"].ToString(), "sys_request_id desc");
        rpReq.DataBind();
        LayUtil.SetFont(form1, Application);
    }
}
