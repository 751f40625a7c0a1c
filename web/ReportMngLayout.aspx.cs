/*
 * Lays out a report form that is kept as XML in the session. Page_Load parses the form and fills
 * in defaults for any size attribute set to zero. On every other request it rounds element
 * positions to the cell grid. It then writes script that places each free element, the summary
 * grid and chart placeholders, and the toolbox, and finally opens the title bar page. SetSnap must
 * run before fnSettings, because ls and ts divide by cell_width and cell_height. dgHeader is the
 * resultset node named by the query string; its first child whose name starts with "result" is the
 * data node, and all other children are free elements.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml;
using Telerik.Web.UI;
using Telerik.Charting.Styles;
using Telerik.Charting;

public partial class ReportMngLayout : System.Web.UI.Page
{
    protected XmlDocument xmlForm = new XmlDocument();
    protected XmlNode dgNode, dgHeader;
    protected ReportLayoutSettings gReport;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an EnableMenu session value, the page writes script that disables the parent
        // menu and sends the top window to the default page, then ends the response.
        if (string.IsNullOrEmpty(Session["EnableMenu"] as string))
        {
            this.Response.Write("<script>" +
                "window.parent.parent.setmenuenable('disable');" +
                "window.parent.parent.location.href= '../../default.aspx';" +
                "</script>");
            Response.End();
            return;
        }
        xmlForm.LoadXml(System.Convert.ToString(Session["xFileForm"]));
        // When LayUtil.GetErrorMsg returns 1, the page stops before any layout is written.
        if (LayUtil.GetErrorMsg(Session, Response) == 1) return;
        SetSnap();
        fnSettings();
        fnLayout();
    }
    private void fnSettings()
    {
        gReport = new ReportLayoutSettings(xmlForm.DocumentElement["Report"]);
        dgHeader = LayUtil.GetNode(xmlForm.DocumentElement, Request.QueryString["resultset"]);
        dgNode = null;
        // The name match ignores case. If no child qualifies, dgNode stays null and the later grid
        // and chart steps are skipped.
        foreach (XmlNode item in dgHeader.ChildNodes)
        {
            if (item.Name.Length >= 6 && item.Name.Substring(0, 6).ToLower() == "result")
            {
                dgNode = item;
                break;
            }
        }
        // The SnapGrid flag alternates. When it is null or "false", positions are snapped and the
        // flag becomes "true"; the next request only resets it to "false". Snapping therefore
        // happens on every other load.
        if (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")
        {
            fnSnapGrid();
            Session["SnapGrid"] = "true";
        }
        else
        {
            Session["SnapGrid"] = "false";
        }
        // Mono's ScriptManager has no EnableHistory: it is set where the runtime has it.
        var history = typeof(ScriptManager).GetProperty("EnableHistory"); if (history != null) history.SetValue(ScriptManager1, true, null);
    }
    private void SetSnap()
    {
        // Cell sizes must end up nonzero, because ls and ts use them as the modulus divisor. All
        // four attributes must exist, or the Value access throws.
        if (xmlForm.DocumentElement.Attributes["window_height"].Value == "0")
            xmlForm.DocumentElement.Attributes["window_height"].Value = "1000";
        if (xmlForm.DocumentElement.Attributes["window_width"].Value == "0")
            xmlForm.DocumentElement.Attributes["window_width"].Value = "2500";
        if (xmlForm.DocumentElement.Attributes["cell_height"].Value == "0")
            xmlForm.DocumentElement.Attributes["cell_height"].Value = "20";
        if (xmlForm.DocumentElement.Attributes["cell_width"].Value == "0")
            xmlForm.DocumentElement.Attributes["cell_width"].Value = "20";
    }
    private void fnSnapGrid()
    {
        foreach (XmlNode item in dgHeader.ChildNodes)
        {
            if (item.Name.Length < 6 || item.Name.Substring(0, 6).ToLower() != "result")
            {
                if (Convert.ToInt32(item.Attributes["left"].Value) != 0)
                {
                    item.Attributes["left"].Value = Convert.ToString(ls(Convert.ToInt32(item.Attributes["left"].Value)));
                }
                item.Attributes["top"].Value = Convert.ToString(ts(Convert.ToInt32(item.Attributes["top"].Value)));
            }

        }
        // The chart position is snapped only for chart types other than Pie Chart.
        if (dgNode != null && gReport.Type != "Grid" && gReport.Type != "Pie Chart")
        {
            if (Convert.ToInt32(dgNode.Attributes["chartleft"].Value) != 0)
            {
                dgNode.Attributes["chartleft"].Value = Convert.ToString(ls(Convert.ToInt32(dgNode.Attributes["chartleft"].Value)));
            }
            dgNode.Attributes["charttop"].Value = Convert.ToString(ts(Convert.ToInt32(dgNode.Attributes["charttop"].Value)));
        }
        if (Convert.ToInt32(xmlForm.DocumentElement.Attributes["toolboxleft"].Value) != 0)
        {
            xmlForm.DocumentElement.Attributes["toolboxleft"].Value = Convert.ToString(ls(Convert.ToInt32(xmlForm.DocumentElement.Attributes["toolboxleft"].Value)));
        }
        xmlForm.DocumentElement.Attributes["toolboxtop"].Value = Convert.ToString(ts(Convert.ToInt32(xmlForm.DocumentElement.Attributes["toolboxtop"].Value)));
    }

    /// <summary>
    /// Rounds a position to the nearest multiple of cell_width, and a remainder of exactly half
    /// rounds up. With a width of 20, 29 gives nn=20 and x=9; 18 &lt; 20, so the result is 20. An
    /// input of 30 gives x=10; 20 &gt;= 20, so the result is 40.
    /// </summary>
    protected int ls(int ss)
    {
        int n;
        int nn;
        int x;
        n = Convert.ToInt32(xmlForm.DocumentElement.Attributes["cell_width"].Value);
        nn = ss - (ss % n);
        x = ss % n;
        if (x * 2 >= n) return (nn + n);
        else return (nn);
    }
    /// <summary>
    /// Does the same rounding as ls, but uses cell_height. With a height of 20, 9 becomes 0 and 10
    /// becomes 20.
    /// </summary>
    protected int ts(int ss)
    {
        int n;
        int nn;
        int x;
        n = Convert.ToInt32(xmlForm.DocumentElement.Attributes["cell_height"].Value);
        nn = ss - (ss % n);
        x = ss % n;
        if (x * 2 >= n) return (nn + n);
        else return (nn);
    }

    private void fnLayout()
    {
        foreach (XmlNode item in dgHeader.ChildNodes)
        {
            if (item.Name.Length < 6 || item.Name.Substring(0, 6).ToLower() != "result")
            {
                string _top = item.Attributes["top"].Value;
                string _left = item.Attributes["left"].Value;
                // A zero coordinate counts as unplaced, so the element is shown at 50.
                if (_top == "0") _top = "50";
                if (_left == "0") _left = "50";
                Response.Write(LayUtil.JsSetElm(item.Name, _top, _left));
            }
        }

        // Because && binds tighter than ||, the grid is placed for Grid reports, or for any type
        // other than Trend Chart when ShowSummaryGrid is true.
        if (dgNode != null && (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid))
        {
            Response.Write(LayUtil.JsSetElm(dgNode.Name, dgNode.Attributes["top"].Value, dgNode.Attributes["left"].Value));
            LayUtil.AddPlaceHolder(Response, dgNode.Name.ToString(), dgNode.Attributes);
        }

        // Every type other than Grid gets a chart placeholder. It is named after the data node
        // plus "_chart" and positioned by charttop and chartleft.
        if (dgNode != null && gReport.Type != "Grid")
        {
            Response.Write(LayUtil.JsSetElm(dgNode.Name + "_chart", dgNode.Attributes["charttop"].Value, dgNode.Attributes["chartleft"].Value));
            LayUtil.AddPlaceHolder(Response, dgNode.Name.ToString() + "_chart", dgNode.Attributes);
        }

        //toolbox
        Response.Write(LayUtil.JsSetElm("toolbox", xmlForm.DocumentElement.Attributes["toolboxtop"].Value, xmlForm.DocumentElement.Attributes["toolboxleft"].Value));
        Response.Write("<script type=\"text/javascript\" language=\"javascript\">\r\n");
        // Writes the script from LayUtil.JsMoveLayout, then sets DrawElements as the scroll
        // handler.
        Response.Write(LayUtil.JsMoveLayout());
        Response.Write("window.onscroll = DrawElements;\r\n" +
        " </script>\r\n");

        int _title = 0;
        // _title becomes 1 only when sys_key_id is not "0" and the first child named "document"
        // has snap "1".
        if (xmlForm.DocumentElement.Attributes["sys_key_id"].Value != "0")
        {
            foreach (XmlNode itemSrc in xmlForm.DocumentElement.ChildNodes)
            {
                if (itemSrc.Name == "document")
                {
                    if (itemSrc.Attributes["snap"].Value == "1") _title = 1;
                    break;
                }
            }
        }
        // Opens the title bar page in the same window, passing each query value through JsEncode.
        // It then tries to blur and close the returned handle and ignores any error.
        Response.Write("<script type='text/javascript' language='javascript'>\r\n" +
                "TitleBar=window.open('ReportMngTitleBar.aspx?resultset='+'" + JsEncode(Request.QueryString["resultset"]) + "'+'&res_id='+'"
                + JsEncode(Request.QueryString["res_id"]) + "&doc_id='+'" + JsEncode(Request.QueryString["doc_id"])
                + "&title='+" + _title + "+'&sys_report_id='+'" + JsEncode(Request.QueryString["sys_report_id"]) + "', '_self');" +
                "try {TitleBar.blur(); TitleBar.close();}" +
                "catch (err) { try { TitleBar.close(); } catch(err){} };" +
                "</script>\r\n");
    }

    protected static string JsEncode(string value)
    {
        if (value == null) return string.Empty;
        StringBuilder sb = new StringBuilder(value.Length);
        foreach (char c in value)
        {
            if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_' || c == '-' || c == '.' || c == ' ')
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }
}

/// <summary>
/// Reads the Type and ShowSummaryGrid attributes of the Report element on each access.
/// ShowSummaryGrid is true only for the exact lowercase text "true".
/// </summary>
public class ReportLayoutSettings
{
    private XmlNode reportNode;

    public ReportLayoutSettings(XmlNode node)
    {
        reportNode = node;
    }

    public string Type
    {
        get { return LayUtil.GetAttribute(reportNode, "Type"); }
    }

    public bool ShowSummaryGrid
    {
        get { return LayUtil.GetAttribute(reportNode, "ShowSummaryGrid") == "true"; }
    }
}
