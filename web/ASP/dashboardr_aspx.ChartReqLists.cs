/*
 * Builds part of a dashboard page's server-side control tree and the appearance objects for its
 * charts. Each builder method creates one object, sets its properties, and returns it, or fills in
 * a sub-object that its caller passes in. The splitter pane's content comes from a template
 * builder that places ebMain between two whitespace literals. The label and drop-down builders
 * also store what they create in page fields and attach ValueChanged handlers that run on
 * postback. The chart builders nest: an axis builder calls gridline and label builders, and a
 * label builder calls a series-label builder and a layout setter, so one outer call yields a
 * complete appearance tree.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Handlers;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.UltraChart.Resources;
    using Infragistics.UltraChart.Resources.Appearance;
    
    
    public partial class dashboardr_aspx : global::DashboardR, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills a template container with three children, in order: a whitespace literal, the
        /// control returned by __BuildControlebMain, and a second whitespace literal.
        /// __BuildControl__control4 wraps this method in a CompiledTemplateBuilder as the splitter
        /// pane's template. The method therefore runs when that template is instantiated, and the
        /// container it receives is the pane's template container rather than the page itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, the same path the
            // page parser uses for declared content. A container may override that method to
            // reject or redirect children, so going through it keeps the container in control of
            // what it accepts. Calling Controls.Add instead would bypass that hook.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
#line default
#line hidden
            
#line 70 ".\dashboardr.aspx"
            // Emits a newline and indentation as plain text before the main child, so the rendered
            // HTML keeps the spacing of the declared content. Removing it changes only whitespace
            // in the output, not the structure of the control tree.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
#line 71 ".\dashboardr.aspx"
            // Builds the main child through __BuildControlebMain and adds it second. Its position
            // between the two literals fixes its index in the container's child list, so code that
            // looks children up by index depends on this order.
            @__parser.AddParsedSubObject(this.__BuildControlebMain());
            
#line 72 ".\dashboardr.aspx"
            // Closing whitespace literal. It makes the container's child count three, with the
            // main control at index 1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the splitter pane that hosts the template content. The pane is 270 pixels in
        /// size, collapses toward the left, and scrolls automatically when its content overflows.
        /// Its content is not added here: the template builder set below produces it later from
        /// __BuildControl__control5, so the returned pane starts out empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.SplitterPane __BuildControl__control4() {
#line default
#line hidden
            
#line 61 ".\dashboardr.aspx"
            Infragistics.Web.UI.LayoutControls.SplitterPane @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.SplitterPane();
            // The page's stylesheet theme is applied first, before any explicit property is set.
            // Because the assignments below come afterwards, they override whatever the skin
            // supplies for the same properties. If this call were moved to the end, the skin
            // values would win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 63 ".\dashboardr.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            
#line default
#line hidden
            
#line 62 ".\dashboardr.aspx"
            // The pane collapses toward the left edge. This only changes how the pane hides
            // itself, not its configured size.
            @__ctrl.CollapsedDirection = Infragistics.Web.UI.LayoutControls.CollapseDirection.Left;
            
#line default
#line hidden
            
#line 61 ".\dashboardr.aspx"
            // A fixed width of 270 pixels. With the ScrollBars setting that follows, content wider
            // or taller than the pane scrolls instead of stretching the pane.
            @__ctrl.Size = new System.Web.UI.WebControls.Unit(270, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 61 ".\dashboardr.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutPane)(@__ctrl)).ScrollBars = Infragistics.Web.UI.ContentOverflow.Auto;
            
#line default
#line hidden
            // The caller receives the fully configured pane and decides where to insert it. This
            // method adds it to no parent itself.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label lbReqGrpBy. The same sequence is used by every label builder here:
        /// create, store in the page field, set TemplateControl, apply the skin, set the ID, then
        /// apply the explicit properties. The order matters because properties set after
        /// ApplyStyleSheetSkin override the skin. Each call also replaces the page field, so the
        /// field always points to the most recently built label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbReqGrpBy() {
#line default
#line hidden
            
#line 89 ".\dashboardr.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 87 ".\dashboardr.aspx"
            // Storing the new instance in the page field lets page code such as event handlers
            // read or change this label by name. Assigning the field before any property is set
            // means the field never refers to a half-built control from an earlier call.
            this.lbReqGrpBy = @__ctrl;
            
#line default
#line hidden
#line 87 ".\dashboardr.aspx"
            // Records this page as the label's template control, the template context that
            // page-relative operations on the control resolve against.
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 87 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 87 ".\dashboardr.aspx"
            // The ID must be unique within the naming container. Client-side IDs and postback
            // state for the label are derived from it, so renaming it can break lookups that
            // expect "lbReqGrpBy".
            @__ctrl.ID = "lbReqGrpBy";
            
#line default
#line hidden
            
#line 89 ".\dashboardr.aspx"
            // Bold is set after the skin, so the label is always bold regardless of the theme.
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on automatic postback for the ValueChanged event on the flags object it receives.
        /// __BuildControlddReqGrpBy passes in its drop-down's live AutoPostBackFlags, and the
        /// change takes effect on that object directly because nothing is returned or assigned
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            
#line 51 ".\dashboardr.aspx"
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the ddReqGrpBy drop-down and stores it in the page field. It is 160 pixels wide,
        /// uses DropDown display mode, and posts back whenever its value changes, at which point
        /// ddReqGrpBy_ValueChanged runs on the server. The other three drop-down builders repeat
        /// this exact configuration and differ only in ID, page field, handler, and the flags
        /// helper they call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy() {
#line default
#line hidden
            
#line 90 ".\dashboardr.aspx"
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
#line default
#line hidden
            
#line 88 ".\dashboardr.aspx"
            this.ddReqGrpBy = @__ctrl;
            
#line default
#line hidden
#line 88 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 88 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 88 ".\dashboardr.aspx"
            @__ctrl.ID = "ddReqGrpBy";
            
#line default
#line hidden
            
#line 90 ".\dashboardr.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 90 ".\dashboardr.aspx"
            // The drop-down container height is set to a zero-pixel Unit. How the control
            // interprets a zero height is left to the control itself.
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 50 ".\dashboardr.aspx"
            // AutoPostBack alone does not choose which client events post back. The per-event flag
            // set by __BuildControl__control51 is also turned on so that a value change triggers a
            // round trip.
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 49 ".\dashboardr.aspx"
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            
#line default
#line hidden
#line 51 ".\dashboardr.aspx"
            // The flags object is passed by reference and changed in place by the helper. This
            // only works because the property hands back the live object that the drop-down itself
            // uses.
            this.__BuildControl__control51(@__ctrl.AutoPostBackFlags);
#line default
#line hidden
            
#line 50 ".\dashboardr.aspx"
            // The handler is attached after every property is set. As a result, setting properties
            // while the drop-down is being built cannot raise this page's ValueChanged handling.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy_ValueChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label lbReqClass and stores it in its page field. Apart from the ID and
        /// the field it assigns, it is identical to __BuildControllbReqGrpBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbReqClass() {
#line default
#line hidden
            
#line 121 ".\dashboardr.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 119 ".\dashboardr.aspx"
            // Each call overwrites lbReqClass, so page code always sees the instance built most
            // recently.
            this.lbReqClass = @__ctrl;
            
#line default
#line hidden
#line 119 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 119 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 119 ".\dashboardr.aspx"
            @__ctrl.ID = "lbReqClass";
            
#line default
#line hidden
            
#line 121 ".\dashboardr.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on the ValueChanged postback flag for ddReqClass. It is the same one-line setting
        /// as __BuildControl__control51, but it is applied to a different drop-down's flags object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            
#line 59 ".\dashboardr.aspx"
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the ddReqClass drop-down with the same width, display mode and postback settings
        /// as ddReqGrpBy. Its ValueChanged event is wired to ddReqGrpBy_ValueChanged, so both
        /// drop-downs run one handler. Any change to that handler affects both, and if the handler
        /// needs to know which list changed, it must check the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass() {
#line default
#line hidden
            
#line 122 ".\dashboardr.aspx"
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
#line default
#line hidden
            
#line 120 ".\dashboardr.aspx"
            this.ddReqClass = @__ctrl;
            
#line default
#line hidden
#line 120 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 120 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 120 ".\dashboardr.aspx"
            @__ctrl.ID = "ddReqClass";
            
#line default
#line hidden
            
#line 122 ".\dashboardr.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 122 ".\dashboardr.aspx"
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 58 ".\dashboardr.aspx"
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 57 ".\dashboardr.aspx"
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            
#line default
#line hidden
#line 59 ".\dashboardr.aspx"
            // Enables ValueChanged postback on this drop-down's own flags object, through
            // __BuildControl__control52.
            this.__BuildControl__control52(@__ctrl.AutoPostBackFlags);
#line default
#line hidden
            
#line 58 ".\dashboardr.aspx"
            // This uses the same handler as ddReqGrpBy, so a change to either list reaches
            // ddReqGrpBy_ValueChanged.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy_ValueChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label lbReqGrpBy2 for the second group of selectors. It follows the same
        /// create, store, skin, ID and bold sequence as the first group's labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbReqGrpBy2() {
#line default
#line hidden
            
#line 159 ".\dashboardr.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 157 ".\dashboardr.aspx"
            this.lbReqGrpBy2 = @__ctrl;
            
#line default
#line hidden
#line 157 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 157 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 157 ".\dashboardr.aspx"
            @__ctrl.ID = "lbReqGrpBy2";
            
#line default
#line hidden
            
#line 159 ".\dashboardr.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on the ValueChanged postback flag for ddReqGrpBy2's flags object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            
#line 69 ".\dashboardr.aspx"
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the ddReqGrpBy2 drop-down: 160 pixels wide, DropDown display mode, and a postback
        /// on every value change. Its ValueChanged event goes to ddReqGrpBy2_ValueChanged, a
        /// separate handler from the one the first pair of drop-downs uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqGrpBy2() {
#line default
#line hidden
            
#line 160 ".\dashboardr.aspx"
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
#line default
#line hidden
            
#line 158 ".\dashboardr.aspx"
            this.ddReqGrpBy2 = @__ctrl;
            
#line default
#line hidden
#line 158 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 158 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 158 ".\dashboardr.aspx"
            @__ctrl.ID = "ddReqGrpBy2";
            
#line default
#line hidden
            
#line 160 ".\dashboardr.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 160 ".\dashboardr.aspx"
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 68 ".\dashboardr.aspx"
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 67 ".\dashboardr.aspx"
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            
#line default
#line hidden
#line 69 ".\dashboardr.aspx"
            this.__BuildControl__control53(@__ctrl.AutoPostBackFlags);
#line default
#line hidden
            
#line 68 ".\dashboardr.aspx"
            // The handler for the second group. ddReqClass2 attaches this same handler as well.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy2_ValueChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold label lbReqClass2 and stores it in its page field, with the same step
        /// order as the other label builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbReqClass2() {
#line default
#line hidden
            
#line 191 ".\dashboardr.aspx"
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
#line default
#line hidden
            
#line 189 ".\dashboardr.aspx"
            this.lbReqClass2 = @__ctrl;
            
#line default
#line hidden
#line 189 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 189 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 189 ".\dashboardr.aspx"
            @__ctrl.ID = "lbReqClass2";
            
#line default
#line hidden
            
#line 191 ".\dashboardr.aspx"
            @__ctrl.Font.Bold = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on the ValueChanged postback flag for ddReqClass2's flags object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            
#line 77 ".\dashboardr.aspx"
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the ddReqClass2 drop-down with settings identical to ddReqGrpBy2. Its
        /// ValueChanged event is also handled by ddReqGrpBy2_ValueChanged, so both drop-downs in
        /// the second group share one server-side handler, in the same way as the first group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass2() {
#line default
#line hidden
            
#line 192 ".\dashboardr.aspx"
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
#line default
#line hidden
            
#line 190 ".\dashboardr.aspx"
            this.ddReqClass2 = @__ctrl;
            
#line default
#line hidden
#line 190 ".\dashboardr.aspx"
            @__ctrl.TemplateControl = this;
            
#line default
#line hidden
            
#line 190 ".\dashboardr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
#line default
#line hidden
            
#line 190 ".\dashboardr.aspx"
            @__ctrl.ID = "ddReqClass2";
            
#line default
#line hidden
            
#line 192 ".\dashboardr.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 192 ".\dashboardr.aspx"
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            
#line default
#line hidden
            
#line 76 ".\dashboardr.aspx"
            @__ctrl.AutoPostBack = true;
            
#line default
#line hidden
            
#line 75 ".\dashboardr.aspx"
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            
#line default
#line hidden
#line 77 ".\dashboardr.aspx"
            this.__BuildControl__control54(@__ctrl.AutoPostBackFlags);
#line default
#line hidden
            
#line 76 ".\dashboardr.aspx"
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqGrpBy2_ValueChanged);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a chart data appearance. Rows and columns are not swapped and no row-labels
        /// column is used. Zero alignment is on, so the value axis includes zero. The min/max pair
        /// is set to the full double range. UseMinMax is also false, and even if the bounds were
        /// applied, they would exclude no finite value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.DataAppearance __BuildControl__control55() {
#line default
#line hidden
            
#line 207 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.DataAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.DataAppearance();
            
#line default
#line hidden
            
#line 207 ".\dashboardr.aspx"
            @__ctrl.DataMember = "";
            
#line default
#line hidden
            
#line 210 ".\dashboardr.aspx"
            @__ctrl.SwapRowsAndColumns = false;
            
#line default
#line hidden
            
#line 212 ".\dashboardr.aspx"
            @__ctrl.UseMinMax = false;
            
#line default
#line hidden
            
#line 211 ".\dashboardr.aspx"
            @__ctrl.UseRowLabelsColumn = false;
            
#line default
#line hidden
            
#line 207 ".\dashboardr.aspx"
            // The lowest and highest double values, so no finite data point falls outside these
            // limits.
            @__ctrl.MinValue = System.Double.MinValue;
            
#line default
#line hidden
            
#line 210 ".\dashboardr.aspx"
            // A column index of -1 points at no real column. This is consistent with
            // UseRowLabelsColumn being turned off above.
            @__ctrl.RowLabelsColumn = -1;
            
#line default
#line hidden
            
#line 208 ".\dashboardr.aspx"
            @__ctrl.ZeroAligned = true;
            
#line default
#line hidden
            
#line 207 ".\dashboardr.aspx"
            @__ctrl.MaxValue = System.Double.MaxValue;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the color appearance object it receives to use a custom linear model that
        /// runs from LightSkyBlue to MidnightBlue. AlphaLevel 150 out of 255 makes the fills about
        /// 59% opaque (150 / 255 ≈ 0.59), so overlapping elements and the gridlines behind them
        /// stay partly visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            
#line 236 ".\dashboardr.aspx"
            __ctrl.AlphaLevel = ((byte)(150));
            
#line default
#line hidden
#line 236 ".\dashboardr.aspx"
            __ctrl.ColorBegin = System.Drawing.Color.LightSkyBlue;
            
#line default
#line hidden
#line 236 ".\dashboardr.aspx"
            __ctrl.ColorEnd = System.Drawing.Color.MidnightBlue;
            
#line default
#line hidden
#line 235 ".\dashboardr.aspx"
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds one chart-text entry that prints each data value in 9-point Arial and aligns it
        /// to the far vertical edge. The format string's DATA_VALUE token is replaced by the value
        /// of each data point when the chart draws its labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __BuildControl__control59() {
#line default
#line hidden
            
#line 255 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            
#line default
#line hidden
            
#line 255 ".\dashboardr.aspx"
            @__ctrl.ChartTextFont = new System.Drawing.Font("Arial", 9F);
            
#line default
#line hidden
            
#line 261 ".\dashboardr.aspx"
            @__ctrl.Column = ((int)(-2));
            
#line default
#line hidden
            
#line 258 ".\dashboardr.aspx"
            @__ctrl.ItemFormatString = "<DATA_VALUE:>";
            
#line default
#line hidden
            
#line 261 ".\dashboardr.aspx"
            @__ctrl.Row = ((int)(-2));
            
#line default
#line hidden
            
#line 254 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            
#line 255 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly one chart-text entry, built fresh by __BuildControl__control59, to the
        /// collection it is given. The collection is not cleared first, so calling this twice on
        /// the same collection adds a second, identical entry and draws every value label twice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(Infragistics.UltraChart.Resources.Appearance.ChartTextCollection __ctrl) {
#line default
#line hidden
            
#line 255 ".\dashboardr.aspx"
            // A new text appearance is built for every call, so collections filled by separate
            // calls never share an instance.
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __ctrl1 = this.__BuildControl__control59();
            
#line default
#line hidden
            
#line 255 ".\dashboardr.aspx"
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates a column chart appearance whose value labels come from a single chart-text
        /// entry. The ChartText collection belongs to the new appearance object and is filled in
        /// place by __BuildControl__control58.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __BuildControl__control57() {
#line default
#line hidden
            
#line 251 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            
#line default
#line hidden
            
#line 252 ".\dashboardr.aspx"
            this.__BuildControl__control58(@__ctrl.ChartText);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a paint element with a Cornsilk fill and its element type set to None. Both
        /// values are stored on the returned object, and the caller decides where it is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control61() {
#line default
#line hidden
            
#line 292 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            
#line default
#line hidden
            
#line 292 ".\dashboardr.aspx"
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            
#line default
#line hidden
            
#line 292 ".\dashboardr.aspx"
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the major gridlines for the axis that __BuildControl__control62 creates: fully
        /// opaque (alpha 255), solid, 1 pixel thick, Gainsboro, and visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control63() {
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 302 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minor gridlines for the same axis. The style is the same as the major
        /// gridlines except for the LightGray color, and Visible is false. With these settings only
        /// the major gridlines appear on that axis. To show minor lines, change Visible here, not
        /// the color.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control64() {
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.LightGray;
            
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 313 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior on the label layout object it receives, which belongs to
        /// the series labels built by __BuildControl__control66.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 337 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds rotated series labels: a custom orientation at 45 degrees, centered horizontally
        /// and aligned to the far vertical edge. The layout sub-object is set to automatic behavior
        /// through __BuildControl__control67 after the text settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control66() {
#line default
#line hidden
            
#line 331 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            
#line default
#line hidden
            
#line 328 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            
#line default
#line hidden
            
#line 329 ".\dashboardr.aspx"
            // The 45-degree angle is paired with the Custom orientation assigned below. The angle
            // is what gives the series labels their slant.
            @__ctrl.OrientationAngle = 45;
            
#line default
#line hidden
            
#line 328 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            
#line 328 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            
#line default
#line hidden
            
#line 335 ".\dashboardr.aspx"
            this.__BuildControl__control67(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior for the item labels of __BuildControl__control65.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 381 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the item labels for the axis from __BuildControl__control62. They use the
        /// ITEM_LABEL token, are rotated 45 degrees, and are aligned to the near edge horizontally
        /// and the far edge vertically. Visible is false, so these item labels are hidden even
        /// though every text setting is filled in. The series labels are a separate object with
        /// their own settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control65() {
#line default
#line hidden
            
#line 375 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            
#line default
#line hidden
            
#line 367 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 365 ".\dashboardr.aspx"
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            
#line default
#line hidden
            
#line 368 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            
#line default
#line hidden
            
#line 373 ".\dashboardr.aspx"
            @__ctrl.OrientationAngle = 45;
            
#line default
#line hidden
            
#line 366 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            
#line default
#line hidden
            
#line 364 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            // Series labels are built by a separate builder and attached below. Replacing this
            // object would change how series names are drawn on the axis, but not the item labels.
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control66();
            
#line default
#line hidden
            
#line 349 ".\dashboardr.aspx"
            @__ctrl.SeriesLabels = __ctrl1;
            
#line default
#line hidden
            
#line 379 ".\dashboardr.aspx"
            // The layout is configured last, on the object the label appearance already owns.
            this.__BuildControl__control68(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an axis that is visible and has an extent of 50. TickmarkInterval is 0. Its
        /// visible Gainsboro major gridlines come from __BuildControl__control63, its hidden
        /// LightGray minor gridlines come from __BuildControl__control64, and its item labels come
        /// from __BuildControl__control65, which are hidden. Each sub-object is built fresh for
        /// every call and is not shared with the other axes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control62() {
#line default
#line hidden
            
#line 286 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            
#line default
#line hidden
            
#line 300 ".\dashboardr.aspx"
            @__ctrl.TickmarkInterval = 0D;
            
#line default
#line hidden
            
#line 287 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            
#line 289 ".\dashboardr.aspx"
            // An extent of 50, larger than the 30 used by __BuildControl__control69, which leaves
            // more room for this axis's rotated labels.
            @__ctrl.Extent = 50;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control63();
            
#line default
#line hidden
            
#line 301 ".\dashboardr.aspx"
            @__ctrl.MajorGridLines = __ctrl1;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control64();
            
#line default
#line hidden
            
#line 312 ".\dashboardr.aspx"
            @__ctrl.MinorGridLines = __ctrl2;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control65();
            
#line default
#line hidden
            
#line 363 ".\dashboardr.aspx"
            @__ctrl.Labels = __ctrl3;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the major gridlines for the axis from __BuildControl__control69: solid, 1 pixel
        /// thick, Gainsboro, fully opaque, and visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control70() {
#line default
#line hidden
            
#line 421 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 419 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 420 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            
#line default
#line hidden
            
#line 419 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 419 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 420 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the minor gridlines for the axis from __BuildControl__control69. They are
        /// LightGray and hidden, as on the other axes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control71() {
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.LightGray;
            
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 432 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior for the series labels of __BuildControl__control73.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 455 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds horizontal series labels, aligned to the near edge and centered vertically, with
        /// automatic layout. Unlike the series labels of __BuildControl__control66, they are not
        /// rotated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control73() {
#line default
#line hidden
            
#line 449 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            
#line default
#line hidden
            
#line 442 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 442 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            
#line default
#line hidden
            
#line 442 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            
#line 452 ".\dashboardr.aspx"
            this.__BuildControl__control74(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 498 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds the value labels for the axis from __BuildControl__control69: horizontal,
        /// right-aligned to the far edge, and vertically centered. Series labels come from
        /// __BuildControl__control73 and the layout from __BuildControl__control75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control72() {
#line default
#line hidden
            
#line 492 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            
#line default
#line hidden
            
#line 486 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            
#line default
#line hidden
            
#line 484 ".\dashboardr.aspx"
            // The part after the colon is a .NET custom numeric format. Each "#" is an optional
            // digit, so values are rounded to whole numbers: 12.6 shows as "13", 1250 as "1250",
            // and 0 as an empty string, because "#" placeholders drop insignificant zeros.
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            
#line default
#line hidden
            
#line 485 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            
#line default
#line hidden
            
#line 485 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control73();
            
#line default
#line hidden
            
#line 467 ".\dashboardr.aspx"
            @__ctrl.SeriesLabels = __ctrl1;
            
#line default
#line hidden
            
#line 496 ".\dashboardr.aspx"
            this.__BuildControl__control75(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a visible axis with an extent of 30, TickmarkInterval 3 and Smart tickmark style.
        /// Its major gridlines (Gainsboro, visible) come from __BuildControl__control70, its minor
        /// gridlines (hidden) from __BuildControl__control71, and its whole-number value labels
        /// from __BuildControl__control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control69() {
#line default
#line hidden
            
#line 399 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            
#line default
#line hidden
            
#line 413 ".\dashboardr.aspx"
            @__ctrl.TickmarkInterval = 3D;
            
#line default
#line hidden
            
#line 400 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            
#line 404 ".\dashboardr.aspx"
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            
#line default
#line hidden
            
#line 402 ".\dashboardr.aspx"
            @__ctrl.Extent = 30;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control70();
            
#line default
#line hidden
            
#line 414 ".\dashboardr.aspx"
            @__ctrl.MajorGridLines = __ctrl1;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control71();
            
#line default
#line hidden
            
#line 425 ".\dashboardr.aspx"
            @__ctrl.MinorGridLines = __ctrl2;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control72();
            
#line default
#line hidden
            
#line 483 ".\dashboardr.aspx"
            @__ctrl.Labels = __ctrl3;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the major gridlines for the axis from __BuildControl__control76: Gainsboro,
        /// solid, 1 pixel, and visible. Because that axis is itself hidden, whether these lines
        /// appear depends on how the chart treats gridlines on an invisible axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control77() {
#line default
#line hidden
            
#line 538 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 536 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 537 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            
#line default
#line hidden
            
#line 536 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 536 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 537 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden LightGray minor gridlines for the axis from __BuildControl__control76.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control78() {
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.LightGray;
            
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 549 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior for the series labels of __BuildControl__control80.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 573 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds horizontal series labels, aligned near and centered vertically, with automatic
        /// layout. The configuration is the same as __BuildControl__control73, but each call
        /// returns a separate instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control80() {
#line default
#line hidden
            
#line 567 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            
#line default
#line hidden
            
#line 560 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 560 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            
#line default
#line hidden
            
#line 560 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            
#line 570 ".\dashboardr.aspx"
            this.__BuildControl__control81(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior for the value labels of __BuildControl__control79.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 616 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds value labels with the same whole-number "##" format as __BuildControl__control72,
        /// but aligned to the near edge instead of the far edge. For example, 7.4 shows as "7".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control79() {
#line default
#line hidden
            
#line 610 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            
#line default
#line hidden
            
#line 604 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 602 ".\dashboardr.aspx"
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            
#line default
#line hidden
            
#line 603 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            
#line default
#line hidden
            
#line 603 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control80();
            
#line default
#line hidden
            
#line 585 ".\dashboardr.aspx"
            @__ctrl.SeriesLabels = __ctrl1;
            
#line default
#line hidden
            
#line 614 ".\dashboardr.aspx"
            this.__BuildControl__control82(@__ctrl.Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an axis with Visible set to false and TickmarkInterval 1. It still receives
        /// complete gridline and label objects from __BuildControl__control77,
        /// __BuildControl__control78 and __BuildControl__control79, so setting Visible to true is
        /// enough to show it fully styled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control76() {
#line default
#line hidden
            
#line 515 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            
#line default
#line hidden
            
#line 529 ".\dashboardr.aspx"
            @__ctrl.TickmarkInterval = 1D;
            
#line default
#line hidden
            
#line 516 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control77();
            
#line default
#line hidden
            
#line 530 ".\dashboardr.aspx"
            @__ctrl.MajorGridLines = __ctrl1;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control78();
            
#line default
#line hidden
            
#line 541 ".\dashboardr.aspx"
            @__ctrl.MinorGridLines = __ctrl2;
            
#line default
#line hidden
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control79();
            
#line default
#line hidden
            
#line 601 ".\dashboardr.aspx"
            @__ctrl.Labels = __ctrl3;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds visible, solid, 1-pixel Gainsboro gridlines with alpha 255, the same settings as
        /// the other major gridline builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control84() {
#line default
#line hidden
            
#line 655 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 653 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 654 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            
#line default
#line hidden
            
#line 653 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 653 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 654 ".\dashboardr.aspx"
            @__ctrl.Visible = true;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hidden LightGray gridlines, the same settings as the other minor gridline
        /// builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control85() {
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            @__ctrl.AlphaLevel = ((byte)(255));
            
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            @__ctrl.Color = System.Drawing.Color.LightGray;
            
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Solid;
            
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            @__ctrl.Thickness = 1;
            
#line default
#line hidden
            
#line 666 ".\dashboardr.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets automatic layout behavior for the series labels of __BuildControl__control87.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 690 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds horizontal series labels, aligned near and centered vertically, with automatic
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control87() {
#line default
#line hidden
            
#line 684 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            
#line default
#line hidden
            
#line 677 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 677 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            
#line default
#line hidden
            
#line 677 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            
#line default
#line hidden
            
#line 687 ".\dashboardr.aspx"
            this.__BuildControl__control88(@__ctrl.Layout);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            
#line 733 ".\dashboardr.aspx"
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Builds item labels from the ITEM_LABEL token with the text turned to face left
        /// (VerticalLeftFacing), centered vertically and aligned to the near edge. Unlike the label
        /// builder in __BuildControl__control65, it does not set Visible. Series labels come from
        /// __BuildControl__control87, and the layout is set through __BuildControl__control89.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control86() {
#line default
#line hidden
            
#line 727 ".\dashboardr.aspx"
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            
#line default
#line hidden
            
#line 721 ".\dashboardr.aspx"
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            
#line default
#line hidden
            
#line 719 ".\dashboardr.aspx"
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            
#line default
#line hidden
            
#line 720 ".\dashboardr.aspx"
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            
#line default
#line hidden
            
#line 720 ".\dashboardr.aspx"
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            // The series labels are built only after every item-label property has been set. The
            // two objects are independent, so this order does not affect the result.
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control87();
            
#line default
#line hidden
            
#line 702 ".\dashboardr.aspx"
            @__ctrl.SeriesLabels = __ctrl1;
            
#line default
#line hidden
            
#line 731 ".\dashboardr.aspx"
            this.__BuildControl__control89(@__ctrl.Layout);
            // Returns the finished label appearance. The caller has to assign it to an axis's
            // Labels property for it to take effect.
            return @__ctrl;
        }
    }
}
