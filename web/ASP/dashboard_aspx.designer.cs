namespace ASP {
    public partial class dashboard_aspx : global::Dashboard, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control180() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control181() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control184(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control183() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control184(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control185(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control182() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __SeriesLabels181 = this.__BuildControl__control183();
            __ctrl.SeriesLabels = __SeriesLabels181;
            this.__BuildControl__control185(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control179() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MajorGridLines178 = this.__BuildControl__control180();
            __ctrl.MajorGridLines = __MajorGridLines178;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MinorGridLines179 = this.__BuildControl__control181();
            __ctrl.MinorGridLines = __MinorGridLines179;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __Labels180 = this.__BuildControl__control182();
            __ctrl.Labels = __Labels180;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control187() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control188() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control191(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control190() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control191(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control192(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control189() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __SeriesLabels187 = this.__BuildControl__control190();
            __ctrl.SeriesLabels = __SeriesLabels187;
            this.__BuildControl__control192(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control186() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MajorGridLines184 = this.__BuildControl__control187();
            __ctrl.MajorGridLines = __MajorGridLines184;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MinorGridLines185 = this.__BuildControl__control188();
            __ctrl.MinorGridLines = __MinorGridLines185;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __Labels186 = this.__BuildControl__control189();
            __ctrl.Labels = __Labels186;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control149() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement __PE143 = this.__BuildControl__control150();
            __ctrl.PE = __PE143;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __X144 = this.__BuildControl__control151();
            __ctrl.X = __X144;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __Y145 = this.__BuildControl__control158();
            __ctrl.Y = __Y145;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __Y2146 = this.__BuildControl__control165();
            __ctrl.Y2 = __Y2146;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __X2147 = this.__BuildControl__control172();
            __ctrl.X2 = __X2147;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __Z148 = this.__BuildControl__control179();
            __ctrl.Z = __Z148;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __Z2149 = this.__BuildControl__control186();
            __ctrl.Z2 = __Z2149;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control195() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control194(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __gradienteffect192 = this.__BuildControl__control195();
            __ctrl.Add(__gradienteffect192);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control193(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control194(__ctrl.Effects);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control196() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            __ctrl.Thickness = 0;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control197() {
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            __ctrl.Font.Bold = false;
            __ctrl.Font.Italic = false;
            __ctrl.Font.Overline = false;
            __ctrl.Font.Strikeout = false;
            __ctrl.Font.Underline = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartReq2() {
            Infragistics.WebUI.UltraWebChart.UltraChart __ctrl;
            this.chartReq2 = new Infragistics.WebUI.UltraWebChart.UltraChart();
            __ctrl = this.chartReq2;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chartReq2";
            __ctrl.EmptyChartText = "No data to display.";
            __ctrl.Version = "9.2";
            __ctrl.Border.Thickness = 0;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            __ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Infragistics.UltraChart.Resources.Appearance.DataAppearance __Data150 = this.__BuildControl__control144();
            __ctrl.Data = __Data150;
            this.__BuildControl__control145(__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __ColumnChart151 = this.__BuildControl__control146();
            __ctrl.ColumnChart = __ColumnChart151;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __Axis152 = this.__BuildControl__control149();
            __ctrl.Axis = __Axis152;
            this.__BuildControl__control193(__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __Border155 = this.__BuildControl__control196();
            __ctrl.Border = __Border155;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __Tooltips156 = this.__BuildControl__control197();
            __ctrl.Tooltips = __Tooltips156;
            __ctrl.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.chartReq2_ChartDataClicked);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbReqGrpBy3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqGrpBy3 = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.lbReqGrpBy3;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqGrpBy3";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control198(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy3() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqGrpBy3 = new Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl = this.ddReqGrpBy3;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqGrpBy3";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control198(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy3_ValueChanged);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbReqGrpBy4() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqGrpBy4 = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.lbReqGrpBy4;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqGrpBy4";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control199(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy4() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqGrpBy4 = new Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl = this.ddReqGrpBy4;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqGrpBy4";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control199(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy4_ValueChanged);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control200(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.Pink;
            __ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __BuildControl__control202() {
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            __ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __BuildControl__control201() {
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            __ctrl.OthersCategoryPercent = 0D;
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __Labels200 = this.__BuildControl__control202();
            __ctrl.Labels = __Labels200;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control204() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            __ctrl.Fill = System.Drawing.Color.Cornsilk;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control206() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control207() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control210(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control209() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            __ctrl.OrientationAngle = 45;
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control210(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control211(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control208() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<ITEM_LABEL>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __SeriesLabels203 = this.__BuildControl__control209();
            __ctrl.SeriesLabels = __SeriesLabels203;
            this.__BuildControl__control211(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control205() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = true;
            __ctrl.Extent = 50;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MajorGridLines206 = this.__BuildControl__control206();
            __ctrl.MajorGridLines = __MajorGridLines206;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MinorGridLines207 = this.__BuildControl__control207();
            __ctrl.MinorGridLines = __MinorGridLines207;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __Labels204 = this.__BuildControl__control208();
            __ctrl.Labels = __Labels204;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control213() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control214() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control217(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control216() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control217(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control218(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control215() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __SeriesLabels205 = this.__BuildControl__control216();
            __ctrl.SeriesLabels = __SeriesLabels205;
            this.__BuildControl__control218(__ctrl.Layout);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control212() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 1D;
            __ctrl.Visible = true;
            __ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            __ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MajorGridLines208 = this.__BuildControl__control213();
            __ctrl.MajorGridLines = __MajorGridLines208;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __MinorGridLines209 = this.__BuildControl__control214();
            __ctrl.MinorGridLines = __MinorGridLines209;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __Labels210 = this.__BuildControl__control215();
            __ctrl.Labels = __Labels210;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control220() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
    }
}
