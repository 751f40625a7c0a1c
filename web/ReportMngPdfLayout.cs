/*
 * Keeps a report's PDF layout in the report XML held in the session, and draws it as scripts that
 * place each element. Page_Load loads that XML, filling the session from the database only on the
 * first visit, and makes sure the requested result set exists. On a post it reads the dragged
 * positions back in, and when a next step is posted it stores them and redirects. OnPreRender then
 * writes the header elements, the grid and chart placeholders and the toolbox at their saved
 * places. It relies on the dgHeader and gReport fields that Page_Load set earlier in the same
 * request.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of ReportMngPdfLayout.aspx (006's precompiled reportmngpdflayout_aspx): the PDF page
/// layout of a report's result set (?sys_report_id=, ?resultset=), the twin of the screen layout
/// ReportMngLayout. It places the result set's header elements, its grid and chart and the toolbox
/// (LayUtil's layout scripts); "Update Design Layout" (btnUpd) saves the dragged places in the
/// report, and so does saveredirect before its next step; the grid switch turns snapping off and on.
/// </summary>
public class ReportMngPdfLayout : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm aspnetForm;
    protected ScriptManager ScriptManager1;
    protected Telerik.Web.UI.RadGrid radGridResults;
    protected Telerik.Web.UI.RadChart radChartResults;
    protected ImageButton imgUpdReport;
    protected ImageButton imgGridSwitch4;
    protected ImageButton btnUpd;
    protected Label lbUpdMSG;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogUpdConfirm;
    protected TextBox textRessetH;
    protected TextBox textGlobalH;
    protected TextBox textColNameH;
    protected TextBox textColWidthH;
    protected TextBox textMoveColH;
    protected TextBox textTargetIndexH;
    protected TextBox textHeightH;
    protected TextBox textWidthH;

    /// <summary>
    /// Rebuilt on each request from Session["xFileForm"]. Positions read into it reach the session
    /// and the database only through ReportLayoutPositions.Store.
    /// </summary>
    protected XmlDocument xmlForm = new XmlDocument();
    /// <summary>
    /// dgHeader is the result set's node; dgNode is its first child whose name starts with "result"
    /// in any case, and stays null when no child does.
    /// </summary>
    protected XmlNode dgNode, dgHeader;
    protected ReportLayoutSettings gReport;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private string ResultSet
    {
        // An empty query value falls back to "resultset1", so every other lookup in this page has
        // a result set name.
        get { string str = LayUtil.GetQueryString(Request, "resultset"); return str == "" ? "resultset1" : str; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        string strId = LayUtil.GetQueryString(Request, "sys_report_id");
        // Only a first, non-post visit with a numeric id of an existing report replaces the
        // session copy; posts keep working on what the session already holds.
        if (!IsPostBack && LayUtil.IsNumeric(strId) && ReportingDA.ExistReport(strId))
            Session["xFileForm"] = ReportingDA.LoadReportXml(strId).OuterXml;
        string strXml = Session["xFileForm"] as string;
        // With nothing in the session a blank new report is loaded, so DocumentElement is never
        // missing below.
        xmlForm.LoadXml(string.IsNullOrEmpty(strXml) ? ReportDef.NewReport("").OuterXml : strXml);
        // A missing result set node is filled with a deep copy of the blank report's resultset1
        // node.
        if (LayUtil.GetNode(xmlForm.DocumentElement, ResultSet) == null)
            xmlForm.DocumentElement.AppendChild(xmlForm.ImportNode(LayUtil.GetNode(ReportDef.NewReport("").DocumentElement, "resultset1"), true));
        // When GetErrorMsg returns 1 the load stops here, before any post is read.
        if (LayUtil.GetErrorMsg(Session, Response) == 1) return;

        if (IsPostBack)
        {
            // Positions are read on every post, but they are stored here only when a next step is
            // posted. Otherwise they live in xmlForm for this request, which lets btnUpd_Click
            // (run after Page_Load) store them.
            bool bMoved = ReportLayoutPositions.Read(xmlForm, ResultSet, Request.Form);
            string strNext = ReportLayoutPositions.NextStep(Request);
            if (strNext != "")
            {
                if (bMoved)
                    ReportLayoutPositions.Store(Session, xmlForm, strId);
                // Redirect ends the request, so no layout is drawn for this post.
                Response.Redirect(strNext);
            }
        }
        gReport = new ReportLayoutSettings(xmlForm.DocumentElement["Report"]);
        dgHeader = LayUtil.GetNode(xmlForm.DocumentElement, ResultSet);
        foreach (XmlNode item in dgHeader.ChildNodes)
        {
            // The length check keeps Substring in range: "results1" matches, while "title" and
            // "res" do not.
            if (item.Name.Length >= 6 && item.Name.Substring(0, 6).ToLower() == "result")
            {
                dgNode = item;
                break;
            }
        }
        // The handler is attached on every load, before post-back events fire, so a click on the
        // switch is raised in this request.
        imgGridSwitch4.Click += new ImageClickEventHandler(imgGridSwitch_Click);
        SetGridSwitch();
    }

    protected override void OnPreRender(EventArgs e)
    {
        // Runs after the click events, so the layout written reflects a save or a switch from this
        // post.
        base.OnPreRender(e);
        fnLayout();
    }

    private void fnLayout()
    {
        foreach (XmlNode item in dgHeader.ChildNodes)
        {
            if (item.Name.Length < 6 || item.Name.Substring(0, 6).ToLower() != "result")
                Response.Write(LayUtil.JsSetElm(item.Name, LayUtil.GetAttribute(item, "top"), LayUtil.GetAttribute(item, "left")));
        }
        // The grid is drawn for every "Grid" report and never for a "Trend Chart". For other types
        // it is drawn only when ShowSummaryGrid is set: a column chart with a summary grid gets
        // both grid and chart.
        if (dgNode != null && (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid))
        {
            Response.Write(LayUtil.JsSetElm(dgNode.Name, LayUtil.GetAttribute(dgNode, "top"), LayUtil.GetAttribute(dgNode, "left")));
            LayUtil.AddPlaceHolder(Response, dgNode.Name, dgNode.Attributes);
        }
        // Any type other than "Grid" gets a chart placeholder named after the grid node plus
        // "_chart", placed at charttop and chartleft.
        if (dgNode != null && gReport.Type != "Grid")
        {
            Response.Write(LayUtil.JsSetElm(dgNode.Name + "_chart", LayUtil.GetAttribute(dgNode, "charttop"), LayUtil.GetAttribute(dgNode, "chartleft")));
            LayUtil.AddPlaceHolder(Response, dgNode.Name + "_chart", dgNode.Attributes);
        }
        Response.Write(LayUtil.JsSetElm("toolbox", LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"), LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft")));
        // The moving script redraws the elements on every scroll.
        Response.Write("<script type=\"text/javascript\" language=\"javascript\">\r\n" + LayUtil.JsMoveLayout() + "window.onscroll = DrawElements;\r\n</script>\r\n");
    }

    protected void btnUpd_Click(object sender, ImageClickEventArgs e)
    {
        ReportLayoutPositions.Store(Session, xmlForm, LayUtil.GetQueryString(Request, "sys_report_id"));
        // The confirmation dialog is hidden once the positions are stored.
        dialogUpdConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
    }

    protected void imgGridSwitch_Click(object sender, ImageClickEventArgs e)
    {
        // Snapping is on while Session["SnapGrid"] is unset or "false".
        Session["SnapGrid"] = (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false") ? "true" : "false";
        // Refreshes the icon so it shows the state just set.
        SetGridSwitch();
    }

    private void SetGridSwitch()
    {
        // bSnap true shows the grid-on icon and text.
        bool bSnap = Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false";
        imgGridSwitch4.ImageUrl = bSnap ? "~/Application_Images/32x32/Tb_gridon_32px.png" : "~/Application_Images/32x32/Tb_gridoff_32px.png";
        imgGridSwitch4.AlternateText = imgGridSwitch4.ToolTip = bSnap ? "Snap to Grid: On" : "Snap to Grid: Off";
    }
}
