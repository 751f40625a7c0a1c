using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using Infragistics.UltraChart.Shared.Styles;

/// <summary>
/// Code-behind of ReportPdf.aspx (011's precompiled reportpdf_aspx): the report engine. It runs the
/// report ?sys_report_id= (ReportDef builds its SQL from the report XML) and shows its rows in a
/// grid, or in the chart its type names (column, pie, trend line/bar) with the grid beside it when
/// ShowSummaryGrid is on, to a signed-in analyst with access to the report. ReportExpPdf converts this
/// page to PDF.
/// </summary>
public class ReportPdf : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.PlaceHolder phCtrls;
    protected global::Infragistics.WebUI.UltraWebChart.UltraChart chartTrend;
    protected global::Infragistics.WebUI.UltraWebChart.UltraChart chartPie;
    protected global::Infragistics.WebUI.UltraWebChart.UltraChart chartCol;
    protected global::System.Web.UI.WebControls.TextBox textColNameH;
    protected global::System.Web.UI.WebControls.TextBox textColWidthH;
    protected global::System.Web.UI.WebControls.TextBox textMoveColH;
    protected global::System.Web.UI.WebControls.TextBox textTargetIndexH;
    protected global::System.Web.UI.WebControls.TextBox textHeightH;
    protected global::System.Web.UI.WebControls.TextBox textWidthH;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected XmlDocument xmlForm = new XmlDocument();

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        string strId = LayUtil.GetQueryString(Request, "sys_report_id");
        if (LayUtil.IsNumeric(strId) && ReportingDA.ExistReport(strId))
            xmlForm = ReportingDA.LoadReportXml(strId);
        if (xmlForm.DocumentElement == null || ReportDef.ReportNode(xmlForm) == null)
        {
            xmlForm.LoadXml("<report/>");
            AddText("The report is not defined.");
            return;
        }
        if (Session["User"].ToString() != "Admin")
        {
            DataRow dr = ReportingDA.GetReportInfo(strId).Tables[0].Rows[0];
            if (dr["sys_report_resaccess"].ToString() == "true" && !ReportingDA.UserAllowed(strId, Session["User"].ToString()))
            {
                AddText("You have no access to this report.");
                return;
            }
        }
        AddText(LayUtil.RplTm(Application, LayUtil.GetAttribute(xmlForm.DocumentElement, "name")));
        DataTable dt = ReportDef.Run(xmlForm);
        if (dt == null)
        {
            AddText("The report can't be run: it names no field to group or trend by.");
            return;
        }
        XmlElement rep = ReportDef.ReportNode(xmlForm);
        string strType = LayUtil.GetAttribute(rep, "Type");
        chartCol.Visible = chartPie.Visible = chartTrend.Visible = false;
        if (strType == "Column Chart")
            ShowChart(chartCol, dt);
        else if (strType == "Pie Chart")
            ShowChart(chartPie, dt);
        else if (strType == "Trend Chart")
        {
            chartTrend.ChartType = LayUtil.GetAttribute(rep, "ChartType") == "Bar" ? ChartType.ColumnChart : ChartType.LineChart;
            ShowChart(chartTrend, dt);
        }
        if (strType == "Grid" || strType != "Trend Chart" && LayUtil.GetAttribute(rep, "ShowSummaryGrid") == "true")
        {
            GridView dgResult = new GridView();
            dgResult.ID = "dgResult";
            dgResult.AutoGenerateColumns = true;
            dgResult.EmptyDataText = "No data to display.";
            dgResult.DataSource = dt;
            dgResult.DataBind();
            phCtrls.Controls.Add(dgResult);
        }
        LayUtil.SetFont(form1, Application);
    }

    private void AddText(string strText)
    {
        Label lb = new Label();
        lb.Text = HttpUtility.HtmlEncode(strText);
        lb.Font.Bold = true;
        phCtrls.Controls.Add(lb);
        phCtrls.Controls.Add(new System.Web.UI.LiteralControl("<br />"));
    }

    /// <summary>
    /// The chart of the grouped rows: the first column (group or period) as labels, Value as data.
    /// </summary>
    private void ShowChart(Infragistics.WebUI.UltraWebChart.UltraChart chart, DataTable dt)
    {
        DataTable dtChart = new DataTable();
        dtChart.Columns.Add(dt.Columns[0].ColumnName, typeof(string));
        dtChart.Columns.Add("Value", typeof(double));
        foreach (DataRow dr in dt.Rows)
            dtChart.Rows.Add(dr[0] == DBNull.Value || dr[0].ToString() == "" ? "(None)" : dr[0].ToString(), dr["Value"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Value"]));
        chart.Data.DataSource = dtChart;
        chart.DataBind();
        chart.Visible = true;
    }
}
