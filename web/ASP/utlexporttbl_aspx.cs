/*
 * Builds an admin page under Admin.master that shows an "Export Data" title and a one-column grid
 * of table names. Each name is a link to UtlGetExpFile.aspx, with the name passed in the tbl query
 * parameter. The form holds a ScriptManager and an UpdatePanel. The panel's content template
 * builds the title label and the grid, and its render delegate lays them out in an HTML table,
 * with the grid cell's font taken from application state. Each row's link target and label text
 * come from the row's name field through Eval. Static fields cache the string resource and the
 * dependency list after the first construction, and FrameworkInitialize attaches them to each
 * instance.
 */
namespace ASP {
    
    /// <summary>
    /// This class is used to wrap arcane and hard-to-derive information about
    /// ~/UtlExportTbl.aspx into a a strongly typed construct.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An instance of this class is returned from calls to BuildManager.
    /// GetCompiledType or BuildManager.CreateInstanceFromVirtualPath.
    /// </para>
    /// </remarks>
    public class utlexporttbl_aspx : global::Admin_UtlExportTbl, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances: the first constructor call fills the two fields below and then
        /// sets this flag, so later instances skip the work.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the page's stored text, which __Render__control2 writes out through
        /// WriteUTF8ResourceString.
        /// </summary>
        private static object __stringResource;
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public utlexporttbl_aspx() {
            this.AppRelativeVirtualPath = "~/UtlExportTbl.aspx";
            if ((ASP.utlexporttbl_aspx.__initialized == false)) {
                ASP.utlexporttbl_aspx.__stringResource = this.ReadStringResource();
                // A change to any of these files, the master page and its code file included,
                // makes the compiled page stale.
                string[] _wrappedFileDependencies = new string[] {
                        "~/UtlExportTbl.aspx",
                        "~/Admin.master",
                        "~/Admin.master.cs",
                        "~/UtlExportTbl.aspx.cs"};
                ASP.utlexporttbl_aspx.__fileDependencies = this.GetWrappedFileDependencies(_wrappedFileDependencies);
                ASP.utlexporttbl_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The head placeholder receives only whitespace.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            // Storing the control in the page field lets the code-behind reach it as
            // ScriptManager1.
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = __ctrl;
            __ctrl.TemplateControl = this;
            // The theme skin is applied before Text is set, so the explicit "Export Data" text
            // wins over any text the skin supplies.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbTTL";
            __ctrl.Text = "Export Data";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // Two static strings with one bound slot between them produce <a
            // href="UtlGetExpFile.aspx?tbl=NAME">. A row named "orders" yields
            // href="UtlGetExpFile.aspx?tbl=orders".
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                                <a href=\"UtlGetExpFile.aspx?tbl=");
            __ctrl.SetStaticString(1, "\">\r\n                                    ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the row template data binds. Eval reads the current row's name field, and
        /// Convert.ToString formats any non-string value with the current culture.
        /// </summary>
        public void __DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container = __ctrl.BindingContainer;
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control7() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Unlike lbTTL, this label is not stored in a page field, because a new one is created
            // for each row.
            __ctrl.ID = "tblname";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return __ctrl;
        }
        
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            object Container = __ctrl.BindingContainer;
            // Uses the same name field as the link target, so each row's visible text matches its
            // tbl parameter.
            __ctrl.Text = System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The order of children matters: opening anchor, then the label, then the closing tag,
            // so the anchor wraps the name.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </a>\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Table Name";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control4() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // Each row gets its own copy of the link-and-label content built by
            // __BuildControl__control5. "tblname" is the key for this column.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control5);
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "tblname";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).CssClass = "Col_Left";
            this.__BuildControl__control8(((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Header);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dg";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            // Because columns are not generated automatically, only the template column defined
            // below appears, not one column per data field.
            __ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control3(__ctrl.Columns);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl2 = this.__BuildControldg();
            __parser.AddParsedSubObject(__ctrl2);
            // With a render delegate set, __Render__control2 writes the panel's content and
            // reaches its children by index. Index 0 is the label and index 1 is the grid, in the
            // order they are added above, so reordering those additions changes the layout.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><font style=\"font-" +
                    "family: ");
            // Font family and size are read from application state at each render, so the grid
            // cell follows whatever values the application holds at that moment.
            __w.Write(this.Application["appfont"]);
            __w.Write(";font-size:");
            __w.Write(this.Application["appdeffontpx"]);
            // Writes 320 characters of the stored text starting at offset 0. They continue the
            // open style attribute before the grid renders. True marks that span as ASCII only.
            this.WriteUTF8ResourceString(__w, 0, 320, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n        ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            // The panel's content is built from __BuildControl__control2 when the template is
            // instantiated, not here.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is added to the form ahead of the UpdatePanel, because the panel
            // needs one on the page.
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.utlexporttbl_aspx __ctrl) {
            // Content goes into the "head" and "ContentPlaceHolder1" placeholders, which
            // Admin.master must define.
            __ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The pointer must be set before the tree is built, so that the resource read in
            // __Render__control2 has a source when the panel renders.
            this.SetStringResourcePointer(ASP.utlexporttbl_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.utlexporttbl_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that the framework uses to identify this page type.
            return -1322494609;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
