/*
 * Builds the control tree of the FormDesignerCpyReqClassForm page on top of the ~/Admin.master
 * master page. FrameworkInitialize calls __BuildControlTree, which registers two content
 * templates: "head" gets an empty script block and "ContentPlaceHolder1" gets a form holding a
 * ScriptManager and an UpdatePanel. The panel's template lays out, in order, a title label, a
 * "Copy From" drop-down, the dgUser grid, a message label and a save button. Each builder creates
 * one control, stores it in the matching protected field of the base page class and wires its
 * events to handlers defined there. The constructor computes the page's file dependency list once,
 * guarded by a static flag.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    /// <summary>
    /// formdesignercpyreqclassform_aspx 的控件区
    /// </summary>
    public partial class formdesignercpyreqclassform_aspx {
        
        /// <summary>
        /// __BuildControlContent1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // Casting to IParserAccessor lets the builder append children the same way parsed
            // markup would be added, in document order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The "head" content is only whitespace and an empty script element, so nothing in
            // this placeholder runs or renders visible output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    </script>\r\n    "));
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Storing the instance in ScriptManager1 makes it reachable from the page class;
            // __BuildControlform1 adds it to the form ahead of UpdatePanel1, which partial-page
            // updates need.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbTTL 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            // TemplateControl ties the label to this page, and ApplyStyleSheetSkin applies the
            // page theme's skin first, so the ID and Text set afterwards take precedence over any
            // skin values.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            // This placeholder text is replaced in Page_Load on the first request with the "Copy
            // ... Class Forms" title built from application settings.
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // Static caption for the source-class drop-down that sits beside it in the same table
            // row.
            @__ctrl.Text = "Copy From";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            // Turning on the ValueChanged auto-postback flag makes a new selection post back at
            // once, which raises ddReqClass_ValueChanged and rebuilds the grid for the new source
            // class.
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            // The drop-down's button image gets an empty alternate text.
            __ctrl.AltText = "";
        }
        
        /// <summary>
        /// __BuildControlddReqClass 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            // The page class reads Items and SelectedItem through this field in Page_Load,
            // UpdateList and ProcessCopy.
            this.ddReqClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddReqClass";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // AutoPostBack together with the flag set by __BuildControl__control3 is what makes a
            // value change reach the server.
            @__ctrl.AutoPostBack = true;
            // The AutoPostBackFlags and Button sub-objects are configured in place on the
            // drop-down's own instances rather than replaced.
            this.__BuildControl__control3(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control4(@__ctrl.Button);
            // Value changes are routed to ddReqClass_ValueChanged in the page class.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddReqClass_ValueChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control6() {
            // Unlike the named controls, this label is not stored in a page field, so it is
            // reachable only inside the grid's empty-rows template; its ID is LabelNoRecord.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            // Its text is set during data binding, not at build time, so it stays blank until
            // DataBind runs on its container.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control6 方法。
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            object Container = @__ctrl.BindingContainer;
            // The text is whatever LayUtil.RplTmNo returns for the application state and the
            // "{{user}}" token, converted to a string with the current culture.
            @__ctrl.Text = System.Convert.ToString(LayUtil.RplTmNo(Application, "{{user}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control5 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The whitespace literals around the label only reproduce the markup layout; the label
            // is the sole content.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// __BuildControl__control10 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbUserName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control10 方法。
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            object Container = @__ctrl.BindingContainer;
            // Eval reads sys_requestclass_id from the row being bound, so each grid row shows the
            // id of one class that can be copied to; Convert.ToString turns a null value into an
            // empty string.
            @__ctrl.Text = System.Convert.ToString(Eval("sys_requestclass_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control9 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1;
            // The grid runs this template once per row, so every row gets its own lbUserName
            // label.
            __ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// __BuildControl__control11 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Copy To";
        }
        
        /// <summary>
        /// __BuildControl__control8 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control8() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // The item template is built per row by __BuildControl__control9, giving this column
            // the bound class-id label.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9));
            // The key ReqClass keeps this declared column apart from the three check-box columns
            // that AddColumn adds by their own keys at run time.
            @__ctrl.Key = "ReqClass";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            // The header caption is set on the column's existing Header object through
            // __BuildControl__control11.
            this.__BuildControl__control11(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control7 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            // The declared column is added here, before AddColumn appends the check-box columns,
            // so it stays leftmost.
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// __BuildControldgUser 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgUser() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgUser = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // When the bound data source has no rows, the grid renders this template, showing
            // LabelNoRecord in place of data rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "dgUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1200D, System.Web.UI.WebControls.UnitType.Pixel);
            // With automatic columns off, only the ReqClass column and the columns AddColumn adds
            // are shown; other fields of the data source are not rendered.
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control7(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllbMsg 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            // lbMsg starts empty; imgSave_Click sets it to "Updated." after the copy runs.
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlimgSave 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // Clicks are handled by imgSave_Click, which copies the selected source class's forms
            // to the checked target classes.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Builds the UpdatePanel content: the title, a one-row table with the Copy From
            // caption and the drop-down, then a second table holding the grid, the message label
            // and the save button in successive rows.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            // Each control is added between literal fragments so its surrounding HTML tags open
            // before it and close after it; changing the order of these calls would break the
            // table markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            <br />\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl3;
            __ctrl3 = this.__BuildControlddReqClass();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n            "));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl4;
            __ctrl4 = this.__BuildControldgUser();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"center\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllbMsg();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlimgSave();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\r\n        "));
        }
        
        /// <summary>
        /// __BuildControlUpdatePanel1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content goes through a template, so the controls built by
            // __BuildControl__control2 live inside the panel, and postbacks from the drop-down,
            // the grid's check boxes and the save button refresh just this region.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    ."));
            System.Web.UI.ScriptManager __ctrl1;
            // The ScriptManager is added to the form before the UpdatePanel, since an UpdatePanel
            // needs a ScriptManager on the page.
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlContent2 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            // The whole visible page is this one form, placed into the master's
            // ContentPlaceHolder1.
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(formdesignercpyreqclassform_aspx @__ctrl) {
            // The master page file is set before the content templates are registered; the master
            // then places each template into the placeholder with the matching name.
            @__ctrl.MasterPageFile = "~/Admin.master";
            // Culture is initialized here, before any content is built.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder1" must match placeholder IDs in
            // ~/Admin.master.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first and the whole tree is built next, which is why fields
            // such as dgUser are already set when the page's OnInit attaches handlers; file
            // dependencies are registered last.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value identifying this page type.
            return -1289909848;
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is left entirely to the base page pipeline.
            base.ProcessRequest(context);
        }
    }
    
    /// <summary>
    /// formdesignercpyreqclassform_aspx。
    /// </summary>
    public partial class formdesignercpyreqclassform_aspx : global::FormDesignerCpyReqClassForm, System.Web.IHttpHandler {
        
        /// <summary>
        /// formdesignercpyreqclassform_aspx 构造函数。
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public formdesignercpyreqclassform_aspx() {
            this.AppRelativeVirtualPath = "~/FormDesignerCpyReqClassForm.aspx";
            // Only the first instance computes the dependency list; later instances reuse the
            // shared __fileDependencies.
            if ((global::ASP.formdesignercpyreqclassform_aspx.@__initialized == false)) {
                string[] fileDependencies = new string[4];
                // The four dependencies are the page markup, the master page and the two code
                // files.
                fileDependencies[0] = "~/FormDesignerCpyReqClassForm.aspx";
                fileDependencies[1] = "~/Admin.master";
                fileDependencies[2] = "~/Admin.master.cs";
                fileDependencies[3] = "~/FormDesignerCpyReqClassForm.aspx.cs";
                // The wrapped list goes into the static field that FrameworkInitialize passes to
                // AddWrappedFileDependencies on each request.
                global::ASP.formdesignercpyreqclassform_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.formdesignercpyreqclassform_aspx.@__initialized = true;
            }
        }
        /// <summary>
        /// Shared by all instances; false until the first constructor run has stored the dependency
        /// list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list shared by every instance of the page.
        /// </summary>
        private static object @__fileDependencies;
    }
}

#pragma warning restore 1591
