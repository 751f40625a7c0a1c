/*
 * Supplies the data and helpers for a comments grid: a caller passes the request id, a tab-name
 * table, a DataSet and delete and closed flags through the constructor. Page_Load points both
 * views of the hierarchical source at that DataSet and binds the grid. The helpers return link
 * URLs, author names and texts used while cells bind, and expanding a comment records it as read.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using Infragistics.WebUI.UltraWebGrid;

using Infragistics.WebUI.UltraWebToolbar;

using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.DataSourceControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;

using System.Web.Profile;

public class ReqHdgCommt : System.Web.UI.UserControl
{
    protected Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid hdgCommntData;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource hdsCommnt;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)Context.ApplicationInstance;
        }
    }

    public string strId = "";
    public string strCommentHTMLEditor = "";
    public bool bDelComment;
    public bool bClosed;
    public Hashtable htTabName;

    public DataSet ds;

    public ReqHdgCommt()
    {
    }
    public ReqHdgCommt(string reqid,
        System.Collections.Hashtable ht, DataSet dsPass,
        bool closed , bool del, string strCommentHTML)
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
        // Both views read the same DataSet, so the parent/child relation between them comes from
        // one set of tables.
        hdsCommnt.DataViews[0].DataSource = ds;
        hdsCommnt.DataViews[1].DataSource = ds;

        hdgCommntData.DataSource = hdsCommnt;
        hdgCommntData.DataBind();
    }

    public string GetCommntUrl(object obj)
    {
        // Example: field X, CommentHTML 1, id 42 and request 7 give
        // ReqCommtInfo.aspx?from=req&field=X&CommentHTML=1&inline=&sys_comment_id=42&sys_request_id=7.
        return "ReqCommtInfo.aspx?from=req&field=" + htTabName["comment"] +
            "&CommentHTML=" + strCommentHTMLEditor +
            "&inline=&sys_comment_id=" + obj.ToString() + "&sys_request_id=" + strId;
    }
    public string GetCommntAuthor(object objUser, object objEUser)
    {
        // DBNull.Value.ToString() returns an empty string, so a null user falls back to the
        // e-user.
        if (objUser.ToString() != "")
        {
            return objUser.ToString();
        }
        else
        {
            return objEUser.ToString();
        }
    }
    public string GetCommntVisibleText(object obj)
    {
        // Only the string "1" maps to Public; "0", empty or any other value maps to Private.
        if (obj.ToString() == "1")
            return "Public";
        else
            return "Private";
    }
    public bool GetCommntDelete()
    {
        // Returns true only when deleting is allowed and the request is not closed.
        if (bDelComment && !bClosed)
            return true;
        else
            return false;
    }

    protected void hdgData_RowIslandsPopulated(object sender,
    Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
    {
        Infragistics.Web.UI.DataSourceControls.WebHierarchyData hrData = (Infragistics.Web.UI.DataSourceControls.WebHierarchyData)
            ((Infragistics.Web.UI.Framework.CollectionUIObject)e.Row).DataItem;
        System.Data.DataRowView drv = (System.Data.DataRowView)hrData.Item;
        string commtid = drv["sys_comment_id"].ToString();
        // Marks the expanded row's comment as read for the user held in session.
        RequestDA.SetCommentRead(commtid, Session["User"].ToString());
    }

    public string GetNoCommntText()
    {
        // Example: with appcommentterm Note, this returns "No Notes".
        return "No " + Application["appcommentterm"] + "s";
    }

}
