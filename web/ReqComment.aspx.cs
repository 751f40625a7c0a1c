/*
 * Code-behind for a page that lists comments in a grid and lets users open, add or delete them.
 * Page_Load sends any session that is not logged in to Login.aspx. On the first request it titles
 * the page, carries the "parms" cookie forward and expands grid rows for a requirement id read
 * from a cookie. The grid row event and the delete button both rely on GetDelete to decide delete
 * rights. The public helpers turn bound values into author names, visibility labels and edit
 * links.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Xsl;
using Infragistics.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;


using Telerik.Web.UI;

public partial class Analyst_ReqComment : System.Web.UI.Page
{
    #region Enumerated Types
    private enum DisplayMode
    {
        NONE = 0  /* undefined */
        , NORMAL = 1  /* normal mode        */
    }
    #endregion

    #region Member Variables
    /// <summary>
    /// True only on a first, non-postback request; set on every Page_Load.
    /// </summary>
    private bool m_bFirstTime = false;
    private DisplayMode m_displayMode = DisplayMode.NORMAL;
    #endregion

    #region Protected Methods
    protected void Page_Load(object sender, EventArgs e)
    {
        string sKey;
        string sValue;
        string sReqType;
        string sLstPosn;
        int iReqType;
        string sState;

        // A missing State value, or any value other than "ON" after trimming, sends the user to
        // Login.aspx, and the return stops the rest of the load.
        if (Session["State"] == null)
        {
            Response.Redirect("Login.aspx");
            return;
        }
        else
        {
            sState = Session["State"].ToString().Trim();
            if (sState != "ON")
            {
                Response.Redirect("Login.aspx");
                return;
            }
        }

        sKey = "reqexpandlist";
        sLstPosn = LayUtil.GetCookie(Request, Server, sKey);

        sKey = "reqtype";
        sValue = LayUtil.GetCookie(Request, Server, sKey);
        // A parsed 1 stays 1 and any other number becomes 2. An unparseable cookie leaves iReqType
        // at 0, because TryParse sets its output to 0 when it fails.
        if (int.TryParse(sValue, out iReqType))
        {
            iReqType = (iReqType == 1) ? 1 : 2;
        }

        if (Page.IsPostBack)
        {
            m_bFirstTime = false;
        }
        else
        {
            m_bFirstTime = true;
            lbTTL.Text = Application["appcommentterm"].ToString() + "s";
            hdgData.GroupingSettings.EnableColumnGrouping = false;

            sKey = "parms";
            sValue = LayUtil.GetCookie(Request, Server, sKey);
            // The "parms" cookie is written back with the value it was read with.
            LayUtil.SetCookie(Response, sKey, sValue, 0);

            // CommentPage.OWNREQ selects the "largestreqid" cookie, and every other type selects
            // "maxdevelopmentreqid".
            switch (iReqType)
            {
                case (CommentPage.OWNREQ):
                    sReqType = "largestreqid";
                    break;
                default:
                    sReqType = "maxdevelopmentreqid";
                    break;
            }
            if (GetCount(dvMain.ID) > 0)
            {
                // Both keys start as the cookie's requirement id; ExpandEvents receives sValue by
                // reference.
                sKey = sValue = LayUtil.GetCookie(Request, Server, sReqType);
                LayUtil.ExpandEvents(hdgData, sKey, ref sValue);
            }
        }

        hlBack.NavigateUrl = "Req.aspx";
        // The add link passes the current "parms" cookie on as the qry parameter.
        hlAdd.NavigateUrl = "ReqCommentSel.aspx" + "?" + "qry=" + LayUtil.GetCookie(Request, Server, "parms");
    }
    protected void hdgData_RowIslandsPopulated(object sender, ContainerRowEventArgs e)
    {
        string sText;
        string sURL;

        sURL = "ReqComment.aspx";
        // The last cell holds the id that the link text and the delete check are built from.
        LayUtil.AddGridText(e.Row, e.Row.Items.Count - 1, sURL);

        int iCell = e.Row.Items.Count - 1;
        sText = e.Row.Items[iCell].Value.ToString();
        // Convert.ToInt64 throws FormatException if that cell's value is not numeric.
        Int64 lngReq = Convert.ToInt64(sText);
        GridRecordItem element = e.Row.Items[iCell];
        ((ImageButton)element.FindControl("btnDel")).Visible = GetDelete(lngReq);
    }
    protected void btnDel_Click(Object sender, ImageClickEventArgs e)
    {
        Int64 lngComment_id = 0;
        string sType;
        string sTarget;
        bool bOk;
        ImageButton btn = (ImageButton)(sender);
        ALOAnalyst.clsCommentEntryData entryObj = new ALOAnalyst.clsCommentEntryData();

        // If CommandArgument does not parse, the comment id stays 0.
        Int64.TryParse(btn.CommandArgument, out lngComment_id);
        bOk = entryObj.checkParentValidity(lngComment_id, out sType, out sTarget);

        string sRetVal;
        bOk = entryObj.checkParentValidity(lngComment_id, out sType, out sTarget);
        // An empty return string means the delete succeeded. Any other text is passed to
        // Error.aspx in the e parameter.
        sRetVal = ApplicationData.deleteCommentSourcePackage(Convert.ToInt64(Session["euserkey"]), lngComment_id, "COMMENT", 0);

        if (sRetVal == "")
        {
            // The data sources are refreshed before the grid is rebound, so the rebind shows data
            // from after the delete.
            dvMain.Refresh();
            hdgData.DataBind();
            LayUtil.GridViewRefresh(hdgData, true);
            dvDetail.Refresh();

            DisplayCommentLink(lngComment_id);
            hdgData.DataBind();
        }
        else
        {
            Response.Redirect("Error.aspx?e=" + sRetVal);
        }
    }
    #endregion //Protected Methods

    #region Public Methods

    /// <summary>
    /// Both keys are parsed, and unparseable values become 0. Of the lookup's results, only the
    /// name output is returned.
    /// </summary>
    public string GetAuthor(object objUserKey, object objTargetKey)
    {
        Int64 lngUserKey;
        Int64 lngTargetKey;
        string sName;
        StringBuilder strSB = new StringBuilder("");
        COMMENTORType enumType;
        string sType;

        ALOAnalyst.clsCommentEntryData entryObj = new ALOAnalyst.clsCommentEntryData();

        Int64.TryParse(objUserKey.ToString(), out lngUserKey);
        Int64.TryParse(objTargetKey.ToString(), out lngTargetKey);

        enumType = entryObj.commentorType(lngUserKey, lngTargetKey, out sType, out sName);

        return sName;
    }
    #endregion

    #region Public Functions
    /// <summary>
    /// Codes 1 to 5 map to role names. A blank value, a non-numeric value, or a number outside 1 to
    /// 5 gives "--". For example, " 3 " is trimmed, parsed as 3 and returns "Customer".
    /// </summary>
    public string GetVisibleText(object objVisibleCode)
    {
        int i_vis;

        System.Text.StringBuilder sb_vis = new System.Text.StringBuilder("");

        if (objVisibleCode.ToString().Trim() == "")
        {
            return "--";
        }
        else
        {
            if (! (int.TryParse(objVisibleCode.ToString().Trim(), out i_vis)))
            {
                return "--";
            }
            else
            {
                switch (i_vis)
                {
                    case 1:
                        sb_vis.Append("Admin");
                        break;
                    case 2:
                        sb_vis.Append("Analyst");
                        break;
                    case 3:
                        sb_vis.Append("Customer");
                        break;
                    case 4:
                        sb_vis.Append("Development");
                        break;
                    case 5:
                        sb_vis.Append("Vendor");
                        break;
                    default:
                        sb_vis.Append("--");
                        break;
                }
                return sb_vis.ToString();
            }
        }
    }

    /// <summary>
    /// For comment key 42 and a parms cookie of "abc", this returns
    /// "ReqCommentUpd.aspx?idc=42&amp;qry=abc". An unparseable key gives idc=0.
    /// </summary>
    public string GetURL(object objCommentKey)
    {
        Int64 lngComment;
        string sRetVal;
        string sKey;
        string sValue;

        Int64.TryParse(objCommentKey.ToString(), out lngComment);

        sKey = "parms";
        sValue = LayUtil.GetCookie(Request, Server, sKey);
        sRetVal = "ReqCommentUpd.aspx?idc=" + lngComment.ToString() + "&" + "qry=" + sValue;;

        return sRetVal;
    }

    public bool GetDelete()
    {
        // True only when the session's allowcommentdel value is exactly "1".
        return Session["allowcommentdel"].ToString() == "1";
    }

    /// <summary>
    /// On a postback this always returns true. Otherwise the checks run in order: allowcommentdel
    /// must be "1" and the largestreqid session value must be nonzero. A comment whose parent is
    /// not a developer requirement then passes.
    /// </summary>
    public bool GetDelete(Int64 Req_id)
    {
        Int64 lngReq;
        bool bCanDelete;

        ALOAnalyst.clsCommentEntryData cannDelete = new ALOAnalyst.clsCommentEntryData();

        if (Page.IsPostBack)
        {
            return true;
        }
        else
        {
            bCanDelete = (Key("allowcommentdel") == "1") ? true : false;
            if (!bCanDelete)
            {
                return false;
            }
            if (Convert.ToInt64(Context.Session["largestreqid"]) == 0)
            {
                return false;
            }
            if (cannDelete.isParentDeveloperRequirement(Req_id))
            {
                // A missing or non-numeric req query value leaves lngReq at 0. The row passes only
                // when lngReq equals GetReq's result for the row and inDevelopment holds for it.
                Int64.TryParse(Page.Request.QueryString["req"], out lngReq);
                return (lngReq == GetReq(Req_id)) && cannDelete.inDevelopment(lngReq);
            }
            else
            {
                return true;
            }
        }
    }
    #endregion
}
