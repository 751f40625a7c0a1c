using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;

namespace ASP
{
    public class statreqageingdefault_aspx : global::StatReqAgeingDefault
    {
        private static bool initialized;
        private static object stringResource;

        public statreqageingdefault_aspx()
        {
            AppRelativeVirtualPath = "~/StatReqAgeingDefault.aspx";
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            Title = "";
            MasterPageFile = "~/Analyst.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        private void BuildHeadContent(Control container)
        {
            container.SetRenderMethodDelegate(RenderHeadContent);
        }

        private void RenderHeadContent(HtmlTextWriter writer, Control parameterContainer)
        {
            WriteUTF8ResourceString(writer, 15617, 393, true);
            writer.Write(sys_siteidH.ClientID);
            WriteUTF8ResourceString(writer, 16010, 362, true);
            writer.Write(sys_eclient_idH.ClientID);
            WriteUTF8ResourceString(writer, 16372, 359, true);
            writer.Write(sys_company_idH.ClientID);
            WriteUTF8ResourceString(writer, 16731, 485, true);
        }

        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.Name = "form1";
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl(" \r\n"));
            parser.AddParsedSubObject(BuildScriptManager());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildUpdatePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            return form;
        }

        private ScriptManager BuildScriptManager()
        {
            ScriptManager manager = new ScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        private UpdatePanel BuildUpdatePanel()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildReportContent);
            panel.ID = "UpdatePanel1";
            return panel;
        }

        private void PrepareControl(Control control, string id)
        {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
        }

        private Label CreateLabel(string id)
        {
            Label label = new Label();
            PrepareControl(label, id);
            return label;
        }

        private TextBox CreateTextBox(string id)
        {
            TextBox textBox = new TextBox();
            PrepareControl(textBox, id);
            return textBox;
        }

        private void BuildReportContent(Control container)
        {
            string cellBreak = "\r\n                        </td>\r\n                        <td>\r\n                            ";
            string rowBreak = "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ";
            string spacing = "\r\n                            ";

            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            lbTTL = CreateLabel("lbTTL");
            parser.AddParsedSubObject(lbTTL);
            parser.AddParsedSubObject(new LiteralControl("\r\n    <br />\r\n    <br />\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            Label1 = CreateLabel("Label1");
            Label1.Text = "As At:";
            parser.AddParsedSubObject(Label1);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            dpFrom = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            PrepareControl(dpFrom, "dpFrom");
            parser.AddParsedSubObject(dpFrom);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            <td style=\"width:50px;\">\r\n            </td>\r\n            <td>\r\n                "));
            imgRun = new ImageButton();
            PrepareControl(imgRun, "imgRun");
            imgRun.ImageUrl = "Application_Images/Custom/run_report.png";
            imgRun.ToolTip = "Run Statistics Report";
            imgRun.Click += imgRun_Click;
            parser.AddParsedSubObject(imgRun);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(17216, 269, true));

            Label2 = CreateLabel("Label2");
            Label2.Text = "Band 1:";
            parser.AddParsedSubObject(Label2);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand1 = CreateTextBox("tbBand1");
            tbBand1.Text = "4";
            parser.AddParsedSubObject(tbBand1);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label3 = CreateLabel("Label3");
            Label3.Text = "Days";
            parser.AddParsedSubObject(Label3);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label4 = CreateLabel("Label4");
            Label4.Text = "Band 2:";
            parser.AddParsedSubObject(Label4);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand2 = CreateTextBox("tbBand2");
            tbBand2.Text = "9";
            parser.AddParsedSubObject(tbBand2);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label5 = CreateLabel("Label5");
            Label5.Text = "Days";
            parser.AddParsedSubObject(Label5);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label6 = CreateLabel("Label6");
            Label6.Text = "Band 3:";
            parser.AddParsedSubObject(Label6);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand3 = CreateTextBox("tbBand3");
            tbBand3.Text = "19";
            parser.AddParsedSubObject(tbBand3);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label7 = CreateLabel("Label7");
            Label7.Text = "Days";
            parser.AddParsedSubObject(Label7);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label8 = CreateLabel("Label8");
            Label8.Text = "Band 4:";
            parser.AddParsedSubObject(Label8);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand4 = CreateTextBox("tbBand4");
            tbBand4.Text = "29";
            parser.AddParsedSubObject(tbBand4);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label9 = CreateLabel("Label9");
            Label9.Text = "Days";
            parser.AddParsedSubObject(Label9);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label10 = CreateLabel("Label10");
            Label10.Text = "Band 5:";
            parser.AddParsedSubObject(Label10);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand5 = CreateTextBox("tbBand5");
            tbBand5.Text = "39";
            parser.AddParsedSubObject(tbBand5);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label11 = CreateLabel("Label11");
            Label11.Text = "Days";
            parser.AddParsedSubObject(Label11);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label12 = CreateLabel("Label12");
            Label12.Text = "Band 6:";
            parser.AddParsedSubObject(Label12);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand6 = CreateTextBox("tbBand6");
            tbBand6.Text = "49";
            parser.AddParsedSubObject(tbBand6);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label13 = CreateLabel("Label13");
            Label13.Text = "Days";
            parser.AddParsedSubObject(Label13);
            parser.AddParsedSubObject(new LiteralControl(rowBreak));

            Label14 = CreateLabel("Label14");
            Label14.Text = "Band 7:";
            parser.AddParsedSubObject(Label14);
            parser.AddParsedSubObject(new LiteralControl(cellBreak));
            tbBand7 = CreateTextBox("tbBand7");
            parser.AddParsedSubObject(tbBand7);
            parser.AddParsedSubObject(new LiteralControl(spacing));
            Label15 = CreateLabel("Label15");
            Label15.Text = "Days";
            parser.AddParsedSubObject(Label15);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(17485, 566, true));

            dgResult = new Telerik.Web.UI.RadGrid();
            PrepareControl(dgResult, "dgResult");
            dgResult.Visible = false;
            dgResult.Width = Unit.Pixel(800);
            parser.AddParsedSubObject(dgResult);
            parser.AddParsedSubObject(new LiteralControl("\r\n                <br /><br />\r\n                "));
            parser.AddParsedSubObject(BuildTrendChart());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildRequestChart());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n\r\n"));
            parser.AddParsedSubObject(BuildHiddenDialog());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
        }

        private Infragistics.Web.UI.LayoutControls.WebDialogWindow BuildHiddenDialog()
        {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow dialog = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            dialogHidden = dialog;
            PrepareControl(dialog, "dialogHidden");
            dialog.Height = Unit.Pixel(300);
            dialog.Width = Unit.Pixel(400);
            dialog.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildHiddenFields);
            return dialog;
        }

        private void BuildHiddenFields(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            sys_siteidH = CreateTextBox("sys_siteidH");
            parser.AddParsedSubObject(sys_siteidH);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            sys_company_idH = CreateTextBox("sys_company_idH");
            parser.AddParsedSubObject(sys_company_idH);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            sys_eclient_idH = CreateTextBox("sys_eclient_idH");
            parser.AddParsedSubObject(sys_eclient_idH);
            parser.AddParsedSubObject(new LiteralControl("\r\n        "));
        }

        private GridlinesAppearance CreateMajorGridLines()
        {
            GridlinesAppearance gridLines = new GridlinesAppearance();
            gridLines.AlphaLevel = 255;
            gridLines.Color = Color.Gainsboro;
            gridLines.DrawStyle = LineDrawStyle.Dot;
            gridLines.Thickness = 1;
            gridLines.Visible = true;
            return gridLines;
        }

        private GridlinesAppearance CreateMinorGridLines()
        {
            GridlinesAppearance gridLines = new GridlinesAppearance();
            gridLines.AlphaLevel = 255;
            gridLines.Color = Color.LightGray;
            gridLines.DrawStyle = LineDrawStyle.Dot;
            gridLines.Thickness = 1;
            gridLines.Visible = false;
            return gridLines;
        }

        private void SetAutoLayout(AxisLabelLayoutAppearance layout)
        {
            layout.Behavior = AxisLabelLayoutBehaviors.Auto;
        }

        private PaintElement CreateGridPaintElement()
        {
            PaintElement paintElement = new PaintElement();
            paintElement.ElementType = PaintElementType.None;
            paintElement.Fill = Color.Cornsilk;
            return paintElement;
        }

        private WebTooltipAppearance BuildTooltips(bool bold)
        {
            WebTooltipAppearance tooltips = new WebTooltipAppearance();
            tooltips.Font.Bold = bold;
            tooltips.Font.Italic = false;
            tooltips.Font.Overline = false;
            tooltips.Font.Strikeout = false;
            tooltips.Font.Underline = false;
            return tooltips;
        }

        private UltraChart BuildTrendChart()
        {
            UltraChart chart = new UltraChart();
            chartTrend = chart;
            PrepareControl(chart, "chartTrend");
            chart.ChartType = ChartType.LineChart;
            chart.Border.Thickness = 0;
            chart.Visible = false;
            chart.EmptyChartText = "No data to display.";
            chart.Version = "10.2";
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            chart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            chart.Legend = BuildTrendLegend();
            chart.LineChart = BuildTrendLineChart();
            chart.Axis = BuildTrendAxis();
            chart.TitleBottom = BuildTrendTitleBottom();
            chart.Effects.Effects.Add(new GradientEffect());
            chart.ColorModel.AlphaLevel = 255;
            chart.Tooltips = BuildTooltips(true);
            return chart;
        }

        private LegendAppearance BuildTrendLegend()
        {
            LegendAppearance legend = new LegendAppearance();
            legend.Visible = true;
            legend.Margins.Left = 10;
            legend.SpanPercentage = 20;
            MarginsAppearance margins = new MarginsAppearance();
            margins.Left = 40;
            legend.Margins = margins;
            return legend;
        }

        private LineChartAppearance BuildTrendLineChart()
        {
            LineChartAppearance lineChart = new LineChartAppearance();
            ChartTextAppearance chartText = new ChartTextAppearance();
            chartText.ChartTextFont = new Font("Arial", 7f);
            chartText.Column = -2;
            chartText.ItemFormatString = "<DATA_VALUE:00>";
            chartText.Row = -2;
            chartText.Visible = false;
            lineChart.ChartText.Add(chartText);
            return lineChart;
        }

        private TitleAppearance BuildTrendTitleBottom()
        {
            TitleAppearance title = new TitleAppearance();
            title.Font = new Font("Microsoft Sans Serif", 7.8f);
            title.Visible = false;
            title.Text = "";
            title.FontSizeBestFit = false;
            title.Orientation = TextOrientation.Horizontal;
            title.WrapText = false;
            title.Extent = 26;
            title.FontColor = Color.Black;
            title.HorizontalAlign = StringAlignment.Far;
            title.VerticalAlign = StringAlignment.Center;
            title.Location = TitleLocation.Bottom;
            MarginsAppearance margins = new MarginsAppearance();
            margins.Bottom = 5;
            margins.Left = 5;
            margins.Top = 5;
            margins.Right = 5;
            title.Margins = margins;
            return title;
        }

        private ChartGridAppearance BuildTrendAxis()
        {
            ChartGridAppearance grid = new ChartGridAppearance();
            grid.PE = CreateGridPaintElement();
            grid.X = BuildTrendAxisX();
            grid.Y = BuildTrendAxisY();
            grid.Y2 = BuildTrendAxisY2();
            grid.X2 = BuildTrendAxisX2();
            grid.Z = BuildTrendAxisZ();
            grid.Z2 = BuildTrendAxisZ2();
            return grid;
        }

        private AxisAppearance BuildTrendAxisX()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 0;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = true;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.DimGray;
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "<ITEM_LABEL>";
            labels.Orientation = TextOrientation.Custom;
            labels.OrientationAngle = 0;
            labels.VerticalAlign = StringAlignment.Far;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.DimGray;
            seriesLabels.FormatString = "<DATA_VALUE>";
            seriesLabels.HorizontalAlign = StringAlignment.Near;
            seriesLabels.Orientation = TextOrientation.Custom;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            seriesLabels.OrientationAngle = 0;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildTrendAxisY()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 10;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = true;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.DimGray;
            labels.HorizontalAlign = StringAlignment.Far;
            labels.ItemFormatString = "<DATA_VALUE:00.##>";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.DimGray;
            seriesLabels.FormatString = "";
            seriesLabels.HorizontalAlign = StringAlignment.Far;
            seriesLabels.Orientation = TextOrientation.Custom;
            seriesLabels.OrientationAngle = 60;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildTrendAxisY2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 10;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.Gray;
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "<DATA_VALUE:00.##>";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.Visible = true;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.Gray;
            seriesLabels.FormatString = "";
            seriesLabels.HorizontalAlign = StringAlignment.Near;
            seriesLabels.Orientation = TextOrientation.Horizontal;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildTrendAxisX2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 0;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.Gray;
            labels.HorizontalAlign = StringAlignment.Far;
            labels.ItemFormatString = "<ITEM_LABEL>";
            labels.Orientation = TextOrientation.VerticalLeftFacing;
            labels.VerticalAlign = StringAlignment.Center;
            labels.Visible = false;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.Gray;
            seriesLabels.FormatString = "";
            seriesLabels.HorizontalAlign = StringAlignment.Far;
            seriesLabels.Orientation = TextOrientation.VerticalLeftFacing;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildTrendAxisZ()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 0;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.DimGray;
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.Visible = false;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.DimGray;
            seriesLabels.HorizontalAlign = StringAlignment.Near;
            seriesLabels.Orientation = TextOrientation.Horizontal;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildTrendAxisZ2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.LineThickness = 1;
            axis.TickmarkInterval = 0;
            axis.TickmarkStyle = AxisTickStyle.Smart;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.Font = new Font("Verdana", 7f);
            labels.FontColor = Color.Gray;
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.Visible = false;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.Font = new Font("Verdana", 7f);
            seriesLabels.FontColor = Color.Gray;
            seriesLabels.HorizontalAlign = StringAlignment.Near;
            seriesLabels.Orientation = TextOrientation.Horizontal;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private UltraChart BuildRequestChart()
        {
            UltraChart chart = new UltraChart();
            chartReq = chart;
            PrepareControl(chart, "chartReq");
            chart.EmptyChartText = "Data Not Available. Please call UltraChart.Data.DataBind() after setting valid Data.DataSource";
            chart.Version = "9.2";
            chart.Border.Thickness = 0;
            chart.Width = Unit.Pixel(0);
            chart.Height = Unit.Pixel(0);
            chart.BackColor = Color.White;
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            chart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            chart.Data = BuildRequestData();
            chart.ColorModel.AlphaLevel = 180;
            chart.ColorModel.ColorBegin = Color.LightSkyBlue;
            chart.ColorModel.ColorEnd = Color.MidnightBlue;
            chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
            chart.ColumnChart = BuildRequestColumnChart();
            chart.Axis = BuildRequestAxis();
            chart.Effects.Effects.Add(new GradientEffect());
            BorderAppearance border = new BorderAppearance();
            border.Thickness = 0;
            chart.Border = border;
            chart.Tooltips = BuildTooltips(false);
            return chart;
        }

        private DataAppearance BuildRequestData()
        {
            DataAppearance data = new DataAppearance();
            data.DataMember = "";
            data.SwapRowsAndColumns = false;
            data.UseMinMax = false;
            data.UseRowLabelsColumn = false;
            data.MinValue = double.MinValue;
            data.RowLabelsColumn = -1;
            data.ZeroAligned = true;
            data.MaxValue = double.MaxValue;
            return data;
        }

        private ColumnChartAppearance BuildRequestColumnChart()
        {
            ColumnChartAppearance columnChart = new ColumnChartAppearance();
            ChartTextAppearance chartText = new ChartTextAppearance();
            chartText.ChartTextFont = new Font("Arial", 9f);
            chartText.Column = -2;
            chartText.ItemFormatString = "<DATA_VALUE:>";
            chartText.Row = -2;
            chartText.Visible = true;
            chartText.VerticalAlign = StringAlignment.Far;
            columnChart.ChartText.Add(chartText);
            return columnChart;
        }

        private ChartGridAppearance BuildRequestAxis()
        {
            ChartGridAppearance grid = new ChartGridAppearance();
            grid.PE = CreateGridPaintElement();
            grid.X = BuildRequestAxisX();
            grid.Y = BuildRequestAxisY();
            grid.Y2 = BuildRequestAxisY2();
            grid.X2 = BuildRequestAxisX2();
            grid.Z = BuildRequestAxisZ();
            grid.Z2 = BuildRequestAxisZ2();
            return grid;
        }

        private AxisSeriesLabelAppearance CreateHorizontalSeriesLabels()
        {
            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.HorizontalAlign = StringAlignment.Near;
            seriesLabels.Orientation = TextOrientation.Horizontal;
            seriesLabels.VerticalAlign = StringAlignment.Center;
            SetAutoLayout(seriesLabels.Layout);
            return seriesLabels;
        }

        private AxisAppearance BuildRequestAxisX()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 0;
            axis.Visible = true;
            axis.Extent = 50;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "<ITEM_LABEL>";
            labels.Orientation = TextOrientation.VerticalLeftFacing;
            labels.VerticalAlign = StringAlignment.Center;
            labels.Visible = false;

            AxisSeriesLabelAppearance seriesLabels = new AxisSeriesLabelAppearance();
            seriesLabels.VerticalAlign = StringAlignment.Far;
            seriesLabels.OrientationAngle = 45;
            seriesLabels.HorizontalAlign = StringAlignment.Center;
            seriesLabels.Orientation = TextOrientation.Custom;
            SetAutoLayout(seriesLabels.Layout);

            labels.SeriesLabels = seriesLabels;
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildRequestAxisY()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 3;
            axis.Visible = true;
            axis.TickmarkStyle = AxisTickStyle.Percentage;
            axis.Extent = 30;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Far;
            labels.ItemFormatString = "<DATA_VALUE:##>";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.SeriesLabels = CreateHorizontalSeriesLabels();
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildRequestAxisY2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 1;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "<DATA_VALUE:##>";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.SeriesLabels = CreateHorizontalSeriesLabels();
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildRequestAxisX2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 0;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "<ITEM_LABEL>";
            labels.Orientation = TextOrientation.VerticalLeftFacing;
            labels.VerticalAlign = StringAlignment.Center;
            labels.SeriesLabels = CreateHorizontalSeriesLabels();
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildRequestAxisZ()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 0;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "";
            labels.Orientation = TextOrientation.Horizontal;
            labels.VerticalAlign = StringAlignment.Center;
            labels.SeriesLabels = CreateHorizontalSeriesLabels();
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }

        private AxisAppearance BuildRequestAxisZ2()
        {
            AxisAppearance axis = new AxisAppearance();
            axis.TickmarkInterval = 0;
            axis.Visible = false;
            axis.MajorGridLines = CreateMajorGridLines();
            axis.MinorGridLines = CreateMinorGridLines();

            AxisLabelAppearance labels = new AxisLabelAppearance();
            labels.HorizontalAlign = StringAlignment.Near;
            labels.ItemFormatString = "";
            labels.Orientation = TextOrientation.VerticalLeftFacing;
            labels.VerticalAlign = StringAlignment.Center;
            labels.SeriesLabels = CreateHorizontalSeriesLabels();
            SetAutoLayout(labels.Layout);
            axis.Labels = labels;
            return axis;
        }
    }
}
