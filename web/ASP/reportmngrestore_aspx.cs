/*
 * Builds the control tree of ReportMngRestore.aspx on top of the ReportMngRestore class, inside
 * the Admin master page. On first use, the constructor caches a string resource and four file
 * dependencies in static fields, which FrameworkInitialize hands to the base page before building
 * the tree. ContentPlaceHolder1 receives form1 with a ScriptManager and an UpdatePanel. The
 * panel's template holds a title, the dgReport grid with one Report column and an empty-rows
 * label, the lbMsg label, and the imgSave button wired to imgSave_Click. Named controls are stored
 * in base-class fields, which Page_Load and the click handler use.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// reportmngrestore_aspx 的类
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class reportmngrestore_aspx : global::ReportMngRestore, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has filled the static string resource and
        /// dependency list. Later instances reuse both.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The constructor's ReadStringResource call binds to the ReportMngRestore member of that
        /// name, which returns null. This field therefore holds null and is passed as such to
        /// SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list covering the markup, Admin.master with its code file, and the
        /// page's own code file. It is shared by every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// 此为 ~/ReportMngRestore.aspx 构造函数。
        /// </summary>
        /// <remarks>
        /// 自动生成的构造函数。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reportmngrestore_aspx() {
            // Set on each instance, before the one-time block, because every page object needs its
            // own virtual path.
            this.AppRelativeVirtualPath = @"~/ReportMngRestore.aspx";
            if ((global::ASP.reportmngrestore_aspx.@__initialized == false)) {
                global::ASP.reportmngrestore_aspx.@__stringResource = this.ReadStringResource();
                string[] @__fileDependencies;
                @__fileDependencies = new string[4];
                @__fileDependencies[0] = "~/ReportMngRestore.aspx";
                @__fileDependencies[1] = "~/Admin.master";
                @__fileDependencies[2] = "~/Admin.master.cs";
                @__fileDependencies[3] = "~/ReportMngRestore.aspx.cs";
                // The raw path array is converted once and kept only in wrapped form.
                global::ASP.reportmngrestore_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(@__fileDependencies)));
                // The flag is set last, after both static fields are filled.
                global::ASP.reportmngrestore_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// __BuildControlContent1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Head content is a line break and an empty script block. The string is split into two
            // parts only for length.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    </script>\r\n   " +
                    " "));
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // The ScriptManager is stored in its field and given only an ID.
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbTTL 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lbTTL = @__ctrl;
            // The label is tied to this page and skinned before Text is set, so Restore Reports
            // overrides any skin text.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Restore Reports";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // LabelNoRecord is kept in no field. A new one is created, with the fixed text No
            // Report, each time the grid instantiates its empty-rows template.
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Report";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Body of the empty-rows template: the LabelNoRecord label placed between whitespace
            // literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControl__control8 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbReport";
            // The label's text is filled at data binding, once for each row that instantiates the
            // Report column template.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control8 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            // BindingContainer is the row's template container, and its DataItem holds the bound
            // record evaluated below.
            System.Web.UI.Control @__parent = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Evaluates DataItem.sys_report_name on the container and passes the value to
            // GetReportName in the base class. The returned string is converted with the current
            // culture.
            @__ctrl.Text = global::System.Convert.ToString(this.GetReportName(System.Web.UI.DataBinder.Eval(@__parent, "DataItem.sys_report_name")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control7 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Item template body for the Report column: one lbReport label per row, placed between
            // whitespace literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControl__control9 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            // Sets the caption shown in the Report column header.
            __ctrl.Text = "Report";
        }
        
        /// <summary>
        /// __BuildControl__control6 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control6() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            // Each row instantiates __BuildControl__control7 through this deferred template. Every
            // row therefore gets its own lbReport label, each with the same ID inside its own
            // container.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.Key = "Report";
            // The column takes 80 percent width and is styled through the Col_Left CSS class.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            // The caption is written to the column's existing Header object rather than a new one.
            this.@__BuildControl__control9(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control5 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            // Report is the only column added here. The CheckBox column that AddColumn appends at
            // page load comes after it.
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// __BuildControldgReport 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgReport() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.@dgReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The empty-rows template is deferred and built only when the grid instantiates it.
            @__ctrl.EmptyRowsTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dgReport";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            // With automatic columns off, the only columns shown are the Report column added below
            // and the CheckBox column from AddColumn.
            @__ctrl.AutoGenerateColumns = false;
            // Columns are filled after the grid's own properties have been set.
            this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbMsg 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // lbMsg starts with no text. imgSave_Click sets it after a save.
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlimgSave 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgSave() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.@imgSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSave";
            // The image path is relative and is resolved against this page through the
            // TemplateControl set above.
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // Clicks go to imgSave_Click in the base class, which restores the ticked reports.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.@imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Layout order: title, two line breaks, then a table with rows for the grid, the
            // message and the save button. The order of the AddParsedSubObject calls is the render
            // order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <br />\r\n            <table>\r\n                " +
                    "<tr>\r\n                    <td>\r\n            "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControldgReport();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n               " +
                    "     <td align=\"center\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n " +
                    "                   <td align=\"left\">\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
                    "\r\n\r\n        "));
        }
        
        /// <summary>
        /// __BuildControlUpdatePanel1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            // The UpdatePanel content is deferred. lbTTL, dgReport, lbMsg and imgSave are assigned
            // only when this template is instantiated.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1;
            // The ScriptManager goes into the form before the UpdatePanel, which needs one on the
            // page.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // ContentPlaceHolder1 receives the whole form, framed by line breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.reportmngrestore_aspx __ctrl) {
            // The master page and content templates are registered before literal children are
            // added to the page.
            this.@__BuildMultiContentTemplateControl0(__ctrl);
            this.@__BuildMultiContentAppStartControl0(__ctrl);
        }
        
        /// <summary>
        /// __BuildMultiContentTemplateControl0 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        private void __BuildMultiContentTemplateControl0(global::ASP.reportmngrestore_aspx __multictrl) {
            // Uses the Admin master. The names head and ContentPlaceHolder1 must match its
            // ContentPlaceHolder IDs.
            @__multictrl.MasterPageFile = "~/Admin.master";
            // Culture is initialized before the content templates are registered.
            @__multictrl.InitializeCulture();
            @__multictrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__multictrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        /// <summary>
        /// __BuildMultiContentAppStartControl0 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        private void __BuildMultiContentAppStartControl0(global::System.Web.UI.Control __multictrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__multictrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // Only whitespace goes directly into the page. Visible content comes through the
            // master's placeholders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的运行时方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Passes the static string resource that the constructor filled, before the tree is
            // built.
            this.SetStringResourcePointer(global::ASP.reportmngrestore_aspx.@__stringResource, 0);
            // Building the tree assigns form1 and ScriptManager1 directly. It also registers the
            // templates whose instantiation assigns the remaining fields and wires imgSave_Click.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.reportmngrestore_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的运行时方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same fixed constant for every instance of this page type.
            return -2104611654;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的运行时方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates to the base page, which runs the page life cycle, FrameworkInitialize
            // included.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
