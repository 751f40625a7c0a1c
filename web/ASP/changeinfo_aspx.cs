/*
 * Builds the control tree of a page that shows change records: two WebDataGrids (dgCost and
 * dgHistory), a two-tab WebTab (tabLink), and templated labels and a hyperlink bound to request
 * rows. Each builder method creates one control, applies the theme skin, sets properties and calls
 * child builders for behaviors, columns and captions, so the order of the tree follows the order
 * of the calls. Item templates are stored as CompiledTemplateBuilder delegates, and the grid runs
 * them once for each row it renders. DataBinding handlers read the current data item with Eval and
 * write text or a URL only when DataBind runs.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Infragistics.Web.UI.GridControls;
    
    public partial class changeinfo_aspx : global::ChangeInfo, System.Web.IHttpHandler {
        
        #pragma warning disable 1591

        /// <summary>
        /// Builds the cost grid's column keyed "Delete" at 10 percent width. Its cell content comes
        /// from the template built by __BuildControl__control98, and its caption is set by
        /// __BuildControl__control100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control97() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // A delegate is stored instead of finished controls so the grid can build a new set of
            // template controls for every row. Building the controls once here would leave all
            // rows sharing one set.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control98));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            // The Header caption already exists on the field, so the builder receives it and only
            // sets its properties instead of returning a new object.
            this.__BuildControl__control100(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cost grid's Columns collection with five template fields. The grid shows
        /// columns in Add order, so the "Delete" field from control97 is last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {

            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control77();

            __ctrl.Add(__ctrl1);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control82();

            __ctrl.Add(__ctrl2);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3 = this.__BuildControl__control87();

            __ctrl.Add(__ctrl3);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4 = this.__BuildControl__control92();

            __ctrl.Add(__ctrl4);


            // The "Delete" column goes in last, after the four columns from control77, control82,
            // control87 and control92.
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5 = this.__BuildControl__control97();

            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Creates the cost grid and stores it in dgCost. It sets up the grid's empty-rows
        /// template, behaviors and columns, and the grid starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgCost() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            // The chained assignment puts the new grid in the page field before any property is
            // set, so page code that uses dgCost works on the same instance the tree holds.
            __ctrl = this.dgCost = new Infragistics.Web.UI.GridControls.WebDataGrid();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            // The EmptyRowsTemplate renders in place of rows when the bound source has zero rows,
            // so an empty source still produces visible content instead of a bare grid.
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71));
            ((System.Web.UI.Control)(__ctrl)).ID = "dgCost";
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // With automatic columns off, only the five declared fields render. A source column
            // that has no matching field is not shown.
            __ctrl.AutoGenerateColumns = false;
            // Neither the grid's data nor its control view state survives a postback. The grid
            // therefore shows rows only on requests where it is bound again; skipping that bind
            // leaves it empty.
            __ctrl.EnableDataViewState = false;
            ((System.Web.UI.Control)(__ctrl)).Visible = false;
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            // Behaviors are filled into the grid's existing collection before the columns are
            // added.
            this.__BuildControl__control73(__ctrl.Behaviors);
            // Columns are passed as the grid's own collection, so every Add inside control76
            // changes this grid directly.
            this.__BuildControl__control76(__ctrl.Columns);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the fixed "No History" label used in the history grid's empty-rows template. No
        /// DataBinding handler is attached, so its text never changes with data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control102() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // Setting TemplateControl to the page makes relative paths resolve against this page,
            // even though the label is placed inside a template container.
            __ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are set, so these explicit values override
            // anything the skin sets.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LabelEmpty";
            __ctrl.Text = "No History";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the body of dgHistory's empty-rows template: whitespace, the "No History" label,
        /// then whitespace. Parsed children are appended in call order, so the label sits between
        /// the two literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor, the same way markup content would be, so
            // the container's own parsing rules decide how each child is stored.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The whitespace literals only repeat the markup's indentation in the HTML output.
            // Removing them changes formatting but not behavior.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Adds column resizing to the history grid with all default settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control104() {
            Infragistics.Web.UI.GridControls.ColumnResizing __ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control105() {
            Infragistics.Web.UI.GridControls.ColumnMoving __ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            // The drag marker shown while a column is being moved gets an empty CSS class, so no
            // extra class is added to it.
            __ctrl.DragMarkupCssClass = "";
            return __ctrl;
        }
        
        /// <summary>
        /// Sorting is added with default settings, so sorting works by column through the grid's
        /// built-in behavior.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.Sorting __BuildControl__control106() {
            Infragistics.Web.UI.GridControls.Sorting __ctrl = new Infragistics.Web.UI.GridControls.Sorting();
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the history grid's behaviors in this order: resizing, moving, sorting. The cost
        /// grid takes its behaviors from control73 instead, so changing these three does not affect
        /// dgCost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {

            Infragistics.Web.UI.GridControls.ColumnResizing __ctrl1 = this.__BuildControl__control104();

            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl1);


            Infragistics.Web.UI.GridControls.ColumnMoving __ctrl2 = this.__BuildControl__control105();

            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl2);


            Infragistics.Web.UI.GridControls.Sorting __ctrl3 = this.__BuildControl__control106();

            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the label for the Date/Time column. A new instance is created for each row
        /// because the template delegate calls this method every time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control110() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_timestamphis";
            // The handler is only attached here, not run. The label's text stays empty until
            // DataBind reaches this label's row.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control110);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind for each row's timestamp label. this.Eval reads sys_timestamp from
        /// the data item currently being bound on the page, which is the row.
        /// </summary>
        public void __DataBinding__control110(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            // The cast holds because this handler is attached only to the Label made in
            // control110. Attaching it to any other control type would throw InvalidCastException.
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            // Convert.ToString with CurrentCulture formats a DateTime in the request culture, so
            // the same value can render month-first in one culture and day-first in another. A
            // null or DBNull field gives an empty string, which shows as a blank cell.
            Label2.Text = System.Convert.ToString(this.Eval("sys_timestamp"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Date/Time column: the timestamp label wrapped in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control109(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date/Time";
        }
        
        /// <summary>
        /// Key "DateTime" names the column, while the label's Eval names the data field
        /// sys_timestamp. Renaming one does not change the other; code that looks the column up
        /// must use the key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control108() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "DateTime";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            // The header text "Date/Time" is applied to this field's caption by control111.
            this.__BuildControl__control111(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the User column. Its ID, lbsys_userhis, is repeated in every row's
        /// template instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control114() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_userhis";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control114);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the user label from the row's sys_user field using the same Eval and culture
        /// formatting as the timestamp handler. A null value shows as empty text.
        /// </summary>
        public void __DataBinding__control114(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            // For a string field, CurrentCulture does not change the output. The provider matters
            // only if sys_user holds a number or date.
            Label2.Text = System.Convert.ToString(this.Eval("sys_user"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the User column: the user label wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control113(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "User";
        }
        
        /// <summary>
        /// Here the key matches the bound field name, sys_user, and the column takes 10 percent of
        /// the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control112() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_user";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control115(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the Summary column, bound to sys_changesummary when a row is
        /// data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control118() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_changesummaryhis";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control118);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_changesummary value into the label. Convert.ToString yields an
        /// empty string for null, so rows with no summary render blank.
        /// </summary>
        public void __DataBinding__control118(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            Label2.Text = System.Convert.ToString(this.Eval("sys_changesummary"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Summary column: the summary label wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control119(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Summary";
        }
        
        /// <summary>
        /// Summary column keyed sys_changesummary at 15 percent width, with "Summary" as its
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control116() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_changesummary";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control119(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the Field column, bound to sys_changedfield.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control122() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_changedfieldhis";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control122);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_changedfield value into the label. Any value type is turned into
        /// text with the current culture.
        /// </summary>
        public void __DataBinding__control122(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            Label2.Text = System.Convert.ToString(this.Eval("sys_changedfield"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Field column: the field label wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control121(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Field";
        }
        
        /// <summary>
        /// Field column keyed sys_changedfield at 15 percent width, with "Field" as its caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control120() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control121));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_changedfield";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control123(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the Changed From column, bound to sys_changedfrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control126() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_changedfromhis";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_changedfrom value into the label. A numeric value is formatted with
        /// the current culture's decimal separator.
        /// </summary>
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            Label2.Text = System.Convert.ToString(this.Eval("sys_changedfrom"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Changed From column: the label wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control125(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control127(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Changed From";
        }
        
        /// <summary>
        /// Changed From column keyed sys_changedfrom at 15 percent width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control124() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control125));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_changedfrom";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control127(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label for the Changed To column, bound to sys_changedto.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control130() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_changedtohis";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control130);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_changedto value into the label. It is formatted the same way as
        /// sys_changedfrom, so the two columns stay comparable.
        /// </summary>
        public void __DataBinding__control130(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            Label2.Text = System.Convert.ToString(this.Eval("sys_changedto"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Changed To column: the label wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control129(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Changed To";
        }
        
        /// <summary>
        /// Changed To column keyed sys_changedto at 15 percent width, with "Changed To" as its
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control128() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control129));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_changedto";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control131(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds six history columns in display order: Date/Time, User, Summary, Field, Changed
        /// From, Changed To. Their widths are 20, 10, 15, 15, 15 and 15 percent, which add up to 90
        /// percent of the grid width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {

            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control108();

            __ctrl.Add(__ctrl1);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control112();

            __ctrl.Add(__ctrl2);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3 = this.__BuildControl__control116();

            __ctrl.Add(__ctrl3);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4 = this.__BuildControl__control120();

            __ctrl.Add(__ctrl4);


            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5 = this.__BuildControl__control124();

            __ctrl.Add(__ctrl5);


            // Changed To is added last, so it is the rightmost history column.
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl6 = this.__BuildControl__control128();

            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the history grid and stores it in dgHistory. It uses the "No History" empty
        /// template, the resizing, moving and sorting behaviors, and six bound columns, and it
        /// starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgHistory() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            // The grid is assigned to the page field first, so dgHistory refers to this instance
            // before its properties are set.
            __ctrl = this.dgHistory = new Infragistics.Web.UI.GridControls.WebDataGrid();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            // When the bound source has zero rows, the grid shows the "No History" label from
            // control101 instead of rows.
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control101));
            ((System.Web.UI.Control)(__ctrl)).ID = "dgHistory";
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Only the six declared fields are shown; other source columns are ignored.
            __ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            // The data is not kept in view state, so the grid must be bound again on every request
            // that should show history rows.
            __ctrl.EnableDataViewState = false;
            ((System.Web.UI.Control)(__ctrl)).Visible = false;
            // Behaviors for this grid come from control103; those for dgCost come from control73.
            this.__BuildControl__control103(__ctrl.Behaviors);
            // The six history columns are added directly into this grid's Columns collection.
            this.__BuildControl__control107(__ctrl.Columns);
            return __ctrl;
        }
        
        /// <summary>
        /// Template for the "Problem" tab. It holds only a whitespace literal, so this template
        /// gives the tab no visible content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds the "Problem" tab item. The skin is applied before the template and text are set,
        /// so the explicit values win over the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control133() {
            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl = new Infragistics.Web.UI.LayoutControls.ContentTabItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            // The template is stored as a delegate and run when the tab builds its content
            // container.
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134));
            __ctrl.Text = "Problem";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control136(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The "Changes" tab template likewise holds only whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the "Changes" tab item with the same steps as the "Problem" tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control135() {
            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl = new Infragistics.Web.UI.LayoutControls.ContentTabItem();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control136));
            __ctrl.Text = "Changes";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the tabs in order: "Problem" first (index 0), then "Changes" (index 1). Code that
        /// selects a tab by index depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(Infragistics.Web.UI.LayoutControls.TabItemCollection __ctrl) {

            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl1 = this.__BuildControl__control133();

            __ctrl.Add(__ctrl1);


            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl2 = this.__BuildControl__control135();

            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the tabLink WebTab with its two tabs. It starts hidden and keeps no view state,
        /// so its state must be set again on each request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebTab __BuildControltabLink() {
            Infragistics.Web.UI.LayoutControls.WebTab __ctrl;
            // The field is assigned before any property is set, so page code reaches this same
            // WebTab through tabLink.
            __ctrl = this.tabLink = new Infragistics.Web.UI.LayoutControls.WebTab();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(__ctrl)).ID = "tabLink";
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(99.80000305175781, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)(__ctrl)).Visible = false;
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            // With overlapping tabs enabled, the tab headers are drawn overlapping one another.
            __ctrl.EnableOverlappingTabs = true;
            // The tabs are added into the WebTab's own Tabs collection.
            this.__BuildControl__control132(__ctrl.Tabs);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds LabelNoRecord, whose text comes from the page's GetNoReqText when data binding
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control138() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "LabelNoRecord";
            // Until DataBind reaches this label, its text stays empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control138);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind. The text comes from the page method GetNoReqText, not from a data
        /// item, so it depends only on the page's state at bind time.
        /// </summary>
        public void __DataBinding__control138(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label1;
            Label1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label1.BindingContainer));
            // The result is passed through Convert.ToString, so a null return from GetNoReqText
            // becomes an empty label instead of an exception.
            Label1.Text = System.Convert.ToString(this.GetNoReqText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body holding LabelNoRecord between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));

            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds a literal with one static slot and one data-bound slot. At render time it shows
        /// the request id of the row being bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control143() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // The arguments (1, 1) reserve one static string and one bound string. Only the bound
            // slot, at index 0, is written later.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control143);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind and reads sys_request_id from the data item currently being bound.
        /// </summary>
        public void __DataBind__control143(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Literal1;
            Literal1 = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Literal1.BindingContainer));
            // Index 0 is the only bound slot this literal has; writing to index 1 or higher would
            // be out of range.
            Literal1.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the hlIdproblem link. The bound request id is its content, and its target URL is
        /// set by the DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control142() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hlIdproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control143();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // HyperLink keeps a child that is not a LiteralControl as a child control, so the link
            // renders the bound id as its visible content.
            __parser.AddParsedSubObject(__ctrl1);
            // The link's DataBinding handler runs before binding reaches the child literal.
            // NavigateUrl is therefore set before the id text is filled in.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control142);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link target for the row. It reads sys_request_id through the binding
        /// container's DataItem property, passes it to GetReqUrl, and sets the string result as
        /// NavigateUrl.
        /// </summary>
        public void __DataBinding__control142(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink HyperLink1;
            HyperLink1 = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(HyperLink1.BindingContainer));
            // DataBinder.Eval walks the path "DataItem.sys_request_id" by reflection, so the
            // container must expose a DataItem property for this to resolve.
            HyperLink1.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the Id column: the hyperlink wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "ID";
        }
        
        /// <summary>
        /// Builds the Id column keyed "Id" at 5 percent width. Each cell holds the request-id
        /// hyperlink built by control141.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control140() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "Id";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(5, System.Web.UI.WebControls.UnitType.Percentage);
            // The caption text "ID" is set by control144 on the field's existing Header.
            this.__BuildControl__control144(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a one-slot bound literal that shows the row's sys_requestdate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control148() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control148);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind and reads sys_requestdate from the data item currently being bound.
        /// </summary>
        public void __DataBind__control148(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Literal3;
            Literal3 = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Literal3.BindingContainer));
            // A DateTime value is formatted with the current culture, and a null value leaves the
            // slot empty.
            Literal3.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestdate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        #pragma warning restore 1591
    }
}
