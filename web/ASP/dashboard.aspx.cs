/*
 * Builds, for the dashboard page, one postback drop-down and a tree of chart appearance objects: a
 * data range, a pink-to-dark-red color ramp, pie and column labels, a background paint element,
 * and five axes with their gridlines and labels. Methods that return an object create it, set its
 * properties and hand it back for the caller to attach. Void methods fill an object that a parent
 * already owns, such as a Layout or a ChartText collection. Parents call their child builders and
 * assign the results, so each axis comes back fully assembled from one call. The only page field
 * written is ddReqClass2.
 */
namespace ASP {
    
    public partial class dashboard_aspx : global::Dashboard, System.Web.IHttpHandler {
        /// <summary>
        /// Marks the builder as non-user code, so a debugger with Just My Code on steps over it;
        /// every builder below carries the same attribute. This one creates the ddReqClass2
        /// drop-down, stores it on the page, and returns it as a 160-pixel list that posts back as
        /// soon as its value changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass2() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            // The field is set before any property, so the page member and the returned object are
            // one instance, and anything reading ddReqClass2 sees every setting made below.
            this.ddReqClass2 = @__ctrl;
            // TemplateControl ties the control to this page before the skin is looked up, because
            // ApplyStyleSheetSkin reads the page's stylesheet theme.
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID, Width and the other explicit values, so those values
            // override any matching skin settings rather than being overwritten by them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddReqClass2";
            // Width is a fixed 160 pixels. Unit takes a double, hence 160D.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoPostBack on, choosing a different value submits the form at once, so the
            // server-side ValueChanged handler wired below runs without a separate submit button.
            @__ctrl.AutoPostBack = true;
            // DisplayMode is set to DropDown here, not to an editable mode. AutoPostBack and this
            // mode together decide how a selection reaches the server.
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            // The drop-down's own AutoPostBackFlags object is passed to a helper rather than
            // replaced, so whatever that helper sets lands directly on this control.
            this.__BuildControl__control87(@__ctrl.AutoPostBackFlags);
            // The handler is attached only after all properties are set. It runs on the postback
            // that follows a value change, and the handler name is used exactly as it stands.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy2_ValueChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new data appearance that names no data member, keeps rows and columns in
        /// place, and sets no clamped value range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.DataAppearance __BuildControl__control88() {
            Infragistics.UltraChart.Resources.Appearance.DataAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.DataAppearance();
            // An empty DataMember is set explicitly instead of being left unset.
            @__ctrl.DataMember = "";
            @__ctrl.SwapRowsAndColumns = false;
            @__ctrl.UseMinMax = false;
            @__ctrl.UseRowLabelsColumn = false;
            // MinValue and MaxValue span the whole double range, from Double.MinValue to
            // Double.MaxValue, and UseMinMax stays off. Switching UseMinMax on without narrowing
            // these bounds would still clamp nothing.
            @__ctrl.MinValue = System.Double.MinValue;
            // RowLabelsColumn -1 goes together with UseRowLabelsColumn false, so no data column is
            // taken as row labels.
            @__ctrl.RowLabelsColumn = -1;
            @__ctrl.ZeroAligned = true;
            @__ctrl.MaxValue = System.Double.MaxValue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a ColorAppearance the caller already owns instead of creating one. Its colors run
        /// from Pink to DarkRed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            // AlphaLevel is out of 255, so 150 gives fills at about 59% opacity (150 / 255 ≈
            // 0.59). Raising it to 255 makes them solid.
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.Pink;
            __ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            // With the CustomLinear model, colors are taken along a linear blend from ColorBegin
            // to ColorEnd. Changing either end color shifts every fill in between.
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        /// <summary>
        /// Returns a new pie label appearance whose only setting is the label format string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __BuildControl__control91() {
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            @__ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new pie appearance. It builds the label appearance first and then attaches it,
        /// so the returned pie object already carries its labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __BuildControl__control90() {
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            // OthersCategoryPercent is 0, so no slice falls under the threshold and none is folded
            // into an Others slice. Every item keeps its own slice however small it is.
            @__ctrl.OthersCategoryPercent = 0D;
            // The label object is made by its own builder and assigned, so each call yields a
            // separate label instance rather than a shared one.
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl1 = this.__BuildControl__control91();
            @__ctrl.Labels = __ctrl1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new chart text entry that prints each data value in 9-point Arial, aligned Far
        /// vertically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __BuildControl__control94() {
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            // The font is created here and held by the appearance. Each call makes a new Font
            // instance.
            @__ctrl.ChartTextFont = new System.Drawing.Font("Arial", 9F);
            // Column and Row are both set to -2. The values are used as they stand.
            @__ctrl.Column = -2;
            // "<DATA_VALUE:>" prints the raw value with no format after the colon. A column of 42
            // is labelled "42".
            @__ctrl.ItemFormatString = "<DATA_VALUE:>";
            @__ctrl.Row = -2;
            @__ctrl.Visible = true;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds one chart text entry to a collection the caller owns. The collection is filled in
        /// place, so calling this twice on the same collection would add two identical entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(Infragistics.UltraChart.Resources.Appearance.ChartTextCollection __ctrl) {
            // A new entry is built for each call, so no two collections share the same
            // ChartTextAppearance.
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __ctrl1 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Returns a new column appearance with one data-value text entry already in its ChartText
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __BuildControl__control92() {
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            // ChartText is a collection owned by the new appearance. It is filled in place by the
            // helper rather than assigned, so the helper must run after the appearance exists.
            this.__BuildControl__control93(@__ctrl.ChartText);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new paint element with Fill set to Cornsilk and ElementType set to None. Both
        /// values are set here, independently of each other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control96() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new major gridline style: solid-alpha Gainsboro dots, 1 pixel thick and
        /// visible. The next builder pairs it with a hidden minor style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control98() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            // AlphaLevel 255 is the top of the 0–255 range, so these lines are fully opaque.
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new minor gridline style in LightGray dots that is fully styled but hidden.
        /// Setting Visible to true is enough to show it with these settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control99() {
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
        /// Fills a label layout the caller owns, setting its behavior to Auto. It does not create a
        /// layout of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new series labels for the first axis, turned to a 45-degree angle and centred
        /// horizontally, with an Auto layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control101() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            // OrientationAngle applies because Orientation is Custom, which is set just below.
            // Under Horizontal or a vertical orientation the 45 would not apply.
            @__ctrl.OrientationAngle = 45;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            // Layout belongs to the series label object and is configured in place, so it must run
            // after the object is created.
            this.__BuildControl__control102(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets a second, separate layout to Auto. It is used for the axis labels themselves, while
        /// the earlier one serves their series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new axis labels for the first axis: horizontal item labels, left-aligned and
        /// hidden, plus 45-degree series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control100() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            // "<ITEM_LABEL>" prints each item's label text, with no value.
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            // The item labels are hidden, but the series labels and the layout are still built, so
            // setting Visible to true brings them back already styled.
            @__ctrl.Visible = false;
            // The series labels are built by their own builder and attached. The label object's
            // own Layout is then filled separately on the next calls.
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control101();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control103(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new visible axis with a 50-pixel extent, its own gridline pair and its
        /// hidden-item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control97() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = true;
            // Extent is 50 here, against 30 on the next visible axis, so this axis reserves more
            // room for its angled labels.
            @__ctrl.Extent = 50;
            // Each axis builds fresh gridline objects instead of sharing them, so changing one
            // axis's gridlines never changes another's. The major lines come first, then the minor
            // ones, then the labels.
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control98();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control99();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control100();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the second axis, with the same values as the first axis's pair but a
        /// separate instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control105() {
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
        /// Minor gridlines for the second axis: LightGray dots, hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control106() {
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
        /// Sets the Auto layout used by the second axis's series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new series labels for the second axis, turned to face left and aligned Near and
        /// Center.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control108() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control109(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the Auto layout used by the second axis's value labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new value labels for the second axis. They are right-aligned (Far), face left
        /// and are paired with vertical series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control107() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            // "##" prints whole numbers only, so with .NET custom formatting 12.6 shows as 13.
            // Under the same formatting a zero value prints as an empty string, not "0".
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control108();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control110(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new visible axis with a tickmark interval of 3, the Smart tick style and a
        /// 30-pixel extent. Its labels are the data values built just above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control104() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            // The interval is 3, where the first visible axis uses 0. The Smart tick style is set
            // along with it on the next lines.
            @__ctrl.TickmarkInterval = 3D;
            @__ctrl.Visible = true;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control105();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control106();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control107();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the third axis, built separately from the other axes' gridlines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control112() {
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
        /// Minor gridlines for the third axis, styled but hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control113() {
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
        /// Sets the Auto layout for the third axis's series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new left-facing series labels for the third axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control115() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control116(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the Auto layout for the third axis's value labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new value labels for the third axis. They match the second axis except that
        /// HorizontalAlign is Near instead of Far.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control114() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            // The same "##" whole-number format as the second axis, so fractions round to whole
            // numbers here too.
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control115();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control117(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new third axis that is hidden but fully built, with a tickmark interval of 1.
        /// Turning Visible on shows it with these gridlines and labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control111() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control112();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control113();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control114();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the fourth axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control119() {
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
        /// Minor gridlines for the fourth axis, hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control120() {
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
        /// Sets the Auto layout for the fourth axis's series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new left-facing series labels for the fourth axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control122() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control123(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the Auto layout for the fourth axis's item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new horizontal item labels for the fourth axis. These print labels rather than
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control121() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control122();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control124(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new fourth axis that is hidden, with a tickmark interval of 0 and item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control118() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control119();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control120();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control121();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the fifth axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control126() {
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
        /// Minor gridlines for the fifth axis, hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control127() {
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
        /// Sets the Auto layout for the fifth axis's series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new left-facing series labels for the fifth axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control129() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control130(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the Auto layout for the fifth axis's own labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Returns new left-facing labels for the fifth axis with an empty item format string,
        /// which is set explicitly, and the series labels attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control128() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control129();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control131(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new fifth axis that is hidden, with a tickmark interval of 0, and assembled
        /// from the gridlines and labels built just above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control125() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control126();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control127();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control128();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new Gainsboro major gridline style with the same values as every earlier major
        /// style, as a separate instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control133() {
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
        /// Returns a new hidden LightGray minor gridline style, matching the earlier minor styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control134() {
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
        /// Sets a caller-owned label layout to Auto, in the same way as the other layout helpers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
    }
}
