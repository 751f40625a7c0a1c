/*
 * Builds the control tree of the SelCom.aspx page on top of the SelCom class, with the Analyst
 * master page around it. On the first instance only, the constructor caches a string resource and
 * the page's file dependencies in static fields. FrameworkInitialize passes both to the base page
 * and then calls __BuildControlTree. Content nests from the outside in: the ContentPlaceHolder1
 * template holds form1, which holds a ScriptManager and an UpdatePanel. The panel's template lays
 * out a title label, the dg grid with its empty-rows label, and a Clear link. Builders that name a
 * field store the new control in it, so the base class can reach these controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// selcom_aspx 的类
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class selcom_aspx : global::SelCom, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled the two static fields below. Later
        /// instances skip that work and reuse the cached values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by the first constructor call, then handed to
        /// SetStringResourcePointer in every FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of four paths, shared by all instances and added to each page in
        /// FrameworkInitialize. It ties the page to changes in its markup, the master page and both
        /// code files.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// 此为 ~/SelCom.aspx 构造函数。
        /// </summary>
        /// <remarks>
        /// 自动生成的构造函数。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public selcom_aspx() {
            // The path is set on every instance, ahead of the one-time block, because each page
            // object needs its own virtual path to resolve ~/ URLs.
            this.AppRelativeVirtualPath = @"~/SelCom.aspx";
            // Only the first instance runs this block. The flag is assigned last, after both
            // static fields hold their values.
            if ((global::ASP.selcom_aspx.@__initialized == false)) {
                global::ASP.selcom_aspx.@__stringResource = this.ReadStringResource();
                string[] @__fileDependencies;
                @__fileDependencies = new string[4];
                @__fileDependencies[0] = "~/SelCom.aspx";
                @__fileDependencies[1] = "~/Analyst.master";
                @__fileDependencies[2] = "~/Analyst.master.cs";
                @__fileDependencies[3] = "~/SelCom.aspx.cs";
                // GetWrappedFileDependencies converts the path array once into the object form
                // that AddWrappedFileDependencies takes later.
                global::ASP.selcom_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(@__fileDependencies)));
                global::ASP.selcom_aspx.@__initialized = true;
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
            // Content for the master's head placeholder: a single line break and no controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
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
            // Storing the control in the field is how the base page reaches it. The ScriptManager
            // gets only an ID, with no skin or TemplateControl.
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
            // TemplateControl ties the label to this page. The theme skin is applied before Text
            // is set, so the explicit text here overrides any skin value.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Select Department";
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
            // This label is kept in no field. It lives inside the grid's empty-rows template and
            // is reachable only through that template's container.
            @__ctrl.ID = "LabelNoRecord";
            // The text is not fixed here. It is filled when data binding reaches the label.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control4 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control @__parent = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Runs only when DataBinding is raised on the label, that is, after the empty-rows
            // template has been instantiated and bound. The text is LayUtil.RplTmNo applied to the
            // {{company}} placeholder, converted with the current culture.
            @__ctrl.Text = global::System.Convert.ToString(LayUtil.RplTmNo(this.Application, "{{company}}"), global::System.Globalization.CultureInfo.CurrentCulture);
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
            // Body of the empty-rows template, built afresh each time the grid instantiates it:
            // whitespace, a new LabelNoRecord label, then whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// __BuildControldg 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.@dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The empty-rows template is wrapped in a CompiledTemplateBuilder.
            // __BuildControl__control3 therefore runs only when the grid instantiates the
            // template, not during this build.
            @__ctrl.EmptyRowsTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dg";
            // Width is fixed at 200 pixels. With AutoGenerateColumns off, no column is created
            // from the data source's fields, and this builder adds none itself.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhlClear 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhlClear() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@hlClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlClear";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link text Clear is added as a literal child of the HyperLink. No NavigateUrl is
            // set here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Clear"));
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
            // Lays out a three-row table in the UpdatePanel template: title label, then grid, then
            // Clear link, each placed between literal HTML fragments. The order of the
            // AddParsedSubObject calls is the render order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlhlClear();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n\r\n        "));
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
            // The ContentTemplate is deferred as well. lbTTL, dg and hlClear get their values only
            // when the UpdatePanel instantiates __BuildControl__control2.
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
            // The ScriptManager is added to the form ahead of the UpdatePanel, since an
            // UpdatePanel needs a ScriptManager on the page.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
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
            // Content for ContentPlaceHolder1: the whole form1 subtree, framed by line breaks.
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
        private void __BuildControlTree(global::ASP.selcom_aspx __ctrl) {
            // Template setup comes first, so the master page file and content templates are
            // registered before literal children are added to the page.
            this.@__BuildMultiContentTemplateControl0(__ctrl);
            this.@__BuildMultiContentAppStartControl0(__ctrl);
        }
        
        /// <summary>
        /// __BuildMultiContentTemplateControl0 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的生成方法。
        /// </remarks>
        private void __BuildMultiContentTemplateControl0(global::ASP.selcom_aspx __multictrl) {
            // The content names head and ContentPlaceHolder1 must match ContentPlaceHolder IDs in
            // Analyst.master; the framework reports a mismatch when it applies the master.
            @__multictrl.MasterPageFile = "~/Analyst.master";
            // Culture is initialized before any content template is registered.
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
            // Only whitespace literals go directly into the page. All visible markup arrives
            // through the master page's placeholders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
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
            // The string resource pointer is set before __BuildControlTree, so anything in the
            // tree that reads the resource finds it in place; dependencies are added once the tree
            // exists.
            this.SetStringResourcePointer(global::ASP.selcom_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.selcom_aspx.@__fileDependencies);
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
            return 1613871024;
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
