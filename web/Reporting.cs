/*
 * Keeps one report as XML in ViewState: "xml" holds the document and "sys_report_id" its saved id.
 * Every request reparses that XML and rebuilds the filter rows before any event runs. LoadReport
 * copies the XML into the controls. Run, Save, Schedule and Add Filter first call ReadReport to
 * write the controls back into the XML, then pass it to ReportDef.Run or ReportingDA. A run shows
 * either the grid with its summaries or one chart series built from each row's first column and
 * its Value column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// Code-behind of Reporting.aspx (006's markup): the custom report builder in four steps. Step 1
/// picks the master table, the report type (Grid, Column Chart, Pie Chart, Trend Chart) and the
/// fields (available to selected, in order), the group-by field of a chart, the date field and time
/// period of a trend; step 2 adds filters (field, operator, value: rows of tblFilterFields); step 3
/// the summaries (COUNT/SUM/AVG/MAX/MIN of a number field); step 4 shows the result: the rows in
/// radGridResults, a chart's groups in radChartResults (and, with Show Summary Grid, its table in
/// wdgSummary), a trend in radChartTrend, a grid's summaries in wdgSummary. The report is the XML
/// that ReportDef reads and runs; Save and Load keep it in [report] under its name (ReportingDA),
/// Schedule saves it and adds a schedule for its mail (ReportEmail.aspx). ?sys_report_id= opens one.
/// </summary>
public class Reporting : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected AjaxControlToolkit.ToolkitScriptManager ToolkitScriptManager1;
    protected Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label Label1, Label2, Label4, Label5, Label6;
    protected TextBox tbReportName, tbHidden;
    protected ImageButton imgDel, btnSaveReport, btnLoadReport, btnScheduleReport, btnAddField, btnRemoveField, btnFieldUp, btnFieldDown, ImageButtonFilter;
    protected Panel pnlReportFieldsHeader, pnlReportFields, pnlFilterFields, pnlFilterOptionsHeader, pnlFilterOptions, pnlSummaryOptionsHeader, pnlSummaryOptions;
    protected Panel pnlReportResultsHeader, pnlReportResults, pnlTrendResults, pnlChartResults, pnlGridResults;
    protected Label lblReportFields, lblFilterOptions, lblSummaryOptions, lblReportResults;
    protected Label lblGroupBy, lblTrendField, lblTimePeriod, lblChartType, lblChartOrientation;
    protected HtmlTable reportFieldsTable, tblSelectFields, tblFilterFields;
    protected DropDownList ddlMasterTables, ddlReportType, ddlGroupByField, ddlTrendField, ddlTimePeriod, ddlChartType, ddlChartOrientation, ddlSummaryOptions;
    protected CheckBox cbShowSummaryGrid, cbCount, cbSum, cbAvg, cbMax, cbMin;
    protected ListBox lbAvailableFields, lbSelectedFields;
    protected Telerik.Web.UI.RadChart radChartTrend, radChartResults;
    protected Telerik.Web.UI.RadGrid radGridResults;
    protected Infragistics.Web.UI.GridControls.WebDataGrid wdgSummary;
    protected AjaxControlToolkit.CollapsiblePanelExtender CollapsiblePanelExtenderReportFields, CollapsiblePanelExtenderFilterOptions,
        CollapsiblePanelExtenderSummaryOptions, CollapsiblePanelExtenderReportResults;
    protected AjaxControlToolkit.CalendarExtender ceFilterDate;

    protected XmlDocument xmlForm;

    /// <summary>
    /// The saved report's id, kept in ViewState so it lasts across posts. An empty string means the
    /// report has not been saved or opened yet, and Save then looks it up by name or inserts it.
    /// </summary>
    private string ReportId
    {
        get { return ViewState["sys_report_id"] == null ? "" : ViewState["sys_report_id"].ToString(); }
        set { ViewState["sys_report_id"] = value; }
    }


    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        // The first request fills the master tables before LoadReport, because LoadReport selects
        // the saved master table from that list.
        if (!IsPostBack)
        {
            foreach (string strTbl in ReportDef.MasterTables)
                ddlMasterTables.Items.Add(strTbl);
            // A blank report is the default. OpenReport replaces it only when the saved XML has a
            // report node; otherwise the blank one is loaded into the controls.
            xmlForm = ReportDef.NewReport("");
            string strId = LayUtil.GetQueryString(Request, "sys_report_id");
            if (LayUtil.IsNumeric(strId) && ReportingDA.ExistReport(strId))
                OpenReport(strId);
            else
                LoadReport();
        }
        else
        {
            // On a post the XML is the copy last stored by LoadReport or ReadReport. It does not
            // include the posted control values until ReadReport runs.
            xmlForm = new XmlDocument();
            xmlForm.LoadXml(ViewState["xml"].ToString());
        }
        // The filter rows are dynamic controls, so they are rebuilt on every request, first or
        // post, so that their posted values and events reach ReportFilterRows.
        BuildFilterRows();
        LayUtil.SetFont(form1, Application);
    }

    private void ShowMsg(string strMsg)
    {
        // Single quotes are escaped so the message stays inside the JavaScript string literal. All
        // messages use the key "msg", so a second ShowMsg in the same response adds no second
        // alert.
        ScriptManager.RegisterStartupScript(this, GetType(), "msg", "alert('" + strMsg.Replace("'", "\\'") + "');", true);
    }

    private static void Select(DropDownList dd, string strValue)
    {
        ListItem item = dd.Items.FindByValue(strValue);
        // An unknown value selects the first item, or nothing (-1) when the list is empty. For
        // example, a saved Type missing from ddlReportType leaves the first report type selected.
        dd.SelectedIndex = item == null ? (dd.Items.Count > 0 ? 0 : -1) : dd.Items.IndexOf(item);
    }

    /// <summary>
    /// The column lists of the master table: the fields, group-by, trend (date) and summary (number) fields.
    /// </summary>
    private void FillFieldLists(string strTbl)
    {
        // The selected list is cleared too, so picking another master table drops the chosen
        // fields.
        lbAvailableFields.Items.Clear();
        lbSelectedFields.Items.Clear();
        ddlGroupByField.Items.Clear();
        ddlTrendField.Items.Clear();
        ddlSummaryOptions.Items.Clear();
        // Every column is offered as a field and as a group-by field. Only DateTime columns can be
        // trend fields, and only Integer or Decimal columns can be summarised.
        foreach (DataRow dr in ReportDef.Columns(strTbl).Rows)
        {
            string strCol = dr["ColName"].ToString();
            string strType = dr["ColType"].ToString();
            lbAvailableFields.Items.Add(strCol);
            ddlGroupByField.Items.Add(strCol);
            if (strType == "DateTime")
                ddlTrendField.Items.Add(strCol);
            if (strType == "Integer" || strType == "Decimal")
                ddlSummaryOptions.Items.Add(strCol);
        }
    }

    private void OpenReport(string strId)
    {
        XmlDocument doc = ReportingDA.LoadReportXml(strId);
        if (doc.DocumentElement == null || ReportDef.ReportNode(doc) == null)
        {
            ShowMsg("The report is not defined.");
            return;
        }
        xmlForm = doc;
        ReportId = strId;
        LoadReport();
        BuildFilterRows();
    }

    /// <summary>
    /// The report XML into the page's controls.
    /// </summary>
    private void LoadReport()
    {
        XmlElement rep = ReportDef.ReportNode(xmlForm);
        tbReportName.Text = LayUtil.GetAttribute(xmlForm.DocumentElement, "name");
        Select(ddlReportType, LayUtil.GetAttribute(rep, "Type"));
        cbShowSummaryGrid.Checked = LayUtil.GetAttribute(rep, "ShowSummaryGrid") == "true";
        Select(ddlMasterTables, LayUtil.GetAttribute(rep, "MasterTable"));
        FillFieldLists(ddlMasterTables.SelectedValue);
        // Saved fields move from available to selected in their saved order. A field the table no
        // longer has is skipped, so the next ReadReport drops it from the XML.
        foreach (XmlNode f in rep.SelectNodes("field"))
        {
            ListItem item = lbAvailableFields.Items.FindByValue(LayUtil.GetAttribute(f, "name"));
            if (item == null)
                continue;
            lbAvailableFields.Items.Remove(item);
            lbSelectedFields.Items.Add(item);
        }
        Select(ddlGroupByField, LayUtil.GetAttribute(rep, "GroupBy"));
        Select(ddlTrendField, LayUtil.GetAttribute(rep, "TrendField"));
        Select(ddlTimePeriod, LayUtil.GetAttribute(rep, "TimePeriod"));
        Select(ddlChartType, LayUtil.GetAttribute(rep, "ChartType"));
        Select(ddlChartOrientation, LayUtil.GetAttribute(rep, "ChartOrientation"));
        Select(ddlSummaryOptions, LayUtil.GetAttribute(rep, "SummaryField"));
        // The checked boxes come from the comma list Summaries plus the single Summary attribute.
        // A report that sets only Summary still checks the box whose Text equals it.
        List<string> listAgg = new List<string>(LayUtil.GetAttribute(rep, "Summaries").Split(','));
        listAgg.Add(LayUtil.GetAttribute(rep, "Summary"));
        foreach (CheckBox cb in SummaryBoxes())
            cb.Checked = listAgg.Contains(cb.Text);
        // The saved filters go into ViewState, and BuildFilterRows draws them from there.
        ReportFilterRows.Load(ViewState, rep);
        ViewState["xml"] = xmlForm.OuterXml;
        SetVisibility();
    }

    private CheckBox[] SummaryBoxes()
    {
        return new CheckBox[] { cbCount, cbSum, cbAvg, cbMax, cbMin };
    }

    /// <summary>
    /// Shows what the report type uses: a column or pie chart its group by and summary grid, a
    /// column chart its orientation, a trend chart its date field, period and chart type.
    /// </summary>
    private void SetVisibility()
    {
        string strType = ddlReportType.SelectedValue;
        bool bGrid = strType == "Grid", bTrend = strType == "Trend Chart";
        // A grid report shows its summaries itself, so only the chart types offer the summary
        // grid.
        cbShowSummaryGrid.Visible = !bGrid;
        lblGroupBy.Visible = ddlGroupByField.Visible = !bGrid && !bTrend;
        lblTrendField.Visible = ddlTrendField.Visible = bTrend;
        lblTimePeriod.Visible = ddlTimePeriod.Visible = bTrend;
        lblChartType.Visible = ddlChartType.Visible = bTrend;
        lblChartOrientation.Visible = ddlChartOrientation.Visible = strType == "Column Chart";
    }

    /// <summary>
    /// One row per filter (field, operator, value, remove), kept in ViewState and rebuilt on every load.
    /// </summary>
    private void BuildFilterRows()
    {
        ReportFilterRows.Build(ViewState, tblFilterFields, ddlMasterTables.SelectedValue);
    }

    /// <summary>
    /// The page's choices into the report XML (what the page doesn't show, such as a sort, stays).
    /// </summary>
    private void ReadReport()
    {
        XmlElement rep = ReportDef.ReportNode(xmlForm);
        string strType = ddlReportType.SelectedValue;
        xmlForm.DocumentElement.SetAttribute("name", tbReportName.Text.Trim());
        rep.SetAttribute("Type", strType);
        rep.SetAttribute("ShowSummaryGrid", cbShowSummaryGrid.Checked ? "true" : "false");
        rep.SetAttribute("MasterTable", ddlMasterTables.SelectedValue);
        // A grid report stores no group-by, so it is not run as grouped.
        rep.SetAttribute("GroupBy", strType == "Grid" ? "" : ddlGroupByField.SelectedValue);
        rep.SetAttribute("TrendField", ddlTrendField.SelectedValue);
        rep.SetAttribute("TimePeriod", ddlTimePeriod.SelectedValue);
        rep.SetAttribute("ChartType", ddlChartType.SelectedValue);
        rep.SetAttribute("ChartOrientation", ddlChartOrientation.SelectedValue);
        List<string> listAgg = new List<string>();
        foreach (CheckBox cb in SummaryBoxes())
            if (cb.Checked)
                listAgg.Add(cb.Text);
        // Summary keeps the first checked box in SummaryBoxes order; a chart's series is named
        // after it. With the sum and max boxes checked, Summary is the sum box's text and
        // Summaries holds both texts joined by a comma.
        rep.SetAttribute("Summary", listAgg.Count == 0 ? "" : listAgg[0]);
        rep.SetAttribute("Summaries", string.Join(",", listAgg.ToArray()));
        rep.SetAttribute("SummaryField", ddlSummaryOptions.SelectedValue);
        // Field and filter nodes are removed and written again, so their order follows the
        // selected list and the filter rows. Other children of the report node stay.
        foreach (XmlNode n in rep.SelectNodes("field|filter"))
            rep.RemoveChild(n);
        foreach (ListItem item in lbSelectedFields.Items)
            ((XmlElement)rep.AppendChild(xmlForm.CreateElement("field"))).SetAttribute("name", item.Value);
        ReportFilterRows.Read(ViewState, tblFilterFields, rep, ddlMasterTables.SelectedValue);
        ViewState["xml"] = xmlForm.OuterXml;
    }

    private bool Save()
    {
        // ReadReport runs first so that the stored XML and the name check match what the page
        // shows.
        ReadReport();
        string strName = tbReportName.Text.Trim();
        if (strName == "")
        {
            ShowMsg("Please enter the report name.");
            return false;
        }
        // Without an id, a report saved under the same name is updated instead of inserted again.
        // Once set, the id stays, so renaming and saving updates the same record under the new
        // name.
        if (ReportId == "")
            ReportId = ReportingDA.GetReportIdByName(strName);
        if (ReportId == "")
        {
            ReportId = ReportingDA.InsReport(strName, xmlForm.OuterXml, Session["User"] + "");
            // An insert that returns no id counts as a failed save, which also stops Schedule.
            return ReportId != "";
        }
        return ReportingDA.UpdReport(ReportId, strName, xmlForm.OuterXml);
    }

    protected void ButtonRunReport_Click(object sender, ImageClickEventArgs e)
    {
        ReadReport();
        // Every result control is hidden first, so only the one for this report type shows.
        radGridResults.Visible = radChartResults.Visible = radChartTrend.Visible = wdgSummary.Visible = false;
        CollapsiblePanelExtenderReportResults.Collapsed = false;
        DataTable dt = ReportDef.Run(xmlForm);
        if (dt == null)
        {
            ShowMsg("The report can't be run: choose the fields it groups or trends by.");
            return;
        }
        string strType = ddlReportType.SelectedValue;
        if (strType == "Grid")
        {
            radGridResults.DataSource = dt;
            radGridResults.DataBind();
            radGridResults.Visible = true;
            ShowSummaries();
            return;
        }
        Telerik.Web.UI.RadChart chart = strType == "Trend Chart" ? radChartTrend : radChartResults;
        // The series is named after the main summary, or "COUNT" when no summary box is checked.
        Telerik.Charting.ChartSeries series = new Telerik.Charting.ChartSeries(LayUtil.GetAttribute(ReportDef.ReportNode(xmlForm), "Summary") == "" ? "COUNT" : LayUtil.GetAttribute(ReportDef.ReportNode(xmlForm), "Summary"));
        // A null Value plots as 0, and a null or empty group or period is labelled "(None)".
        foreach (DataRow dr in dt.Rows)
            series.AddItem(dr["Value"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Value"]), dr[0] == DBNull.Value || dr[0].ToString() == "" ? "(None)" : dr[0].ToString());
        chart.Series.Clear();
        chart.Series.Add(series);
        chart.ChartTitleText = tbReportName.Text.Trim();
        chart.Visible = true;
        // The summary grid reuses the run's table and renames its columns in place. The first
        // column takes the period's display text for a trend, or the group-by field's name
        // otherwise, and Value takes the series name.
        if (cbShowSummaryGrid.Checked)
        {
            dt.Columns[0].ColumnName = strType == "Trend Chart" ? ddlTimePeriod.SelectedItem.Text : ddlGroupByField.SelectedValue;
            dt.Columns["Value"].ColumnName = series.Name;
            wdgSummary.DataSource = dt;
            wdgSummary.DataBind();
            wdgSummary.Visible = true;
        }
    }

    /// <summary>
    /// The checked summaries of the summary field over the report's filtered rows, in wdgSummary.
    /// </summary>
    private void ShowSummaries()
    {
        // Each checked box adds a column named box text plus "(field)". Without a summary field no
        // column is added and nothing is shown.
        string strField = ddlSummaryOptions.SelectedValue;
        DataTable dtSum = new DataTable();
        foreach (CheckBox cb in SummaryBoxes())
            if (cb.Checked && strField != "")
                dtSum.Columns.Add(cb.Text + "(" + strField + ")");
        if (dtSum.Columns.Count == 0)
            return;
        // The summaries run on a copy without field nodes, so the run is not limited to the listed
        // fields. xmlForm and its ViewState copy stay unchanged.
        XmlDocument doc = (XmlDocument)xmlForm.CloneNode(true);
        foreach (XmlNode n in ReportDef.ReportNode(doc).SelectNodes("field"))
            ReportDef.ReportNode(doc).RemoveChild(n);
        DataTable dt = ReportDef.Run(doc);
        // The summary field must be a column of that run's result; otherwise no summary is shown.
        if (dt == null || !dt.Columns.Contains(strField))
            return;
        DataRow drSum = dtSum.NewRow();
        foreach (DataColumn dc in dtSum.Columns)
        {
            // The function name is the text before "(", and DataTable.Compute receives it with
            // only the first letter upper case. For example, column "COUNT(Amount)" becomes
            // Count([Amount]).
            string strAgg = dc.ColumnName.Substring(0, dc.ColumnName.IndexOf('('));
            drSum[dc] = dt.Compute(strAgg.Substring(0, 1) + strAgg.Substring(1).ToLower() + "([" + strField + "])", "");
        }
        dtSum.Rows.Add(drSum);
        wdgSummary.DataSource = dtSum;
        wdgSummary.DataBind();
        wdgSummary.Visible = true;
    }

    protected void btnSaveReport_Click(object sender, ImageClickEventArgs e)
    {
        if (Save())
            ShowMsg("Report saved.");
    }

    protected void btnLoadReport_Click(object sender, ImageClickEventArgs e)
    {
        // Loading by name opens the saved copy and replaces any unsaved choices on the page.
        string strId = ReportingDA.GetReportIdByName(tbReportName.Text.Trim());
        if (strId == "")
        {
            ShowMsg("No report is saved under this name.");
            return;
        }
        OpenReport(strId);
    }

    protected void btnScheduleReport_Click(object sender, ImageClickEventArgs e)
    {
        // The report is saved first so that the schedule refers to its stored id.
        if (!Save())
            return;
        string strScheduleId = ReportingDA.InsReportSchedule(ReportId, tbReportName.Text.Trim());
        // The mail page opens only when the schedule was added; otherwise nothing happens.
        if (strScheduleId != "")
            Response.Redirect("ReportEmail.aspx?sys_schedule_id=" + strScheduleId);
    }

    protected void DropDownListMasterTables_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillFieldLists(ddlMasterTables.SelectedValue);
        // The filters are cleared because their fields belong to the previous master table.
        ReportFilterRows.Clear(ViewState, tblFilterFields, ddlMasterTables.SelectedValue);
        SetVisibility();
    }

    protected void DropDownListReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        SetVisibility();
    }

    protected void cbShowSummaryGrid_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking hides the summary grid at once. Checking shows nothing until the next run.
        if (!cbShowSummaryGrid.Checked)
            wdgSummary.Visible = false;
    }

    protected void lbSelectedFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Up and Down are enabled only while at least one selected field is highlighted.
        btnFieldUp.Enabled = btnFieldDown.Enabled = lbSelectedFields.GetSelectedIndices().Length > 0;
    }

    private static void MoveSelected(ListBox lbFrom, ListBox lbTo)
    {
        // The selected items are copied to the end of the target list in source order. They are
        // then removed from the end backwards, so removals do not shift the indices still to
        // visit.
        foreach (int i in lbFrom.GetSelectedIndices())
            lbTo.Items.Add(new ListItem(lbFrom.Items[i].Text, lbFrom.Items[i].Value));
        for (int i = lbFrom.Items.Count - 1; i >= 0; i--)
            if (lbFrom.Items[i].Selected)
                lbFrom.Items.RemoveAt(i);
    }

    protected void bnAdd_Click(object sender, ImageClickEventArgs e)
    {
        MoveSelected(lbAvailableFields, lbSelectedFields);
    }

    protected void bnRemove_Click(object sender, ImageClickEventArgs e)
    {
        MoveSelected(lbSelectedFields, lbAvailableFields);
    }

    /// <summary>
    /// Moves the selected fields one place up (nStep -1) or down (+1), each past an unselected one.
    /// </summary>
    private void MoveField(int nStep)
    {
        ListItemCollection items = lbSelectedFields.Items;
        // Items are walked from the front when moving up and from the back when moving down. Each
        // selected item swaps with an unselected neighbour, and a moved item keeps its Selected
        // flag, so a block moves as one. Example up, with B and C of A,B,C selected: B passes A
        // giving B,A,C, then C passes A giving B,C,A.
        for (int k = 0; k < items.Count; k++)
        {
            int i = nStep < 0 ? k : items.Count - 1 - k;
            int j = i + nStep;
            if (!items[i].Selected || j < 0 || j >= items.Count || items[j].Selected)
                continue;
            ListItem item = items[i];
            items.RemoveAt(i);
            items.Insert(j, item);
        }
    }

    protected void btnFieldUp_Click(object sender, ImageClickEventArgs e)
    {
        MoveField(-1);
    }

    protected void btnFieldDown_Click(object sender, ImageClickEventArgs e)
    {
        MoveField(1);
    }

    protected void ImageButtonFilter_Click(object sender, ImageClickEventArgs e)
    {
        // The current choices and filter values go into the XML first, so adding a row keeps what
        // was already entered.
        ReadReport();
        ReportFilterRows.Add(ViewState, tblFilterFields, ddlMasterTables.SelectedValue);
        CollapsiblePanelExtenderFilterOptions.Collapsed = false;
    }
}
