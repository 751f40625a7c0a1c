using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The rest of ReportMngFrm (011: its control tree in ReportMngFrm.aspx.designer.cs, mapped by
/// path in web.config): the report manager's frame. The explorer bar lists the statistics pages
/// under Statistics and the saved reports (sys_report_id, sys_report_name) under Custom Reports,
/// each opening in the frame ReportDetailFrm; ?url= opens a page there first.
/// </summary>
public partial class ReportMngFrm : System.Web.SessionState.IRequiresSessionState
{
    private static readonly string[,] StatPages = {
        { "StatReqAgeingDefault.aspx", "{{request}} Ageing" },
        { "StatReqAgeingOlder50.aspx", "{{request}} Ageing (Older than 50 days)" },
        { "StatByDept.aspx", "{{request}}s by {{eclient}}" },
        { "StatReqActivity.aspx", "{{request}} Activity" } };

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack && LayUtil.GetQueryString(Request, "url") != "")
            strURL = LayUtil.GetQueryString(Request, "url");

        PlaceHolder phStat = (PlaceHolder)FindIn(ebMain, "phStat");
        for (int i = 0; i < StatPages.GetLength(0); i++)
            AddLink(phStat, StatPages[i, 0], LayUtil.RplTm(Application, StatPages[i, 1]));

        PlaceHolder phCustom = (PlaceHolder)FindIn(ebMain, "phCustom");
        DataSet ds = ObnoVik.GetDSSQL("SELECT sys_report_id, sys_report_name FROM [report] ORDER BY sys_report_name");
        if (ds != null && ds.Tables.Count > 0)
            foreach (DataRow dr in ds.Tables[0].Rows)
                AddLink(phCustom, "ReportMngProperty.aspx?sys_report_id=" + dr["sys_report_id"], LayUtil.RplTm(Application, dr["sys_report_name"].ToString()));
        LayUtil.SetFont(form1, Application);
    }

    private static void AddLink(PlaceHolder ph, string strUrl, string strText)
    {
        if (ph == null)
            return;
        HyperLink hl = new HyperLink();
        hl.NavigateUrl = strUrl;
        hl.Target = "ReportDetailFrm";
        hl.Text = HttpUtility.HtmlEncode(strText);
        ph.Controls.Add(hl);
        ph.Controls.Add(new LiteralControl("<br />"));
    }

    private static Control FindIn(Control parent, string strId)
    {
        foreach (Control c in parent.Controls)
        {
            if (c.ID == strId)
                return c;
            Control found = FindIn(c, strId);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Shows the page in the named frame of this page (the report frame, whose source is strURL).
    /// </summary>
    private void LoadNextFrame(string strUrl, string strFrameName)
    {
        if (strFrameName == "ReportDetailFrm")
            strURL = strUrl;
        else
            ClientScript.RegisterStartupScript(GetType(), "LoadNextFrame", "window.frames['" + strFrameName + "'].location = '" + strUrl + "';", true);
    }
}
