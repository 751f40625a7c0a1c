/*
 * Builds two Infragistics WebDataGrid controls for the analyst request page, along with the cell
 * templates, header captions and empty-rows content that fill them. Each grid builder creates the
 * grid and stores it in a page field. It then applies the style-sheet skin, sets the empty-rows
 * template, width and flags, and fills the Columns collection last. Each column is a
 * TemplateDataField whose item template builds a HyperLink wrapping a DataBoundLiteralControl.
 * When a row is data-bound, the hyperlink's NavigateUrl comes from the row's change or comment id,
 * and the literal's text comes from a named field or a page helper. Besides the ID, Date and
 * Summary change columns attached to dgChange, the code builds comment columns (date, author,
 * subject, visibility), a data-bound "no records" label and a per-row delete image button.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using Infragistics.Web.UI.GridControls;
    
    
    public partial class reqinfo_aspx : Analyst_ReqInfo, System.Web.IHttpHandler {
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates and configures the dgProblem grid and returns it to the caller that places it in
        /// the page's control tree. The page field is assigned straight after construction, so page
        /// code sees this same instance. The skin is applied before any explicit setting, so the
        /// ID, width and flags below take precedence over values coming from the skin. The grid
        /// keeps no view state and starts hidden. Any request that shows it must set Visible to
        /// true and bind data again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private WebDataGrid __BuildControldgProblem() {
            // Holds the grid while it is configured; the same reference is both stored in
            // dgProblem and returned.
            WebDataGrid @__ctrl;
            
            #line 84 "Analyst_ReqInfo.aspx"
            @__ctrl = new WebDataGrid();
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // Stored before the remaining settings so the field and the returned control are one
            // object; replacing the control later without updating the field would leave page code
            // talking to a grid that is not rendered.
            this.dgProblem = @__ctrl;
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // Applied first on purpose: ApplyStyleSheetSkin copies skin values onto the control,
            // so anything set after it, such as Width and EnableViewState, overrides the skin
            // rather than being overridden by it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // The CompiledTemplateBuilder wraps __BuildControl__control172 as an ITemplate; the
            // grid calls it with a container whenever it instantiates the empty-rows template, so
            // each instantiation builds fresh child controls.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control172);
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // The ID gives the grid its naming-container identity; client ids and FindControl
            // lookups for dgProblem depend on this exact string.
            @__ctrl.ID = "dgProblem";
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // 99.80000305175781 is the value 99.8 held as a single-precision float and widened to
            // double, so the grid spans 99.8 percent of its container's width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.80000305175781, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // With automatic columns off, only fields placed in Columns are rendered; fields in
            // the bound data that have no matching column entry are not shown.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // Control view state is off, so the grid's settings and rows are not carried across
            // postbacks through the page's view state.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // Data view state is also off, so after a postback the grid holds no rows until
            // DataSource is set and DataBind runs again in that request.
            @__ctrl.EnableDataViewState = false;
            
            #line default
            #line hidden
            
            #line 85 "Analyst_ReqInfo.aspx"
            // A hidden control is not rendered at all, so the grid stays out of the page output
            // unless something sets Visible to true before rendering.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // Columns are filled after every grid-level property; __BuildControl__control174
            // receives the live Columns collection rather than returning fields.
            this.__BuildControl__control174(@__ctrl.Columns);
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the label shown by dgChange's empty-rows template. TemplateControl points at this
        /// page so relative paths and expressions resolve against it, and the skin is applied
        /// before ID and Text so those explicit values stand. The text is fixed, not data-bound, so
        /// it reads the same on every request. A new label is returned on each call, which the
        /// template relies on because each instantiation needs its own control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control201() {
            // Local reference to the label being configured; it is returned rather than stored in
            // a page field.
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 86 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 86 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 86 "Analyst_ReqInfo.aspx"
            // Skin values go on before ID and Text, so those two assignments are the final values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 86 "Analyst_ReqInfo.aspx"
            // The ID is unique only within the container the template is instantiated in, so
            // repeated instantiations do not clash.
            @__ctrl.ID = "LabelNoRecord";
            
            #line default
            #line hidden
            
            #line 86 "Analyst_ReqInfo.aspx"
            // Literal text, unaffected by data binding; changing the message means editing this
            // string.
            @__ctrl.Text = "No Linked Changes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the container handed in by dgChange's empty-rows template. It adds a whitespace
        /// literal, the label from __BuildControl__control201 and a closing whitespace literal. The
        /// parser accessor appends them in that order, so the label renders between the two
        /// whitespace runs. Nothing here is data-bound, so the output is the same whenever the grid
        /// has no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control200(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor so the container applies its own rules
            // for parsed content, the same path markup children take.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 85 "Analyst_ReqInfo.aspx"
            // Leading whitespace from the template markup, kept so the rendered HTML keeps its
            // layout; it has no visual effect in most browsers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 87 "Analyst_ReqInfo.aspx"
            // A new label is built for each template instantiation; sharing one label between
            // containers would move it from one to the other.
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control201();
            
            #line default
            #line hidden
            
            #line 87 "Analyst_ReqInfo.aspx"
            // Added after the leading literal and before the trailing one, which fixes its
            // position in the rendered output.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 88 "Analyst_ReqInfo.aspx"
            // Trailing whitespace that closes the template content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal that becomes the text of the ID hyperlink.
        /// DataBoundLiteralControl(1, 1) reserves one static-text slot and one data-bound slot.
        /// Only bound slot 0 is ever filled, by __DataBind__control206 when the literal's
        /// DataBinding event fires.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control206() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 94 "Analyst_ReqInfo.aspx"
            // One static and one bound slot; SetDataBoundString with any index other than 0 would
            // fall outside the single reserved bound slot.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            // The handler runs each time the literal is data-bound, which happens per row when the
            // containing template is bound.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control206);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Writes the row's sys_change_id into bound slot 0. this.Eval reads from the data item
        /// currently being bound on the page, so it works only during a DataBind call and throws
        /// InvalidOperationException outside one. Convert.ToString with the current culture turns
        /// null or DBNull into an empty string, and turns an integer id of 1234 into "1234".
        /// </summary>
        public void __DataBind__control206(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // Container is the binding container, the row's template container; this handler reads
            // through this.Eval instead.
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 94 "Analyst_ReqInfo.aspx"
            // Slot 0 is the only bound slot reserved by the constructor above.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( this.Eval("sys_change_id"), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the ID column's hyperlink, hlIdchg, with the sys_change_id literal as its only
        /// child control. The literal is added as a child rather than copied into Text, so the link
        /// text is whatever the literal renders after binding. __DataBinding__control205 sets the
        /// address. Control.DataBind raises the hyperlink's own DataBinding before binding its
        /// children, so NavigateUrl is set before the literal's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control205() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 94 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            // The ID repeats in every row, but each row's template container is a separate naming
            // scope, so the rendered client ids stay distinct.
            @__ctrl.ID = "hlIdchg";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 94 "Analyst_ReqInfo.aspx"
            // A fresh literal per hyperlink; the builder must be called once for each row's
            // hyperlink.
            __ctrl1 = this.__BuildControl__control206();
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            // HyperLink's own parsed-child handling decides how the child is stored; a
            // non-LiteralControl child such as this one is kept in Controls, not folded into Text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            // Once the hyperlink has child controls, it renders them as the link content instead
            // of its Text property.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 94 "Analyst_ReqInfo.aspx"
            // Attached after the child is added. The handler runs when this hyperlink is bound,
            // which is before its child literal is bound.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control205);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hyperlink's target from the row being bound. Container, the hyperlink's
        /// BindingContainer, exposes the row object as DataItem. DataBinder.Eval resolves the path
        /// DataItem.sys_change_id against it and throws an HttpException when a named property or
        /// column does not exist. GetChangeUrl turns the id into the address. Its result goes
        /// through Convert.ToString, so a null result leaves NavigateUrl empty.
        /// </summary>
        public void __DataBinding__control205(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 94 "Analyst_ReqInfo.aspx"
            // The same GetChangeUrl call on sys_change_id appears in all three change columns, so
            // every cell in a change row links to the same address.
            @__ctrl.NavigateUrl = System.Convert.ToString( GetChangeUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_change_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the ID column; the grid calls it once per row through the
        /// CompiledTemplateBuilder set in __BuildControl__control203. It adds leading whitespace,
        /// the hyperlink from __BuildControl__control205 and trailing whitespace, in that order. A
        /// new hyperlink is built on every call, so rows never share controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control204(System.Web.UI.Control __ctrl) {
            // The container is the row cell's template container; adding through IParserAccessor
            // keeps the markup's child order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 93 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 95 "Analyst_ReqInfo.aspx"
            // Built per call, so each row gets its own hyperlink and literal with their own
            // DataBinding handlers attached.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control205();
            
            #line default
            #line hidden
            
            #line 95 "Analyst_ReqInfo.aspx"
            // The hyperlink sits between the two whitespace literals in the cell.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 96 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the ID column's header caption. The grid hands in its GridFieldCaption, which is
        /// cast to the FieldCaption base type so its Text can be assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control207(GridFieldCaption __ctrl) {
            
            #line 98 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "ID";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the ID column for dgChange. Rows are rendered through the item template built by
        /// __BuildControl__control204. Key "Id" names the column inside the grid and is not the
        /// field the cells display, since the template reads sys_change_id by name itself. The
        /// width is 10 percent of the grid. With Date at 20 percent and Summary at 30 percent, the
        /// three change columns take 60 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control203() {
            TemplateDataField @__ctrl;
            
            #line 92 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 93 "Analyst_ReqInfo.aspx"
            // The template is stored as a builder, not as built controls; the grid instantiates it
            // separately for each row.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control204);
            
            #line default
            #line hidden
            
            #line 92 "Analyst_ReqInfo.aspx"
            // Keys identify columns within the grid's field collection, so each column added to
            // the same collection should carry a different key.
            @__ctrl.Key = "Id";
            
            #line default
            #line hidden
            
            #line 92 "Analyst_ReqInfo.aspx"
            // Percentage width relative to the grid, which itself spans 99.8 percent of its
            // container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 97 "Analyst_ReqInfo.aspx"
            // The header object already exists on the field; the caption is set on it in place
            // rather than replaced.
            this.__BuildControl__control207(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal for the change date text. Like the other literals it has one static
        /// slot and one bound slot, and only bound slot 0 is set, by __DataBind__control211.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control211() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 103 "Analyst_ReqInfo.aspx"
            // One static slot and one bound slot; only index 0 of the bound slots is valid.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            // Runs on every binding of the literal, once per row.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control211);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_changedate from the item being bound and stores it as text. A DateTime is
        /// formatted with the current thread culture's default pattern, so the displayed form
        /// changes with the request culture. Null or DBNull gives an empty string. Outside a
        /// DataBind call this.Eval throws.
        /// </summary>
        public void __DataBind__control211(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 103 "Analyst_ReqInfo.aspx"
            // The culture is taken per thread at bind time, so requests running under different
            // cultures show the same date differently.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( this.Eval("sys_changedate"), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Date column's hyperlink, hlDatechg, around the change-date literal. The steps
        /// match the ID hyperlink: page as TemplateControl, skin before ID, literal added as the
        /// only child, then the DataBinding handler that sets the address. Its address also comes
        /// from sys_change_id, not from the date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control210() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 103 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            // Unique within each row container only; every row carries an hlDatechg.
            @__ctrl.ID = "hlDatechg";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 103 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink instance; reusing one would move it between rows.
            __ctrl1 = this.__BuildControl__control211();
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            // Added as a child control, so the bound date text becomes the link content.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 103 "Analyst_ReqInfo.aspx"
            // Fires before the child literal is bound, because a control raises its own
            // DataBinding before binding its children.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control210);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the date hyperlink's target from the row's sys_change_id through GetChangeUrl. The
        /// date value plays no part in the address. The path is resolved through the binding
        /// container's DataItem, and an absent property makes DataBinder.Eval throw.
        /// </summary>
        public void __DataBinding__control210(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 103 "Analyst_ReqInfo.aspx"
            // Same expression as the ID and Summary links, so all three cells of a change row open
            // the same change.
            @__ctrl.NavigateUrl = System.Convert.ToString( GetChangeUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_change_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the Date column, called once per row. It adds leading whitespace,
        /// a new date hyperlink from __BuildControl__control210 and trailing whitespace, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control209(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 102 "Analyst_ReqInfo.aspx"
            // Whitespace before the link, kept so the output matches the template layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 104 "Analyst_ReqInfo.aspx"
            // Each call builds a separate hyperlink and literal pair for the row being
            // instantiated.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control210();
            
            #line default
            #line hidden
            
            #line 104 "Analyst_ReqInfo.aspx"
            // The hyperlink is placed between the two whitespace literals.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 105 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the Date column's header caption through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control212(GridFieldCaption __ctrl) {
            
            #line 107 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the Date column for dgChange. Its key is "Date" and its width is 20 percent. Its
        /// cells come from __BuildControl__control209 per row, and its header caption is set by
        /// __BuildControl__control212. The cells show sys_changedate, independent of the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control208() {
            TemplateDataField @__ctrl;
            
            #line 100 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 102 "Analyst_ReqInfo.aspx"
            // Stored as a builder so that each row instantiates its own controls.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control209);
            
            #line default
            #line hidden
            
            #line 100 "Analyst_ReqInfo.aspx"
            // Unique among the three change column keys: Id, Date and Summary.
            @__ctrl.Key = "Date";
            
            #line default
            #line hidden
            
            #line 100 "Analyst_ReqInfo.aspx"
            // 20 percent of the grid width; together with ID at 10 and Summary at 30 this column
            // leaves 40 percent unassigned.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 106 "Analyst_ReqInfo.aspx"
            // Caption is applied to the field's existing header object.
            this.__BuildControl__control212(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal holding the change summary text. One static slot and one bound slot
        /// are reserved, and __DataBind__control216 fills bound slot 0 when the literal is bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control216() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 112 "Analyst_ReqInfo.aspx"
            // Slot counts of one and one, as for every literal in this class.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            // The summary is read at bind time, so a rebind after the data changes shows the new
            // text.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control216);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_change_summary from the item being bound and writes it into bound slot 0. Null
        /// or DBNull becomes an empty string, leaving a link with no visible text. this.Eval
        /// requires an active data-binding context and throws without one.
        /// </summary>
        public void __DataBind__control216(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 112 "Analyst_ReqInfo.aspx"
            // The value is written as given, with no trimming or length limit applied here, so a
            // long summary renders in full inside the 30 percent column.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( this.Eval("sys_change_summary"), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Summary column's hyperlink, hlsummarychg, with the summary literal as its
        /// only child. Its address, like those of the ID and Date links, comes from GetChangeUrl on
        /// sys_change_id, set in __DataBinding__control215.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control215() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 112 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            // The ID repeats per row, and row containers keep it unique on the client.
            @__ctrl.ID = "hlsummarychg";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 112 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink; each row binds its own summary text.
            __ctrl1 = this.__BuildControl__control216();
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            // Child control rather than Text, so the bound summary becomes the visible link
            // content.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 112 "Analyst_ReqInfo.aspx"
            // The address handler runs before the child literal is bound.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control215);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the summary hyperlink's target from sys_change_id through GetChangeUrl. The
        /// Container's DataItem supplies the row, and a missing property name makes DataBinder.Eval
        /// throw an HttpException. A null result from GetChangeUrl becomes an empty NavigateUrl
        /// through Convert.ToString.
        /// </summary>
        public void __DataBinding__control215(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 112 "Analyst_ReqInfo.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString( GetChangeUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_change_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the Summary column, instantiated once per row. It adds leading
        /// whitespace, a new summary hyperlink from __BuildControl__control215 and trailing
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control214(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 111 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 113 "Analyst_ReqInfo.aspx"
            // Built per call, so the hyperlink and its literal belong to exactly one row.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control215();
            
            #line default
            #line hidden
            
            #line 113 "Analyst_ReqInfo.aspx"
            // The hyperlink goes between the surrounding whitespace literals.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 114 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the Summary column's header caption through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control217(GridFieldCaption __ctrl) {
            
            #line 116 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Summary";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the Summary column for dgChange, keyed "Summary" and 30 percent wide. Its cells
        /// come from __BuildControl__control214 and its caption from __BuildControl__control217. It
        /// is the third and last column added by __BuildControl__control202.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control213() {
            TemplateDataField @__ctrl;
            
            #line 109 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 111 "Analyst_ReqInfo.aspx"
            // The per-row builder; the grid calls __BuildControl__control214 once for each row it
            // renders.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control214);
            
            #line default
            #line hidden
            
            #line 109 "Analyst_ReqInfo.aspx"
            @__ctrl.Key = "Summary";
            
            #line default
            #line hidden
            
            #line 109 "Analyst_ReqInfo.aspx"
            // 30 percent, bringing the change columns to 10 + 20 + 30 = 60 percent of the grid.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 115 "Analyst_ReqInfo.aspx"
            // Header caption is set in place on the field's header object.
            this.__BuildControl__control217(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds the three change columns to the given collection in display order: ID, then Date,
        /// then Summary. Each builder returns a new field, so calling this a second time on the
        /// same collection appends three more fields rather than replacing the first set.
        /// Reordering the Add calls reorders the columns on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control202(GridFieldCollection __ctrl) {
            TemplateDataField @__ctrl1;
            
            #line 91 "Analyst_ReqInfo.aspx"
            // The ID column is added first, so it is the leftmost column.
            @__ctrl1 = this.__BuildControl__control203();
            
            #line default
            #line hidden
            
            #line 91 "Analyst_ReqInfo.aspx"
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            TemplateDataField @__ctrl2;
            
            #line 99 "Analyst_ReqInfo.aspx"
            // Date is the second column.
            @__ctrl2 = this.__BuildControl__control208();
            
            #line default
            #line hidden
            
            #line 99 "Analyst_ReqInfo.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            TemplateDataField @__ctrl3;
            
            #line 108 "Analyst_ReqInfo.aspx"
            // Summary is the third and last column.
            @__ctrl3 = this.__BuildControl__control213();
            
            #line default
            #line hidden
            
            #line 108 "Analyst_ReqInfo.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates and configures the dgChange grid. It follows the same order as dgProblem: store
        /// the field, apply the skin, then set the empty-rows template, ID, width and flags, and
        /// fill the columns last. Its empty-rows template is __BuildControl__control200, which
        /// shows the fixed "No Linked Changes" label. Its columns are the ID, Date and Summary
        /// change columns from __BuildControl__control202. It starts hidden with no view state, so
        /// it must be shown and bound on every request that displays it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private WebDataGrid __BuildControldgChange() {
            WebDataGrid @__ctrl;
            
            #line 143 "Analyst_ReqInfo.aspx"
            @__ctrl = new WebDataGrid();
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // The page field refers to this instance from here on; page code binds and shows the
            // grid through it.
            this.dgChange = @__ctrl;
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // Skin first, so the explicit settings below take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // Instantiated by the grid when it has no rows; each instantiation builds a new label
            // through __BuildControl__control200.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control200);
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "dgChange";
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // The same 99.8 percent width as dgProblem, again a single-precision value widened to
            // double.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.80000305175781, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // Only the three template columns added below are shown; no column is created from the
            // data source's fields.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // No view state for the control, so its rows are rebuilt by binding on each request
            // that shows it.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // The grid's own data view state is also off; after a postback it is empty until
            // rebound.
            @__ctrl.EnableDataViewState = false;
            
            #line default
            #line hidden
            
            #line 144 "Analyst_ReqInfo.aspx"
            // Hidden until set visible; a hidden grid is neither rendered nor sent to the client.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            // Fills Columns in place with the change columns, after all grid properties are set.
            this.__BuildControl__control202(@__ctrl.Columns);
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the label LabelNoRecordTask, whose text is assigned only at data-binding time by
        /// __DataBinding__control219. Until the label is bound, its Text is unset and it renders
        /// without a message. TemplateControl is the page, so the handler's call to GetNoCommntText
        /// runs on this page instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control219() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 146 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 146 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.Label)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 146 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 146 "Analyst_ReqInfo.aspx"
            // Unique only within the container the label is instantiated into.
            @__ctrl.ID = "LabelNoRecordTask";
            
            #line default
            #line hidden
            
            #line 146 "Analyst_ReqInfo.aspx"
            // Text is set only when this fires, so the label must be data-bound, directly or
            // through its container, for any message to appear.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control219);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text from GetNoCommntText. The call takes no row value, so every binding
        /// produces whatever that page method returns at that moment. Convert.ToString turns a null
        /// result into an empty string.
        /// </summary>
        public void __DataBinding__control219(object sender, EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 146 "Analyst_ReqInfo.aspx"
            // Evaluated on each binding, so the message can differ between requests if
            // GetNoCommntText depends on page state.
            @__ctrl.Text = System.Convert.ToString( GetNoCommntText(), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Template body that places the LabelNoRecordTask label between a leading and a trailing
        /// whitespace literal in the given container. A new label is built on each call, so every
        /// instantiation has its own label with its own DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control218(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 144 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 147 "Analyst_ReqInfo.aspx"
            // Built fresh per instantiation through __BuildControl__control219.
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control219();
            
            #line default
            #line hidden
            
            #line 147 "Analyst_ReqInfo.aspx"
            // Added between the whitespace literals, which fixes where the label renders.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 148 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal for a comment's date. Bound slot 0 is filled from sys_commentdate by
        /// __DataBind__control224 when the literal is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control224() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 153 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            // Fires per row during binding; without binding, the literal renders no date.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control224);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_commentdate from the current data item and formats it with the current thread
        /// culture, so the visible form follows the request culture. Null or DBNull becomes empty
        /// text. this.Eval throws if no data binding is in progress.
        /// </summary>
        public void __DataBind__control224(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 153 "Analyst_ReqInfo.aspx"
            // Only bound slot 0 exists, so it is the slot written.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( this.Eval("sys_commentdate"), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the comment-date hyperlink, hlsys_commentdate, with the date literal as its child
        /// content. Its address comes from GetCommntUrl on the row's sys_comment_id, set in
        /// __DataBinding__control223. The order is the same as the other hyperlinks:
        /// TemplateControl, skin, ID, child literal, then DataBinding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control223() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 153 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "hlsys_commentdate";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 153 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink, so each row binds its own date.
            __ctrl1 = this.__BuildControl__control224();
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            // Kept as a child control, which becomes the link content in place of Text.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 153 "Analyst_ReqInfo.aspx"
            // Runs before the child literal is bound, as the hyperlink binds itself first.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control223);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the comment-date hyperlink's address from the row's sys_comment_id through
        /// GetCommntUrl. The row comes from the binding container's DataItem. A missing
        /// sys_comment_id property makes DataBinder.Eval throw. A null URL from the helper becomes
        /// an empty NavigateUrl.
        /// </summary>
        public void __DataBinding__control223(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 153 "Analyst_ReqInfo.aspx"
            // Every comment cell link, for date, author, subject and visibility, uses this same
            // expression, so all of them open the same comment.
            @__ctrl.NavigateUrl = System.Convert.ToString( GetCommntUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the comment-date column, called once per row. It adds leading
        /// whitespace, a new hyperlink from __BuildControl__control223 and trailing whitespace, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control222(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 152 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 154 "Analyst_ReqInfo.aspx"
            // Built per call, giving each row its own hyperlink and literal.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control223();
            
            #line default
            #line hidden
            
            #line 154 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 155 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the comment-date column's header caption through the FieldCaption base type; it
        /// shares the caption text of the change grid's Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control225(GridFieldCaption __ctrl) {
            
            #line 157 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Date";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the comment-date column. It is keyed sys_commentdate and 20 percent wide, its
        /// cells come from __BuildControl__control222 and its caption from
        /// __BuildControl__control225. Here the key matches the data field name, unlike the change
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control221() {
            TemplateDataField @__ctrl;
            
            #line 150 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 152 "Analyst_ReqInfo.aspx"
            // Per-row builder for the comment-date cells.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control222);
            
            #line default
            #line hidden
            
            #line 150 "Analyst_ReqInfo.aspx"
            @__ctrl.Key = "sys_commentdate";
            
            #line default
            #line hidden
            
            #line 150 "Analyst_ReqInfo.aspx"
            // 20 percent of the grid; with author at 15, subject at 47 and visibility at 8, the
            // comment columns take 90 percent.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 156 "Analyst_ReqInfo.aspx"
            // Caption applied in place to the field's header.
            this.__BuildControl__control225(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal that shows a comment's author. Its bound slot 0 is filled by
        /// __DataBind__control229 from a page helper, not straight from a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control229() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 162 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            // The author text is computed at bind time, once per row.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control229);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Computes the author text by passing two row values, sys_comment_user and then
        /// sys_comment_euser, to GetCommntAuthor. Both are resolved from the binding container's
        /// DataItem, and either path missing makes DataBinder.Eval throw before the helper is
        /// called. The helper's result goes through Convert.ToString, so null becomes an empty
        /// string.
        /// </summary>
        public void __DataBind__control229(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 162 "Analyst_ReqInfo.aspx"
            // The argument order is fixed here; swapping the two paths changes what
            // GetCommntAuthor receives in each parameter.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( GetCommntAuthor(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_user"))), ((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_euser")))), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the author hyperlink, hlsys_comment_user, with the author literal as its child
        /// content. Its address comes from GetCommntUrl on sys_comment_id, so it links to the
        /// comment, not to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control228() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 162 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "hlsys_comment_user";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 162 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink instance.
            __ctrl1 = this.__BuildControl__control229();
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            // Added as a child so the computed author text is the link's visible content.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 162 "Analyst_ReqInfo.aspx"
            // Fires before the child literal is bound, setting the address first.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control228);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the author hyperlink's address from sys_comment_id through GetCommntUrl, read from
        /// the binding container's DataItem. The author values play no part in the address.
        /// </summary>
        public void __DataBinding__control228(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 162 "Analyst_ReqInfo.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString( GetCommntUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the author column, called once per row. It adds leading
        /// whitespace, a new hyperlink from __BuildControl__control228 and trailing whitespace, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control227(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 161 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 163 "Analyst_ReqInfo.aspx"
            // Built fresh for each row container.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control228();
            
            #line default
            #line hidden
            
            #line 163 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 164 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the author column's header caption through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control230(GridFieldCaption __ctrl) {
            
            #line 166 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Author";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the author column, keyed sys_comment_user and 15 percent wide. Its cells come
        /// from __BuildControl__control227 and its caption from __BuildControl__control230. The
        /// cells show GetCommntAuthor's result rather than sys_comment_user alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control226() {
            TemplateDataField @__ctrl;
            
            #line 159 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 161 "Analyst_ReqInfo.aspx"
            // Per-row builder for the author cells.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control227);
            
            #line default
            #line hidden
            
            #line 159 "Analyst_ReqInfo.aspx"
            @__ctrl.Key = "sys_comment_user";
            
            #line default
            #line hidden
            
            #line 159 "Analyst_ReqInfo.aspx"
            // 15 percent, the second narrowest of the comment columns after the 8 percent
            // visibility column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 165 "Analyst_ReqInfo.aspx"
            this.__BuildControl__control230(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal for a comment's subject, filled into bound slot 0 from
        /// sys_commentsubject by __DataBind__control234.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control234() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 171 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            // Runs once per binding of the row that owns this literal.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control234);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_commentsubject from the item being bound and writes it as the link text. Null
        /// or DBNull gives an empty string and so a link with no visible text. this.Eval needs an
        /// active binding context.
        /// </summary>
        public void __DataBind__control234(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 171 "Analyst_ReqInfo.aspx"
            // The subject is written as given, with no shortening here; long subjects wrap within
            // the 47 percent column.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( this.Eval("sys_commentsubject"), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the subject hyperlink, hlsys_commentsubject, with the subject literal as its
        /// child content and the comment address from __DataBinding__control233.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control233() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 171 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "hlsys_commentsubject";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 171 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink, so subjects never move between rows.
            __ctrl1 = this.__BuildControl__control234();
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            // Kept as a child control; the bound subject becomes the link content.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 171 "Analyst_ReqInfo.aspx"
            // Runs before the child literal is bound.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control233);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the subject hyperlink's address from sys_comment_id through GetCommntUrl, read from
        /// the binding container's DataItem. An absent sys_comment_id makes DataBinder.Eval throw,
        /// and a null helper result becomes an empty NavigateUrl.
        /// </summary>
        public void __DataBinding__control233(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 171 "Analyst_ReqInfo.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString( GetCommntUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the subject column, called once per row. It adds leading
        /// whitespace, a new subject hyperlink from __BuildControl__control233 and trailing
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control232(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 170 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 172 "Analyst_ReqInfo.aspx"
            // Built per call for the row being instantiated.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control233();
            
            #line default
            #line hidden
            
            #line 172 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 173 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the subject column's header caption through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control235(GridFieldCaption __ctrl) {
            
            #line 175 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Subject";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the subject column, keyed sys_commentsubject and 47 percent wide, the widest of
        /// the comment columns. Its cells come from __BuildControl__control232 and its caption from
        /// __BuildControl__control235. It is the only column here that sets a CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control231() {
            TemplateDataField @__ctrl;
            
            #line 168 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 170 "Analyst_ReqInfo.aspx"
            // Per-row builder for the subject cells.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control232);
            
            #line default
            #line hidden
            
            #line 168 "Analyst_ReqInfo.aspx"
            @__ctrl.Key = "sys_commentsubject";
            
            #line default
            #line hidden
            
            #line 168 "Analyst_ReqInfo.aspx"
            // 47 percent; the four comment columns add up to 20 + 15 + 47 + 8 = 90 percent of the
            // grid.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(47, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 168 "Analyst_ReqInfo.aspx"
            // Col_Left is the only CssClass set on any column in this class; its styling comes
            // from the site's style sheets.
            @__ctrl.CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 174 "Analyst_ReqInfo.aspx"
            // Caption set in place on the field's header object.
            this.__BuildControl__control235(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the literal for a comment's visibility text, filled in bound slot 0 by
        /// __DataBind__control239 from a page helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control239() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            
            #line 179 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            // The text is recomputed at each binding of the row.
            @__ctrl.DataBinding += new EventHandler(this.__DataBind__control239);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Passes the row's sys_visible_euser value to GetCommntVisibleText and writes the result
        /// as the link text. The value comes from the binding container's DataItem, and a missing
        /// field makes DataBinder.Eval throw. A null result becomes an empty string.
        /// </summary>
        public void __DataBind__control239(object sender, EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 179 "Analyst_ReqInfo.aspx"
            // The raw sys_visible_euser value is never shown directly; only the helper's text
            // reaches the page.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString( GetCommntVisibleText(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_visible_euser")))), System.Globalization.CultureInfo.CurrentCulture));
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the visibility hyperlink, hlsys_visible_euser, with the visibility literal as its
        /// child content. Its address comes from GetCommntUrl on sys_comment_id, like every comment
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control238() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            #line 179 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.HyperLink)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "hlsys_visible_euser";
            
            #line default
            #line hidden
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            
            #line 179 "Analyst_ReqInfo.aspx"
            // A new literal per hyperlink instance.
            __ctrl1 = this.__BuildControl__control239();
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            // Child control, so the helper's text is the link content.
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 179 "Analyst_ReqInfo.aspx"
            // Binds before its child literal, so the address is set first.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control238);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the visibility hyperlink's address from sys_comment_id through GetCommntUrl. The
        /// visibility value plays no part in the target.
        /// </summary>
        public void __DataBinding__control238(object sender, EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 179 "Analyst_ReqInfo.aspx"
            @__ctrl.NavigateUrl = System.Convert.ToString( GetCommntUrl(((System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")))), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body for the visibility column, called once per row. It adds leading
        /// whitespace, a new hyperlink from __BuildControl__control238 and trailing whitespace, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control237(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 178 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 180 "Analyst_ReqInfo.aspx"
            // Built fresh per row container.
            System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control238();
            
            #line default
            #line hidden
            
            #line 180 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 181 "Analyst_ReqInfo.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Assigns the header caption of the visibility column through the FieldCaption base type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control240(GridFieldCaption __ctrl) {
            
            #line 183 "Analyst_ReqInfo.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the visibility column, keyed sys_visible_euser and 8 percent wide, the narrowest
        /// column built here. Its cells come from __BuildControl__control237 and its caption from
        /// __BuildControl__control240.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TemplateDataField __BuildControl__control236() {
            TemplateDataField @__ctrl;
            
            #line 176 "Analyst_ReqInfo.aspx"
            @__ctrl = new TemplateDataField();
            
            #line default
            #line hidden
            
            #line 178 "Analyst_ReqInfo.aspx"
            // Per-row builder for the visibility cells.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control237);
            
            #line default
            #line hidden
            
            #line 176 "Analyst_ReqInfo.aspx"
            @__ctrl.Key = "sys_visible_euser";
            
            #line default
            #line hidden
            
            #line 176 "Analyst_ReqInfo.aspx"
            // 8 percent, the smallest share among the comment columns.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 182 "Analyst_ReqInfo.aspx"
            this.__BuildControl__control240(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the per-row delete image button, btnCommntDel. Its client-side click calls
        /// btnDelPre_Clicked with the button and the word comment, then returns false. That cancels
        /// the browser's postback, so a click does not submit the form from here. At binding time
        /// __DataBinding__control243 decides whether the button shows and puts the row's
        /// sys_comment_id into its alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control243() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 189 "Analyst_ReqInfo.aspx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            ((System.Web.UI.WebControls.ImageButton)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            // Skin first, so the image, tooltip and client script below are the final values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            @__ctrl.ID = "btnCommntDel";
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            // A relative path; with TemplateControl set to the page it is resolved against the
            // page's location when rendered.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            // The trailing return false stops the default submit, so the server Click event is not
            // raised by this click; btnDelPre_Clicked receives the element itself as this.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'comment\');return false;";
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            // Tooltip text shown on hover, independent of the row.
            @__ctrl.ToolTip = "Delete";
            
            #line default
            #line hidden
            
            #line 189 "Analyst_ReqInfo.aspx"
            // Visibility and alternate text are set per row when the button is bound, not here.
            @__ctrl.DataBinding += new EventHandler(this.__DataBinding__control243);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the delete button is data-bound. GetCommntDelete decides visibility on each
        /// binding. A button set invisible is not rendered, so its client click handler is absent
        /// for that row. The alternate text receives sys_comment_id, converted to a string with the
        /// current culture. The id is therefore on the rendered image element passed to
        /// btnDelPre_Clicked.
        /// </summary>
        public void __DataBinding__control243(object sender, EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(@__ctrl)).BindingContainer;
            
        #line 189 "Analyst_ReqInfo.aspx"
            // Evaluated for every row; GetCommntDelete takes no row value, so all rows bound in
            // one pass get the same result unless the method reads other state.
            @__ctrl.Visible = GetCommntDelete();
            
        #line default
        #line hidden
            
        #line 189 "Analyst_ReqInfo.aspx"
            // this.Eval reads the id from the item currently being bound; a null or DBNull id
            // yields empty alternate text.
            @__ctrl.AlternateText =  System.Convert.ToString( this.Eval("sys_comment_id"), System.Globalization.CultureInfo.CurrentCulture);
            
        #line default
        #line hidden
        }
        #pragma warning restore 1998
    }
}
