/*
 * Holds the data and helper methods behind the comment grid defined by the
 * ASP.problemhdgcommt_ascx subclass. The public fields carry the problem id, a name table, the
 * DataSet and two flags. Page_Load points both data views and the grid at that DataSet and binds
 * it, and the grid's per-cell binding handlers call back into these helpers for link targets,
 * author names, the empty-grid text and delete-button visibility. When a row's child islands are
 * populated, that row's comment is recorded as read for the session's user.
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
using System.Data.Sql;
using System.Data.SqlClient;

public class ProblemHdgCommt : System.Web.UI.UserControl
{
    /// <summary>The page's literals lie in a string resource that the build lacks: they stay empty.</summary>
    public new object ReadStringResource() { return null; }
    protected Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid hdgCommntData;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource hdsCommnt;

    public bool bDelComment = false;
    public bool bClosed = false;
    public Hashtable htTabName;
    public DataSet ds;

    new protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    new protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

   public string strId = "";

   public ProblemHdgCommt()
   {
   }

   public ProblemHdgCommt(string reqid,Hashtable ht, DataSet dsPass,bool closed,bool del)
   {
      strId = reqid;
      htTabName = ht;
      ds = dsPass;
      bClosed = closed;
      bDelComment = del;
   }

   protected void Page_Load(object sender, EventArgs e)
   {
      // DataViews[0] and DataViews[1] are dvMain and dvDetail, in the order the subclass adds
      // them, and both read the same DataSet.
      hdsCommnt.DataViews[0].DataSource = ds;
      hdsCommnt.DataViews[1].DataSource = ds;
      hdgCommntData.DataSource = hdsCommnt;
      hdgCommntData.DataBind();
   }

   public string GetCommntUrl(object obj)
   {
      // For example, id 42, strId "7" and a name table entry "X" give
      // ProblemCommtInfo.aspx?from=req&field=X&inline=&sys_comment_id=42&sys_problem_id=7. A null
      // id throws NullReferenceException.
      return "ProblemCommtInfo.aspx?from=req&field=" + htTabName["comment"] + "&inline=&sys_comment_id=" + obj.ToString() + "&sys_problem_id="+ strId;
   }

   public string GetCommntAuthor(object objUser,object objEUser)
   {
      // DBNull converts to an empty string, so a missing user falls through to the euser value.
      string strUser = objUser.ToString();
      if(strUser != "")
      {
         return strUser;
      }
      else
      {
         return objEUser.ToString();
      }
   }

   public string GetCommntVisibleText(object obj)
   {
      if(obj.ToString() == "1")
         return "Public";
      else
         return "Private";
   }

   public bool GetCommntDelete()
   {
      // Both conditions must hold: deletion is allowed and bClosed is false.
      if(bDelComment == true && bClosed == false)
         return true;
      else
         return false;
   }

   protected void hdgData_RowIslandsPopulated(object sender, Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
   {
      // The casts walk from the grid row to its bound DataRowView. An item of any other type
      // throws InvalidCastException.
      System.Data.DataRowView obj = (System.Data.DataRowView)((Infragistics.Web.UI.DataSourceControls.WebHierarchyData)((Infragistics.Web.UI.Framework.CollectionUIObject)e.Row).DataItem).Item;
      String strCommentId = obj["sys_comment_id"].ToString();
      // If Session has no "User" entry, this line throws NullReferenceException before the call is
      // made.
      RequestDA.SetCommentRead(strCommentId, Session["User"].ToString());
   }

   public string GetNoCommntText()
   {
      // An application value of "Comment" gives "No Comments". If the value is absent, the result
      // is "No s".
      return "No " +  Application["appcommentterm"] + "s";
   }
}
