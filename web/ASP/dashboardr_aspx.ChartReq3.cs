/*
 * Builds a white, antialiased pie chart with a pink-to-dark-red color ramp and percentage slice
 * labels, plus the gridline, label and axis settings that go with it. Builder methods work in one
 * of two ways: some create a new appearance object, set its properties and return it, and others
 * fill in a sub-object that the chart or a parent already owns. The chart builder stores the
 * control in the chartReq3 field, applies the page skin, and then sets each property in turn. Axis
 * builders nest depth-first: an axis builds its gridlines and labels, and the labels build their
 * series labels and layouts.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.WebUI.UltraWebChart;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    
    
    public partial class dashboardr_aspx : global::DashboardR, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the chart's existing effects appearance in place by passing its Effects collection
        /// on to control215, so nothing is returned. The DebuggerNonUserCode attribute on this and
        /// every builder below makes the debugger step over these methods.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control214(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance @__ctrl) {
            // The collection handed on belongs to the chart, so control215 changes the chart's own
            // effects and not a copy.
            this.@__BuildControl__control215(@__ctrl.Effects);
        }
        
        /// <summary>
        /// Returns a new border appearance on each call, so two callers never share one border
        /// object and cannot change each other's border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__BuildControl__control217() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            // A thickness of zero means no border line is drawn around the chart.
            @__ctrl.Thickness = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new tooltip appearance with bold, italic, overline, strikeout and underline
        /// all turned off, so tooltip text is drawn as plain upright text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__BuildControl__control218() {
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            // These five flags are set one at a time on the tooltip's Font. Leaving any of them
            // out would keep whatever the tooltip's font has for that style.
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the pie chart and returns it. Each nested appearance is either filled in place
        /// or built by a helper and then assigned, so the order of the steps below decides which
        /// values the chart ends with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebChart.UltraChart @__BuildControlchartReq3() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            // The field is set before anything else, so the page's chartReq3 refers to the same
            // instance that this method configures and returns.
            this.chartReq3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before any explicit property is set, so every value assigned
            // below overrides what the skin gave. If this call were moved after the assignments,
            // the skin would overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chartReq3";
            // This text is drawn in place of the pie when the chart has no data to plot.
            @__ctrl.EmptyChartText = "No data to display.";
            @__ctrl.Version = "9.2";
            // The chart's current Border object gets zero thickness here. The Border object is
            // swapped out further down, and the new one is also zero thickness, so the final
            // border stays invisible.
            @__ctrl.Border.Thickness = 0;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // HighQuality smoothing and AntiAlias text rendering soften the slice edges and the
            // label glyphs. This makes rendering a little slower than the default modes.
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Pie is the chart type. The axis appearance is still assigned below and stays on the
            // control with the rest of the settings.
            @__ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            // Fills the chart's own ColorModel in place, not a new object, so that the chart's
            // color settings come from control167.
            this.@__BuildControl__control167(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control168();
            // Replaces the chart's pie appearance with the object returned by control168. This is
            // where the slice settings enter the chart.
            @__ctrl.PieChart = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control170();
            // Replaces the whole axis appearance with the object that control170 returns.
            @__ctrl.Axis = @__ctrl2;
            // Effects are filled in place through control214, which passes the collection on to
            // control215.
            this.@__BuildControl__control214(@__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control217();
            // Swaps in a fresh zero-thickness border from control217. The thickness set on the
            // earlier Border object no longer applies, but the result is the same: no border.
            @__ctrl.Border = @__ctrl3;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control218();
            // Tooltips take the plain, unstyled font built by control218.
            @__ctrl.Tooltips = @__ctrl4;
            // Clicking a data point raises ChartDataClicked, which is routed to the page's
            // chartReq34_ChartDataClicked handler. The handler is attached only after every
            // appearance object is in place.
            @__ctrl.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.chartReq34_ChartDataClicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a color model in place. Colors are drawn at 150 out of 255 alpha, about 59 percent
        /// opacity, so slices look partly see-through against the white background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control219(Infragistics.UltraChart.Resources.Appearance.ColorAppearance @__ctrl) {
            @__ctrl.AlphaLevel = ((byte)(150));
            @__ctrl.ColorBegin = System.Drawing.Color.Pink;
            @__ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            // CustomLinear spreads colors evenly from ColorBegin to ColorEnd. With three slices,
            // the first is pink, the last is dark red, and the middle one is about halfway between
            // them.
            @__ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        /// <summary>
        /// Returns a new pie label appearance whose format puts each slice's label, value and
        /// percentage on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance @__BuildControl__control221() {
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            @__ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new pie appearance whose labels come from control221. Setting Labels after
        /// OthersCategoryPercent does not change either value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__BuildControl__control220() {
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            // Zero means no slice is small enough to be grouped into an Others slice. A slice of
            // 0.4 percent is still drawn and labelled on its own.
            @__ctrl.OthersCategoryPercent = 0;
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control221();
            @__ctrl.Labels = @__ctrl1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new paint element. With ElementType None, the element is not painted, so the
        /// Cornsilk fill is stored but has no visible effect unless the type is changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement @__BuildControl__control223() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new major-gridline appearance: dotted, one pixel, Gainsboro, and shown. An
        /// alpha of 255 is the top of the byte range, so the lines are fully opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control225() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            // Dot style makes the gridlines lighter than solid lines, so they read as guides
            // behind the data.
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a minor-gridline appearance with the same dotted one-pixel style in LightGray,
        /// but switched off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control226() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            // Visible false keeps all the other settings, so setting it to true would show dotted
            // LightGray minor lines without any other change.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the layout it is given to Auto, which lets the chart place the labels on its own.
        /// It fills an existing layout object, so it returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control229(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns series-label settings that align labels Near horizontally and Far vertically and
        /// draw them horizontally. The layout is filled in place through control229.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control228() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.OrientationAngle = 45;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.FormatString = "";
            // Layout is a sub-object the series label already owns, so it is configured in place
            // and not replaced.
            this.@__BuildControl__control229(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same Auto layout rule as control229, applied to the layout object owned by the item
        /// labels built in control227.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control230(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns axis item labels that would print each item's label, left-aligned and vertically
        /// centred, but hides them. Its series labels come from control228.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control227() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            // Hidden labels still carry their format and alignment, so setting Visible to true
            // would show each item's label using the settings above.
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control228();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control230(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a shown axis that reserves an extent of 50, with visible Gainsboro major
        /// gridlines, hidden minor gridlines, and hidden labels from control227.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control224() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            // A tickmark interval of 0 sits next to the interval of 1 used in control231 and
            // control238. Keep this in mind when comparing axes.
            @__ctrl.TickmarkInterval = 0;
            @__ctrl.Visible = true;
            @__ctrl.Extent = 50;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control225();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control226();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control227();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines identical to those from control225: dotted, one pixel, opaque Gainsboro,
        /// shown. It is a separate instance for the axis built in control231.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control232() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden dotted LightGray minor gridlines for the axis built in control231, matching
        /// control226.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control233() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels built in control235.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control236(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns series labels aligned Far horizontally and centred vertically, so each series
        /// name lines up against the far edge of its space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control235() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "";
            this.@__BuildControl__control236(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the value labels built in control234.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control237(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns visible value labels aligned Far. The 00.## pattern pads to at least two integer
        /// digits and shows up to two decimals when they are needed: 7 becomes 07, 7.5 becomes
        /// 07.5, and 123 stays 123.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control234() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            // Unlike the item labels in control227 and control241, Visible is not set here, so
            // these labels are not switched off in this method.
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control235();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control237(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a shown axis with a tick every 1 step, Smart tick style and an extent of 30,
        /// which is less room than the 50 used in control224. Its labels show data values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control231() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1;
            @__ctrl.Visible = true;
            // Smart is a named tick style, set together with the fixed interval of 1 above.
            // Changing either one changes how ticks are placed along this axis.
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control232();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control233();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control234();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Another opaque dotted Gainsboro major-gridline set, this one for the hidden axis built
        /// in control238.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control239() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Matching hidden minor gridlines for the axis in control238.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control240() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels built in control242.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control243(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns series labels aligned Near and vertically centred, for the hidden axis in
        /// control238.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control242() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "";
            this.@__BuildControl__control243(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the item labels built in control241.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control244(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns item labels that are hidden and left-aligned, with series labels from
        /// control242.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control241() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control242();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control244(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns an axis with a tick interval of 1 that is switched off. Its gridlines and labels
        /// are still built in full, so turning Visible on would show them exactly as configured.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control238() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control239();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control240();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control241();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the hidden axis built in control245, styled like every other major
        /// set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control246() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the axis in control245.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control247() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels built in control249.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control250(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns Far-aligned, vertically centred series labels for the axis in control245.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control249() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "";
            this.@__BuildControl__control250(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the item labels built in control248.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control251(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns hidden, right-aligned item labels with series labels from control249.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control248() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control249();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control251(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a hidden axis with a tick interval of 0, built from control246, control247 and
        /// control248 in the same nesting order as the other axes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control245() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control246();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control247();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control248();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the axis in control252, matching the other visible major sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control253() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the axis in control252.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control254() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels built in control256.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control257(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns Far-aligned series labels. FormatString is not assigned in this one, so it keeps
        /// whatever value a new series label appearance starts with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control256() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control257(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto layout for the item labels built in control255.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control258(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns Far-aligned item labels. Visible is not set to false here, unlike the hidden
        /// label sets in control241 and control248.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control255() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control256();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control258(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns an axis with a tick interval of 0 that is switched off, so its labels are not
        /// drawn even though control255 leaves them visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control252() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control253();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control254();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control255();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines in the same opaque dotted Gainsboro style, returned as a new object on
        /// each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control260() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Minor gridlines in dotted LightGray, hidden, returned as a new object on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__BuildControl__control261() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the layout object it is given to Auto in place, the same rule used by every layout
        /// builder in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control264(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
    }
}
