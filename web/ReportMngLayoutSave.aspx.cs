/*
 * Admin page that, when a toelementtype query value is present, sends the browser to the layout
 * editor page for that element type. Page_Load runs the admin login check and then hands off to
 * RedirectEditPage. RedirectEditPage copies the view, report id and element values into the target
 * page's query string, and also the global value for six of the eight types.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ReportMngLayoutSave : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before any query value is read, so no redirect is chosen ahead of the login check.
        LayUtil.CheckLoginAdmin(Session, Response);

        string return_url = LayUtil.GetQueryString(Request, "toelementtype");
        // Without a toelementtype value the page does nothing further.
        if (return_url.Length > 0)
        {
            RedirectEditPage();
        }
    }

    public void RedirectEditPage()
    {
        string reptype = LayUtil.GetQueryString(Request, "toelementtype");
        string toform = LayUtil.GetQueryString(Request, "toform");
        string reqclass = LayUtil.GetQueryString(Request, "reqclass");
        string brand = LayUtil.GetQueryString(Request, "brand");
        string element = LayUtil.GetQueryString(Request, "toelement");
        string global = LayUtil.GetQueryString(Request, "global");
        string sysreportid = LayUtil.GetQueryString(Request, "sys_report_id");
        string view = LayUtil.GetQueryString(Request, "view");

        string F = "";

        // Example: toelementtype=chart, view=1, sys_report_id=5, toelement=title gives
        // ReportLayoutChart.aspx?view=1&sys_report_id=5&element=title. Incoming toelement is
        // passed on as element, and resultset and chart leave out global.
        switch (reptype)
        {
            case "resultset":
                F = "ReportLayoutRS.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&element=" + element;
                break;
            case "chart":
                F = "ReportLayoutChart.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&element=" + element;
                break;
            case "label":
                F = "ReportLayoutLB.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
            case "image":
                F = "ReportLayoutIMG.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
            case "pdf":
                F = "ReportLayoutPdf.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
            case "pdfsettings":
                F = "ReportLayoutPdfSetting.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
            case "page":
                F = "ReportLayoutPage.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
            case "viewpdf":
                F = "ReportExpPdf.aspx?view=" + view + "&sys_report_id=" + sysreportid + "&global=" + global + "&element=" + element;
                break;
        }
        // For a type not matched above, F stays an empty string and is still passed to Redirect.
        Response.Redirect(F);
    }
}
