/*
 * Builds the page object for the statistics-by-department report on top of the StatByDept base
 * class, laid out inside the Analyst.master page. The first constructed instance caches the page's
 * string resource and its file dependency list in static fields. FrameworkInitialize then gives
 * both to each instance and runs __BuildControlTree, which registers one content template for the
 * master's head placeholder and one for ContentPlaceHolder1. The second template creates a form
 * with a script manager and an update panel, whose own template builds the filter inputs, run
 * button, result grid, grouping drop-down, pie chart and a dialog holding four text boxes. Render
 * delegates write the surrounding markup, reach children by their index, and write client ids into
 * links and head content.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// statbydept_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class statbydept_aspx : global::StatByDept, System.Web.IHttpHandler {
        
        /// <summary>
        /// Determines that the code has been initialized.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource. The first constructed instance reads it, and every
        /// later instance shares it. FrameworkInitialize points each instance at it, so the
        /// WriteUTF8ResourceString calls in __Render__control40 can copy slices of it, given by
        /// offset and length, to the output.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the four dependency paths assigned in the constructor. It is built once
        /// and added to every instance in FrameworkInitialize, which ties the page to its markup
        /// file, its master page and the two code files.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Initializes an instance of the statbydept_aspx class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public statbydept_aspx() {
            // This sits outside the one-time block, so each page object gets its own app-relative
            // path, not only the first one.
            this.AppRelativeVirtualPath = "~/StatByDept.aspx";
            // Only the first construction finds the flag false and enters this block. It fills
            // both static fields and then sets the flag, so later instances skip the resource read
            // and reuse the cached values.
            if ((global::ASP.statbydept_aspx.__initialized == false)) {
                // The result is kept as an opaque object. It is only ever handed back through
                // SetStringResourcePointer in FrameworkInitialize.
                global::ASP.statbydept_aspx.__stringResource = this.ReadStringResource();
                // The array length must match the number of assignments below. Adding a fifth path
                // without raising the 4 makes that assignment throw IndexOutOfRangeException in
                // the constructor.
                string[] dependencies = new string[4];
                dependencies[0] = "~/StatByDept.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/StatByDept.aspx.cs";
                // Converts the plain path array into the form that AddWrappedFileDependencies
                // takes later in FrameworkInitialize.
                global::ASP.statbydept_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last. Once it reads true, this block has already assigned both
                // static fields.
                global::ASP.statbydept_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the content for the master page's head placeholder. It adds no child controls and
        /// sets only a render delegate, so everything written into the head comes from
        /// __Render__control40.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control40));
        }
        
        /// <summary>
        /// Writes the head content as five slices of the page's string resource, with the client
        /// ids of the four sys_ text boxes placed between them. ClientID is used rather than the
        /// bare ID because the boxes sit below the master page, whose naming containers can prefix
        /// the rendered id. Those four fields are assigned only in __BuildControl__control117. The
        /// dialog's content template must therefore have been instantiated before this method runs.
        /// </summary>
        private void __Render__control40(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The slices are contiguous: 3562 plus 415 gives 3977, the next offset, and the chain
            // continues to 5011 plus 464, or 5475. The five calls therefore cover one unbroken run
            // of the resource, split only where a client id is inserted.
            this.WriteUTF8ResourceString(__w, 3562, 415, true);
            __w.Write(this.sys_assignedtoanalgroupH.ClientID);
            this.WriteUTF8ResourceString(__w, 3977, 334, true);
            __w.Write(this.sys_siteidH.ClientID);
            this.WriteUTF8ResourceString(__w, 4311, 367, true);
            __w.Write(this.sys_assignedtoH.ClientID);
            this.WriteUTF8ResourceString(__w, 4678, 333, true);
            __w.Write(this.sys_company_idH.ClientID);
            this.WriteUTF8ResourceString(__w, 5011, 464, true);
        }
        
        /// <summary>
        /// Creates the script manager that the update panel depends on for partial postbacks.
        /// __BuildControlform1 adds it to the form ahead of the update panel, because the panel
        /// looks up an existing script manager on the page when it initializes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label. No Text is set here, so it renders empty unless other code assigns a value.
        /// ApplyStyleSheetSkin runs before the other properties are set in this and the following
        /// builders, so values set afterwards override a stylesheet theme skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start date picker. Its Text is assigned after the skin is applied, so
        /// this caption wins over any skinned Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Date Range From:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date picker. The builder sets no initial date and no minimum or maximum, so any
        /// bounds or defaults come from the control itself or from other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldpFrom() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "dpFrom";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption shown left of the analyst box in the first table row. It has no Text here, so
        /// its wording must be set by other code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAnalyst() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbAnalyst = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbAnalyst";
            return @__ctrl;
        }
        
        /// <summary>
        /// The box is disabled, so the user cannot type into it. The markup offers the selectuser
        /// link beside it as the way to change it, and that link passes this box's client id.
        /// Browsers leave disabled inputs out of a form post, so a value placed here on the client
        /// does not come back through this box on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbAnalyst() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbAnalyst = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbAnalyst";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the end date picker, placed in the second table row under the start caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Date Range To:";
            return @__ctrl;
        }
        
        /// <summary>
        /// End date picker, built the same way as dpFrom. Nothing in this code links the two
        /// pickers, so an end date earlier than the start date is not rejected here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldpTo() {
            Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dpTo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "dpTo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the group box in the second table row. No Text is set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAnalGrp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbAnalGrp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbAnalGrp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled in the same way as tbAnalyst. Its companion is the selectanalgroup link written
        /// right after it in __Render__control62, which passes this box's client id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbGrp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbGrp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbGrp";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the site box in the third table row. No Text is set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbSite() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbSite";
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled site box. The selectsite link rendered after it receives its client id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbSite() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbSite";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the company box in the fourth table row. No Text is set in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbComp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbComp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled company box. Its selection link is not written inline like the others but
        /// through phComp, which renders right after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltbComp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbComp";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// PlaceHolder with no child controls, whose whole output comes from __RenderphComp.
        /// Setting its Visible to false elsewhere would remove the company selection link but leave
        /// tbComp in place. Unlike the other builders, it does not call ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphComp() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phComp";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderphComp));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a link that calls the client function selectcom with tbComp's client id, wrapped
        /// around the shared select icon. The tooltip reads "Select " followed by the
        /// application-state value appcompanyterm. That entry must exist, since calling ToString on
        /// a missing entry throws NullReferenceException during rendering.
        /// </summary>
        private void __RenderphComp(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"<a href=""javascript:selectcom('");
            __w.Write(this.tbComp.ClientID);
            __w.Write(@"');""><img src=""Application_Images/16x16/select_16px.png"" border=""0"" title=""Select ");
            __w.Write(this.Application[@"appcompanyterm"].ToString());
            __w.Write(@"""/></a>");
        }
        
        /// <summary>
        /// Image button whose click posts the form back and raises imgRun_Click, a handler from the
        /// base class. Because the button sits inside UpdatePanel1's template, that postback can
        /// travel as a partial update through ScriptManager1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgRun() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgRun = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "imgRun";
            @__ctrl.ImageUrl = "Application_Images/Custom/run_report.png";
            @__ctrl.ToolTip = "Run Statistics Report";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgRun_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The result grid starts with Visible set to false, so it writes no markup until some code
        /// sets it to true. Nothing in this class does so.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadGrid __BuildControldgResult() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.dgResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "dgResult";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Switches on automatic postback for the ValueChanged event. It edits the
        /// AutoPostBackFlags object that ddGrpBy already owns rather than creating a new one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// Grouping drop-down, 160 pixels wide and hidden at first, like the grid. AutoPostBack
        /// combined with the ValueChanged flag from __BuildControl__control63 makes a change of
        /// selection post back, where the base class handler ddGrpBy_ValueChanged runs. No items
        /// are added here, so the list is empty until other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddGrpBy() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddGrpBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddGrpBy";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.Visible = false;
            this.__BuildControl__control63(@__ctrl.AutoPostBackFlags);
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddGrpBy_ValueChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Color model for the pie slices: a custom linear range from Pink to DarkRed. The alpha
        /// level is 150 on the 0 to 255 scale, so slices are about 59 percent opaque (150 / 255 ≈
        /// 0.59).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.Pink;
            __ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }
        
        /// <summary>
        /// Pie slice label pattern: item label, data value, then the percentage in parentheses. The
        /// parts are joined by non-breaking spaces (U+00A0), so a label does not wrap between them.
        /// With #0.00, a slice of 12 out of 48 shows 25.00% and a slice of 1 out of 300 shows
        /// 0.33%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __BuildControl__control66() {
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            __ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return __ctrl;
        }
        
        /// <summary>
        /// Pie settings. The others-category threshold is 0 percent, so no slice is small enough to
        /// be merged into a combined others slice. The labels come from __BuildControl__control66.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __BuildControl__control65() {
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            @__ctrl.OthersCategoryPercent = 0D;
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl1 = this.__BuildControl__control66();
            @__ctrl.Labels = __ctrl1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Paint element for the chart grid area, setting Cornsilk as the fill with element type
        /// None. __BuildControl__control67 assigns it as the grid's PE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control68() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            __ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            __ctrl.Fill = System.Drawing.Color.Cornsilk;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the X axis: dotted Gainsboro lines, thickness 1, alpha 255 (fully
        /// opaque), visible. Each axis gets its own instance from a separate builder, so changing
        /// one axis's gridlines here leaves the others unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control70() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Minor gridlines for the X axis: dotted LightGray lines, built but with Visible set to
        /// false. The same pair, major visible and minor hidden, is repeated for every axis below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control71() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Sets automatic label layout on the Layout object that the X axis series labels already
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// X axis series labels show only the item label, with near horizontal and far vertical
        /// alignment. The auto layout is applied through __BuildControl__control74.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control73() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            __ctrl.OrientationAngle = 45;
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control74(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout on the Layout object owned by the X axis item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// X axis item labels show each item's label text, centred vertically. This builder nests
        /// the series labels from __BuildControl__control73 and applies layout through
        /// __BuildControl__control75.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control72() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<ITEM_LABEL>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control73();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control75(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// X axis: visible, extent 50, tickmark interval 0. It combines the gridlines from
        /// __BuildControl__control70 and __BuildControl__control71 with the labels from
        /// __BuildControl__control72. __BuildControl__control67 places it in the chart grid's X
        /// slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control69() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = true;
            __ctrl.Extent = 50;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control70();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control71();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control72();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the Y axis, with the same visible dotted Gainsboro settings as the X
        /// axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control77() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Minor gridlines for the Y axis, with the same hidden LightGray settings as the X axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control78() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Y axis series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Y axis series labels show the item label, aligned near horizontally and centred
        /// vertically.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control80() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control81(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Y axis item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Y axis item labels format each data value with 00.##: at least two integer digits and up
        /// to two decimals, with trailing zeros dropped. For example, 7.5 shows as 07.5, 12 as 12,
        /// 3.456 as 03.46 and 0 as 00.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control79() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control80();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control82(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Y axis: visible, extent 30, percentage tick style with interval 1. Its gridlines come
        /// from __BuildControl__control77 and __BuildControl__control78, its labels from
        /// __BuildControl__control79, and it fills the grid's Y slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control76() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 1D;
            __ctrl.Visible = true;
            __ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            __ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control77();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control78();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control79();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the secondary Y axis (Y2). They are set visible, but the Y2 axis
        /// itself is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control84() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the Y2 axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control85() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Y2 series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Y2 series labels with an empty format string, so no label text is defined for them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control87() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.FormatString = "";
            this.__BuildControl__control88(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Y2 item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Y2 item labels, set invisible and given an empty item format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control86() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control87();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control89(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Y2 axis, built with Visible set to false and tickmark interval 1. Its gridlines and
        /// labels are still built and attached, so turning it on later only needs Visible and a
        /// format string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control83() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 1D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control84();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control85();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control86();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the X2 axis, with the same settings as the other axes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control91() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the X2 axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control92() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the X2 series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// X2 series labels with an empty format string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control94() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.FormatString = "";
            this.__BuildControl__control95(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the X2 item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// X2 item labels, invisible with an empty item format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control93() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control94();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control96(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// X2 axis, hidden, tickmark interval 0, assembled from the three builders above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control90() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control91();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control92();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control93();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the Z axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control98() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the Z axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control99() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Z series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Z series labels. Unlike those on Y2 and X2, no format string is assigned, so the label
        /// keeps whatever format it starts with.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control101() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control102(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Z item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Z item labels with an empty item format. Visible is not set here, unlike on the other
        /// hidden axes, but the Z axis itself is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control100() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control101();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control103(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Z axis, hidden, tickmark interval 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control97() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control98();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control99();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control100();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Major gridlines for the Z2 axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control105() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.Gainsboro;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden minor gridlines for the Z2 axis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control106() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            __ctrl.AlphaLevel = ((byte)(255));
            __ctrl.Color = System.Drawing.Color.LightGray;
            __ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            __ctrl.Thickness = 1;
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Z2 series labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Z2 series labels, with no format string assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control108() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control109(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Automatic layout for the Z2 item labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control110(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }
        
        /// <summary>
        /// Z2 item labels, invisible with an empty item format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control107() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            __ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            __ctrl.ItemFormatString = "";
            __ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            __ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control108();
            __ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control110(__ctrl.Layout);
            return __ctrl;
        }
        
        /// <summary>
        /// Z2 axis, hidden, tickmark interval 0. It is the last of the six axes that
        /// __BuildControl__control67 gathers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control104() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            __ctrl.TickmarkInterval = 0D;
            __ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control105();
            __ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control106();
            __ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control107();
            __ctrl.Labels = __ctrl3;
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the chart grid: the background paint from __BuildControl__control68 plus six
        /// axes. Only X and Y are visible; Y2, X2, Z and Z2 are built hidden. Each axis comes from
        /// its own builder chain, so no appearance object is shared between two axes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control67() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl1 = this.__BuildControl__control68();
            @__ctrl.PE = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl2 = this.__BuildControl__control69();
            @__ctrl.X = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl3 = this.__BuildControl__control76();
            @__ctrl.Y = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl4 = this.__BuildControl__control83();
            @__ctrl.Y2 = __ctrl4;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl5 = this.__BuildControl__control90();
            @__ctrl.X2 = __ctrl5;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl6 = this.__BuildControl__control97();
            @__ctrl.Z = __ctrl6;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl7 = this.__BuildControl__control104();
            @__ctrl.Z2 = __ctrl7;
            return @__ctrl;
        }
        
        /// <summary>
        /// Gradient effect with default settings. __BuildControl__control112 adds it as the chart's
        /// only effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control113() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl;
            __ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the gradient effect to the effects collection it receives, without clearing the
        /// collection first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl1 = this.__BuildControl__control113();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Passes the Effects collection of the chart's existing EffectsAppearance on to
        /// __BuildControl__control112.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control112(__ctrl.Effects);
        }
        
        /// <summary>
        /// New border appearance with thickness 0. It replaces the chart's Border object in
        /// __BuildControlchartReq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control114() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            @__ctrl.Thickness = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip appearance with bold, italic, overline, strikeout and underline all switched
        /// off. It replaces the chart's Tooltips object in __BuildControlchartReq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control115() {
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Pie chart with a white background, high-quality smoothing and anti-aliased text.
        /// EmptyChartText is set to an empty string. The helper builders run after the scalar
        /// properties, in this order: color model, pie settings, axes, effects, border, tooltips.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartReq() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "chartReq";
            @__ctrl.EmptyChartText = "";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Version = "9.2";
            @__ctrl.Border.Thickness = 0;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            @__ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            @__ctrl.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.ItemLabel;
            @__ctrl.Tooltips.FormatString = "<ITEM_LABEL>(<DATA_VALUE:00.##>)";
            // The color model and effects are edited in place on objects the chart already owns.
            // The pie, axis, border and tooltip builders instead return new objects that replace
            // the chart's own.
            this.__BuildControl__control64(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __ctrl1 = this.__BuildControl__control65();
            @__ctrl.PieChart = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl2 = this.__BuildControl__control67();
            @__ctrl.Axis = __ctrl2;
            this.__BuildControl__control111(@__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl3 = this.__BuildControl__control114();
            @__ctrl.Border = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl4 = this.__BuildControl__control115();
            @__ctrl.Tooltips = __ctrl4;
            return @__ctrl;
        }
        
        /// <summary>
        /// One of the four text boxes placed in the dialog's content pane. __Render__control40
        /// writes its client id into the head content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "sys_assignedtoH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second dialog text box. Its client id is written into the head content after
        /// sys_assignedtoanalgroupH's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_siteidH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_siteidH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "sys_siteidH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third dialog text box. Its client id is the first one __Render__control40 writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_assignedtoanalgroupH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoanalgroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "sys_assignedtoanalgroupH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth dialog text box. Its client id is the last one written into the head content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsys_company_idH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_company_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "sys_company_idH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the dialog's content pane with the four sys_ boxes, separated by whitespace
        /// literals. No render delegate is set, unlike __BuildControl__control62, so the pane
        /// renders its children and literals in the order they are added here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControlsys_assignedtoH();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControlsys_siteidH();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControlsys_assignedtoanalgroupH();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControlsys_company_idH();
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Gives the dialog's existing content pane a compiled template. The four boxes are
        /// therefore created when the pane instantiates that template, not while the dialog itself
        /// is being built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control116(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
        }
        
        /// <summary>
        /// Dialog window, 400 by 300 pixels, whose WindowState is Hidden while Visible is left
        /// unchanged. Its content pane holds the four sys_ text boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control116(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the update panel's content: nineteen controls added in a fixed order with no
        /// literal controls between them, because __Render__control62 writes all the markup in
        /// between. Each control's position in the container's Controls collection is the index
        /// that method uses, from 0 for lbTTL to 18 for dialogHidden. Inserting, removing or
        /// reordering a build call here shifts every later index there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);

            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl3 = this.__BuildControldpFrom();
            __parser.AddParsedSubObject(__ctrl3);

            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbAnalyst();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltbAnalyst();
            __parser.AddParsedSubObject(__ctrl5);

            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl6);

            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl7 = this.__BuildControldpTo();
            __parser.AddParsedSubObject(__ctrl7);

            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllbAnalGrp();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.WebControls.TextBox __ctrl9 = this.__BuildControltbGrp();
            __parser.AddParsedSubObject(__ctrl9);

            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllbSite();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.WebControls.TextBox __ctrl11 = this.__BuildControltbSite();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllbComp();
            __parser.AddParsedSubObject(__ctrl12);

            System.Web.UI.WebControls.TextBox __ctrl13 = this.__BuildControltbComp();
            __parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.WebControls.PlaceHolder __ctrl14 = this.__BuildControlphComp();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.WebControls.ImageButton __ctrl15 = this.__BuildControlimgRun();
            __parser.AddParsedSubObject(__ctrl15);

            Telerik.Web.UI.RadGrid __ctrl16 = this.__BuildControldgResult();
            __parser.AddParsedSubObject(__ctrl16);

            Infragistics.Web.UI.ListControls.WebDropDown __ctrl17 = this.__BuildControlddGrpBy();
            __parser.AddParsedSubObject(__ctrl17);

            Infragistics.WebUI.UltraWebChart.UltraChart __ctrl18 = this.__BuildControlchartReq();
            __parser.AddParsedSubObject(__ctrl18);

            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl19 = this.__BuildControldialogHidden();
            __parser.AddParsedSubObject(__ctrl19);

            // The delegate is set after all children are added. From then on the container renders
            // through __Render__control62 instead of rendering its children one after another.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control62));
        }
        
        /// <summary>
        /// Writes the filter table and results area, placing each child by its index in
        /// parameterContainer.Controls. lbTTL (0) comes first, followed by a four-row table. Row
        /// one holds 1 and 2 (start date), a 50-pixel spacer, then 3 and 4 (analyst). Row two holds
        /// 5 and 6 (end date), then 7 and 8 (group). Row three holds 9 and 10 (site), and row four
        /// holds 11 to 14 (company, its link, run button). Next come 15 (grid), 16 and 17
        /// (drop-down, chart) in a one-column table, and finally 18 (dialog).
        /// </summary>
        private void __Render__control62(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
    ");
            // Index 0 is lbTTL, written above the filter table.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write(@"
    <br />
    <br />
    <table>
        <tr>
            <td>
                ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write(@"
            </td>
            <td style=""width:50px;"">
            </td>
            
            <td>
                ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            // Index 4 is tbAnalyst. The selectuser link right after it receives its client id, so
            // the client script is given the rendered id, not the server ID.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write(@"
                <a href=""javascript:selectuser('");
            __w.Write(this.tbAnalyst.ClientID);
            __w.Write(@"');""><img src=""Application_Images/16x16/select_16px.png"" border=""0"" title=""Select ");
            // The application-state entry appeclientterm must be present. A missing entry makes
            // ToString throw while rendering, and the same holds for appuserterm and appsiteterm
            // below.
            __w.Write(this.Application[@"appeclientterm"].ToString());
            __w.Write(@"""/></a>
            </td>
        </tr>
        <tr>
            <td>
                ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(@"
            </td>
            <td></td>
            <td>
                ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write(@"
                <a href=""javascript:selectanalgroup('");
            __w.Write(this.tbGrp.ClientID);
            __w.Write(@"');""><img src=""Application_Images/16x16/select_16px.png"" border=""0"" title=""Select ");
            // The title is "Select " plus the appuserterm value plus " Group"; for example, a
            // value of Analyst gives "Select Analyst Group".
            __w.Write(this.Application[@"appuserterm"].ToString());
            __w.Write(@" Group"" /></a>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
            </td>
            <td></td>
            <td>
                ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            // Index 10 is tbSite, followed by its selectsite link and a title built from
            // appsiteterm.
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write(@"
                <a href=""javascript:selectsite('");
            __w.Write(this.tbSite.ClientID);
            __w.Write(@"');""><img src=""Application_Images/16x16/select_16px.png"" border=""0"" title=""Select ");
            __w.Write(this.Application[@"appsiteterm"].ToString());
            __w.Write(@"""/></a>
            </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
            </td>
            <td></td>
            <td>
                ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write(@"
            </td>
            <td>
                ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write(@"
                ");
            // Index 13 is phComp, so the company link from __RenderphComp lands in the same cell,
            // directly after tbComp at index 12.
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write(@"
            </td>
            <td style=""width:50px;"">
            <td>
                ");
            // Index 14 is imgRun, the run button, in the last cell of row four.
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write(@"
            </td>
        </tr>
    </table>
    <br />
    <br />
    
    ");
            // Index 15 is dgResult. It writes nothing while its Visible stays false.
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write(@"
    <table>
        <tr>
            <td>
                <br />
                <br />
            </td>
        </tr>
        <tr>
            <td align=""left"">
                ");
            // Index 16 is ddGrpBy, left-aligned in its own row between spacer rows.
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <br />
            </td>
        </tr>
        <tr>
            <td>
                ");
            // Index 17 is chartReq, in the next row of the same one-column table.
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <br />
                
                <br />
            </td>
        </tr>

    </table>    


");
            // Index 18 is dialogHidden, written after the closing table tag so that it sits
            // outside the layout tables.
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n    ");
        }
        
        /// <summary>
        /// Update panel whose content template is __BuildControl__control62. All filter, result and
        /// chart controls live in the template's container, which reaches __Render__control62 as
        /// parameterContainer. No triggers or update mode are set here, so the panel's defaults
        /// apply.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control62));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server form holding ScriptManager1 and then UpdatePanel1, separated by newline literals.
        /// The image button and drop-down inside the panel post back, which requires them to be
        /// within this server form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));

            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master's ContentPlaceHolder1 placeholder: the form, between two newline
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and registers the two content templates by placeholder name. The
        /// names head and ContentPlaceHolder1 must match placeholders in Analyst.master, because
        /// content whose name has no matching placeholder makes the page fail when the master is
        /// applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(statbydept_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Analyst.master";
            // Runs before the content templates are registered, so a culture chosen in
            // InitializeCulture is already in effect when any template later creates its controls.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Adds a whitespace literal directly to the page. All visible content comes through
            // the two content templates above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Prepares each page object's control hierarchy. Base setup runs first, then the cached
        /// string resource is attached before the tree is built, and the shared file dependencies
        /// are added last. The constructor has already filled both static fields by the time the
        /// page calls this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.statbydept_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.statbydept_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type to the page framework. It is not
        /// computed at run time, so every instance reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1288137470;
        }
        
        /// <summary>
        /// Forwards to the base Page implementation, which drives the page life cycle for the
        /// request, including the call to FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
