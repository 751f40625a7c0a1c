using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;

/// <summary>
/// A report as the report builder (ReportMngProperty) writes it into [report].sys_report_xml and
/// the report engine (ReportPdf) runs it. The root element carries the name and the layout values
/// the layout designers read (window/cell sizes, toolbox place, sys_key_id, pagecolor, backimg);
/// its child "Report" the properties (Type Grid/Column Chart/Pie Chart/Trend Chart,
/// ShowSummaryGrid, MasterTable, GroupBy, SortBy, SortDir, TrendField, TimePeriod,
/// DateRngType/DateRngVal/DateFrom/DateTo, ChartType, ChartOrientation, Summary, SummaryField)
/// with one "field" per selected column and one "filter" per filter; the result set "resultset1"
/// holds the header elements and the grid/chart node "result1" (top/left, charttop/chartleft).
/// </summary>
public static class ReportDef
{
    public static readonly string[] MasterTables = { "request", "problem", "change", "action", "comments", "euser", "user" };
    public static readonly string[] Operators = { "=", "<>", ">", ">=", "<", "<=", "LIKE" };

    public static XmlDocument NewReport(string strName)
    {
        XmlDocument doc = new XmlDocument();
        doc.LoadXml("<report name=\"\" category=\"Custom\" window_height=\"0\" window_width=\"0\" cell_height=\"0\" cell_width=\"0\" toolboxleft=\"0\" toolboxtop=\"0\" sys_key_id=\"0\" pagecolor=\"\" backimg=\"\">"
            + "<Report Type=\"Grid\" ShowSummaryGrid=\"false\" MasterTable=\"request\" SortDir=\"ASC\" TimePeriod=\"Month\" ChartType=\"Line\" ChartOrientation=\"Vertical\" />"
            + "<resultset1><result1 top=\"100\" left=\"50\" charttop=\"100\" chartleft=\"50\" width=\"600\" height=\"400\" /></resultset1></report>");
        doc.DocumentElement.SetAttribute("name", strName);
        return doc;
    }

    public static XmlElement ReportNode(XmlDocument doc)
    {
        return (XmlElement)LayUtil.GetNode(doc.DocumentElement, "Report");
    }

    /// <summary>
    /// The columns of a master table the builder offers (ColName, ColType), or an empty table.
    /// </summary>
    public static DataTable Columns(string strTbl)
    {
        if (Array.IndexOf(MasterTables, strTbl) < 0)
            return new DataTable();
        DataSet ds = DataDesignDA.GetTblCol(strTbl);
        return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
    }

    private static string Col(DataTable dtCols, string strField)
    {
        foreach (DataRow dr in dtCols.Rows)
            if (string.Equals(dr["ColName"].ToString(), strField, StringComparison.OrdinalIgnoreCase))
                return "[" + dr["ColName"] + "]";
        return null;
    }

