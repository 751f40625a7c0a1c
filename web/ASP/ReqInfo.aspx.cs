#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// reqinfo_aspx 的类文件。
    /// </summary>
    public partial class reqinfo_aspx : global::Analyst_ReqInfo, System.Web.IHttpHandler {
        
        
        /// <summary>
        /// Fills in the ID column's header caption on the Header object the field already owns.
        /// Like every builder here, it carries DebuggerNonUserCode, so a debugger set to Just My
        /// Code steps over it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "ID";
        }
        
        /// <summary>
        /// Creates the first cost column. BuildCostIdCell, reached through this, is wrapped in a
        /// CompiledTemplateBuilder so the grid can call it once per row with a fresh container.
        /// Each row therefore gets its own cell controls and handlers instead of sharing one set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control108() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control109 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildCostIdCell));
            @__ctrl.ItemTemplate = __template__control109;
            @__ctrl.Key = "sys_cost_id";
            // The five cost column widths add up to exactly 100% of the grid: 10 (ID) + 20
            // (Date/Time) + 50 (Description) + 10 (Value) + 10 (Delete). Changing one width
            // without adjusting another breaks that total.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control112(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text holder that goes inside the date link. The (1, 1) arguments reserve one
        /// static slot and one data-bound slot. Only data-bound slot 0 is ever written, by the
        /// handler below, so the text stays empty until the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control116() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control116);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while the row is being data-bound. this.Eval reads sys_cost_date from the page's
        /// current data item, which exists only during binding, so calling it at any other time
        /// fails. The current culture decides the date pattern, so the same value can render
        /// differently on servers with different culture settings. A null or DBNull value becomes
        /// an empty string.
        /// </summary>
        public void __DataBind__control116(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_cost_date"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the date cell's hyperlink. ApplyStyleSheetSkin runs before the other settings, so
        /// values assigned afterwards in code overwrite whatever the theme's stylesheet skin set.
        /// The child literal supplies the link's visible text, while the DataBinding handler sets
        /// where it points.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control115() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Makes this page the link's template control, which is what relative paths on the
            // control are resolved against.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_cost_date";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control116();
            // A DataBoundLiteralControl is not a LiteralControl, so HyperLink.AddParsedSubObject
            // keeps it as a child control instead of copying its text into Text. The link then
            // renders that child as its content.
            @__parser.AddParsedSubObject(@__ctrl1);
            // DataBind raises the link's own DataBinding before binding its children, so
            // NavigateUrl is set first and the text literal is filled right after. Neither step
            // reads the other's result.
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control115);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link target. Here the id is read with DataBinder.Eval on the binding container,
        /// following the path DataItem.sys_cost_id by reflection. That value goes to
        /// GetCostTransactionUrl, and the result is converted to a string. A null result becomes an
        /// empty NavigateUrl.
        /// </summary>
        public void __DataBinding__control115(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetCostTransactionUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_cost_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the date cell. The grid calls it once per row with that row's
        /// container. It appends a whitespace literal, the date link and another whitespace
        /// literal. The literals only keep the rendered spacing; the link is the only child that
        /// carries data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Date/Time";
        }
        
        /// <summary>
        /// Creates the Date/Time cost column, keyed sys_cost_date at 20% width. Its per-row cells
        /// come from the build method just above, and its header reads "Date/Time".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control113() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control114 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control114));
            @__ctrl.ItemTemplate = __template__control114;
            @__ctrl.Key = "sys_cost_date";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control117(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text holder for the description link; the same one-static, one-bound-slot layout as the
        /// date holder, with slot 0 filled at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control121() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control121);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the description link's text from sys_cost_description. Null or DBNull gives an
        /// empty link text, leaving a link with nothing visible to click.
        /// </summary>
        public void __DataBind__control121(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_cost_description"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the description link. Its target comes from the same GetCostTransactionUrl call
        /// on sys_cost_id as the date and value links, so the three cells of a row all lead to one
        /// place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control120() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_cost_description";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control120);
            return @__ctrl;
        }
        
        /// <summary>
        /// Each of the three link handlers calls GetCostTransactionUrl on its own. Binding one cost
        /// row therefore runs that method three times, and binding ten rows runs it thirty times.
        /// </summary>
        public void __DataBinding__control120(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetCostTransactionUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_cost_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the description cell: whitespace, the description link,
        /// whitespace, created anew for each row's container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control122(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Description";
        }
        
        /// <summary>
        /// Creates the Description column, keyed sys_cost_description and given half the grid width
        /// (50%), the widest cost column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control118() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control119 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119));
            @__ctrl.ItemTemplate = __template__control119;
            @__ctrl.Key = "sys_cost_description";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Col_Left is a stylesheet class set on this column only. The other cost columns set
            // no CssClass here, so their cell styling comes from elsewhere.
            @__ctrl.CssClass = "Col_Left";
            this.__BuildControl__control122(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text holder for the value link. Slot 0 receives the formatted amount when the row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control126() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control126);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the money text. The row's sys_cost_value and the appcostcurrency setting, looked
        /// up through SysDA.GetSettingValue with the Application object on every binding, both go
        /// to CostDA.FormatCost. Its result is then converted to a string with the current culture.
        /// A null result gives an empty cell text.
        /// </summary>
        public void __DataBind__control126(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(global::CostDA.FormatCost(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_cost_value"), global::SysDA.GetSettingValue("appcostcurrency", Application)), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the value link with ID lbsys_cost_valuecost. It follows the same order as the
        /// other links: skin first, then ID, the child text holder and the binding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control125() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_cost_valuecost";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control125);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same target computation as the date and description links: sys_cost_id from the
        /// container's DataItem, passed to GetCostTransactionUrl.
        /// </summary>
        public void __DataBinding__control125(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetCostTransactionUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_cost_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the value cell, wrapping the value link in the same whitespace
        /// literals as the other cost cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Value";
        }
        
        /// <summary>
        /// Creates the Value column, keyed sys_cost_value at 10% width, with header "Value".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control123() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control124 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control124));
            @__ctrl.ItemTemplate = __template__control124;
            @__ctrl.Key = "sys_cost_value";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control127(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a row's delete button. OnClientClick calls the browser function btnDelPre_Clicked
        /// with the button element and the string 'cost', then returns false. Returning false
        /// cancels the form submission, so this click does not post the page back by itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control130() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelPre";
            // A relative image path; it resolves against the template control set above, so moving
            // the page to another folder changes where the icon is looked for.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'cost\');return false;";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control130);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's sys_cost_id in both AlternateText and CommandArgument. AlternateText
        /// renders as the image's alt attribute, so the id is in the markup of the element the
        /// client handler receives as this. CommandArgument keeps the same id for a server-side
        /// command. Null gives empty strings in both.
        /// </summary>
        public void __DataBinding__control130(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_cost_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_cost_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the delete cell: whitespace, the image button, whitespace,
        /// once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// The delete column gets an empty caption, so its header cell shows no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "";
        }
        
        /// <summary>
        /// Creates the Delete column. Its key "Delete" is not a data field name, so its cells get
        /// data only through the button's own binding handler. It takes 10% of the width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control128() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control129 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129));
            @__ctrl.ItemTemplate = __template__control129;
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control131(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five cost columns to the grid's column collection. The Add order is the
        /// left-to-right display order: ID, Date/Time, Description, Value, Delete. Reordering these
        /// calls reorders the columns on screen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField field;
            field = this.__BuildControl__control108();
            __ctrl.Add(field);
            field = this.__BuildControl__control113();
            __ctrl.Add(field);
            field = this.__BuildControl__control118();
            __ctrl.Add(field);
            field = this.__BuildControl__control123();
            __ctrl.Add(field);
            field = this.__BuildControl__control128();
            __ctrl.Add(field);
        }
        
        /// <summary>
        /// Creates the dgCost grid and stores it in the page's dgCost field before configuring it,
        /// so page code works with this same instance. AutoGenerateColumns is off, so only the five
        /// template columns appear, whatever the data source holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgCost() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgCost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The content shown when the grid has no rows comes from BuildCostEmptyRows, reached
            // through this and wrapped the same way as the cell templates.
            global::System.Web.UI.ITemplate __template__control102 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.BuildCostEmptyRows));
            @__ctrl.EmptyRowsTemplate = __template__control102;
            @__ctrl.ID = "dgCost";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            // With data view state and view state both off, rows are not restored on postback. The
            // grid must be bound again on every request that shows it.
            @__ctrl.EnableDataViewState = false;
            // The grid starts hidden. An invisible control is not rendered, so page code must set
            // Visible to true before it appears.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            BuildCostBehaviors(@__ctrl.Behaviors);
            this.__BuildControl__control107(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a label with the fixed text "No History". It has no binding handler, so it reads
        /// the same whatever the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control133() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelEmpty";
            @__ctrl.Text = "No History";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template build method that places the "No History" label between whitespace literals in
        /// the container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns a column-resizing behavior with its default settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control135() {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control136() {
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnMoving();
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.Sorting __BuildControl__control137() {
            global::Infragistics.Web.UI.GridControls.Sorting @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.Sorting();
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds three grid behaviors in order: column resizing, column moving with an empty
        /// drag-markup class, and sorting. Each comes from its own builder, which returns a new
        /// instance on every call, so no behavior object is shared between collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(global::Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.__BuildControl__control135();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
            @__ctrl2 = this.__BuildControl__control136();
            __ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.Sorting @__ctrl3;
            @__ctrl3 = this.__BuildControl__control137();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the timestamp label. Its text is left unset until binding, so it renders empty
        /// outside a bound row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control141() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_timestamp";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control141);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text from sys_timestamp, formatted with the current culture. Null or
        /// DBNull gives an empty label.
        /// </summary>
        public void __DataBinding__control141(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_timestamp"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the timestamp cell: whitespace, the timestamp label,
        /// whitespace, once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control140(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control142(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Date/Time";
        }
        
        /// <summary>
        /// Creates a Date/Time label column at 20% width. Its key is DateTime, not sys_timestamp,
        /// the field its label reads, so code that looks the column up by key must use DateTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control139() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control140 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control140));
            @__ctrl.ItemTemplate = __template__control140;
            @__ctrl.Key = "DateTime";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control142(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user label with ID lbsys_userhis, filled only when its row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control145() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_userhis";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control145);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the user label text from sys_user. A null or DBNull value gives an empty label.
        /// </summary>
        public void __DataBinding__control145(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_user"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the user cell, one label between two whitespace literals per
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "User";
        }
        
        /// <summary>
        /// Creates the User column, keyed sys_user at 10% width, with header "User".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control143() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control144 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control144));
            @__ctrl.ItemTemplate = __template__control144;
            @__ctrl.Key = "sys_user";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control146(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the end-user label with ID lbsys_enduserhis, filled only when its row binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control149() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_enduserhis";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control149);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the end-user label text from sys_enduser through this.Eval, so it must run during
        /// binding. Null gives an empty label.
        /// </summary>
        public void __DataBinding__control149(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_enduser"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the end-user cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "End User";
        }
        
        /// <summary>
        /// Creates the End User column, keyed sys_enduser at 10% width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control147() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control148 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control148));
            @__ctrl.ItemTemplate = __template__control148;
            @__ctrl.Key = "sys_enduser";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control150(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the summary label with ID lbsys_changesummaryhis.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control153() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_changesummaryhis";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control153);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the summary label text from sys_changesummary. Null or DBNull gives an empty label.
        /// </summary>
        public void __DataBinding__control153(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_changesummary"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the summary cell: whitespace, the summary label, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Summary";
        }
        
        /// <summary>
        /// Creates the Summary column, keyed sys_changesummary at 15% width. Together with
        /// Date/Time (20%), User (10%) and End User (10%), these label columns take 55% of the
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control151() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            global::System.Web.UI.ITemplate __template__control152 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control152));
            @__ctrl.ItemTemplate = __template__control152;
            @__ctrl.Key = "sys_changesummary";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control154(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the changed-field label with ID lbsys_changedfieldhis, filled only when its row
        /// binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control157() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_changedfieldhis";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control157);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the changed-field label text from sys_changedfield. Null or DBNull gives an empty
        /// label.
        /// </summary>
        public void __DataBinding__control157(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_changedfield"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template build method for the changed-field cell: one label between two whitespace
        /// literals per row container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Sets the caption text "Field" on whatever GridFieldCaption it is given; it touches
        /// nothing else on the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Field";
        }
    }
}

#pragma warning restore 1591
