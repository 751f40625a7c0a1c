/*
 * Builds the task grid on the problem page, the update-panel content that hosts it, and a few
 * controls for a confirmation dialog. Each of the grid's seven template columns holds an item
 * template that the grid runs once per row; that template creates a hyperlink or image button and
 * hooks DataBinding handlers that read fields of the row's data item, such as sys_action_id. The
 * columns go into dgTask in a fixed order, dgTask is the last child of phDG, and phDG is the
 * seventh child of the update panel's template. That template's render method writes its children
 * by index and may insert an inline comments iframe between them, so the order in which children
 * are added must match the indexes the render method uses.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;

    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.GridControls;

    public partial class probleminfo_aspx : global::ProblemInfo, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Sets the header caption of the first column. The header object comes from the field
        /// itself, so this only fills in text and never creates the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control223(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "ID";
        }
        
        /// <summary>
        /// Creates the first column of dgTask, keyed "ID", at 5 percent of the grid's width. Its
        /// item template is __BuildControl__control220, which the grid calls once for each row it
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control219() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // CompiledTemplateBuilder wraps the build method so the grid can instantiate a fresh
            // copy of the cell content for every row, rather than sharing one set of controls.
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control220));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "ID";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            // The caption is applied to the header the field already owns, after the template, key
            // and width are set. Reordering these assignments has no effect, because they touch
            // separate properties.
            this.__BuildControl__control223(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text inside the date link. It holds no value until data binding runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control227() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The arguments reserve one static string slot and one data-bound string slot; the
            // handler fills the data-bound slot at index 0.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control227);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the row's controls are data-bound. Page.Eval resolves "sys_actiondate" against
        /// the data item currently on the page's data-binding stack, which is the grid row being
        /// bound; the BindingContainer local is read but not used.
        /// </summary>
        public void __DataBind__control227(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // Conversion uses the request's current culture, so if the field holds a date value,
            // the text shown follows that culture's date and time format.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_actiondate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the "Date Placed" cell: a hyperlink whose visible text is the data-bound literal
        /// and whose target URL is set when the link itself is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control226() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and the other properties are set, so
            // anything assigned afterwards overrides what the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTaskDate";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control227();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the literal through IParserAccessor makes it a child of the link, so it
            // renders as the link's inner text and is data-bound together with the link.
            @__parser.AddParsedSubObject(@__ctrl1);
            // When the link is data-bound, its own handler runs before its children are bound, so
            // NavigateUrl is set before the child literal gets its text.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control226);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link target from the row's action id. Unlike the text handlers, it reads
        /// DataItem through DataBinder.Eval on the link's BindingContainer rather than through
        /// Page.Eval.
        /// </summary>
        public void __DataBinding__control226(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // GetTaskUrl receives the raw sys_action_id object. Every text column in this grid
            // uses the same expression, so each cell in a row links to the same task URL.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// The date column's item template body is whitespace, then the link, then more whitespace.
        /// It is called once per row with that row's cell as the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control225(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals reproduce the markup's line breaks around the link; they
            // affect only the HTML that is emitted.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control228(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date Placed";
        }
        
        /// <summary>
        /// Second column, keyed "Date", at 20 percent width. Its cells are built by
        /// __BuildControl__control225.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control224() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control225));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Date";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control228(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text inside the task type link, with one data-bound slot filled later by
        /// __DataBind__control232.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control232() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control232);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the task type text from the current row.
        /// </summary>
        public void __DataBind__control232(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // The raw sys_actiontype_id value is shown as text. No lookup to a display name
            // happens here.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_actiontype_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the "Task Type" cell link. It is built the same way as the date link: skin
        /// first, then ID, then the bound literal as its child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control231() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Every row gets a link with this same ID. ASP.NET keeps rendered client IDs apart
            // only when a naming container sits between the rows.
            @__ctrl.ID = "hlTaskType";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control232();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control231);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the task type link's target from the row's sys_action_id, the same URL the date
        /// link uses.
        /// </summary>
        public void __DataBinding__control231(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the task type column, called once per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control230(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the task type column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control233(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Task Type";
        }
        
        /// <summary>
        /// Third column, keyed "TaskType". At 30 percent it is the widest column in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control229() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control230));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "TaskType";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control233(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text inside the user link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control237() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control237);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the user link's text from the current row.
        /// </summary>
        public void __DataBind__control237(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // Shows the sys_username field of the current row. A null value converts to an empty
            // string, so the link then has no visible text.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the "User" cell link, following the same skin-then-properties pattern as the
        /// other text columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control236() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTasksys_username";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control237();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control236);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the user link at the task as well, not at any user page: the URL is built from
        /// sys_action_id.
        /// </summary>
        public void __DataBinding__control236(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the user column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control235(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control236();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the user column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "User";
        }
        
        /// <summary>
        /// Fourth column, keyed "sys_username", at 10 percent width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control234() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control235));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_username";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control238(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text inside the status link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control242() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control242);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the status text. Unlike the other text columns, the value passes through the
        /// page's GetTaskStatus before it is shown.
        /// </summary>
        public void __DataBind__control242(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // GetTaskStatus receives the raw sys_actionstatus object from the container's
            // DataItem, and its return value is converted with the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetTaskStatus(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_actionstatus")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the "Status" cell link around the status text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control241() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlTasksys_actionstatus";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control242();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control241);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the status link at the same task URL, taken from sys_action_id.
        /// </summary>
        public void __DataBinding__control241(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetTaskUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control240(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the status column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control243(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Status";
        }
        
        /// <summary>
        /// Fifth column, keyed "Status", at 10 percent width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control239() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control240));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Status";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control243(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row complete button. It carries the row's action id so that client
        /// script can tell which task was clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control246() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCompletePre";
            @__ctrl.ImageUrl = "Application_Images/16x16/task_complete.png";
            // The handler ends with "return false;", so a click runs only btnCompletePre_Clicked
            // in the browser and does not post the form back from this button. The script receives
            // the button element itself as its first argument.
            @__ctrl.OnClientClick = "btnCompletePre_Clicked(this,\'attach\');return false;";
            @__ctrl.ToolTip = "Complete";
            // Binding is deferred to the handler because the action id is known only once a row's
            // data item is available.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control246);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's sys_action_id into both AlternateText and CommandArgument.
        /// </summary>
        public void __DataBinding__control246(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // AlternateText is rendered into the image's alt attribute, so the action id can be
            // read from the button element passed to the client handler.
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the complete column: whitespace, the image button, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control245(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control246();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control247(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Sixth column, keyed "Complete", at 5 percent width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control244() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control245));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Complete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control247(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row delete button. It is built like the complete button, but calls
        /// btnDelPre_Clicked with a different literal argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control250() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelTaskPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            // As with the complete button, "return false;" cancels the postback, so deleting
            // starts in client script.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'task\');return false;";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control250);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's sys_action_id in both AlternateText and CommandArgument, for the same
        /// reason as the complete button.
        /// </summary>
        public void __DataBinding__control250(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the delete column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control250();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control251(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Seventh and last column, keyed "Delete", at 5 percent width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control248() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control249));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).ItemTemplate = @__template;
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control251(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns to the grid's field collection in display order: ID, Date, TaskType,
        /// sys_username, Status, Complete, Delete. Their widths are 5 + 20 + 30 + 10 + 10 + 5 + 5,
        /// which adds up to 85 percent of the grid's width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control218(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control219();
            __ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control224();
            __ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control229();
            __ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control234();
            __ctrl.Add(@__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control239();
            __ctrl.Add(@__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control244();
            __ctrl.Add(@__ctrl6);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control248();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Builds the task grid and stores it in the page's dgTask field, so page code can reach it
        /// after the control tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgTask() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgTask = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings take
            // precedence over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The empty-rows template comes from __BuildControl__control213, which the grid uses
            // in place of data rows when it has none.
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control213));
            @__ctrl.EmptyRowsTemplate = @__template;
            @__ctrl.ID = "dgTask";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Column auto-generation is turned off, so only the seven template columns added below
            // appear, whatever fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            // The grid starts hidden; it renders only after other code on the page sets Visible to
            // true.
            @__ctrl.Visible = false;
            // With both view-state flags off, neither rows nor grid state survive a postback, so
            // the grid must be data-bound again on every request that shows it.
            @__ctrl.EnableDataViewState = false;
            @__ctrl.EnableViewState = false;
            // Behaviors are configured before the columns are added, and Columns is filled by
            // __BuildControl__control218.
            this.__BuildControl__control215(@__ctrl.Behaviors);
            this.__BuildControl__control218(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds phDG and stores it in the page's phDG field. It holds ten grids or related
        /// controls, added in the order below, with dgTask last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphDG() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phDG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phDG";
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1;
            @__ctrl1 = this.__BuildControldgAttach();
            // Each child's build method runs before the child is added, so it is already
            // configured when it joins the placeholder.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.__BuildControldgCallback();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            @__ctrl3 = this.__BuildControldgCost();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl4;
            @__ctrl4 = this.__BuildControldgHistory();
            @__parser.AddParsedSubObject(@__ctrl4);
            Infragistics.Web.UI.LayoutControls.WebTab @__ctrl5;
            @__ctrl5 = this.__BuildControltabLink();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl6;
            @__ctrl6 = this.__BuildControldgReq();
            @__parser.AddParsedSubObject(@__ctrl6);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl7;
            @__ctrl7 = this.__BuildControldgChange();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl8;
            @__ctrl8 = this.__BuildControlhdgCommntData();
            @__parser.AddParsedSubObject(@__ctrl8);
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl9;
            @__ctrl9 = this.__BuildControlhdsCommnt();
            @__parser.AddParsedSubObject(@__ctrl9);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl10;
            @__ctrl10 = this.__BuildControldgTask();
            // dgTask is the placeholder's tenth and last child, so it renders after all the other
            // grids in phDG.
            @__parser.AddParsedSubObject(@__ctrl10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the update panel's content: seven children added in a fixed order and then a
        /// custom render method. The render method addresses the children by index, 0 through 6, so
        /// adding, removing or reordering a child here means changing that method's indexes to
        /// match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlphCtrls();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2;
            @__ctrl2 = this.__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3;
            @__ctrl3 = this.__BuildControldialogEsc();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            @__ctrl4 = this.__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl4);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            @__ctrl5 = this.__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.__BuildControlStyleArea();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.PlaceHolder @__ctrl7;
            @__ctrl7 = this.__BuildControlphDG();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Once a render delegate is set, the container calls __Render__control2 instead of
            // rendering its children in order on its own. This is what lets the iframe be placed
            // between two child controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes the update panel's content: child 0 (phCtrls), an optional inline comments
        /// iframe, then children 1 to 6 (the four dialogs, StyleArea and phDG), with whitespace
        /// between them.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n    ");
            // Child 0 is the phCtrls placeholder, because it was added first in
            // __BuildControl__control2.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    ");
            // The iframe is written only when the root element of xmlForm has commentsinline equal
            // to "true" and nodeComment is not null. XmlElement.GetAttribute returns an empty
            // string for a missing attribute, so a missing commentsinline suppresses the iframe.
            // This code reads xmlForm without a null check.
            if (xmlForm.DocumentElement.GetAttribute("commentsinline") == "true" && nodeComment != null) { 
                __w.Write("\r\n        <iframe scrolling=\"auto\" frameborder=\"0\" src=\"ProblemCommentInline.aspx" +
                        "?PRBID=");
                // The problem id is taken from view state and written into the query string of the
                // iframe's src.
                __w.Write(this.ViewState["sys_problem_id"]); 
                __w.Write("&inline=true\" height=\"");
                // The size and position come from nodeComment's attributes, with "px" appended.
                // For example, height="300", width="400", left="10" and top="20" produce
                // height="300px" width="400px" and style="position:absolute;left:10px;top:20px".
                __w.Write(nodeComment.GetAttribute("height")); 
                __w.Write("px\" width=\"");
                __w.Write(nodeComment.GetAttribute("width")); 
                __w.Write("px\" style=\"position:absolute;left:");
                __w.Write(nodeComment.GetAttribute("left")); 
                __w.Write("px;top:");
                __w.Write(nodeComment.GetAttribute("top")); 
                __w.Write("px\" ></iframe>\r\n    ");
            } 
            // Children 1 to 4 are the four dialog windows, in the order they were added:
            // dialogMsg, dialogEsc, dialogDelConfirm, dialogHidden.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n    \r\n    ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n    \r\n   ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n\r\n        ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n\r\n\r\n    ");
            // Child 5 is StyleArea.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n \r\n     ");
            // Child 6 is phDG, so the task grid and the other data grids render last in the panel.
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n    ");
        }
        
        /// <summary>
        /// Builds the update panel and stores it in the page's UpdatePanel1 field. Everything built
        /// by __BuildControl__control2 lives inside it, so an asynchronous postback that refreshes
        /// the panel re-renders all of it, including the grids.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is a compiled template, so the panel instantiates the content
            // through __BuildControl__control2 rather than holding it as fixed controls.
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ContentTemplate = @__template;
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the alt text of a maximize button on a dialog window header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Maximize";
        }
        
        /// <summary>
        /// Sets the alt text of a minimize button on the same header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control254(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Minimize";
        }
        
        /// <summary>
        /// Sets the alt text of the close button on the same header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control255(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
            
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Close";
        }
        
        /// <summary>
        /// Fills a dialog window header: the caption text, then the alt text of its maximize,
        /// minimize and close boxes. Each box object comes from the header and is only configured
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control252(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CaptionText = "Please Confirm";
            this.__BuildControl__control253(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).MaximizeBox);
            this.__BuildControl__control254(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).MinimizeBox);
            this.__BuildControl__control255(((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CloseBox);
        }
        
        /// <summary>
        /// Builds the lbComplt label and stores it in the page's lbComplt field, so its text can be
        /// changed later from page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbComplt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbComplt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbComplt";
            // This is only the starting text. Page code holding the lbComplt field can replace it
            // before rendering.
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnCompltTask and stores it in the page's btnCompltTask field. Unlike the per-row
        /// grid buttons, it has no OnClientClick, so clicking it posts the form back to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCompltTask() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCompltTask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCompltTask";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Complete";
            // On postback, ASP.NET raises Click, which runs the page's btnCompltTask_Click handler
            // with the image click event arguments.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCompltTask_Click);
            return @__ctrl;
        }
        
        #pragma warning restore 1591
    }
}
