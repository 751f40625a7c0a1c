/*
 * Edits one report's definition through the page controls and keeps it as XML between posts in
 * ViewState["xml"]. A first visit loads the report, or a blank one, then fills the lists and sets
 * every control from the XML. Later posts reload the XML from ViewState. ReadReport copies the
 * controls back into it before any save, copy, run or filter change. ReportId, also kept in
 * ViewState, decides whether Save inserts or updates. Filter rows are rebuilt on every load so
 * their controls exist when post data and events arrive.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// Code-behind of ReportMngProperty.aspx (031's precompiled reportmngproperty_aspx): the report
/// builder. It sets a report's name, category, type, master table, fields, group by, sort, trend,
/// chart, filters and summary (ReportDef holds the XML and the SQL), saves or copies the report
/// in [report], opens its access list (ReportUsers.aspx) and runs it (ReportPdf.aspx).
/// </summary>
public class ReportMngProperty : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
    protected global::System.Web.UI.WebControls.PlaceHolder phSortBy;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.TextBox tbReportName;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddCategory;
    protected global::System.Web.UI.WebControls.ImageButton btnSaveReport;
    protected global::System.Web.UI.WebControls.ImageButton btnSelUsers;
    protected global::System.Web.UI.WebControls.ImageButton btnCpyReport;
    protected global::System.Web.UI.WebControls.Label lbSaveMsg;
    protected global::System.Web.UI.WebControls.Label lblReportFields;
    protected global::System.Web.UI.WebControls.Panel pnlReportFieldsHeader;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlReportType;
    protected global::System.Web.UI.WebControls.CheckBox cbShowSummaryGrid;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlMasterTables;
    protected global::System.Web.UI.WebControls.Label lblGroupBy;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlGroupByField;
    protected global::System.Web.UI.WebControls.Label lblSortBy;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlSortByField;
    protected global::System.Web.UI.WebControls.RadioButton radioAsc;
    protected global::System.Web.UI.WebControls.RadioButton radioDesc;
    protected global::System.Web.UI.WebControls.Label lblTrendField;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlTrendField;
    protected global::System.Web.UI.WebControls.Label lblTimePeriod;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlTimePeriod;
    protected global::System.Web.UI.WebControls.Label lblTrendDateRng;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlTrendDateRngType;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlTrendDateRngVal;
    protected global::Telerik.Web.UI.RadDatePicker dpTrendDateRng1;
    protected global::Telerik.Web.UI.RadDatePicker dpTrendDateRng2;
    protected global::System.Web.UI.WebControls.ImageButton imgTrendDateRngSel;
    protected global::System.Web.UI.WebControls.Panel pnlTrendDateRng;
    protected global::System.Web.UI.WebControls.Label lblChartType;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlChartType;
    protected global::System.Web.UI.WebControls.Label lblChartOrientation;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlChartOrientation;
    protected global::System.Web.UI.HtmlControls.HtmlTable reportFieldsTable;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::Telerik.Web.UI.RadListBox lbAvailableFields;
    protected global::Telerik.Web.UI.RadListBox lbSelectedFields;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblSelectFields;
    protected global::System.Web.UI.WebControls.Panel pnlFilterFields;
    protected global::System.Web.UI.WebControls.Panel pnlReportFields;
    protected global::System.Web.UI.WebControls.Label lblFilterOptions;
    protected global::System.Web.UI.WebControls.Panel pnlFilterOptionsHeader;
    protected global::System.Web.UI.WebControls.ImageButton ImageButtonFilter;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblFilterFields;
    protected global::System.Web.UI.WebControls.Panel pnlFilterOptions;
    protected global::System.Web.UI.WebControls.Label lblSummaryOptions;
    protected global::System.Web.UI.WebControls.Panel pnlSummaryOptionsHeader;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddlSummaryOptions;
    protected global::System.Web.UI.WebControls.RadioButton rbCount;
    protected global::System.Web.UI.WebControls.RadioButton rbSum;
    protected global::System.Web.UI.WebControls.RadioButton rbAvg;
    protected global::System.Web.UI.WebControls.RadioButton rbMax;
    protected global::System.Web.UI.WebControls.RadioButton rbMin;
    protected global::System.Web.UI.WebControls.RadioButton rbNone;
    protected global::System.Web.UI.WebControls.Panel pnlSummaryOptions;
    protected global::System.Web.UI.WebControls.ImageButton lbRunReport;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender CollapsiblePanelExtenderReportFields;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender CollapsiblePanelExtenderFilterOptions;
    protected global::AjaxControlToolkit.CollapsiblePanelExtender CollapsiblePanelExtenderSummaryOptions;
    protected global::System.Web.UI.WebControls.Label lbMsg;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    protected global::System.Web.UI.WebControls.Label lbCpyMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnCpy;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogCpyConfirm;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The working report document for this request; on a post it comes back from ViewState["xml"],
    /// so only edits that ReadReport wrote back there survive.
    /// </summary>
    protected XmlDocument xmlForm;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// Empty until an existing report is opened or the first insert succeeds. While empty, Save
    /// inserts, and the users and copy buttons stay hidden.
    /// </summary>
    private string ReportId
    {
        get { return ViewState["sys_report_id"] == null ? "" : ViewState["sys_report_id"].ToString(); }
        set { ViewState["sys_report_id"] = value; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            string strId = LayUtil.GetQueryString(Request, "sys_report_id");
            xmlForm = null;
            // Without a numeric id of an existing report, ReportId stays empty and a blank report
            // is opened.
            if (LayUtil.IsNumeric(strId) && ReportingDA.ExistReport(strId))
            {
                xmlForm = ReportingDA.LoadReportXml(strId);
                // Stored XML with no document element or report node is dropped. ReportId is still
                // set, so a blank report takes the stored report's name and Save updates that same
                // record.
                if (xmlForm.DocumentElement == null || ReportDef.ReportNode(xmlForm) == null)
                    xmlForm = null;
                ReportId = strId;
            }
            // With no id this is NewReport(""); with an unusable stored XML the name comes from
            // the first row of GetReportInfo.
            if (xmlForm == null)
                xmlForm = ReportDef.NewReport(ReportId == "" ? "" : ReportingDA.GetReportInfo(ReportId).Tables[0].Rows[0]["sys_report_name"].ToString());
            ViewState["xml"] = xmlForm.OuterXml;
            // The session copy lets the layout pages open this report.
            OpenForLayout();
            // The lists are filled before LoadReport, because Select can only pick items that are
            // already present.
            FillLists();
            LoadReport();
        }
        else
        {
            xmlForm = new XmlDocument();
            xmlForm.LoadXml(ViewState["xml"].ToString());
        }
        // Runs on first visits and posts alike, so the dynamic filter controls exist before their
        // posted values and events are handled.
        BuildFilterRows();
        lbSaveMsg.Text = "";
        btnSelUsers.Visible = ReportId != "";
        btnCpyReport.Visible = ReportId != "";
        LayUtil.SetFont(form1, Application);
    }

    private static void Fill(WebDropDown dd, params string[] textValues)
    {
        dd.Items.Clear();
        // Pairs go text then value; an odd last item is dropped. ("All Dates","","Last","Last")
        // gives two items, the first with value "".
        for (int i = 0; i + 1 < textValues.Length; i += 2)
            dd.Items.Add(new DropDownItem(textValues[i], textValues[i + 1]));
    }

    /// <summary>
    /// Picks the first item whose value matches. An unknown value falls back to the first item, so
    /// a saved "Between" in ddlTrendDateRngType selects index 2 and a missing value selects "All
    /// Dates". An empty list is left as it is.
    /// </summary>
    private static void Select(WebDropDown dd, string strValue)
    {
        for (int i = 0; i < dd.Items.Count; i++)
            if (dd.Items[i].Value == strValue)
            {
                dd.SelectedItemIndex = i;
                return;
            }
        if (dd.Items.Count > 0)
            dd.SelectedItemIndex = 0;
    }

    private static string Value(WebDropDown dd)
    {
        // Returns "" when nothing is selected or the index is out of range, so ReadReport stores
        // "" for an empty list.
        return dd.SelectedItemIndex >= 0 && dd.SelectedItemIndex < dd.Items.Count ? dd.Items[dd.SelectedItemIndex].Value : "";
    }

    private void FillLists()
    {
        Fill(ddCategory, "Request", "Request", "Problem", "Problem", "Change", "Change", "Task", "Task", "Priority", "Priority", "Misc", "Misc", "Custom", "Custom");
        ddlMasterTables.Items.Clear();
        foreach (string strTbl in ReportDef.MasterTables)
            ddlMasterTables.Items.Add(new DropDownItem(strTbl, strTbl));
        Fill(ddlTrendDateRngType, "All Dates", "", "Last", "Last", "Between", "Between");
        Fill(ddlTrendDateRngVal, "7 Days", "7", "30 Days", "30", "90 Days", "90", "180 Days", "180", "365 Days", "365");
    }

    /// <summary>
    /// The column lists of the master table: fields, group by, sort by and trend (date) fields.
    /// </summary>
    private void FillFieldLists(string strTbl)
    {
        // Every list is cleared, so the previous table's columns and choices are dropped.
        DataTable dt = ReportDef.Columns(strTbl);
        lbAvailableFields.Items.Clear();
        lbSelectedFields.Items.Clear();
        ddlGroupByField.Items.Clear();
        ddlSortByField.Items.Clear();
        ddlTrendField.Items.Clear();
        ddlSummaryOptions.Items.Clear();
        // Sort and summary get a leading empty-value item, which Select falls back to when a saved
        // value is missing. Group by and trend have no blank item, so they fall back to the first
        // column.
        ddlSortByField.Items.Add(new DropDownItem("(None)", ""));
        ddlSummaryOptions.Items.Add(new DropDownItem("(Rows)", ""));
        foreach (DataRow dr in dt.Rows)
        {
            string strCol = dr["ColName"].ToString();
            string strType = dr["ColType"].ToString();
            lbAvailableFields.Items.Add(new RadListBoxItem(strCol, strCol));
            ddlGroupByField.Items.Add(new DropDownItem(strCol, strCol));
            ddlSortByField.Items.Add(new DropDownItem(strCol, strCol));
            // Only DateTime columns can be trended, and only Integer or Decimal columns summed or
            // averaged.
            if (strType == "DateTime")
                ddlTrendField.Items.Add(new DropDownItem(strCol, strCol));
            if (strType == "Integer" || strType == "Decimal")
                ddlSummaryOptions.Items.Add(new DropDownItem(strCol, strCol));
        }
    }

    private void LoadReport()
    {
        XmlElement rep = ReportDef.ReportNode(xmlForm);
        tbReportName.Text = LayUtil.GetAttribute(xmlForm.DocumentElement, "name");
        Select(ddCategory, LayUtil.GetAttribute(xmlForm.DocumentElement, "category"));
        Select(ddlReportType, LayUtil.GetAttribute(rep, "Type"));
        cbShowSummaryGrid.Checked = LayUtil.GetAttribute(rep, "ShowSummaryGrid") == "true";
        Select(ddlMasterTables, LayUtil.GetAttribute(rep, "MasterTable"));
        // Uses the table actually selected, which is the first table when the saved one is no
        // longer listed.
        FillFieldLists(Value(ddlMasterTables));
        // Saved fields move from the available to the selected list in their saved order; names
        // the table no longer has are skipped.
        foreach (XmlNode f in rep.SelectNodes("field"))
        {
            RadListBoxItem item = lbAvailableFields.Items.Find(i => i.Value == LayUtil.GetAttribute(f, "name"));
            if (item == null)
                continue;
            lbAvailableFields.Items.Remove(item);
            lbSelectedFields.Items.Add(item);
        }
        Select(ddlGroupByField, LayUtil.GetAttribute(rep, "GroupBy"));
        Select(ddlSortByField, LayUtil.GetAttribute(rep, "SortBy"));
        // Any saved direction other than "DESC" shows as ascending.
        radioDesc.Checked = LayUtil.GetAttribute(rep, "SortDir") == "DESC";
        radioAsc.Checked = !radioDesc.Checked;
        Select(ddlTrendField, LayUtil.GetAttribute(rep, "TrendField"));
        Select(ddlTimePeriod, LayUtil.GetAttribute(rep, "TimePeriod"));
        Select(ddlTrendDateRngType, LayUtil.GetAttribute(rep, "DateRngType"));
        Select(ddlTrendDateRngVal, LayUtil.GetAttribute(rep, "DateRngVal"));
        DateTime dt;
        // Empty or unparsable dates leave the pickers empty.
        dpTrendDateRng1.SelectedDate = DateTime.TryParse(LayUtil.GetAttribute(rep, "DateFrom"), out dt) ? dt : (DateTime?)null;
        dpTrendDateRng2.SelectedDate = DateTime.TryParse(LayUtil.GetAttribute(rep, "DateTo"), out dt) ? dt : (DateTime?)null;
        Select(ddlChartType, LayUtil.GetAttribute(rep, "ChartType"));
        Select(ddlChartOrientation, LayUtil.GetAttribute(rep, "ChartOrientation"));
        string strAgg = LayUtil.GetAttribute(rep, "Summary");
        rbCount.Checked = strAgg == "COUNT";
        rbSum.Checked = strAgg == "SUM";
        rbAvg.Checked = strAgg == "AVG";
        rbMax.Checked = strAgg == "MAX";
        rbMin.Checked = strAgg == "MIN";
        // None is checked whenever Summary is not one of the five aggregates, for example "".
        rbNone.Checked = !(rbCount.Checked || rbSum.Checked || rbAvg.Checked || rbMax.Checked || rbMin.Checked);
        Select(ddlSummaryOptions, LayUtil.GetAttribute(rep, "SummaryField"));
        // Filters go into ViewState here; BuildFilterRows later draws rows from them.
        ReportFilterRows.Load(ViewState, rep);
        SetVisibility();
    }

    /// <summary>
    /// Shows what the report type uses: a grid its sort (and group by with a summary), a column
    /// or pie chart its group by and summary, a trend chart its date field, period and range.
    /// </summary>
    private void SetVisibility()
    {
        string strType = Value(ddlReportType);
        bool bGrid = strType == "Grid", bTrend = strType == "Trend Chart";
        // The summary grid option is offered only for chart types other than trend, which matches
        // when the PDF layout draws a grid beside a chart.
        cbShowSummaryGrid.Visible = !bGrid && !bTrend;
        lblGroupBy.Visible = ddlGroupByField.Visible = !bTrend;
        lblSortBy.Visible = ddlSortByField.Visible = radioAsc.Visible = radioDesc.Visible = bGrid;
        lblTrendField.Visible = ddlTrendField.Visible = bTrend;
        lblTimePeriod.Visible = ddlTimePeriod.Visible = bTrend;
        lblTrendDateRng.Visible = pnlTrendDateRng.Visible = bTrend;
        string strRng = Value(ddlTrendDateRngType);
        // "Last" shows the day count and "Between" shows the two date pickers; "All Dates" (value
        // "") shows neither.
        ddlTrendDateRngVal.Visible = strRng == "Last";
        dpTrendDateRng1.Visible = dpTrendDateRng2.Visible = imgTrendDateRngSel.Visible = strRng == "Between";
        lblChartType.Visible = ddlChartType.Visible = bTrend;
        lblChartOrientation.Visible = ddlChartOrientation.Visible = strType == "Column Chart";
        // Count and None need no field, so the summary field list is hidden for them.
        ddlSummaryOptions.Visible = !rbCount.Checked && !rbNone.Checked;
    }

    /// <summary>
    /// One row per filter (field, operator, value), kept in ViewState and rebuilt on every load.
    /// </summary>
    private void BuildFilterRows()
    {
        ReportFilterRows.Build(ViewState, tblFilterFields, Value(ddlMasterTables));
    }

    /// <summary>
    /// The page's choices into the report XML.
    /// </summary>
    private void ReadReport()
    {
        XmlElement root = xmlForm.DocumentElement;
        XmlElement rep = ReportDef.ReportNode(xmlForm);
        // Name and category sit on the document element; every other choice sits on the report
        // node.
        root.SetAttribute("name", tbReportName.Text.Trim());
        root.SetAttribute("category", Value(ddCategory));
        rep.SetAttribute("Type", Value(ddlReportType));
        rep.SetAttribute("ShowSummaryGrid", cbShowSummaryGrid.Checked ? "true" : "false");
        rep.SetAttribute("MasterTable", Value(ddlMasterTables));
        rep.SetAttribute("GroupBy", Value(ddlGroupByField));
        rep.SetAttribute("SortBy", Value(ddlSortByField));
        rep.SetAttribute("SortDir", radioDesc.Checked ? "DESC" : "ASC");
        rep.SetAttribute("TrendField", Value(ddlTrendField));
        rep.SetAttribute("TimePeriod", Value(ddlTimePeriod));
        rep.SetAttribute("DateRngType", Value(ddlTrendDateRngType));
        rep.SetAttribute("DateRngVal", Value(ddlTrendDateRngVal));
        // Dates are written as yyyy-MM-dd, which LoadReport parses back; no date gives "".
        rep.SetAttribute("DateFrom", dpTrendDateRng1.SelectedDate.HasValue ? dpTrendDateRng1.SelectedDate.Value.ToString("yyyy-MM-dd") : "");
        rep.SetAttribute("DateTo", dpTrendDateRng2.SelectedDate.HasValue ? dpTrendDateRng2.SelectedDate.Value.ToString("yyyy-MM-dd") : "");
        rep.SetAttribute("ChartType", Value(ddlChartType));
        rep.SetAttribute("ChartOrientation", Value(ddlChartOrientation));
        rep.SetAttribute("Summary", rbCount.Checked ? "COUNT" : rbSum.Checked ? "SUM" : rbAvg.Checked ? "AVG" : rbMax.Checked ? "MAX" : rbMin.Checked ? "MIN" : "");
        rep.SetAttribute("SummaryField", Value(ddlSummaryOptions));
        // Old field and filter children are removed before they are written again, so saving twice
        // does not duplicate them.
        foreach (XmlNode n in rep.SelectNodes("field|filter"))
            rep.RemoveChild(n);
        foreach (RadListBoxItem item in lbSelectedFields.Items)
            rep.AppendChild(xmlForm.CreateElement("field")).Attributes.Append(Attr("name", item.Value));
        ReportFilterRows.Read(ViewState, tblFilterFields, rep, Value(ddlMasterTables));
        // Written back so the next post starts from these choices even when nothing is saved.
        ViewState["xml"] = xmlForm.OuterXml;
    }

    private XmlAttribute Attr(string strName, string strValue)
    {
        XmlAttribute attr = xmlForm.CreateAttribute(strName);
        attr.Value = strValue;
        return attr;
    }

    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
    }

    private bool Save()
    {
        ReadReport();
        string strName = tbReportName.Text.Trim();
        // An empty name stops the save after ReadReport, so the edits stay in ViewState but
        // nothing reaches the database.
        if (strName == "")
        {
            ShowMsg("Please enter the report name.");
            return false;
        }
        if (ReportId == "")
        {
            // InsReport's "" is taken as failure. Session["User"] is read with ToString, so it
            // must hold a value.
            string strId = ReportingDA.InsReport(strName, xmlForm.OuterXml, Session["User"].ToString());
            if (strId == "")
                return false;
            ReportId = strId;
        }
        else if (!ReportingDA.UpdReport(ReportId, strName, xmlForm.OuterXml))
            return false;
        // After any successful save the users and copy buttons show, and the session copy is
        // refreshed for the layout pages.
        btnSelUsers.Visible = btnCpyReport.Visible = true;
        OpenForLayout();
        return true;
    }

    /// <summary>
    /// The layout designers (ReportMngLayout.aspx and ReportMngPdfLayout.aspx, ?sys_report_id=
    /// &amp;resultset=resultset1) lay out the report opened here: it is theirs in Session["xFileForm"],
    /// with their menu enabled (Session["EnableMenu"]).
    /// </summary>
    private void OpenForLayout()
    {
        Session["xFileForm"] = xmlForm.OuterXml;
        Session["EnableMenu"] = "true";
    }

    /// <summary>
    /// Mono's RadioButton.LoadPostData validates its group's posted value even when the post holds
    /// none of the group (a client that sends no checked radio), and only the rendered values are
    /// registered: the group's absent value is registered too (.NET validates only a value that
    /// comes), so a posted value must still be one of the group's.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        // Only visible buttons are registered, matching the buttons that are rendered.
        foreach (RadioButton rb in new RadioButton[] { radioAsc, radioDesc, rbCount, rbSum, rbAvg, rbMax, rbMin, rbNone })
            if (rb.Visible)
                ClientScript.RegisterForEventValidation(rb.UniqueID.Substring(0, rb.UniqueID.Length - rb.ID.Length) + rb.GroupName, null);
        base.Render(writer);
    }

    protected void btnSaveReport_Click(object sender, ImageClickEventArgs e)
    {
        if (Save())
            lbSaveMsg.Text = "Report saved.";
    }

    protected void btnSelUsers_Click(object sender, ImageClickEventArgs e)
    {
        // Saving first ensures ReportUsers gets a valid id, including for a report that is new.
        if (Save())
            Response.Redirect("ReportUsers.aspx?sys_report_id=" + ReportId);
    }

    protected void btnCpy_Click(object sender, ImageClickEventArgs e)
    {
        // The copy takes the page's current, unsaved choices and inserts a new record named "Copy
        // of " plus the name; the original record is left unchanged.
        ReadReport();
        xmlForm.DocumentElement.SetAttribute("name", "Copy of " + tbReportName.Text.Trim());
        string strId = ReportingDA.InsReport("Copy of " + tbReportName.Text.Trim(), xmlForm.OuterXml, Session["User"].ToString());
        // On success the builder reopens on the copy; on failure the page stays on the current
        // report.
        if (strId != "")
            Response.Redirect("ReportMngProperty.aspx?sys_report_id=" + strId);
    }

    protected void lbRunReport_Click(object sender, ImageClickEventArgs e)
    {
        if (!Save())
            return;
        // The report is already saved when BuildCmd returns null; only the run is refused.
        if (ReportDef.BuildCmd(xmlForm) == null)
        {
            ShowMsg("The report can't be run: choose the fields it groups or trends by.");
            return;
        }
        Response.Redirect("ReportPdf.aspx?sys_report_id=" + ReportId);
    }

    protected void ImageButtonFilter_Click(object sender, ImageClickEventArgs e)
    {
        // Reading first keeps the values already entered in the filter rows before a new row is
        // added.
        ReadReport();
        ReportFilterRows.Add(ViewState, tblFilterFields, Value(ddlMasterTables));
    }

    protected void imgTrendDateRngSel_Click(object sender, ImageClickEventArgs e)
    {
        // Dates chosen in the pickers are kept in the XML before the visible parts are refreshed.
        ReadReport();
        SetVisibility();
    }

    protected void ddlReportType_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        SetVisibility();
    }

    protected void ddlMasterTables_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        // A new table has other columns, so the field lists are refilled, the selected fields are
        // lost and the filters are cleared.
        FillFieldLists(Value(ddlMasterTables));
        ReportFilterRows.Clear(ViewState, tblFilterFields, Value(ddlMasterTables));
        SetVisibility();
    }

    protected void ddlTimePeriod_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        SetVisibility();
    }

    protected void ddlTrendDateRngType_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        SetVisibility();
    }

    protected void ddlSummaryOptions_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        SetVisibility();
    }

    protected void cbShowSummaryGrid_CheckedChanged(object sender, EventArgs e)
    {
        SetVisibility();
    }

    protected void rbSummary_CheckedChanged(object sender, EventArgs e)
    {
        SetVisibility();
    }

    protected void lbAvailableFields_Transferring(object sender, RadListBoxTransferringEventArgs e)
    {
    }

    protected void lbAvailableFields_Transferred(object sender, RadListBoxTransferredEventArgs e)
    {
    }

    protected void lbSelectedFields_Deleted(object sender, RadListBoxEventArgs e)
    {
        // Deleted items are added back at the end of the available list as new items, not in their
        // column order.
        foreach (RadListBoxItem item in e.Items)
            lbAvailableFields.Items.Add(new RadListBoxItem(item.Text, item.Value));
    }
}
