using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The rest of ReportMngLayout (008's code-behind of ReportMngLayout.aspx): the controls its markup
/// declares, and its post: the dragged places go into the report (Session["xFileForm"], which the
/// report builder ReportMngProperty puts there when it opens a report, and [report]); the grid
/// switch's post only reloads; saveredirect's step follows the save.
/// </summary>
public partial class ReportMngLayout : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm aspnetForm;
    protected ScriptManager ScriptManager1;
    protected Telerik.Web.UI.RadGrid radGridResults;
    protected Telerik.Web.UI.RadChart radChartResults;
    protected ImageButton imgGridSwitch4;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected TextBox textRessetH;
    protected TextBox textGlobalH;
    protected TextBox textColNameH;
    protected TextBox textColWidthH;
    protected TextBox textMoveColH;
    protected TextBox textTargetIndexH;
    protected TextBox textHeightH;
    protected TextBox textWidthH;

    protected override void OnLoad(EventArgs e)
    {
        string strXml = Session["xFileForm"] as string;
        if (IsPostBack && !string.IsNullOrEmpty(strXml))
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(strXml);
            if (ReportLayoutPositions.Read(doc, Request.QueryString["resultset"], Request.Form))
                ReportLayoutPositions.Store(Session, doc, LayUtil.GetQueryString(Request, "sys_report_id"));
            string strNext = ReportLayoutPositions.NextStep(Request);
            if (strNext != "")
                Response.Redirect(strNext);
        }
        base.OnLoad(e);
    }
}
