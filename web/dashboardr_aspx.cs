/*
 * Builds the dashboard's first column chart, chartReq, and provides one-line builders that forward
 * to its appearance builders so another chart can take the same settings. __BuildControlchartReq
 * creates the UltraChart, stores it in the chartReq field, sets its plain properties, then
 * collects data, colours, column settings, an axis set, effects, border and tooltips from separate
 * builder calls. Some builders return a new object for the chart to hold, while others, such as
 * those for ColorModel and Effects, fill an object the chart already owns.
 * __BuildControl__control170 assembles a whole axis set from seven builders, including an X2 axis
 * that chartReq builds inline.
 */
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources.Effects;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.WebUI.UltraWebChart;

namespace ASP
{
    /// <summary>
    /// The builders that 021's five pieces of DashboardR.aspx's precompiled class call and none of
    /// them holds: the first column chart chartReq (over its orphaned parts control55-89), the
    /// parts of chartReq2 that its sibling chartReq has (data, colours, columns, plot fill, X and Y
    /// axes, the Y2 axis's gridlines and labels), and the axes and effects of the pie chartReq3
    /// (as chartReq4 has them).
    /// </summary>
    public partial class dashboardr_aspx
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        private UltraChart __BuildControlchartReq()
        {
            UltraChart __ctrl = new UltraChart();
            // The field is assigned first, so chartReq refers to this control for the rest of the
            // set-up, before any of its settings are filled in.
            this.chartReq = __ctrl;
            // TemplateControl is set before ApplyStyleSheetSkin so that the skin is looked up for
            // this page; every property set after the skin overrides the skin's value.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chartReq";
            __ctrl.EmptyChartText = "No data to display.";
            __ctrl.Version = "9.2";
            __ctrl.Border.Thickness = 0;
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            __ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            __ctrl.ChartType = ChartType.ColumnChart;
            __ctrl.Data = this.__BuildControl__control55();
            // The colour builder takes the chart's own ColorAppearance and fills it in place,
            // whereas Data above is replaced by a returned object.
            this.__BuildControl__control56(__ctrl.ColorModel);
            __ctrl.ColumnChart = this.__BuildControl__control57();
            // The axis set is built locally and assigned to the chart only once all seven of its
            // parts (PE, X, Y, Y2, X2, Z, Z2) are set.
            ChartGridAppearance __axis = new ChartGridAppearance();
            __axis.PE = this.__BuildControl__control61();
            __axis.X = this.__BuildControl__control62();
            __axis.Y = this.__BuildControl__control69();
            __axis.Y2 = this.__BuildControl__control76();
            // X2 is the only axis built here rather than by its own builder; it is hidden, but its
            // gridlines and labels are still configured.
            AxisAppearance __x2 = new AxisAppearance();
            __x2.Visible = false;
            __x2.MajorGridLines = this.__BuildControl__control84();
            __x2.MinorGridLines = this.__BuildControl__control85();
            __x2.Labels = this.__BuildControl__control86();
            __axis.X2 = __x2;
            __axis.Z = this.__BuildControl__control144();
            __axis.Z2 = this.__BuildControl__control151();
            __ctrl.Axis = __axis;
            // Effects, like ColorModel, are filled into the collection the chart already holds.
            this.__BuildControl__control158(__ctrl.Effects);
            // This replaces the Border object whose Thickness was set earlier, so the final border
            // is whatever __BuildControl__control161 returns.
            __ctrl.Border = this.__BuildControl__control161();
            __ctrl.Tooltips = this.__BuildControl__control162();
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DataAppearance __BuildControl__control109() { return this.__BuildControl__control55(); }

        /// <summary>
        /// Fills the given colour model through the same builder that chartReq's ColorModel goes
        /// through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control110(ColorAppearance __ctrl) { this.__BuildControl__control56(__ctrl); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private ColumnChartAppearance __BuildControl__control111() { return this.__BuildControl__control57(); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private PaintElement __BuildControl__control115() { return this.__BuildControl__control61(); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private AxisAppearance __BuildControl__control116() { return this.__BuildControl__control62(); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private AxisAppearance __BuildControl__control123() { return this.__BuildControl__control69(); }

        /// <summary>
        /// Forwards to __BuildControl__control77, and the next builder forwards to
        /// __BuildControl__control78, both for gridline appearance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private GridlinesAppearance __BuildControl__control131() { return this.__BuildControl__control77(); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private GridlinesAppearance __BuildControl__control132() { return this.__BuildControl__control78(); }

        [System.Diagnostics.DebuggerNonUserCode()]
        private AxisSeriesLabelAppearance __BuildControl__control134() { return this.__BuildControl__control80(); }

        /// <summary>
        /// Fills the given label layout in place through __BuildControl__control82 and returns
        /// nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control136(AxisLabelLayoutAppearance __ctrl) { this.__BuildControl__control82(__ctrl); }

        /// <summary>
        /// Builds a full axis set, with each of the seven parts coming from its own builder, which
        /// differs from chartReq's inline X2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ChartGridAppearance __BuildControl__control170()
        {
            ChartGridAppearance __ctrl = new ChartGridAppearance();
            __ctrl.PE = this.__BuildControl__control171();
            __ctrl.X = this.__BuildControl__control224();
            __ctrl.Y = this.__BuildControl__control231();
            __ctrl.Y2 = this.__BuildControl__control238();
            __ctrl.X2 = this.__BuildControl__control245();
            __ctrl.Z = this.__BuildControl__control252();
            __ctrl.Z2 = this.__BuildControl__control259();
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control215(EffectsCollection __ctrl) { this.__BuildControl__control267(__ctrl); }
    }
}
