/*
 * Lists the comments of one request in a hierarchical grid and gives links to open, add or delete
 * them. Every load checks the login. The first load copies the request id, inline flag and page
 * size from the query string into ViewState. Every load, postbacks included, refetches the
 * comments into the shared ds field and rebinds the grid, so the delete handler can rely on ds
 * being filled before it runs. Expanding a row's child island marks that comment read for the
 * session user.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.LayoutControls;

public partial class ReqCommentInline : System.Web.UI.Page
{
    public DataSet ds;
    public bool bDelComment;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            InitMyCtrl();            
        }

        // This also runs on postbacks, so ds is current by the time event handlers such as
        // btnDel_Click execute.
        UpdateList();
    }

    private void InitMyCtrl()
    {
        this.ViewState["sys_request_id"] = LayUtil.GetQueryString(Request, "sys_request_id");
        this.ViewState["inline"] = LayUtil.GetQueryString(Request, "inline");
        this.ViewState["pagesize"] = LayUtil.GetQueryString(Request, "pagesize");

        hlAdd.Target = "_parent";
        hlBack.Visible = false;
        // Passing an empty id builds a ReqCommtInfo.aspx link with an empty sys_comment_id, which
        // serves as the add link.
        hlAdd.NavigateUrl = GetURL("");
        hlBack.NavigateUrl = Session["ButtonBack"].ToString();
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        //add MyEmptyRowsTemplate
        hdgData.EmptyRowsTemplate = new MyEmptyRowsTemplate("No " + Application["appcommentterm"] + "s");

        LayUtil.SetFont(this.form1, Application);
    }

    private void UpdateList()
    {
        //get permission
        string sLoginUserID;
        sLoginUserID = "1";
                
        UserDA.GetUserInfo(Session["User"].ToString());

        if (sLoginUserID == "1")
        {
            ds = RequestDA.GetCommentByReqIdWithGrpRes(this.ViewState["sys_request_id"].ToString(), Session["User"].ToString());
        }
        else
        {
            ds = RequestDA.GetCommentByReqIdUser(this.ViewState["sys_request_id"].ToString(), Session["User"].ToString());
        }

        // Both data views share the one DataSet, and the grid binds through hds rather than to ds
        // directly.
        hds.DataViews[0].DataSource = ds;
        hds.DataViews[1].DataSource = ds;
                   
        hdgData.DataSource = hds;
        hdgData.DataBind();

    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        this.hdgData.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(this.form1, Application);
    }

    public string GetURL(object obj)
    {
        return "ReqCommtInfo.aspx?inline=" + this.ViewState["inline"] + "&sys_comment_id=" + obj.ToString() + "&sys_request_id=" + this.ViewState["sys_request_id"];
    }

    public string GetAuthor(object objUser, object objEUser)
    {
        string s = objUser.ToString();
        // Falls back to objEUser only when objUser is empty, so ("", "x") gives "x".
        if (s != "")
            return s;
        else
            return objEUser.ToString();
    }

    public string GetVisibleText(object obj)
    {
        if (obj.ToString() == "1")
            return "Public";
        else
            return "Private";
    }

    public bool GetDelete()
    {
        if (bDelComment)
            return true;
        else
            return false;
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string key;
        key = textNameH.Text;
        // The comment is deleted only if its id is among the rows loaded for this user, with 0 as
        // the fallback passed to GetInt for the key.
        if (ds.Tables[0].Select("sys_comment_id=" + LayUtil.GetInt(key, 0)).Length > 0)
            RequestDA.DelComment(key);

        // Clearing and rebinding here makes the grid show the list as it is after the deletion.
        this.hdgData.Rows.Clear();
        UpdateList();

        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
    }

    protected void hdgData_RowIslandsPopulated(object sender, Infragistics.Web.UI.GridControls.ContainerRowEventArgs e)
    {
        // The island's data item wraps a DataRowView, and the comment id is read from it.
        DataRowView viewRow = (DataRowView)((WebHierarchyData)e.Row.DataItem).Item;
        string commentid = viewRow["sys_comment_id"].ToString();

        RequestDA.SetCommentRead(commentid, Session["User"].ToString());
    
    }
}