    /// <summary>
    /// The SELECT of the report, its filter values as parameters; "" when the report names
    /// no master table or (for a chart) no field to group by.
    /// </summary>
    public static SqlCommand BuildCmd(XmlDocument doc)
    {
        XmlElement rep = ReportNode(doc);
        string strTbl = LayUtil.GetAttribute(rep, "MasterTable");
        DataTable dtCols = Columns(strTbl);
        if (dtCols.Rows.Count == 0)
            return null;
        SqlCommand cmd = new SqlCommand();
        string strType = LayUtil.GetAttribute(rep, "Type");
        string strWhere = "";
        int n = 0;
        foreach (XmlNode f in rep.SelectNodes("filter"))
        {
            string c = Col(dtCols, LayUtil.GetAttribute(f, "field"));
            string op = LayUtil.GetAttribute(f, "op");
            if (c == null || Array.IndexOf(Operators, op) < 0)
                continue;
            strWhere += (strWhere == "" ? " WHERE " : " AND ") + c + " " + op + " @f" + n;
            cmd.Parameters.AddWithValue("@f" + n, op == "LIKE" ? "%" + LayUtil.GetAttribute(f, "value") + "%" : LayUtil.GetAttribute(f, "value"));
            n++;
        }
        string strAgg = LayUtil.GetAttribute(rep, "Summary");
        if (Array.IndexOf(new string[] { "COUNT", "SUM", "AVG", "MAX", "MIN" }, strAgg) < 0)
            strAgg = "";
        string strAggCol = Col(dtCols, LayUtil.GetAttribute(rep, "SummaryField"));
        string strValue = strAgg == "" || strAgg == "COUNT" || strAggCol == null ? "COUNT(*)" : strAgg + "(" + strAggCol + ")";

        if (strType == "Trend Chart")
        {
            string strTrend = Col(dtCols, LayUtil.GetAttribute(rep, "TrendField"));
            string strPeriod = LayUtil.GetAttribute(rep, "TimePeriod");
            if (strTrend == null || Array.IndexOf(new string[] { "Year", "Quarter", "Month", "Week", "DW", "Hour" }, strPeriod) < 0)
                return null;
            DateTime dtFrom, dtTo;
            if (DateRange(rep, out dtFrom, out dtTo))
            {
                strWhere += (strWhere == "" ? " WHERE " : " AND ") + strTrend + " >= @dtFrom AND " + strTrend + " < @dtTo";
                cmd.Parameters.AddWithValue("@dtFrom", dtFrom);
                cmd.Parameters.AddWithValue("@dtTo", dtTo);
            }
            string strPart = "DATEPART(" + strPeriod + ", " + strTrend + ")";
            cmd.CommandText = "SELECT " + strPart + " AS Period, " + strValue + " AS Value FROM [" + strTbl + "]" + strWhere
                + " GROUP BY " + strPart + " ORDER BY 1";
            return cmd;
        }
        string strGroup = Col(dtCols, LayUtil.GetAttribute(rep, "GroupBy"));
        if (strType != "Grid" || strGroup != null && strAgg != "")
        {
            if (strGroup == null)
                return null;
            cmd.CommandText = "SELECT " + strGroup + " AS GroupBy, " + strValue + " AS Value FROM [" + strTbl + "]" + strWhere
                + " GROUP BY " + strGroup + " ORDER BY 1";
            return cmd;
        }
        List<string> cols = new List<string>();
        foreach (XmlNode f in rep.SelectNodes("field"))
        {
            string c = Col(dtCols, LayUtil.GetAttribute(f, "name"));
            if (c != null)
                cols.Add(c);
        }
        string strSort = Col(dtCols, LayUtil.GetAttribute(rep, "SortBy"));
        cmd.CommandText = "SELECT " + (cols.Count == 0 ? "*" : string.Join(", ", cols.ToArray())) + " FROM [" + strTbl + "]" + strWhere
            + (strSort == null ? "" : " ORDER BY " + strSort + (LayUtil.GetAttribute(rep, "SortDir") == "DESC" ? " DESC" : " ASC"));
        return cmd;
    }

    /// <summary>
    /// The trend's date range: "Last" DateRngVal days up to now, "Between" DateFrom..DateTo
    /// (both days included); false for all dates.
    /// </summary>
    public static bool DateRange(XmlNode rep, out DateTime dtFrom, out DateTime dtTo)
    {
        dtFrom = DateTime.MinValue;
        dtTo = DateTime.MaxValue;
        string strType = LayUtil.GetAttribute(rep, "DateRngType");
        int nDays;
        if (strType == "Last" && int.TryParse(LayUtil.GetAttribute(rep, "DateRngVal"), out nDays))
        {
            dtTo = DateTime.Now;
            dtFrom = DateTime.Today.AddDays(-nDays);
            return true;
        }
        if (strType == "Between" && DateTime.TryParse(LayUtil.GetAttribute(rep, "DateFrom"), out dtFrom)
            && DateTime.TryParse(LayUtil.GetAttribute(rep, "DateTo"), out dtTo))
        {
            dtTo = dtTo.Date.AddDays(1);
            return true;
        }
        return false;
    }

    /// <summary>
    /// The report's rows, or null when it can't be run.
    /// </summary>
    public static DataTable Run(XmlDocument doc)
    {
        SqlCommand cmd = BuildCmd(doc);
        if (cmd == null)
            return null;
        DataSet ds = ObnoVik.GetDSCMD(cmd);
        return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
    }
}
