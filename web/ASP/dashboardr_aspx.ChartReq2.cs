/*
 * Builds the chartReq2 web chart of the dashboardr page, two pairs of bold labels with drop-downs
 * that post back on change, and builders for a color model, a pie chart appearance and a paint
 * element. Each builder either creates an appearance object, sets its properties and returns it,
 * or receives an object its parent already holds and configures it in place. Parent builders call
 * their children and attach the results, so the tree is assembled bottom-up. The chart, label and
 * drop-down builders store each new control in a page field before configuring it, and the chart
 * and drop-downs end by attaching server-side event handlers.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.WebUI.Shared;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.ListControls;

    
    public partial class dashboardr_aspx : global::DashboardR, System.Web.IHttpHandler {

        
        /// <summary>
        /// Label settings for the axis built by __BuildControl__control130. Each label prints the
        /// data value through the token &lt;DATA_VALUE:##&gt;, where the part after the colon is a
        /// .NET custom numeric format: 12.7 prints as 13 and 1234.2 as 1234, while 0 prints as an
        /// empty string because every # is optional. Series labels come from
        /// __BuildControl__control134, and __BuildControl__control136 configures the Layout object
        /// this appearance already owns instead of assigning a new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control133() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<DATA_VALUE:##>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control134();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control136(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles an axis appearance from three child builders: major gridlines from
        /// __BuildControl__control131, minor gridlines from __BuildControl__control132 and labels
        /// from __BuildControl__control133. Visible is false on the axis itself, while the children
        /// keep their own Visible flags. __BuildControl__control114 assigns the result to its Y2
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control130() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 1D;
            __ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control131();
            __ctrl.MajorGridLines = __ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control132();
            __ctrl.MinorGridLines = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control133();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridline style for the axis from __BuildControl__control137: dotted, 1 pixel wide,
        /// Gainsboro and fully opaque, since an AlphaLevel of 255 is the top of the byte range and
        /// 0 would be fully transparent. It is the only one of that axis's two gridline sets with
        /// Visible set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control138() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Minor gridlines use the same dotted 1-pixel style in LightGray, a slightly darker grey
        /// than the Gainsboro major lines. Visible is false, so these colors only show if the flag
        /// is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control139() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Receives the Layout object owned by the series-label appearance in
        /// __BuildControl__control141 and sets its Behavior to Auto. Because it edits that existing
        /// instance, it has nothing to return.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control142(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Series-label settings that __BuildControl__control140 attaches. Unlike the horizontal
        /// item labels of their parent, these are vertical left-facing. Near horizontal and Center
        /// vertical alignment match every other label builder in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control141() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control142(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the item-label Layout of __BuildControl__control140 to Auto. This instance is
        /// separate from the series-label Layout handled by __BuildControl__control142, so each one
        /// has to be changed on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control143(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Item labels for the axis from __BuildControl__control137. They print each point's item
        /// label through the &lt;ITEM_LABEL&gt; token, which carries no format part, and they run
        /// horizontally. Series labels come from __BuildControl__control141, and the Layout is
        /// configured by __BuildControl__control143.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control140() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<ITEM_LABEL>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control141();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control143(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// A second axis, hidden like the one from __BuildControl__control130, which
        /// __BuildControl__control114 assigns to X2. TickmarkInterval is 0 here instead of the 1
        /// used there. Its children follow the same pattern: visible Gainsboro major lines, hidden
        /// LightGray minor lines, and labels from __BuildControl__control140.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control137() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control138();
            __ctrl.MajorGridLines = __ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control139();
            __ctrl.MinorGridLines = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control140();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines of the axis from __BuildControl__control144. Every setting matches
        /// __BuildControl__control138 and __BuildControl__control152, but each axis builds its own
        /// instance, so editing this builder changes only this axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control145() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Minor gridlines for __BuildControl__control144, hidden like the other minor gridlines in
        /// this file. An AlphaLevel of 255 keeps them fully opaque if they are ever made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control146() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels of __BuildControl__control148, applied to the Layout
        /// instance that appearance already holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control149(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Series labels for the axis from __BuildControl__control144, with the same settings as
        /// __BuildControl__control141 and __BuildControl__control155. Their Layout is configured
        /// through __BuildControl__control149 before the object goes back to
        /// __BuildControl__control147.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control148() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control149(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Auto layout for the item labels of __BuildControl__control147. This Layout is separate
        /// from the series-label Layout set in __BuildControl__control149.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control150(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Item labels for the axis from __BuildControl__control144. ItemFormatString is explicitly
        /// an empty string, so the label text carries no token such as &lt;ITEM_LABEL&gt; or
        /// &lt;DATA_VALUE&gt;. Orientation is vertical left-facing, unlike the horizontal labels of
        /// __BuildControl__control154.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control147() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control148();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control150(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// A third hidden axis, which __BuildControl__control114 places in Z. It is built from
        /// gridlines __BuildControl__control145 and __BuildControl__control146 and labels
        /// __BuildControl__control147. TickmarkInterval is 0, as in __BuildControl__control137 and
        /// __BuildControl__control151.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control144() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control145();
            __ctrl.MajorGridLines = __ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control146();
            __ctrl.MinorGridLines = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control147();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the axis from __BuildControl__control151, in the same visible,
        /// dotted Gainsboro style as the other major-gridline builders in this file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control152() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Minor gridlines for __BuildControl__control151. As with every minor-gridline builder in
        /// this file, Visible is false while color and style are still filled in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control153() {
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Auto layout for the series labels from __BuildControl__control155.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control156(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Series labels for __BuildControl__control154, set the same way as those from
        /// __BuildControl__control141 and __BuildControl__control148.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control155() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control156(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Auto layout for the item labels from __BuildControl__control154, on their own Layout
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control157(global::Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Item labels for the axis from __BuildControl__control151. They are horizontal and have
        /// an empty ItemFormatString, so they differ from __BuildControl__control147 only in
        /// orientation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control154() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            global::Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control155();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control157(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// A fourth hidden axis, assigned to Z2 in __BuildControl__control114. It repeats the
        /// settings of __BuildControl__control144 except that its item labels run horizontally.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control151() {
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control152();
            __ctrl.MajorGridLines = __ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control153();
            __ctrl.MinorGridLines = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control154();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the chart's axis set by calling seven builders in turn and assigning each result
        /// to one property of a new grid appearance. PE comes from __BuildControl__control115, X
        /// from __BuildControl__control116 and Y from __BuildControl__control123. Y2, X2, Z and Z2
        /// come from the four axis builders in this file, and each of those sets Visible to false.
        /// __BuildControlchartReq2 makes the finished object the chart's Axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control114() {
            global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            global::Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl1 = this.__BuildControl__control115();
            __ctrl.PE = __ctrl1;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl2 = this.__BuildControl__control116();
            __ctrl.X = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl3 = this.__BuildControl__control123();
            __ctrl.Y = __ctrl3;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl4 = this.__BuildControl__control130();
            __ctrl.Y2 = __ctrl4;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl5 = this.__BuildControl__control137();
            __ctrl.X2 = __ctrl5;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl6 = this.__BuildControl__control144();
            __ctrl.Z = __ctrl6;
            global::Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl7 = this.__BuildControl__control151();
            __ctrl.Z2 = __ctrl7;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a gradient effect with every property left at its default.
        /// __BuildControl__control159 adds it to the chart's effect list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control160() {
            global::Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return __ctrl;
        }
        
        /// <summary>
        /// Appends one gradient effect to the Effects collection passed in. It adds rather than
        /// replaces, so running it twice on the same collection would leave two effects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(global::Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            global::Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl1 = this.__BuildControl__control160();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Hands the Effects collection of the chart's existing EffectsAppearance to
        /// __BuildControl__control159. The gradient therefore joins the collection the chart
        /// already owns instead of a new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control158(global::Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control159(__ctrl.Effects);
        }
        
        /// <summary>
        /// Zero-thickness border that __BuildControlchartReq2 assigns as the chart's whole Border
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control161() {
            global::Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            __ctrl.Thickness = 0;
            return __ctrl;
        }
        
        /// <summary>
        /// Tooltip appearance with every font flag cleared. Tooltips render in regular weight and
        /// upright style, with no line through, over or under the text. Font face and size are not
        /// touched here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control162() {
            global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            __ctrl.Font.Bold = false;
            __ctrl.Font.Italic = false;
            __ctrl.Font.Overline = false;
            __ctrl.Font.Strikeout = false;
            __ctrl.Font.Underline = false;
            return __ctrl;
        }

        /// <summary>
        /// Creates the chart, stores it in the chartReq2 field and configures it.
        /// ApplyStyleSheetSkin applies the page theme's skin first, so each property set afterwards
        /// overrides the value the skin supplied. The Data, ColumnChart, Axis, Border and Tooltips
        /// objects are replaced with freshly built ones, while ColorModel and Effects are
        /// configured in place. ChartDataClicked is wired last to chartReq2_ChartDataClicked, which
        /// runs on the server when chart data is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartReq2() {
            global::Infragistics.WebUI.UltraWebChart.UltraChart __ctrl;
            // Construction and field assignment happen in one statement, so chartReq2 already
            // refers to this chart while the rest of the setup runs.
            this.chartReq2 = __ctrl = new global::Infragistics.WebUI.UltraWebChart.UltraChart();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chartReq2";
            // This text appears in place of a plot when the chart has no data to draw.
            __ctrl.EmptyChartText = "No data to display.";
            __ctrl.Version = "9.2";
            __ctrl.Border.Thickness = 0;
            __ctrl.BackColor = System.Drawing.Color.White;
            // High-quality smoothing and anti-aliased text rendering tell GDI+ to draw shape edges
            // and glyphs smoothly rather than with jagged pixels.
            __ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            __ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // The Data settings from __BuildControl__control109 replace the chart's Data object as
            // a whole.
            global::Infragistics.UltraChart.Resources.Appearance.DataAppearance __ctrl1 = this.__BuildControl__control109();
            __ctrl.Data = __ctrl1;
            // __BuildControl__control110 edits the chart's existing ColorModel instance instead of
            // assigning a new one.
            this.__BuildControl__control110(__ctrl.ColorModel);
            global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __ctrl2 = this.__BuildControl__control111();
            __ctrl.ColumnChart = __ctrl2;
            global::Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl3 = this.__BuildControl__control114();
            __ctrl.Axis = __ctrl3;
            this.__BuildControl__control158(__ctrl.Effects);
            global::Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl4 = this.__BuildControl__control161();
            // This assignment replaces the Border object as a whole, so border settings need to
            // live in __BuildControl__control161.
            __ctrl.Border = __ctrl4;
            global::Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl5 = this.__BuildControl__control162();
            __ctrl.Tooltips = __ctrl5;
            __ctrl.ChartDataClicked += new ChartDataClickedEventHandler(this.chartReq2_ChartDataClicked);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a bold label and stores it in lbReqGrpBy3. The skin is applied before ID and
        /// font are set. No Text is assigned in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbReqGrpBy3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqGrpBy3 = __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqGrpBy3";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Turns on postback for value changes in the flags object owned by ddReqGrpBy3. Together
        /// with AutoPostBack, this sends a selection change to the server, where ValueChanged
        /// fires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control163(global::Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// Creates the drop-down stored in ddReqGrpBy3, fixes its width at 160 pixels and shows it
        /// in DropDown mode. AutoPostBack and the ValueChanged flag from __BuildControl__control163
        /// send each selection change to the server, where ddReqGrpBy3_ValueChanged handles it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy3() {
            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqGrpBy3 = __ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqGrpBy3";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control163(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new DropDownValueChangedEventHandler(this.ddReqGrpBy3_ValueChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Same bold-label setup as lbReqGrpBy3, stored in lbReqClass3. Text is not assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbReqClass3() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqClass3 = __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqClass3";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Postback flag for ddReqClass3, set the same way as in __BuildControl__control163.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control164(global::Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// Creates the drop-down stored in ddReqClass3 with the same 160-pixel width, DropDown
        /// display mode and postback-on-change settings as ddReqGrpBy3. Its postback flag comes
        /// from __BuildControl__control164.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass3() {
            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqClass3 = __ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqClass3";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control164(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new DropDownValueChangedEventHandler(this.ddReqGrpBy3_ValueChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Bold label stored in lbReqGrpBy4, built the same way as lbReqGrpBy3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbReqGrpBy4() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqGrpBy4 = __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqGrpBy4";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Postback-on-change flag for ddReqGrpBy4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control165(global::Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// Creates the drop-down stored in ddReqGrpBy4 with the same width, display mode and
        /// postback settings as ddReqGrpBy3. Selection changes reach ddReqGrpBy4_ValueChanged on
        /// the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy4() {
            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqGrpBy4 = __ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqGrpBy4";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control165(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new DropDownValueChangedEventHandler(this.ddReqGrpBy4_ValueChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Bold label stored in lbReqClass4, with the same setup as the other three labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbReqClass4() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbReqClass4 = __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbReqClass4";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Postback-on-change flag for ddReqClass4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control166(global::Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// Creates the drop-down stored in ddReqClass4, configured like the other three drop-downs.
        /// Its postback flag comes from __BuildControl__control166.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass4() {
            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            this.ddReqClass4 = __ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddReqClass4";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control166(__ctrl.AutoPostBackFlags);
            __ctrl.ValueChanged += new DropDownValueChangedEventHandler(this.ddReqGrpBy4_ValueChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Configures a color model in place. With CustomLinear, colors run linearly from
        /// ColorBegin (Pink) to ColorEnd (DarkRed). An AlphaLevel of 150 out of 255 makes the
        /// colors about 59 percent opaque, so what lies behind them partly shows through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control167(global::Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.Pink;
            __ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        /// <summary>
        /// Pie slice label built from three tokens joined by non-breaking spaces, so the label does
        /// not wrap at those gaps. For an item labelled A with value 40 that makes up a quarter of
        /// the pie, the text reads A 40 (25.00%). The #0.00 format always shows at least one
        /// integer digit and two decimals, so a third prints as 33.33.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __BuildControl__control169() {
            global::Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            __ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return __ctrl;
        }
        
        /// <summary>
        /// Pie appearance using the labels from __BuildControl__control169. OthersCategoryPercent
        /// sets the threshold below which slices are merged into one combined slice. No slice can
        /// fall below 0, so each item keeps its own slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __BuildControl__control168() {
            global::Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            __ctrl.OthersCategoryPercent = 0D;
            global::Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl1 = this.__BuildControl__control169();
            __ctrl.Labels = __ctrl1;
            return __ctrl;
        }
        
        /// <summary>
        /// Paint element with ElementType None, so no fill is painted even though Fill is set to
        /// Cornsilk. The color only takes effect if ElementType is changed to a type that uses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control171() {
            global::Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl = new global::Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            __ctrl.Fill = System.Drawing.Color.Cornsilk;
            return __ctrl;
        }
    }
}
