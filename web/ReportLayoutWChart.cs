using System.Web;
using System.Xml;

/// <summary>
/// The chart of a report layout's result set, as ReportLayoutChart.aspx (021) edits it through
/// Session["Property"]: the grid/chart node (element, e.g. "result1", else the first result...) of the result set (view) in
/// the report XML that the layout designer keeps in Session["xFileForm"]. Each value set goes into
/// the node (size: width/height, place: chartleft/charttop, captions: grpbycaption/totalcaption)
/// and the report is stored (ReportLayoutPositions.Store: the session and [report]). A size or
/// place that is not a number is not taken, since the designers read them as numbers.
/// ReportLayoutPositions.NextStep puts one in the session on the way to the page.
/// </summary>
public class ReportLayoutWChart
{
    private readonly string strView, strElement, strReportId;

    public ReportLayoutWChart(string strView, string strElement, string strReportId)
    {
        this.strView = strView;
        this.strElement = strElement;
        this.strReportId = strReportId;
        LayoutCode = "";
    }

    /// <summary>The form the page fills: "BS", or any other for its EMB form.</summary>
    public string LayoutCode { get; set; }

    /// <summary>The page's hidden designer heights, kept with the chart.</summary>
    public ReportFormHeights ReportForm { get; } = new ReportFormHeights();

    public string SubCategoryWidth { set { Set("width", value, true); } }
    public string SubCategoryHeight { set { Set("height", value, true); } }
    public string LeftMargin { set { Set("chartleft", value, true); } }
    public string TopMargin { set { Set("charttop", value, true); } }
    public string GrpByCaption { set { Set("grpbycaption", value, false); } }
    public string TotalCaption { set { Set("totalcaption", value, false); } }

    private void Set(string strAttr, string strValue, bool bNumber)
    {
        HttpContext ctx = HttpContext.Current;
        string strXml = ctx.Session["xFileForm"] as string;
        if (string.IsNullOrEmpty(strXml) || bNumber && !int.TryParse((strValue ?? "").Trim(), out int n))
            return;
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(strXml);
        XmlNode view = LayUtil.GetNode(doc.DocumentElement, strView);
        XmlNode node = view == null ? null : LayUtil.GetNode(view, strElement);
        // The designer's chart link names no element: the chart is the result set's grid node.
        if (view != null && strElement == "")
            foreach (XmlNode child in view.ChildNodes)
                if (node == null && child.Name.ToLower().StartsWith("result"))
                    node = child;
        if (node == null)
            return;
        LayUtil.SetAttribute(node, strAttr, bNumber ? strValue.Trim() : strValue);
        ReportLayoutPositions.Store(ctx.Session, doc, strReportId);
    }

    public class ReportFormHeights
    {
        public string GlobalH { get; set; }
        public string FormH { get; set; }
        public string RequestClassH { get; set; }
        public string EleH { get; set; }
        public string FieldH { get; set; }
        public string QkInfoH { get; set; }
        public string ResetH { get; set; }
        public string BrandH { get; set; }
    }
}
