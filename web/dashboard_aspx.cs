/*
 * Builds the Dashboard page's fixed pieces in code: the constructor, a head block that writes a
 * meta refresh from AutoRefresh, the script manager, the left pane, the stat groups, the filter
 * controls and two pie charts. The stat groups come from flat id arrays, read as triples, through
 * NewStatGroup, NewLabel and NewLink. The filter builders only hand back what their named helpers
 * make. Both charts start from NewChart and then take their data, colours and axes from numbered
 * builders. Several of those numbered builders only return another builder's result, so a second
 * chart gets the same settings as chartReq or chartReq3.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.UltraWebChart;

namespace ASP
{
    /// <summary>
    /// What 002's five pieces of Dashboard.aspx's precompiled class call and none of them holds:
    /// the constructor and statics, the head content (meta refresh), the script manager, the left
    /// pane, the My Stats and Requests groups and the first rows of the Problems group (the IDs of
    /// 002's Dashboard.aspx markup), the filter builders the tree calls under their generated
    /// names (their renamed twins are in dashboard_aspx.cs), the charts chartReq and chartReq3
    /// (over their orphaned parts) and the missing parts of chartReq2 and chartReq4.
    /// </summary>
    public partial class dashboard_aspx
    {
        /// <summary>
        /// These three statics are shared by every instance of the page, so the string resource and
        /// file dependencies are read once, on the first construction.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public dashboard_aspx()
        {
            // Set on every construction, because it is instance state and not one of the statics.
            this.AppRelativeVirtualPath = "~/Dashboard.aspx";
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                // Names the page and its master page as the files the page depends on.
                __fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Dashboard.aspx", "~/Analyst.master" });
                __initialized = true;
            }
        }

        private void __BuildControlContent1(Control __ctrl)
        {
            // The content is written by __RenderContent1 when it renders, not built from child
            // controls.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__RenderContent1));
        }

        private void __RenderContent1(HtmlTextWriter __w, Control parameterContainer)
        {
            // AutoRefresh becomes the content attribute, which browsers read as seconds before
            // reloading; AutoRefresh 300 writes content="300".
            __w.Write("\r\n    <META http-equiv=\"Refresh\" content=\"");
            __w.Write(AutoRefresh);
            __w.Write("\"> \r\n\r\n");
        }

        private ScriptManager __BuildControlScriptManager1()
        {
            // Stored in the field so that page code reaches it as ScriptManager1.
            this.ScriptManager1 = new ScriptManager();
            this.ScriptManager1.ID = "ScriptManager1";
            return this.ScriptManager1;
        }

        private SplitterPane __BuildControl__control4() { return BuildNavigationPane(); }

        private static Label NewLabel(string strId, string strText)
        {
            Label lb = new Label();
            lb.ID = strId;
            lb.Text = strText;
            return lb;
        }

        private static HyperLink NewLink(string strId)
        {
            HyperLink hl = new HyperLink();
            hl.ID = strId;
            hl.Text = "0";
            return hl;
        }

        /// <summary>A group of label/link rows, as the Problems, Changes and System Stats groups are.</summary>
        private ExplorerBarGroup NewStatGroup(string strText, string strImage, string[] ids)
        {
            // ids is read in triples (label id, label text, link id), so its length must be a
            // multiple of three, or ids[i + 1] or ids[i + 2] runs past the end.
            ExplorerBarGroup group = new ExplorerBarGroup();
            // Unit.Empty leaves the contents height unset.
            group.GroupContentsHeight = Unit.Empty;
            group.Text = strText;
            group.ImageUrl = strImage;
            group.Expanded = true;
            ExplorerBarItem item = new ExplorerBarItem();
            // The delegate captures ids and builds the rows each time the item's template is
            // instantiated.
            item.Template = new CompiledTemplateBuilder(delegate (Control container)
            {
                container.Controls.Add(new LiteralControl("<table width=\"100%\"><tr><td>"));
                for (int i = 0; i < ids.Length; i += 3)
                {
                    // The row break goes only before the second and later rows; the first row uses
                    // the opening cell and the last is closed below. For 6 ids this writes two
                    // rows with one break between them.
                    if (i > 0)
                        container.Controls.Add(new LiteralControl("</td></tr><tr><td>"));
                    container.Controls.Add(NewLabel(ids[i], ids[i + 1]));
                    // The ExplorerCellBreak markup separates each label from its link.
                    container.Controls.Add(new LiteralControl(ExplorerCellBreak));
                    container.Controls.Add(NewLink(ids[i + 2]));
                }
                container.Controls.Add(new LiteralControl("</td></tr></table>"));
            });
            group.Items.Add(item);
            return group;
        }

        private ExplorerBarGroup __BuildControl__control7()
        {
            // 18 ids make six rows; the first three labels start with the text "Label".
            return NewStatGroup("My Stats", "~/Application_Images/16x16/my_stats.png", new string[] {
                "lbMyAssgnReq", "Label", "hlMyAssgnReq", "lbMyOwnedReq", "Label", "hlMyOwnedReq", "lbMyTask", "Label", "hlMyTask",
                "Label2", "My Assigned Problems", "hlMyAssgnProblem", "Label13", "My Assigned Changes", "hlMyAssgnChg", "Label1", "My Change Approvals", "hlMyChgAppr" });
        }

        private ExplorerBarGroup __BuildControl__control23()
        {
            // 24 ids make eight rows, each with an lb label and an hl link.
            return NewStatGroup("Requests", "~/Application_Images/16x16/request_16x6px.png", new string[] {
                "lbAllOpenReq", "Label", "hlAllOpenReq", "lbUnAssgnReq", "Label", "hlUnAssgnReq", "lbMissResp", "Label", "hlMissResp",
                "lbOnHoldReq", "Label", "hlOnHoldReq", "lbReqL1", "Label", "hlReqL1", "lbReqL2", "Label", "hlReqL2",
                "lbReqL3", "Label", "hlReqL3", "lbOutSLA", "Label", "hlOutSLA" });
        }

        /// <summary>
        /// The Problems rows are built one control at a time, not through NewStatGroup; Label12 has
        /// empty text.
        /// </summary>
        private Label __BuildControl__control47() { return NewLabel("Label3", " All Open Problems"); }
        private HyperLink __BuildControl__control48() { return NewLink("hlAllOpenProblem"); }
        private Label __BuildControl__control49() { return NewLabel("Label12", ""); }
        private Label __BuildControl__control50() { return NewLabel("Label4", " Problems on Hold"); }
        private HyperLink __BuildControl__control51() { return NewLink("hlOnHoldProblem"); }
        private Label __BuildControl__control52() { return NewLabel("Label5", "Problems At Level 1"); }
        private HyperLink __BuildControl__control53() { return NewLink("hlProblemL1"); }
        private Label __BuildControl__control54() { return NewLabel("Label7", "Problems At Level 2"); }
        private HyperLink __BuildControl__control55() { return NewLink("hlProblemL2"); }

        /// <summary>
        /// Each filter builder returns whatever its named Build helper makes.
        /// </summary>
        private Label __BuildControllbReqGrpBy() { return BuildReqGrpByLabel(); }
        private WebDropDown __BuildControlddReqGrpBy() { return BuildReqGrpByDropDown(); }
        private Label __BuildControllbReqClass() { return BuildReqClassLabel(); }
        private WebDropDown __BuildControlddReqClass() { return BuildReqClassDropDown(); }
        private Label __BuildControllbReqGrpBy2() { return BuildReqGrpBy2Label(); }
        private WebDropDown __BuildControlddReqGrpBy2() { return BuildReqGrpBy2DropDown(); }
        private Label __BuildControllbReqClass2() { return BuildReqClass2Label(); }
        /// <summary>
        /// The ddReqClass2 postback flags are set in place by SetReqClass2PostBack.
        /// </summary>
        private void __BuildControl__control87(DropDownAutoPostBackFlags __ctrl) { SetReqClass2PostBack(__ctrl); }

        private UltraChart NewChart(string strId, ChartType type)
        {
            UltraChart chart = new UltraChart();
            chart.TemplateControl = this;
            // The skin is applied before the settings below, so each later assignment overrides
            // what the skin set.
            chart.ApplyStyleSheetSkin(this);
            chart.ID = strId;
            chart.EmptyChartText = "No data to display.";
            chart.Version = "9.2";
            chart.BackColor = System.Drawing.Color.White;
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            chart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            chart.ChartType = type;
            // Every chart made here takes its border and tooltips from these two builders.
            chart.Border = this.__BuildControl__control196();
            chart.Tooltips = this.__BuildControl__control197();
            return chart;
        }

        private UltraChart __BuildControlchartReq()
        {
            UltraChart __ctrl = NewChart("chartReq", ChartType.PieChart);
            // The field is assigned before the parts are built, so the page's chartReq refers to
            // this chart.
            this.chartReq = __ctrl;
            __ctrl.Data = this.__BuildControl__control88();
            // The colour model is filled in place on the chart's existing object, not replaced.
            this.__BuildControl__control89(__ctrl.ColorModel);
            __ctrl.PieChart = this.__BuildControl__control90();
            __ctrl.ColumnChart = this.__BuildControl__control92();
            ChartGridAppearance __axis = new ChartGridAppearance();
            __axis.PE = this.__BuildControl__control96();
            __axis.X = this.__BuildControl__control97();
            __axis.Y = this.__BuildControl__control104();
            __axis.Y2 = this.__BuildControl__control111();
            __axis.X2 = this.__BuildControl__control118();
            __axis.Z = this.__BuildControl__control125();
            // Z2 is built here and hidden, but its grid lines and label layout are still set.
            AxisAppearance __z2 = new AxisAppearance();
            __z2.Visible = false;
            __z2.MajorGridLines = this.__BuildControl__control133();
            __z2.MinorGridLines = this.__BuildControl__control134();
            this.__BuildControl__control137(__z2.Labels.Layout);
            __axis.Z2 = __z2;
            __ctrl.Axis = __axis;
            this.__BuildControl__control193(__ctrl.Effects);
            return __ctrl;
        }

        private UltraChart __BuildControlchartReq3()
        {
            UltraChart __ctrl = NewChart("chartReq3", ChartType.PieChart);
            this.chartReq3 = __ctrl;
            // Unlike chartReq, no Data or ColumnChart is set here, and only Y2 is built here and
            // hidden.
            this.__BuildControl__control200(__ctrl.ColorModel);
            __ctrl.PieChart = this.__BuildControl__control201();
            ChartGridAppearance __axis = new ChartGridAppearance();
            __axis.PE = this.__BuildControl__control204();
            __axis.X = this.__BuildControl__control205();
            __axis.Y = this.__BuildControl__control212();
            AxisAppearance __y2 = new AxisAppearance();
            __y2.Visible = false;
            __y2.MajorGridLines = this.__BuildControl__control220();
            __axis.Y2 = __y2;
            __ctrl.Axis = __axis;
            this.__BuildControl__control299(__ctrl.Effects);
            return __ctrl;
        }

        /// <summary>
        /// These one-line builders return what chartReq's builders (__BuildControl__control88
        /// through __BuildControl__control118) make, so the chart that calls them gets chartReq's
        /// data, column, paint and axis settings.
        /// </summary>
        private DataAppearance __BuildControl__control144() { return this.__BuildControl__control88(); }

        private void __BuildControl__control145(ColorAppearance __ctrl)
        {
            // A custom linear model running from light sky blue to dark blue, with an alpha of 150
            // out of 255.
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.LightSkyBlue;
            __ctrl.ColorEnd = System.Drawing.Color.DarkBlue;
            __ctrl.ModelStyle = ColorModels.CustomLinear;
        }

        private ColumnChartAppearance __BuildControl__control146() { return this.__BuildControl__control92(); }
        private PaintElement __BuildControl__control150() { return this.__BuildControl__control96(); }
        private AxisAppearance __BuildControl__control151() { return this.__BuildControl__control97(); }
        private AxisAppearance __BuildControl__control158() { return this.__BuildControl__control104(); }
        private AxisAppearance __BuildControl__control165() { return this.__BuildControl__control111(); }
        private AxisAppearance __BuildControl__control172() { return this.__BuildControl__control118(); }

        /// <summary>
        /// These reuse chartReq3's builders (__BuildControl__control200 through
        /// __BuildControl__control220) for the colour, pie, paint, axis and grid line settings.
        /// </summary>
        private void __BuildControl__control252(ColorAppearance __ctrl) { this.__BuildControl__control200(__ctrl); }
        private PieChartAppearance __BuildControl__control253() { return this.__BuildControl__control201(); }
        private PaintElement __BuildControl__control256() { return this.__BuildControl__control204(); }
        private AxisAppearance __BuildControl__control257() { return this.__BuildControl__control205(); }
        private GridlinesAppearance __BuildControl__control265() { return this.__BuildControl__control220(); }
    }
}
