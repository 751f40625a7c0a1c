/*
 * Defines the page class for a popup that shows a paged hierarchical grid of solution rows, each
 * with a child band of problem and solution descriptions. When the page loads it also calls a
 * function on the window that opened it, passing five values taken from ViewState. Construction
 * runs once per instance: on the first instance only, the constructor caches the string resource
 * and the file dependency list in static fields. Each request then calls FrameworkInitialize,
 * which attaches the master page, builds the two content templates and the control tree beneath
 * them, and registers the cached dependencies.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;



    /// <summary>
    /// Page handler that builds its whole control tree in code on top of the SelReqTypeEffectSolu
    /// base class, which supplies fields such as hdgData, hds, dvMain and dvDetail that the
    /// builders below assign.
    /// </summary>
    public class selreqtypeeffectsolu_aspx : global::SelReqTypeEffectSolu, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor so that later instances reuse the static
        /// resource and dependency objects instead of rebuilding them.
        /// </summary>
        private static bool __initialized = false;
        
        /// <summary>
        /// Holds the page's string resource, read once in the constructor and handed to
        /// SetStringResourcePointer on every FrameworkInitialize call.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped dependency list built from the four paths in the constructor;
        /// FrameworkInitialize adds it to each instance.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance, but fills the static resource and
        /// dependency fields only on the first instance, while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public selreqtypeeffectsolu_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SelReqTypeEffectSolu.aspx";
            if ((global::ASP.selreqtypeeffectsolu_aspx.__initialized == false)) {
                global::ASP.selreqtypeeffectsolu_aspx.__stringResource = this.ReadStringResource();
                // The four dependencies are this markup file, the master page, and the code files
                // behind each, so a change to any of them affects this page.
                dependencies = new string[4];
                dependencies[0] = "~/SelReqTypeEffectSolu.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelReqTypeEffectSolu.aspx.cs";
                global::ASP.selreqtypeeffectsolu_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static fields hold values, so any instance that sees true
                // can use them.
                global::ASP.selreqtypeeffectsolu_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the "head" content: it adds no child controls and only swaps in __RenderContent1
        /// as the render method, so the script is written directly to the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes an inline script that calls effect_requesttype on window.opener with five quoted
        /// arguments, in this order: requesttype_id, sys_priority_id, element, assignto and
        /// assigntogrp, each read from ViewState when rendering happens.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The argument values sit inside single quotes, so every value must pass through
            // __EncodeScriptString; a raw quote or backslash in a value would end the string
            // literal early.
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        javascript: window.opener.effect_requesttype(\'");
            // If a ViewState key holds nothing, Convert.ToString turns the null into an empty
            // string and the call receives ''.
            __w.Write(__EncodeScriptString(this.ViewState["requesttype_id"]));
            __w.Write("\', \'");
            __w.Write(__EncodeScriptString(this.ViewState["sys_priority_id"]));
            __w.Write("\', \'");
            __w.Write(__EncodeScriptString(this.ViewState["element"]));
            __w.Write("\', \'");
            __w.Write(__EncodeScriptString(this.ViewState["assignto"]));
            __w.Write("\', \'");
            __w.Write(__EncodeScriptString(this.ViewState["assigntogrp"]));
            // Closes the call and the script block; the script runs as soon as the browser parses
            // the head of this popup.
            __w.Write("\');\r\n    </script>\r\n");
        }
        
        private static string __EncodeScriptString(object value) {
            // A null value converts to an empty string, so the loop simply runs zero times and the
            // result is empty.
            string s = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s) {
                // Only ASCII ranges are tested, so accented letters and other non-ASCII characters
                // are escaped as well; JavaScript decodes them back to the same characters.
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == ' ' || c == '_' || c == '-' || c == '.' || c == ',') {
                    sb.Append(c);
                }
                else {
                    sb.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanel depends on for partial-page updates, and
        /// stores it in the ScriptManager1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        /// <summary>
        /// Label at the top of the panel table; it gets no text here, so whatever it shows has to
        /// be set on the lbTTL field before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbTTL";
            return __ctrl;
        }
        
        /// <summary>
        /// Label shown inside the grid's empty-rows template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label5";
            // This text is built at run time from the configured solution term held in application
            // state.
            __ctrl.Text = "There are no " + this.Application["appsolutionterm"].ToString() + "s matching your criteria.";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the grid's EmptyRowsTemplate with the message label, surrounded by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Literal that becomes the hyperlink's visible text; it has one static slot and one
        /// data-bound slot, filled at index 0 during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return __ctrl;
        }
        
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = target.BindingContainer;
            // this.Eval reads the current data item from the binding context, so this handler only
            // works while a grid row is being bound.
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_solution_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Hyperlink in the "solution" column. Its text comes from the child literal and its URL
        /// from the DataBinding handler, and both use the row's sys_solution_id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hlsys_solution_id";
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return __ctrl;
        }
        
        /// <summary>
        /// Passes the row's sys_solution_id to the page's GetURL and sets the result as the link
        /// target.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = target.BindingContainer;
            // DataBinder.Eval with "DataItem.sys_solution_id" reads the same field as the
            // literal's this.Eval call, but it goes through the row's binding container.
            target.NavigateUrl = System.Convert.ToString(this.GetURL(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_solution_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the "solution" column: it holds one hyperlink per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Sets the header caption of the "solution" column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "solution";
        }
        
        /// <summary>
        /// Main-band column keyed "sys_solution_id" that renders through a template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp1));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_solution_id";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control10(((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Label that shows a row's sys_requesttype_id; its text is set only during data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control13() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lbsys_requesttype_id";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return __ctrl;
        }
        
        /// <summary>
        /// Like the literal's handler, it relies on this.Eval, which needs the row currently being
        /// bound.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the "reqtype" column: it holds one label per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Sets the header caption of the request-type column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "reqtype";
        }
        
        /// <summary>
        /// Second main-band column, keyed "sys_requesttype_id", that shows the request-type label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control11() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp1));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "sys_requesttype_id";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control14(((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Header);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the solution column first and the request-type column second, which sets their
        /// left-to-right order in the main band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Fixed bold caption placed before the problem description in the detail template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control20() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "Problem Desc:";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Label that receives the problem description during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return __ctrl;
        }
        
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = target.BindingContainer;
            // The raw sys_problemdesc value passes through LayUtil.Plain2HTMLBR before it becomes
            // label text.
            target.Text = System.Convert.ToString(global::LayUtil.Plain2HTMLBR(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problemdesc")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fixed bold caption placed before the solution description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control22() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label4";
            __ctrl.Text = "Solution Desc:";
            __ctrl.Font.Bold = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Label that receives the solution description during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control23() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }
        
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container = target.BindingContainer;
            // Same as the problem-description handler, but reads sys_solutiondesc.
            target.Text = System.Convert.ToString(global::LayUtil.Plain2HTMLBR(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_solutiondesc")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Lays out each detail row as caption and problem text, a line break, then caption and
        /// solution text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl2);
            // The <br /> inside this literal is what splits the two caption-and-text pairs onto
            // separate lines.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                                        <br /> \r\n                                                        "));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n                                                    "));
        }
        
        /// <summary>
        /// Only column of the child band, keyed "detail"; it shows both descriptions through the
        /// template above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control18() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp1));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "detail";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the single detail column to the child band's column collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Child band bound to the "dvDetail" data member, with header and footer hidden and
        /// columns defined by hand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.Band __BuildControl__control16() {
            Infragistics.Web.UI.GridControls.Band __ctrl = new Infragistics.Web.UI.GridControls.Band();
            __ctrl.DataMember = "dvDetail";
            __ctrl.Key = "DetailInfo";
            __ctrl.ShowHeader = false;
            __ctrl.ShowFooter = false;
            // The band is not self-referencing, so its rows come from dvDetail through the data
            // relation and not from the parent view.
            __ctrl.IsSelfReference = false;
            __ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control17(__ctrl.Columns);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the DetailInfo band as the grid's only child band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Infragistics.Web.UI.GridControls.BandCollection __ctrl) {
            Infragistics.Web.UI.GridControls.Band __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Paging behaviour that splits the main rows into pages of 15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.Paging __BuildControl__control25() {
            Infragistics.Web.UI.GridControls.Paging __ctrl = new Infragistics.Web.UI.GridControls.Paging();
            __ctrl.PageSize = 15;
            return __ctrl;
        }
        
        /// <summary>
        /// Attaches the paging behaviour to the grid's behaviour collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            Infragistics.Web.UI.GridControls.Paging __ctrl1 = this.__BuildControl__control25();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(__ctrl1)));
        }
        
        /// <summary>
        /// Builds the hierarchical grid and stores it in the hdgData field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid __BuildControlhdgData() {
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid __ctrl = new Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            this.hdgData = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            // Shown instead of rows when the bound data holds no main rows.
            __ctrl.EmptyRowsTemplate = ((System.Web.UI.ITemplate)(__tmp1));
            __ctrl.ID = "hdgData";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // With auto-generation off, only the columns added below appear.
            __ctrl.AutoGenerateColumns = false;
            // Order of setup: main columns first, then the child band, then the paging behaviour.
            this.__BuildControl__control5(__ctrl.Columns);
            this.__BuildControl__control15(__ctrl.Bands);
            this.__BuildControl__control24(__ctrl.Behaviors);
            return __ctrl;
        }
        
        /// <summary>
        /// Link that closes the popup window itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhlClose() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hlClose";
            __ctrl.NavigateUrl = "javascript:self.close();";
            return __ctrl;
        }
        
        /// <summary>
        /// Relation that links each dvMain row to the dvDetail rows with the same sys_solution_id,
        /// which is how the detail band finds its child rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.DataSourceControls.DataRelation __BuildControl__control27() {
            Infragistics.Web.UI.DataSourceControls.DataRelation __ctrl = new Infragistics.Web.UI.DataSourceControls.DataRelation();
            string[] __tmp1 = new string[1];
            __tmp1[0] = "sys_solution_id";
            __ctrl.ParentColumns = __tmp1;
            // The view IDs named here must match the IDs given to the two DataView objects below.
            __ctrl.ParentDataViewID = "dvMain";
            string[] __tmp2 = new string[1];
            __tmp2[0] = "sys_solution_id";
            __ctrl.ChildColumns = __tmp2;
            __ctrl.ChildDataViewID = "dvDetail";
            return __ctrl;
        }
        
        /// <summary>
        /// Registers the single relation on the hierarchical data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(Infragistics.Web.UI.DataSourceControls.DataRelationCollection __ctrl) {
            Infragistics.Web.UI.DataSourceControls.DataRelation __ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Parent view for the main band, stored in the dvMain field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.DataSourceControls.DataView __BuildControldvMain() {
            Infragistics.Web.UI.DataSourceControls.DataView __ctrl = new Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvMain = __ctrl;
            __ctrl.ID = "dvMain";
            // Its DataMember is left empty here, so its data has to be supplied through the dvMain
            // field before the grid binds.
            __ctrl.DataMember = "";
            return __ctrl;
        }
        
        /// <summary>
        /// Child view for the detail band, stored in the dvDetail field; its DataMember is also
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.DataSourceControls.DataView __BuildControldvDetail() {
            Infragistics.Web.UI.DataSourceControls.DataView __ctrl = new Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvDetail = __ctrl;
            __ctrl.ID = "dvDetail";
            __ctrl.DataMember = "";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the parent view and then the child view to the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(Infragistics.Web.UI.DataSourceControls.DataViewCollection __ctrl) {
            Infragistics.Web.UI.DataSourceControls.DataView __ctrl1 = this.__BuildControldvMain();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.DataSourceControls.DataView __ctrl2 = this.__BuildControldvDetail();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Hierarchical data source that joins dvMain and dvDetail through the relation, stored in
        /// the hds field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource __BuildControlhds() {
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource __ctrl = new Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource();
            this.hds = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hds";
            // The relation is added before the views it names.
            this.__BuildControl__control26(__ctrl.DataRelations);
            this.__BuildControl__control28(__ctrl.DataViews);
            return __ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: a table with the title label, a blank row, the grid and the
        /// close link, followed by the data source control after the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid __ctrl2 = this.__BuildControlhdgData();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlhlClose();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                \r\n            </table>\r\n            "));
            // The data source sits in the same container as the grid but renders no table cell of
            // its own.
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource __ctrl4 = this.__BuildControlhds();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Update panel that holds the table, grid and data source, so postbacks from inside it can
        /// refresh just this region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            // The content is supplied as a compiled template, so __BuildControl__control2 runs
            // when the panel instantiates it.
            __ctrl.ContentTemplate = ((System.Web.UI.ITemplate)(__tmp1));
            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
        /// <summary>
        /// Server form that wraps the ScriptManager and the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // The ScriptManager is added before the UpdatePanel, since the panel needs a
            // ScriptManager on the page.
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "ContentPlaceHolder1" content: it holds only the form, surrounded by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Root of the tree: it selects the master page, sets the culture, and maps the two content
        /// templates onto the master's placeholders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(selreqtypeeffectsolu_aspx __ctrl) {
            // The master page must be set before any content templates are added, because those
            // templates fill placeholders the master defines.
            __ctrl.MasterPageFile = "~/Common.master";
            this.InitializeCulture();
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1));
            // Template keys "head" and "ContentPlaceHolder1" must match placeholder IDs in
            // Common.master, otherwise the content has nowhere to go.
            this.AddContentTemplate("head", ((System.Web.UI.ITemplate)(__tmp1)));
            System.Web.UI.CompiledTemplateBuilder __tmp2 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2));
            this.AddContentTemplate("ContentPlaceHolder1", ((System.Web.UI.ITemplate)(__tmp2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs on every request before the page lifecycle begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared string resource before the tree is built.
            this.SetStringResourcePointer(global::ASP.selreqtypeeffectsolu_aspx.__stringResource, 0);
            // Builds the full control tree on this instance.
            this.__BuildControlTree(this);
            // Adds the dependency list cached by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.selreqtypeeffectsolu_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1014094903;
        }
        
        /// <summary>
        /// Hands the request straight to the base page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
