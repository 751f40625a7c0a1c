/*
 * Builds three parts of the problem info page: the cost grid, the change history grid, and a
 * two-tab WebTab. It also wires up the per-row data binding that fills the grids. Each grid
 * builder creates its WebDataGrid, stores it in the page field, and sets layout and state options.
 * It then fills the grid's existing Behaviors and Columns collections through helper builders.
 * Each column is a TemplateDataField whose ItemTemplate delegate makes new row controls, which
 * carry DataBinding handlers that read the row's fields when binding runs. Both grids and the tab
 * start hidden with view state off, so they appear only on a request where page code shows and
 * binds them.
 */
namespace ASP {
    using System;
    
    
    public partial class probleminfo_aspx : global::ProblemInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the cost text of a DataBoundLiteralControl when binding runs. The sender must be
        /// that type, or the cast throws InvalidCastException. The value is read through the
        /// literal's BindingContainer, which is the row being bound, so this handler works only for
        /// a literal that sits inside a grid row template and is bound together with that row.
        /// </summary>
        public void __DataBind__control92(object sender, System.EventArgs e) {
            System.Web.UI.Control BindingContainer;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // BindingContainer is the nearest naming container of the literal. The path
            // "DataItem.sys_cost_value" is resolved from it by reflection, so if the bound data
            // has no sys_cost_value field, DataBinder.Eval throws HttpException during binding
            // rather than at build time.
            BindingContainer = target.BindingContainer;
#line 349 ".\probleminfo.aspx"
            // CostDA.FormatCost gets the raw cost value and the appcostcurrency application
            // setting. Its result is turned into text with the current culture and written into
            // bound slot 0 of the literal. The setting is looked up again for every row bound, not
            // once per grid. A null or DBNull result becomes an empty string, because
            // Convert.ToString returns an empty string for both.
            target.SetDataBoundString(0, System.Convert.ToString(global::CostDA.FormatCost(System.Web.UI.DataBinder.Eval(BindingContainer,"DataItem.sys_cost_value"), global::SysDA.GetSettingValue("appcostcurrency", Application)), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the hyperlink that shows a cost value in one cost grid row. TemplateControl is
        /// set to this page, so the link resolves against the page even though it lives inside a
        /// row, and the page's skin is applied. The link has no static text; its content is the
        /// child literal added below. Its target is set later by __DataBinding__control91.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control91() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
#line 347 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
#line default
#line hidden
#line 347 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 347 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 347 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).ID = "lbsys_cost_valuecost";
            
#line default
#line hidden
            // The literal is built and attached before the link is returned. This way the
            // formatted cost is already part of the link's content when the row is bound.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject adds the literal as a child control of the link, as content
            // written between the link's tags would be. Since the link then has child controls,
            // those children are rendered inside the anchor instead of a Text value.
            __parser.AddParsedSubObject(__ctrl1);
#line 347 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.HyperLink)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control91);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets where one cost row's link points when the link is data bound. The row's sys_cost_id
        /// is passed as an untyped object, possibly DBNull, to GetCostTransactionUrl. That method's
        /// result becomes NavigateUrl after conversion with the current culture. A null result
        /// gives an empty NavigateUrl.
        /// </summary>
        public void __DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control BindingContainer;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            // As in the value literal, the binding container is the row, so "DataItem.sys_cost_id"
            // must name a field of each bound record. If it does not, DataBinder.Eval throws
            // HttpException while the grid binds.
            BindingContainer = target.BindingContainer;
#line 347 ".\probleminfo.aspx"
            target.NavigateUrl = System.Convert.ToString(GetCostTransactionUrl(System.Web.UI.DataBinder.Eval(BindingContainer,"DataItem.sys_cost_id")), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one cell of the cost value column. The CompiledTemplateBuilder calls it once per
        /// row with that row's cell container. Each call builds a new hyperlink and literal, so no
        /// control is shared between rows and each row binds its own values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
            
#line 345 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            // The whitespace literals only reproduce the layout around the link in the page
            // markup. They render as plain text and take no part in binding.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Gives the cost value column its "Value" header caption. It receives the column's own
        /// Header object and changes it in place, so it can only run once the column exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 352 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Value";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the cost value column. The key "sys_cost_value" names the column in the grid's
        /// Columns collection. The cell content comes entirely from the item template, which shows
        /// the formatted cost as a link to the cost transaction. The width is 10 percent of the
        /// grid. The header is filled last, by handing the column's existing Header to
        /// __BuildControl__control93.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control89() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 345 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 345 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control90));
            
#line default
#line hidden
#line 345 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_cost_value";
            
#line default
#line hidden
#line 351 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            // Header is owned by the column and is edited where it is rather than replaced, so the
            // caption set by __BuildControl__control93 stays attached to this column.
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control93(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete button for one cost row, showing the delete icon with a "Delete"
        /// tooltip. A click runs the client function btnDelPre_Clicked with the button element and
        /// the string 'cost'. The trailing "return false" cancels the browser's form submit, so a
        /// plain click does not post back through this button. The row's cost id is put on the
        /// button later by __DataBinding__control96.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control96() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
#line 359 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
#line default
#line hidden
#line 359 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 359 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 359 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ID = "btnDelPre";
            
#line default
#line hidden
#line 359 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            
#line default
#line hidden
#line 360 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).OnClientClick = "btnDelPre_Clicked(this,\'cost\');return false;";
            
#line default
#line hidden
#line 361 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).ToolTip = "Delete";
            
#line default
#line hidden
#line 362 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.ImageButton)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control96);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's sys_cost_id into both AlternateText and CommandArgument. This puts the
        /// id into the rendered alt attribute and into the value a server-side command event from
        /// this button would carry. this.Eval reads the page's current data item rather than going
        /// through the BindingContainer. It works only while the grid is binding; called outside
        /// binding it throws InvalidOperationException.
        /// </summary>
        public void __DataBinding__control96(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = target.BindingContainer;
#line 359 ".\probleminfo.aspx"

            // The same field is evaluated twice, once per property. A null or DBNull id leaves
            // both the alternate text and the command argument as empty strings.
            target.AlternateText = System.Convert.ToString(this.Eval("sys_cost_id"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_cost_id"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Instantiates the delete cell for one cost row: whitespace, a new ImageButton, then
        /// whitespace. Because every call makes a new button, each row carries its own id after
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.Control __ctrl) {
            
#line 357 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Leaves the delete column's header caption as an empty string, so the column shows no
        /// title text above the icons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 365 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the delete column of the cost grid. The key "Delete" names the column in the
        /// Columns collection, and the width is 10 percent. Cells come from the template built by
        /// __BuildControl__control95. The empty header is applied last through the column's
        /// existing Header object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control94() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 357 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 357 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control95));
            
#line default
#line hidden
#line 357 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "Delete";
            
#line default
#line hidden
#line 364 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control97(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cost grid's Columns collection with five template columns, in the order they
        /// will be shown. The cost value column is fourth and the delete column fifth, so
        /// reordering these calls reorders the columns on screen. AutoGenerateColumns is off, so
        /// only these five columns appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control73(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3 = this.__BuildControl__control84();
            __ctrl.Add(__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4 = this.__BuildControl__control89();
            __ctrl.Add(__ctrl4);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Builds the cost grid. It first assigns the new grid to the page's dgCost field, then
        /// applies the skin, the empty-rows template from __BuildControl__control68, full width and
        /// the state options, and finally fills Behaviors and Columns. It starts with Visible
        /// false, so it renders nothing until page code shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgCost() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            
#line 336 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            
#line default
#line hidden
#line 336 ".\probleminfo.aspx"
            // This assignment links the page's dgCost member to the control in the tree. It
            // happens before any other setting, so page code always sees the same instance that
            // gets configured below.
            this.dgCost = @__ctrl;
            
#line default
#line hidden
#line 336 ".\probleminfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            // The empty-rows template is stored as a builder delegate and not instantiated here.
            // Its controls are created only when the grid needs them.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68));
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            @__ctrl.ID = "dgCost";
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            // No columns are derived from the data source. A new data field shows up in the grid
            // only if a column builder is added for it.
            @__ctrl.AutoGenerateColumns = false;
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            // Neither bound rows nor control state survive a postback, because data view state and
            // view state are both off. The grid shows data only on a request where page code binds
            // it again.
            @__ctrl.EnableDataViewState = false;
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
#line 337 ".\probleminfo.aspx"
            @__ctrl.EnableViewState = false;
            
#line default
#line hidden
            // Behaviors are filled before Columns. Both collections already exist on the grid and
            // are filled in place, not replaced.
            global::Infragistics.Web.UI.GridControls.Behaviors __ctrl1 = @__ctrl.Behaviors;
            this.__BuildControl__control70(__ctrl1);
            global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl2 = @__ctrl.Columns;
            this.__BuildControl__control73(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label shown by the history grid's empty-rows template. Its text is the fixed
        /// string "No History", and it has no data binding, so it never changes with the data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control99() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 394 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 394 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 394 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 394 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "LabelEmpty";
            
#line default
#line hidden
#line 394 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).Text = "No History";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the history grid's EmptyRowsTemplate: the "No History" label between whitespace
        /// literals. Each call makes a new label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.Control __ctrl) {
            
#line 392 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates a ColumnResizing behavior with its default settings, for the history grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control101() {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            
#line 389 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a ColumnMoving behavior for the history grid. DragMarkupCssClass is set to an
        /// empty string, so no CSS class name is given for the markup used while dragging a column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control102() {
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            
#line 390 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnMoving();
            
#line default
#line hidden
#line 390 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.ColumnMoving)(@__ctrl)).DragMarkupCssClass = "";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a Sorting behavior with its default settings, for the history grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.Sorting __BuildControl__control103() {
            global::Infragistics.Web.UI.GridControls.Sorting @__ctrl;
            
#line 391 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.Sorting();
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds resizing, moving and sorting, in that order, to the history grid's Behaviors. Each
        /// behavior is a new instance built for this grid alone. The Behaviors object is cast to
        /// GridBehaviorCollection to reach its Add method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(global::Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            global::Infragistics.Web.UI.GridControls.ColumnResizing __ctrl1 = this.__BuildControl__control101();
            ((global::Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl1);
            global::Infragistics.Web.UI.GridControls.ColumnMoving __ctrl2 = this.__BuildControl__control102();
            ((global::Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl2);
            global::Infragistics.Web.UI.GridControls.Sorting __ctrl3 = this.__BuildControl__control103();
            ((global::Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates the label for one history row's date and time cell. It hooks
        /// __DataBinding__control107 to fill the text when the row binds; until then the label has
        /// no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control107() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 379 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 379 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 379 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 379 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_timestamphis";
            
#line default
#line hidden
#line 380 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control107);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_timestamp as text, formatted with the current request culture. A
        /// date-time value's day, month and time layout therefore follows that culture. A null or
        /// DBNull timestamp gives an empty label. Like the other history handlers, it reads the
        /// page's current data item through this.Eval, so it must run during grid binding.
        /// </summary>
        public void __DataBinding__control107(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 379 ".\probleminfo.aspx"
            target.Text = System.Convert.ToString(this.Eval("sys_timestamp"), System.Globalization.CultureInfo.CurrentCulture);
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one date and time cell: whitespace, a new timestamp label, whitespace. It is
        /// called once per history row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control106(System.Web.UI.Control __ctrl) {
            
#line 377 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "Date/Time" header caption of the first history column, in place on the
        /// column's Header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control108(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 383 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date/Time";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the first history column, keyed "DateTime", at 20 percent width, the widest of
        /// the six history columns. Cells come from __BuildControl__control106, and the header
        /// caption is applied last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control105() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 377 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 377 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control106));
            
#line default
#line hidden
#line 377 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "DateTime";
            
#line default
#line hidden
#line 382 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control108(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for one history row's user cell and hooks __DataBinding__control111 to
        /// fill it at bind time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control111() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 386 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 386 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 386 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 386 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_userhis";
            
#line default
#line hidden
#line 386 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control111);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_user value. The text is HTML-encoded because Label renders Text as
        /// raw markup; a user value of a&lt;b&amp;c is shown literally as a&lt;b&amp;c instead of
        /// being read as a tag. A null or DBNull value becomes an empty label.
        /// </summary>
        public void __DataBinding__control111(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 386 ".\probleminfo.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_user"), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one user cell with whitespace, a new user label and whitespace, once per history
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control110(System.Web.UI.Control __ctrl) {
            
#line 384 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "User" header caption of the second history column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 390 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "User";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the user column, keyed "sys_user", at 10 percent width, the narrowest history
        /// column. Cells come from __BuildControl__control110.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control109() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 384 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 384 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110));
            
#line default
#line hidden
#line 384 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_user";
            
#line default
#line hidden
#line 389 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control112(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for one history row's summary cell and hooks __DataBinding__control115
        /// to fill it when binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control115() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 393 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 393 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 393 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 393 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_changesummaryhis";
            
#line default
#line hidden
#line 393 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control115);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_changesummary value, HTML-encoded so that markup characters in the
        /// summary display as text. Encoding happens after the culture-based string conversion. A
        /// null or DBNull summary gives an empty label.
        /// </summary>
        public void __DataBinding__control115(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 393 ".\probleminfo.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_changesummary"), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one summary cell with whitespace, a new summary label and whitespace for each
        /// history row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {
            
#line 391 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "Summary" header caption of the third history column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control116(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 397 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Summary";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the summary column, keyed "sys_changesummary", at 15 percent width. Cells come
        /// from __BuildControl__control114.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control113() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 391 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 391 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114));
            
#line default
#line hidden
#line 391 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_changesummary";
            
#line default
#line hidden
#line 396 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control116(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for one history row's changed-field cell and hooks
        /// __DataBinding__control119 to fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control119() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 400 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 400 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 400 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 400 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_changedfieldhis";
            
#line default
#line hidden
#line 400 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control119);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_changedfield value, HTML-encoded before it reaches Label.Text. A
        /// null or DBNull value gives an empty cell.
        /// </summary>
        public void __DataBinding__control119(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 400 ".\probleminfo.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_changedfield"), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one changed-field cell with whitespace, a new label and whitespace, once per
        /// history row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control118(System.Web.UI.Control __ctrl) {
            
#line 398 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "Field" header caption of the fourth history column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control120(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 404 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Field";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the changed-field column, keyed "sys_changedfield", at 15 percent width. Cells
        /// come from __BuildControl__control118.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control117() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 398 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 398 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control118));
            
#line default
#line hidden
#line 398 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_changedfield";
            
#line default
#line hidden
#line 403 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control120(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for one history row's old-value cell and hooks
        /// __DataBinding__control123 to fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control123() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 407 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 407 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 407 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 407 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_changedfromhis";
            
#line default
#line hidden
#line 407 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control123);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_changedfrom value, HTML-encoded so earlier field contents that hold
        /// markup characters display as text. A null or DBNull value gives an empty label.
        /// </summary>
        public void __DataBinding__control123(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 407 ".\probleminfo.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_changedfrom"), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one old-value cell with whitespace, a new label and whitespace, once per history
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control122(System.Web.UI.Control __ctrl) {
            
#line 405 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "Changed From" header caption of the fifth history column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control124(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 411 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Changed From";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the old-value column, keyed "sys_changedfrom", at 15 percent width. Cells come
        /// from __BuildControl__control122.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control121() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 405 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 405 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control122));
            
#line default
#line hidden
#line 405 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_changedfrom";
            
#line default
#line hidden
#line 410 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control124(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for one history row's new-value cell and hooks
        /// __DataBinding__control127 to fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control127() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 414 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 414 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 414 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 414 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "lbsys_changedtohis";
            
#line default
#line hidden
#line 414 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control127);
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_changedto value, HTML-encoded in the same way as the old value, so
        /// the two columns display matching text for matching data. A null or DBNull value gives an
        /// empty label.
        /// </summary>
        public void __DataBinding__control127(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = target.BindingContainer;
#line 414 ".\probleminfo.aspx"
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_changedto"), System.Globalization.CultureInfo.CurrentCulture));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Fills one new-value cell with whitespace, a new label and whitespace, once per history
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.Control __ctrl) {
            
#line 412 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the "Changed To" header caption of the last history column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control128(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
#line 418 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Changed To";
            
#line default
#line hidden
        }
        
        /// <summary>
        /// Creates the new-value column, keyed "sys_changedto", at 15 percent width. Cells come
        /// from __BuildControl__control126.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control125() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            
#line 412 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
#line default
#line hidden
#line 412 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126));
            
#line default
#line hidden
#line 412 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Key = "sys_changedto";
            
#line default
#line hidden
#line 417 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.GridControls.TemplateDataField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1 = @__ctrl.Header;
            this.__BuildControl__control128(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six history columns in display order: date and time, user, summary, field,
        /// changed from, changed to. Their widths are 20, 10, 15, 15, 15 and 15 percent. That adds
        /// up to 90 percent of the grid width, so the rest of the width is not assigned to any
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control104(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control105();
            __ctrl.Add(__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control109();
            __ctrl.Add(__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3 = this.__BuildControl__control113();
            __ctrl.Add(__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4 = this.__BuildControl__control117();
            __ctrl.Add(__ctrl4);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5 = this.__BuildControl__control121();
            __ctrl.Add(__ctrl5);
            global::Infragistics.Web.UI.GridControls.TemplateDataField __ctrl6 = this.__BuildControl__control125();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Builds the history grid in the same order as the cost grid. It stores the grid in
        /// dgHistory first, then applies the skin, the "No History" empty-rows template, full width
        /// and the state options, and finally fills Behaviors and Columns. Unlike the cost grid,
        /// its behaviors let users resize, move and sort columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgHistory() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            
#line 367 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            
#line default
#line hidden
#line 367 ".\probleminfo.aspx"
            // This assignment links the page's dgHistory member to this instance before it is
            // configured.
            this.dgHistory = @__ctrl;
            
#line default
#line hidden
#line 367 ".\probleminfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control98));
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            @__ctrl.ID = "dgHistory";
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            // With view state and data view state both off, history rows are not restored on
            // postback. They appear only on a request where the grid is bound again.
            @__ctrl.EnableViewState = false;
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            @__ctrl.EnableDataViewState = false;
            
#line default
#line hidden
#line 368 ".\probleminfo.aspx"
            // Hidden by default; page code must set Visible true before the grid renders any
            // markup, including the empty-rows label.
            @__ctrl.Visible = false;
            
#line default
#line hidden
            global::Infragistics.Web.UI.GridControls.Behaviors __ctrl1 = @__ctrl.Behaviors;
            this.__BuildControl__control100(__ctrl1);
            global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl2 = @__ctrl.Columns;
            this.__BuildControl__control104(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the "Problem" tab. It adds only a whitespace literal, so the tab
        /// body holds no controls of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control131(System.Web.UI.Control __ctrl) {
            
#line 423 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Creates the "Problem" tab item, applies the page's skin, and gives it the near-empty
        /// content template from __BuildControl__control131.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control130() {
            global::Infragistics.Web.UI.LayoutControls.ContentTabItem @__ctrl;
            
#line 422 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.ContentTabItem();
            
#line default
#line hidden
#line 422 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 422 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control131));
            
#line default
#line hidden
#line 422 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).Text = "Problem";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the "Changes" tab. Like the Problem tab, it adds only a whitespace
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control133(System.Web.UI.Control __ctrl) {
            
#line 429 ".\probleminfo.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
#line default
#line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates the "Changes" tab item with the page's skin and the near-empty template from
        /// __BuildControl__control133.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control132() {
            global::Infragistics.Web.UI.LayoutControls.ContentTabItem @__ctrl;
            
#line 428 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.ContentTabItem();
            
#line default
#line hidden
#line 428 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 428 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control133));
            
#line default
#line hidden
#line 428 ".\probleminfo.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.ContentTabItem)(@__ctrl)).Text = "Changes";
            
#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Problem tab and then the Changes tab. The add order sets their positions:
        /// Problem is at index 0 and Changes at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(global::Infragistics.Web.UI.LayoutControls.TabItemCollection __ctrl) {
            global::Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl1 = this.__BuildControl__control130();
            __ctrl.Add(__ctrl1);
            global::Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl2 = this.__BuildControl__control132();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the tab control and stores it in the page's tabLink field before configuring it.
        /// The control is hidden and has view state off, so it renders only when page code shows
        /// it, and its state is not restored on postback. Overlapping tabs are enabled, and the
        /// Problem and Changes tabs are added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.LayoutControls.WebTab __BuildControltabLink() {
            global::Infragistics.Web.UI.LayoutControls.WebTab @__ctrl;
            
#line 418 ".\probleminfo.aspx"
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebTab();
            
#line default
#line hidden
#line 418 ".\probleminfo.aspx"
            this.tabLink = @__ctrl;
            
#line default
#line hidden
#line 418 ".\probleminfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 419 ".\probleminfo.aspx"
            @__ctrl.ID = "tabLink";
            
#line default
#line hidden
#line 419 ".\probleminfo.aspx"
            // The width is 99.8 percent. The extra digits come from holding 99.8 in single
            // precision before it is widened to the double that Unit takes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.80000305175781, System.Web.UI.WebControls.UnitType.Percentage);
            
#line default
#line hidden
#line 419 ".\probleminfo.aspx"
            @__ctrl.Visible = false;
            
#line default
#line hidden
#line 419 ".\probleminfo.aspx"
            @__ctrl.EnableViewState = false;
            
#line default
#line hidden
#line 419 ".\probleminfo.aspx"
            @__ctrl.EnableOverlappingTabs = true;
            
#line default
#line hidden
            global::Infragistics.Web.UI.LayoutControls.TabItemCollection __ctrl1 = @__ctrl.Tabs;
            this.__BuildControl__control129(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LabelNoRecord label with the page's skin and no static text. It hooks
        /// __DataBinding__control135, which runs when the label is data bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control135() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
#line 434 ".\probleminfo.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
#line default
#line hidden
#line 434 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
#line default
#line hidden
#line 434 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
#line default
#line hidden
#line 434 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).ID = "LabelNoRecord";
            
#line default
#line hidden
#line 434 ".\probleminfo.aspx"
            ((global::System.Web.UI.WebControls.Label)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control135);
            
#line default
#line hidden
            return @__ctrl;
        }
    }
}
