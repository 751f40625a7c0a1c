/*
 * Builds the column layout of two templated data grids on the change-info page. One is the request
 * grid dgReq, whose link cells call GetReqUrl with the row's sys_request_id. The other is a
 * problem grid, whose link cells call GetProblemUrl with sys_problem_id. Each column is a
 * TemplateDataField whose item template is a build method; each time the template is instantiated
 * it makes a HyperLink holding a DataBoundLiteralControl, and both hook DataBinding so text and
 * URL are filled only when a row is bound. Warning 1591 (missing XML comment on a visible member)
 * is silenced because public members such as the binding handlers carry no doc comments.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// changeinfo_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class changeinfo_aspx : global::ChangeInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the link shown in the request grid's Date cells. TemplateControl is set before
        /// ApplyStyleSheetSkin so the skin lookup resolves through this page. The skin is applied
        /// before ID and children are set, so anything assigned afterwards overrides themed values.
        /// Neither the text nor the URL is known here; both are filled when the row is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control147() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each call overwrites this.hlDateproblem, so the field refers to the most recently
            // built Date link, not to any particular row; the problem grid's Date builder assigns
            // the same field.
            this.hlDateproblem = @__ctrl;
            @__ctrl.ID = "hlDateproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            @__ctrl1 = this.__BuildControl__control148();
            // Adding the DataBoundLiteralControl as a parsed child makes the link render that
            // child's content rather than its Text property.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // HyperLink raises its own DataBinding before binding its children, so NavigateUrl is
            // set just before the child literal gets its text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control147);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the grid binds a row and the link's DataBind fires. BindingContainer is the
        /// template container the grid made for this cell, and its DataItem is the row's record.
        /// DataBinder.Eval walks "DataItem.sys_request_id" and throws if the record has no such
        /// member. The id is passed to GetReqUrl on the base page, and the result is converted with
        /// the current culture; a null result becomes an empty string, so the link gets no target.
        /// </summary>
        public void __DataBinding__control147(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the request grid's Date column, run each time the grid
        /// instantiates the template. It returns nothing and instead adds children to the container
        /// it is given. The two LiteralControls carry only markup whitespace around the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control146(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the fixed, non-bound header caption of the request grid's Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control149(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date";
        }
        
        /// <summary>
        /// Creates the request grid's Date column. Its ItemTemplate wraps
        /// __BuildControl__control146 in a CompiledTemplateBuilder, so the grid calls that method
        /// to fill each cell. The key "Date" identifies the column in the Columns collection, and
        /// the width is 20 percent of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control145() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control146));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Date";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            // The caption is written into the Header object the field already owns, rather than
            // into a new one.
            this.__BuildControl__control149(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that becomes the Request Type link's text. The (1, 1) constructor
        /// reserves one static and one data-bound string slot. No static string is ever set, so the
        /// rendered text is just the bound value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control153() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control153);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the literal's single data-bound slot (index 0) with sys_requesttype_id. Unlike the
        /// URL handler, this uses the page's Eval, which reads from the data item currently being
        /// bound instead of an explicit container. Convert.ToString turns a database null into an
        /// empty string, so a missing type shows an empty link.
        /// </summary>
        public void __DataBind__control153(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Request Type link builder, following the same pattern as the Date link: the skin is
        /// applied through this page, the child literal comes from __BuildControl__control153, and
        /// the URL is set at binding time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control152() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // hlTypeproblem is also assigned by the problem grid's type-link builder, so whichever
            // link was built last decides what the field refers to.
            this.hlTypeproblem = @__ctrl;
            @__ctrl.ID = "hlTypeproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control153();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The URL handler is wired per link instance, so each row's link reads the id of its
            // own row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control152);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same URL logic as the Date link. Every request-grid cell in a row passes the
        /// same sys_request_id to GetReqUrl, so all cells of one row lead to the same target.
        /// </summary>
        public void __DataBinding__control152(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Request Type column: whitespace, the link, then whitespace, all
        /// added to the cell container the grid passes in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control151(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption for the Request Type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control154(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Request Type";
        }
        
        /// <summary>
        /// Request Type column, 20 percent wide. Its key is "ReqType" while its caption is "Request
        /// Type", so code looking the column up by key must use "ReqType".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control150() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control151));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "ReqType";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control154(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the Priority link, with one data-bound slot and no static text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control158() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control158);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_requestpriority for the row being bound. For example, a value of 3 becomes
        /// "3", while a decimal 2.5 becomes "2.5" or "2,5" depending on the current culture's
        /// decimal separator. The problem grid reads a differently named field, sys_priority.
        /// </summary>
        public void __DataBind__control158(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestpriority"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Priority link builder; like the others, each call reassigns the shared hlPriorityproblem
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control157() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlPriorityproblem = @__ctrl;
            @__ctrl.ID = "hlPriorityproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control158();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control157);
            return @__ctrl;
        }
        
        /// <summary>
        /// URL for the Priority cell, again computed from the row's sys_request_id through
        /// GetReqUrl.
        /// </summary>
        public void __DataBinding__control157(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template that places the Priority link between whitespace literals in the cell
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control156(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Priority";
        }
        
        /// <summary>
        /// Priority column, keyed "Priority" and 10 percent wide, the narrowest of the request
        /// grid's Date, Request Type, Priority and Summary columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control155() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control156));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Priority";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control159(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the Summary link text, with one data-bound slot and no static text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control163() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control163);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_problemsummary. A null summary yields an empty string, which gives a link with
        /// no visible text.
        /// </summary>
        public void __DataBind__control163(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_problemsummary"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Summary link builder for the request grid, storing each new link in hlSummaryproblem.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control162() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlSummaryproblem = @__ctrl;
            @__ctrl.ID = "hlSummaryproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control163();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control162);
            return @__ctrl;
        }
        
        /// <summary>
        /// Summary cell URL, taken from the row's sys_request_id like every other request-grid
        /// cell.
        /// </summary>
        public void __DataBinding__control162(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Summary item template: whitespace, the link, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control161(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption for the Summary column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control164(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Summary";
        }
        
        /// <summary>
        /// Summary column, keyed "Summary" and 30 percent wide, the widest column here. Date 20 +
        /// Request Type 20 + Priority 10 + Summary 30 = 80 percent; the width of the first column
        /// added by __BuildControl__control139 comes on top of that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control160() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control161));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Summary";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control164(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the request grid's Columns collection. The order of Add calls is the display order
        /// from left to right: the field from __BuildControl__control140, then Date, Request Type,
        /// Priority and Summary. Each builder creates a new field object, so no field instance is
        /// shared between positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
            __ctrl2 = this.__BuildControl__control145();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3;
            __ctrl3 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4;
            __ctrl4 = this.__BuildControl__control155();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5;
            __ctrl5 = this.__BuildControl__control160();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Creates and configures the request grid. It is stored in dgReq before any property is
        /// set, so page code reaches this same instance. AutoGenerateColumns is off, so only the
        /// five fields added by __BuildControl__control139 appear, whatever members the bound
        /// records have.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgReq() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // EmptyRowsTemplate supplies the content the grid shows when it is bound to no rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137));
            @__ctrl.ID = "dgReq";
            // 99.80000305175781 is 99.8 percent as held in single precision.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.80000305175781, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            // With both view state and data view state off, the grid keeps no rows across
            // postbacks. It must be given its data and bound again on every request that should
            // show rows.
            @__ctrl.EnableViewState = false;
            @__ctrl.EnableDataViewState = false;
            // The grid starts hidden and renders nothing until Visible is set to true.
            @__ctrl.Visible = false;
            // Columns are added last, after the grid's own properties are configured.
            this.__BuildControl__control139(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a plain label with the fixed text "No Linked Problems". It is not data-bound and
        /// is assigned to no page field, so page code can reach it only by looking up the ID
        /// LabelNoRecord in its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control166() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Linked Problems";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that wraps the label in whitespace; like the item templates, it writes
        /// into the container it receives and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Literal for the problem grid's ID link, with one data-bound slot and no static text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control171() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control171);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the link text with sys_problem_id. An integer id of 42 renders as "42", since
        /// plain integer formatting adds no culture-specific separators.
        /// </summary>
        public void __DataBind__control171(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_problem_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// ID link builder for the problem grid, assigned to hlIdproblem on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control170() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlIdproblem = @__ctrl;
            @__ctrl.ID = "hlIdproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control171();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control170);
            return @__ctrl;
        }
        
        /// <summary>
        /// The problem grid's links pass sys_problem_id to GetProblemUrl instead of the request id
        /// used by dgReq. In this cell the same id supplies both the text and the URL input.
        /// </summary>
        public void __DataBinding__control170(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problem_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the problem grid's ID column: whitespace, the link, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control169(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption for the ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control172(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "ID";
        }
        
        /// <summary>
        /// ID column, keyed "Id" and 5 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control168() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control169));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Id";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control172(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the problem grid's Date link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control176() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control176);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds sys_problemdate. A DateTime value is formatted with the current culture's default
        /// date and time pattern, so the displayed text varies with the request's culture.
        /// </summary>
        public void __DataBind__control176(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_problemdate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// This builder uses the same field, hlDateproblem, and the same ID as the request grid's
        /// Date link. The field therefore ends up holding whichever of those links was built last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control175() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlDateproblem = @__ctrl;
            @__ctrl.ID = "hlDateproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control176();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control175);
            return @__ctrl;
        }
        
        /// <summary>
        /// URL for the problem Date cell, computed from sys_problem_id through GetProblemUrl.
        /// </summary>
        public void __DataBinding__control175(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problem_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the problem grid's Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control174(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption "Date" for the problem grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control177(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date";
        }
        
        /// <summary>
        /// Problem grid Date column, keyed "Date" and 20 percent wide; the same key appears in
        /// dgReq, but in a separate grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control173() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control174));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Date";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control177(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the problem grid's Request Type link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control181() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control181);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_requesttype_id, the same field name the request grid's type column reads.
        /// </summary>
        public void __DataBind__control181(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Type link builder for the problem grid; it shares hlTypeproblem with the request grid's
        /// builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control180() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlTypeproblem = @__ctrl;
            @__ctrl.ID = "hlTypeproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control181();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control180);
            return @__ctrl;
        }
        
        /// <summary>
        /// URL computed from the row's sys_problem_id through GetProblemUrl.
        /// </summary>
        public void __DataBinding__control180(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problem_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the problem grid's Request Type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control179(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control180();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption for the problem grid's Request Type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control182(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Request Type";
        }
        
        /// <summary>
        /// Problem grid type column, keyed "ReqType" and 20 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control178() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control179));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "ReqType";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control182(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the problem grid's Priority link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control186() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control186);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_priority, whereas the request grid reads sys_requestpriority, so the records
        /// bound to the two grids need differently named priority members.
        /// </summary>
        public void __DataBind__control186(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_priority"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Priority link builder for the problem grid; it shares hlPriorityproblem with the request
        /// grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control185() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlPriorityproblem = @__ctrl;
            @__ctrl.ID = "hlPriorityproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control186();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control185);
            return @__ctrl;
        }
        
        /// <summary>
        /// URL computed from the row's sys_problem_id through GetProblemUrl.
        /// </summary>
        public void __DataBinding__control185(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problem_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the problem grid's Priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control184(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Fixed header caption for the problem grid's Priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control187(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Priority";
        }
        
        /// <summary>
        /// Problem grid Priority column, keyed "Priority" and 10 percent wide. With ID 5, Date 20
        /// and Request Type 20, the columns so far total 55 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control183() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control184));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Priority";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control187(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the problem grid's Summary link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control191() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control191);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_problem_summary, with an underscore, unlike the request grid's
        /// sys_problemsummary.
        /// </summary>
        public void __DataBind__control191(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_problem_summary"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Summary link builder for the problem grid. It stores each link in hlSummaryproblem,
        /// replacing any request-grid Summary link kept there, and hooks its own URL handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control190() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.hlSummaryproblem = @__ctrl;
            @__ctrl.ID = "hlSummaryproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control191();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control190);
            return @__ctrl;
        }
    }
}
