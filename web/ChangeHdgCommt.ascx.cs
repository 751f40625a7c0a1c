/*
 * Shows one change's comments in a hierarchical grid bound to a supplied DataSet, and gives the
 * grid's templates helper values: edit links, author names, visibility labels, delete permission
 * and empty text. The parameterized constructor must set the ID, table-name map and data before
 * Page_Load binds the grid. Populating a row's child island marks that comment read for the
 * session user.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class ChangeHdgCommt : System.Web.UI.UserControl
{
    protected Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid hdgCommntData;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource hdsCommnt;

    public string strId = "";
    public bool bDelComment;
    public bool bClosed;
    public Hashtable htTabName;
    public System.Data.DataSet ds;

    public ChangeHdgCommt()
    {
    }

    public ChangeHdgCommt(string reqid,
            Hashtable ht, System.Data.DataSet dsPass, bool closed, bool del)
    {
        strId = reqid;
        htTabName = ht;
        ds = dsPass;
        bClosed = closed;
        bDelComment = del;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        hdsCommnt.DataViews[0].DataSource = ds;
        hdsCommnt.DataViews[1].DataSource = ds;
        hdgCommntData.DataSource = hdsCommnt;
        hdgCommntData.DataBind();
    }
    
    public string GetCommntUrl(object obj)
    {
        return "ChangeCommtInfo.aspx?from=req&field=" +
            htTabName["comment"] +
            "&inline=&sys_comment_id=" +
            obj.ToString() +
            "&sys_change_id=" + strId;
    }

    public string GetCommntAuthor(object objUser, object objEUser)
    {
        // Falls back to objEUser only when objUser converts to an empty string; for example, ""
        // and "x" give "x".
        string sUserName = objUser.ToString();
        if (sUserName != "")
        {
            return sUserName;
        }
        else
        {
            return objEUser.ToString();
        }
    }

    public string GetCommntVisibleText(object obj)
    {
        // Only the exact string "1" counts as public, so "0", an empty value or any other value
        // gives Private.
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
        // Deletion is offered only when it is allowed and the change is not closed.
        return (bDelComment && !bClosed);
    }

    protected void hdgData_RowIslandsPopulated(object sender,
    Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
    {
        System.Data.DataRowView drv =
            (System.Data.DataRowView)((Infragistics.Web.UI.DataSourceControls.WebHierarchyData)e.Row.DataItem).Item;
        string sCommentId = drv["sys_comment_id"].ToString();
        RequestDA.SetCommentRead(sCommentId, Session["User"].ToString());
    }

    public string GetNoCommntText()
    {
        // Pluralizes the application-wide comment term by appending "s".
        return "No " + Application["appcommentterm"] + "s";
    }
}
