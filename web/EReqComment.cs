using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.DataSourceControls;

/// <summary>
/// Code-behind of EReqComment.aspx (033's markup): the end user's list of the public comments of
/// the request ?sys_request_id= (date, author, subject; the text in the detail band). Expanding a
/// comment marks it read by the end user, as EReqHdgCommt does; each row and the Add link go to
/// EReqCommtInfo.aspx.
/// </summary>
public partial class EReqComment : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected HyperLink hlAdd;
    protected WebHierarchicalDataGrid hdgData;
    protected WebHierarchicalDataSource hds;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginEUser(Session, Response);
        string strReqId = LayUtil.GetQueryString(Request, "sys_request_id");
        if (!IsPostBack)
        {
            lbTTL.Text = Application["apprequestterm"] + " " + HttpUtility.HtmlEncode(strReqId) + " " + Application["appcommentterm"] + "s";
            hlAdd.NavigateUrl = "EReqCommtInfo.aspx?sys_request_id=" + HttpUtility.UrlEncode(strReqId);
            if (Session["ButtonBack"] == null)
                Session["ButtonBack"] = "javascript:history.back();";
        }
        DataSet ds = RequestDA.GetEUserCommentByReqId(strReqId);
        hds.DataViews[0].DataSource = ds;
        hds.DataViews[1].DataSource = ds;
        hdgData.DataSource = hds;
        hdgData.DataBind();
    }

    public string GetURL(object objId)
    {
        return "EReqCommtInfo.aspx?sys_comment_id=" + HttpUtility.UrlEncode(Convert.ToString(objId)) + "&sys_request_id=" + HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "sys_request_id"));
    }

    public string GetAuthor(object objUser, object objEUser)
    {
        string strUser = Convert.ToString(objUser);
        return HttpUtility.HtmlEncode(strUser != "" ? strUser : Convert.ToString(objEUser));
    }

    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
        DataRowView drv = (DataRowView)((WebHierarchyData)e.Row.DataItem).Item;
        RequestDA.SetCommentEUserRead(drv["sys_comment_id"].ToString(), Session["User"].ToString());
    }
}
