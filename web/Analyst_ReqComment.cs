using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using DataView = Infragistics.Web.UI.DataSourceControls.DataView;

/// <summary>
/// The controls of ReqComment.aspx (015) and the page members its code-behind (015 ReqComment.aspx.cs)
/// calls and no file holds. The list is the comments of the request ?sys_request_id= that the
/// analyst may see, as ReqCommtInfo's Back and save send it there.
/// </summary>
public partial class Analyst_ReqComment : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected HyperLink hlBack;
    protected HyperLink hlAdd;
    protected WebHierarchicalDataGrid hdgData;
    protected WebHierarchicalDataSource hds;
    protected DataView dvMain;
    protected DataView dvDetail;

    /// <summary>The request's comments go into the grid's views before Page_Load counts and opens them.</summary>
    protected override void OnLoad(EventArgs e)
    {
        if (!IsPostBack && Key("State").Trim() == "ON")
            LoadComments();
        base.OnLoad(e);
    }

    private void LoadComments()
    {
        DataSet ds = RequestDA.GetCommentByReqIdWithGrpRes(LayUtil.GetQueryString(Request, "sys_request_id"), Key("User"));
        dvMain.DataSource = ds;
        dvDetail.DataSource = ds;
        hdgData.DataSource = hds;
        hdgData.DataBind();
    }

    /// <summary>The number of rows in the view with that ID.</summary>
    private int GetCount(string strViewId)
    {
        foreach (DataView dv in hds.DataViews)
        {
            if (dv.ID == strViewId)
                return dv.Data == null || dv.Data.Tables.Count == 0 ? 0 : dv.Data.Tables[0].Rows.Count;
        }
        return 0;
    }

    /// <summary>After a comment's change, the list shows the request's comments as they now stand.</summary>
    private void DisplayCommentLink(long lngCommentId)
    {
        LoadComments();
    }

    /// <summary>The session value under the key, "" when none.</summary>
    private string Key(string strKey)
    {
        return Convert.ToString(Session[strKey]);
    }

    /// <summary>The request that the comment belongs to (0 when none).</summary>
    private long GetReq(long lngCommentId)
    {
        SqlCommand cmd = new SqlCommand("SELECT sys_request_id FROM [comments] WHERE sys_comment_id=@id");
        cmd.Parameters.AddWithValue("@id", lngCommentId);
        DataTable dt = ObnoVik.GetDTCMD(cmd);
        long lngReq = 0;
        if (dt.Rows.Count > 0)
            long.TryParse(dt.Rows[0][0].ToString(), out lngReq);
        return lngReq;
    }
}
