/*
 * Builds the page's request grid and the column pieces for a linked-change list as control trees,
 * and wires data-binding handlers that fill each row when data is bound. The request grid dgReq
 * has five template columns (ID, Date, Request Type, Priority, Summary). In each column, every row
 * is a HyperLink with one data-bound literal inside. The literal shows one field of the row, and
 * the link's NavigateUrl comes from GetReqUrl applied to the row's sys_request_id. The change
 * columns follow the same shape but key on sys_change_id and build their links with GetChangeUrl.
 * Builder methods run when the tree is created and only attach DataBinding handlers; the handlers
 * run later, once per row, during DataBind.
 */
namespace ASP {
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web;
    
    
    public partial class probleminfo_aspx : ProblemInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the label in the grid's empty-rows template with the text from GetNoReqText, so
        /// the wording shown when there are no requests comes from the page at bind time rather
        /// than from fixed markup.
        /// </summary>
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // Convert.ToString with the current culture turns whatever GetNoReqText returns into a
            // string; a null result becomes an empty string, so the label shows nothing rather
            // than throwing.
            target.Text = System.Convert.ToString(this.GetNoReqText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for dgReq's EmptyRowsTemplate: a label placed between two whitespace
        /// literals. The container passed in is the template's own container, so its children are
        /// added through IParserAccessor, just as parsed markup would add them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // These whitespace literals keep the markup's line breaks and indentation around the
            // label, so rendered output matches the source layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the text-holder placed inside the request ID link. Its content is set only when
        /// the DataBinding event fires, so before DataBind it renders empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control140() {
            // The arguments (1, 1) give one static-literal slot and one data-bound slot; the
            // handler below writes to data-bound slot 0, the only one there is.
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control140);
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the row's sys_request_id into the ID link text. Eval reads the data item currently
        /// being bound, so this works only while a row is being data-bound and fails if called
        /// outside that context.
        /// </summary>
        public void __DataBind__control140(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // The ID value is converted with the current culture and not HTML-encoded, unlike the
            // type, priority and summary fields further down.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the request ID link for one row. Each row instantiates its own copy through the
        /// column's ItemTemplate, so this runs once per rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control139() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            // Setting TemplateControl ties the link to this page, so later resolution and
            // evaluation against the template control use the page.
            __ctrl.TemplateControl = this;
            // The page's style-sheet skin is applied before any property is set below, so values
            // set here win over the skin's values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlIdproblem";
            // The data-bound literal becomes the link's child, so the visible link text is the
            // bound ID while the target is set separately on the link.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control140();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // Attaching this handler makes the link's NavigateUrl get computed when the link is
            // data-bound, after its child literal has been added.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the ID link target for the row being bound by passing that row's sys_request_id to
        /// GetReqUrl.
        /// </summary>
        public void __DataBinding__control139(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // BindingContainer is the row container; DataBinder.Eval walks
            // "DataItem.sys_request_id" on it by reflection. A missing property throws, and a null
            // result becomes an empty URL after Convert.ToString.
            target.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// ItemTemplate body for the request ID column: one link wrapped in whitespace literals. A
        /// CompiledTemplateBuilder calls this for every row, each time with that row's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the request ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "ID";
        }
        
        /// <summary>
        /// Builds the request grid's ID column. The Key "Id" names the column inside dgReq's column
        /// collection, the per-row template supplies the linked ID, and the header text is set
        /// through the caption builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control137() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // The delegate is not invoked here; the grid calls it later, once per data row, to
            // fill that row's cell.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control138));
            __ctrl.Key = "Id";
            // 5 percent of the grid width. Across the five request columns, 5 + 20 + 20 + 10 + 30
            // = 85 percent is assigned.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            // The caption object already exists on the field; the builder only sets its text, so
            // it must run after the field is created.
            this.__BuildControl__control141(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the request Date link; its single data-bound slot is filled during
        /// DataBind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control145() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control145);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_requestdate. The value is converted with the current culture, so a
        /// date's text format depends on the culture of the request being served.
        /// </summary>
        public void __DataBind__control145(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestdate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the request Date link. It follows the same pattern as the ID link: the skin is
        /// applied first, the bound literal is added as a child, and the URL is set on bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control144() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlDateproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control145();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control144);
            return __ctrl;
        }
        
        /// <summary>
        /// The Date link targets the same request URL as the ID link, because it also passes
        /// sys_request_id, not the date, to GetReqUrl; clicking any cell in a row leads to the same
        /// request.
        /// </summary>
        public void __DataBinding__control144(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the request Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control143(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the request Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Date";
        }
        
        /// <summary>
        /// Builds the request Date column with Key "Date". Keys only need to be unique inside one
        /// grid's column collection, so the change columns below can reuse "Id" and "Date".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control142() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control143));
            __ctrl.Key = "Date";
            // 20 percent of the request grid width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control146(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the request-type link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control150() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control150);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_requesttype_id as link text.
        /// </summary>
        public void __DataBind__control150(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // The converted value is HTML-encoded before being stored, so characters such as < or
            // & in the field show as text instead of being read as markup.
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the request-type link for a row. Its text shows the type field while its URL
        /// still comes from the request ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control149() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlTypeproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control150();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control149);
            return __ctrl;
        }
        
        /// <summary>
        /// As with the other request columns, the target comes from GetReqUrl over sys_request_id.
        /// </summary>
        public void __DataBinding__control149(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the Request Type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control148(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the Request Type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Request Type";
        }
        
        /// <summary>
        /// Builds the Request Type column. Its Key "ReqType" is different from its header text, so
        /// code that looks the column up must use the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control147() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control148));
            // This key is the name to use when finding this column in dgReq's Columns collection.
            __ctrl.Key = "ReqType";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control151(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the priority link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control155() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control155);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_requestpriority, HTML-encoded after culture-aware conversion, so a
        /// numeric priority is formatted for the current culture.
        /// </summary>
        public void __DataBind__control155(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_requestpriority"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the priority link for a row, with its text bound to the priority field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control154() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlPriorityproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control155();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control154);
            return __ctrl;
        }
        
        /// <summary>
        /// The priority cell links to the request URL built from sys_request_id.
        /// </summary>
        public void __DataBinding__control154(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the Priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control153(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the Priority column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Priority";
        }
        
        /// <summary>
        /// Builds the Priority column with Key "Priority".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control152() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control153));
            __ctrl.Key = "Priority";
            // 10 percent of the request grid width, the second-narrowest column after ID.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control156(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the request summary link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control160() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control160);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_problemsummary as link text.
        /// </summary>
        public void __DataBind__control160(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // The summary is free text, so HTML-encoding here keeps any markup inside it from
            // being rendered.
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_problemsummary"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the summary link for a request row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control159() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlSummaryproblem";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control160();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control159);
            return __ctrl;
        }
        
        /// <summary>
        /// The summary link also targets GetReqUrl over sys_request_id, like every other request
        /// column.
        /// </summary>
        public void __DataBinding__control159(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetReqUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_request_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the request Summary column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the request Summary column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Summary";
        }
        
        /// <summary>
        /// Builds the request Summary column, the widest of the five.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control157() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control158));
            __ctrl.Key = "Summary";
            // 30 percent, the largest share of the 85 percent assigned across the request columns.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control161(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills dgReq's column collection. The Add calls run in order, so the display order is ID,
        /// Date, Request Type, Priority, Summary; reordering these calls reorders the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control136(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            // Each column builder returns a new field, so the grid gets its own field objects
            // every time the page tree is built.
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control137();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3 = this.__BuildControl__control147();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4 = this.__BuildControl__control152();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5 = this.__BuildControl__control157();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Builds the request grid and stores it in the page field dgReq before any other setup, so
        /// page code can refer to it once the control tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgReq() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            // Storing the field first means dgReq is already set even if a later line throws.
            this.dgReq = __ctrl;
            // The skin is applied before the explicit settings below so those settings override
            // it.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The empty-rows template is shown in place of rows when the bound data has none,
            // using the GetNoReqText label.
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control134));
            __ctrl.ID = "dgReq";
            // Just under the full width, at 99.8 percent.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99.800003051757813D, System.Web.UI.WebControls.UnitType.Percentage);
            // With auto-generation off, only the five declared columns appear; other fields in the
            // data source are not shown unless a column is added for them.
            __ctrl.AutoGenerateColumns = false;
            // Both view-state switches are off, so neither the grid's settings changed at run time
            // nor its bound rows are kept across postbacks; rows appear only when data is bound in
            // that request.
            __ctrl.EnableViewState = false;
            __ctrl.EnableDataViewState = false;
            // The grid starts hidden and renders only once its Visible property is set to true.
            __ctrl.Visible = false;
            // Columns are added after the grid properties are set; this call fills the grid's own
            // Columns collection instead of assigning a new one.
            this.__BuildControl__control136(__ctrl.Columns);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the fixed label for an empty change list. Unlike the request version, its text
        /// is set directly and not bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control163() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LabelNoRecord";
            // The text is set after the skin is applied, so this wording replaces any Text from
            // the skin.
            __ctrl.Text = "No Linked Changes";
            return __ctrl;
        }
        
        /// <summary>
        /// Empty-rows template body for the change list: the fixed label between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Text holder for the change ID link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control168() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control168);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_change_id as link text, read from the data item currently being
        /// bound.
        /// </summary>
        public void __DataBind__control168(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // Like the request ID, the change ID is converted with the current culture and not
            // HTML-encoded.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_change_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the change ID link for a row. The link IDs here differ from the request links'
        /// IDs, so the two sets of links can be told apart by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control167() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlIdchg";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control168();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control167);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the change ID link target by passing the row's sys_change_id to GetChangeUrl.
        /// </summary>
        public void __DataBinding__control167(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // The change links use GetChangeUrl and sys_change_id, while the request links use
            // GetReqUrl and sys_request_id; a row bound here must expose sys_change_id or
            // DataBinder.Eval throws.
            target.NavigateUrl = System.Convert.ToString(this.GetChangeUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_change_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the change ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the change ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "ID";
        }
        
        /// <summary>
        /// Builds the change ID column with Key "Id". It is twice as wide as the request ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control165() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control166));
            __ctrl.Key = "Id";
            // 10 percent of the containing grid's width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control169(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the change Date link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control173() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control173);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_changedate, formatted by culture-aware conversion.
        /// </summary>
        public void __DataBind__control173(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // No HTML encoding is applied to the change date text, matching the request date.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_changedate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the change Date link for a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control172() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlDatechg";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control173();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control172);
            return __ctrl;
        }
        
        /// <summary>
        /// The Date cell links to the change URL built from sys_change_id, the same target as the
        /// change ID cell.
        /// </summary>
        public void __DataBinding__control172(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // Convert.ToString turns a null URL result into an empty NavigateUrl.
            target.NavigateUrl = System.Convert.ToString(this.GetChangeUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_change_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the change Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the change Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control174(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Date";
        }
        
        /// <summary>
        /// Builds the change Date column with Key "Date".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control170() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171));
            __ctrl.Key = "Date";
            // 20 percent, the same share as the request Date column.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control174(__ctrl.Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Text holder for the change summary link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control178() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control178);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's sys_change_summary as link text.
        /// </summary>
        public void __DataBind__control178(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // The summary is HTML-encoded after conversion, so its text is shown literally.
            target.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_change_summary"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the change summary link for a row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control177() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hlsummarychg";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control178();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control177);
            return __ctrl;
        }
        
        /// <summary>
        /// The summary link targets GetChangeUrl over sys_change_id, so every change cell in a row
        /// leads to the same change.
        /// </summary>
        public void __DataBinding__control177(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control container = target.BindingContainer;
            // DataBinder.Eval reads through the row container's DataItem, the same row item that
            // Eval reads for the link text.
            target.NavigateUrl = System.Convert.ToString(this.GetChangeUrl(System.Web.UI.DataBinder.Eval(container, "DataItem.sys_change_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Per-row template for the change Summary column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control176(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Header caption for the change Summary column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Summary";
        }
    }
}
