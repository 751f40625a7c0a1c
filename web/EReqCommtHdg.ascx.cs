/*
 * User control that shows a request's comments in a hierarchical grid bound to a DataSet, with
 * public helpers that format per-row values. Its state comes in through the six-argument
 * constructor, and Page_Load binds both data views of the data source to that DataSet. When a
 * row's child islands are populated, that comment is marked read for the session user.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.DataSourceControls;


public partial class EReqHdgCommt : System.Web.UI.UserControl
{
    public bool bDelComment;
    public bool bClosed;
    public Hashtable htTabName;
    public DataSet ds;
    public string strId = "";
    public string strCommentHTMLEditor = "";

    public EReqHdgCommt()
    {
    }

    ///EReqHdgCommt - constructor
    public EReqHdgCommt(string reqid, Hashtable ht, DataSet dsPass, bool closed, bool del, string strCommentHTML)
    {
        strId = reqid;
        htTabName = ht;
        ds = dsPass;
        bClosed = closed;
        bDelComment = del;
        strCommentHTMLEditor = strCommentHTML;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both views read the same DataSet, so ds must be set before load; the parameterless
        // constructor leaves it null.
        hdsCommnt.DataViews[0].DataSource = ds;
        hdsCommnt.DataViews[1].DataSource = ds;
        hdgCommntData.DataSource = hdsCommnt;
        hdgCommntData.DataBind();
    }
    public string GetCommntUrl(object obj)
    {
        // For comment id 7 on request 42 the URL ends "&sys_comment_id=7&sys_request_id=42".
        return "EReqCommtInfo.aspx?from=req&field=" + htTabName["comment"] + "&CommentHTML=" + strCommentHTMLEditor + "&inline=&sys_comment_id=" + obj.ToString() + "&sys_request_id=" + strId;
    }
    public string GetCommntAuthor(object objUser, object objEUser)
    {
        string strUser = objUser.ToString();
        // An empty user value falls back to the end-user value.
        if (strUser != "")
        {
            return strUser;
        }
        return objEUser.ToString();


    }
    public string GetCommntVisibleText(object obj)
    {
        // Only "1" reads as Public; any other value, empty included, is Private.
        if (obj.ToString() == "1")
        {
            return "Public";
        }
        else
        {
            return "Private";
        }

    }
    public bool GetCommntDelete()
    {
        // Deleting needs both the delete right and a request that is not closed.
        if (bDelComment && !bClosed)
        {
            return true;
        }
        return false;
    }

    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
        // Unwraps the grid's hierarchical data item to reach the row's comment id.
        DataRowView drv = (DataRowView)((WebHierarchyData)e.Row.DataItem).Item;
        string cmdid = drv["sys_comment_id"].ToString();

        RequestDA.SetCommentEUserRead(cmdid, Session["User"].ToString());
    }

    public string GetNoCommntText()
    {
        // A term of "comment" gives "No comments".
        return "No " + Application["appcommentterm"] + "s";
    }
}
