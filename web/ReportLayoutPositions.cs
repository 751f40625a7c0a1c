using System;
using System.Collections.Specialized;
using System.Web;
using System.Xml;

/// <summary>
/// The report layout designers' (ReportMngLayout, ReportMngPdfLayout) posted places: the hidden
/// field "ele_" + name holds an element's "top,left" in pixels (the result set's header elements,
/// its grid "ele_result1", its chart "ele_result1_chart", the toolbox "ele_toolbox"). They go into
/// the report XML, which is kept in Session["xFileForm"] and saved in [report].
/// </summary>
public static class ReportLayoutPositions
{
    /// <summary>Takes the posted places into the report; true when any was posted.</summary>
    public static bool Read(XmlDocument doc, string strResultSet, NameValueCollection form)
    {
        bool bChanged = false;
        XmlNode dgHeader = LayUtil.GetNode(doc.DocumentElement, strResultSet);
        if (dgHeader != null)
        {
            foreach (XmlNode node in dgHeader.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                    continue;
                bChanged |= Set(node, "top", "left", form["ele_" + node.Name]);
                bChanged |= Set(node, "charttop", "chartleft", form["ele_" + node.Name + "_chart"]);
            }
        }
        bChanged |= Set(doc.DocumentElement, "toolboxtop", "toolboxleft", form["ele_toolbox"]);
        return bChanged;
    }

    private static bool Set(XmlNode node, string strTop, string strLeft, string strValue)
    {
        if (string.IsNullOrEmpty(strValue))
            return false;
        // A field twice in the form (an element's own and the grid's) arrives as "a,b,c,d": the last place counts.
        string[] pos = strValue.Replace("px", "").Split(',');
        if (pos.Length < 2 || !LayUtil.IsNumeric(pos[pos.Length - 2].Trim()) || !LayUtil.IsNumeric(pos[pos.Length - 1].Trim()))
            return false;
        LayUtil.SetAttribute(node, strTop, ((int)double.Parse(pos[pos.Length - 2].Trim(), System.Globalization.CultureInfo.InvariantCulture)).ToString());
        LayUtil.SetAttribute(node, strLeft, ((int)double.Parse(pos[pos.Length - 1].Trim(), System.Globalization.CultureInfo.InvariantCulture)).ToString());
        return true;
    }

    /// <summary>
    /// Keeps the report in Session["xFileForm"] and saves it in [report] when it is a saved one;
    /// a failure leaves its message in Session["ErrorMsg"].
    /// </summary>
    public static void Store(System.Web.SessionState.HttpSessionState session, XmlDocument doc, string strReportId)
    {
        session["xFileForm"] = doc.OuterXml;
        if (LayUtil.IsNumeric(strReportId) && ReportingDA.ExistReport(strReportId)
            && !ReportingDA.UpdReport(strReportId, LayUtil.GetAttribute(doc.DocumentElement, "name"), doc.OuterXml))
            session["ErrorMsg"] = "The report layout could not be saved.";
    }

    /// <summary>
    /// Where saveredirect's step goes after the places are saved: back to the report builder, or
    /// the element's editor through ReportMngLayoutSave; "" when no step was posted.
    /// </summary>
    public static string NextStep(HttpRequest request)
    {
        string strStep = request.Form["saveredirect"];
        if (string.IsNullOrEmpty(strStep))
            return "";
        string[] step = strStep.Split(new char[] { ',' }, 2);
        string strId = HttpUtility.UrlEncode(LayUtil.GetQueryString(request, "sys_report_id"));
        if (step[0] == "returnreport")
            return "ReportMngProperty.aspx?sys_report_id=" + strId;
        // The chart editor (ReportLayoutChart) works on the chart that it finds in Session["Property"].
        if (step[0] == "chart")
            HttpContext.Current.Session["Property"] = new ReportLayoutWChart(LayUtil.GetQueryString(request, "resultset"), step.Length > 1 ? step[1] : "", LayUtil.GetQueryString(request, "sys_report_id"));
        return "ReportMngLayoutSave.aspx?toelementtype=" + HttpUtility.UrlEncode(step[0]) + "&toelement=" + HttpUtility.UrlEncode(step.Length > 1 ? step[1] : "")
            + "&sys_report_id=" + strId + "&view=" + HttpUtility.UrlEncode(LayUtil.GetQueryString(request, "resultset"));
    }
}
