/*
 * Builds the controls and client script for a company administration page that inherits its fields
 * and click handlers from Admin_UGCompany and sits inside the Admin.master layout. A request
 * enters through ProcessRequest. FrameworkInitialize points the page at a static string resource
 * and dependency list that the constructor fills once per type, then registers two content
 * templates. The head template writes script wired to control ClientIDs; the body template nests a
 * form, a ScriptManager and an UpdatePanel holding a company grid and six modal dialogs. Builders
 * create children in a fixed order that render delegates later read back by index, so build order
 * and render indices must change together.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.Adapters;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.DataSourceControls;
    
    
    #line 1 ".\\UGCompany.aspx"
    /// <summary>
    /// The page fields assigned below, such as dg, dialogHours and textNameH, and every click
    /// handler wired below, are not declared in this class, so they come from Admin_UGCompany. This
    /// class only creates controls, stores them in those fields and attaches events. Implementing
    /// IHttpHandler lets the runtime hand requests straight to it through ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute(), global::System.Serializable()]
    public class ugcompany_aspx : global::Admin_UGCompany, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type. The constructor reads it to
        /// decide whether the shared string resource and dependency list still need loading, and
        /// sets it to true once both are stored.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the value returned by ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer at offset 0. Every WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl call below picks its block of static markup by offset
        /// and length relative to this resource, so it must be set before any of them runs.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor. FrameworkInitialize
        /// attaches it to each instance with AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ugcompany_aspx() {
            string[] dependencies;
            // Set per instance, not in the static block, because AppRelativeVirtualPath is
            // instance state. Relative paths such as the image URLs below resolve against it.
            this.AppRelativeVirtualPath = "~/UGCompany.aspx";
            // A plain static flag check: as long as it reads false, each new instance repeats the
            // loading steps.
            if ((ASP.ugcompany_aspx.__initialized == false)) {
                ASP.ugcompany_aspx.__stringResource = this.ReadStringResource();
                // Four entries, in this order: the page markup, the master page, the master code
                // file and the page code file. Changing the array size without changing the index
                // assignments below would leave empty slots or throw IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/UGCompany.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/UGCompany.aspx.cs";
                // Converts the path list into the wrapped form that AddWrappedFileDependencies
                // accepts, so FrameworkInitialize can register it cheaply for each instance.
                ASP.ugcompany_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static values are stored. If ReadStringResource or
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // tries again instead of running with null values.
                ASP.ugcompany_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the template for the master page's "head" placeholder. It adds no child controls;
        /// it only installs a render delegate, so everything this placeholder outputs is the script
        /// text that __RenderContent1 writes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes client script that mixes static text from the string resource with ClientIDs of
        /// server controls, so the script can reach the rendered elements. Those controls are
        /// created by the ContentPlaceHolder1 template, so their fields must be assigned before
        /// this delegate renders. Reading ClientID rather than ID matters because the controls sit
        /// inside the master page's content naming container, which adds a prefix to the rendered
        /// id.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Opens the head output with a block of static markup from the shared resource, chosen
            // by its offset and length. The text that follows continues the same script, so this
            // block and the literal strings must be edited together.
            this.WriteUTF8ResourceString(__w, 843, 316, true);
            // The script fills the textOP box with "Add". The server can read that box after a
            // postback to tell which operation the closed-period dialog was opened for.
            __w.Write(this.textOP.ClientID);
            __w.Write("\').value = \"Add\";\r\n            var msg = document.getElementById(\'");
            // The lbCPMSG label is cleared before the dialog opens, so a message left over from an
            // earlier save does not appear on a fresh add.
            __w.Write(this.lbCPMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML =\"\";\r\n\r\n            var dialog = $find(\'");
            // $find looks up the client-side object of the WebDialogWindow by its ClientID.
            // dialogCPInfo gets no header caption in its builder, so the script shows the dialog
            // and sets the caption "Add Closed Period" itself each time.
            __w.Write(this.dialogCPInfo.ClientID);
            __w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header();\r\n" +
                    "            header.setCaptionText(\"Add Closed Period\");\r\n        }\r\n        \r\n" +
                    "        function btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById(\'");
            // In btnDelPre_Clicked, sender is the clicked grid image. Its alt text is bound to
            // sys_company_id, so the row's id is copied into the textNameH box. For example, a row
            // whose sys_company_id is 42 leaves "42" in textNameH. That box stays inside the form,
            // so btnDel's postback carries the value.
            __w.Write(this.textNameH.ClientID);
            __w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(\'");
            // The confirm label is rewritten on every click, which replaces the default text "Do
            // you wish to delete?" that lbDelMSG is built with.
            __w.Write(this.lbDelMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this \"+\"");
            // Looked up in application state on every render, so a change to "appcompanyterm"
            // shows on the next request. TextWriter.Write(object) writes nothing for null, so a
            // missing entry leaves an empty spot inside the quoted message.
            __w.Write(this.Application["appcompanyterm"]);
            __w.Write("\"+\"?\";\r\n            \r\n\r\n            document.getElementById(\'");
            // Sets btnDel's style to visible, so the confirm button appears in the dialog before
            // it opens.
            __w.Write(this.btnDel.ClientID);
            __w.Write("\').style.visibility = \"visible\";\r\n\r\n            var dialog = $find(\"");
            // The dialogDelConfirm ClientID is placed inside a double-quoted $find argument. The
            // resource block that follows closes this call and holds the rest of the head script.
            __w.Write(this.dialogDelConfirm.ClientID);
            this.WriteUTF8ResourceString(__w, 1159, 975, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = __ctrl;
            __ctrl.TemplateControl = this;
            // Applies the page's StyleSheetTheme skin first. Properties set afterwards, such as
            // Text here, override whatever the skin supplies. Every builder in this class keeps
            // this order.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbTTL";
            __ctrl.Text = "Manage Company";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "LabelNoRecord";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control4);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the empty-rows label is data-bound. It sets the label's text from a lookup
        /// keyed on application state and the token "{{company}}", so the no-record message follows
        /// the application's configuration rather than a fixed word.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            // Convert.ToString with an IFormatProvider returns an empty string for a null result,
            // so a null from RplTmNo leaves the label blank instead of throwing.
            target.Text = System.Convert.ToString(global::LayUtil.RplTmNo(this.Application, "{{company}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return __ctrl;
        }
        
        /// <summary>
        /// Resolves sys_company_id through Page.Eval, which reads the data item currently being
        /// bound, that is, the grid row. With sys_company_id 42 the link text becomes "42".
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "hlsys_company_name";
            __ctrl1 = this.__BuildControl__control9();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The link's URL is set during DataBinding, after the child literal exists, so both
            // the text and the URL come from the same row.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the row's link target by passing the row's sys_company_id to GetCompanyUrl.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            // DataBinder.Eval on "DataItem.sys_company_id" reads the same field as Page.Eval, but
            // through the template's BindingContainer. If GetCompanyUrl returns null, Convert
            // gives an empty string, and a HyperLink with an empty NavigateUrl renders with no
            // href.
            target.NavigateUrl = System.Convert.ToString(this.GetCompanyUrl(DataBinder.Eval(Container, "DataItem.sys_company_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Company";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            __ctrl.Key = "sys_company_name";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "Col_Left";
            this.__BuildControl__control10(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control13() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnEditSettingPre";
            __ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditSettingPre_Clicked);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds CommandArgument to the row's sys_company_id, so the click handler can tell which
        /// company row was clicked.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Settings";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control11() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            __ctrl.Key = "Settings";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control14(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control17() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnEditWHPre";
            __ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditWHPre_Clicked);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds CommandArgument to the row's sys_company_id, in the same way as the settings
        /// button, so the hours handler gets the company id.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Working Hours";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control15() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            __ctrl.Key = "Working_Hours";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control18(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control21() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnEditCPPre";
            __ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditCPPre_Clicked);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds CommandArgument to the row's sys_company_id for the closed-periods handler.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Close Periods";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control19() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            __ctrl.Key = "Close_Periods";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control22(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control25() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            // The opening markup ends inside the single-quoted href value, so the bound id that
            // follows becomes the end of the query string, and static string 1 closes the quote.
            __ctrl.SetStaticString(0, "\r\n                    <a href=\'UGCompanyMail.aspx?sys_company_id=");
            __ctrl.SetStaticString(1, "\'>\r\n                        <img src=\"Application_Images/16x16/icons_edit_16px." +
                    "png\" border=\"0\" title=\"Edit\"/>\r\n                    </a>\r\n                ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control25);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the one bound slot with the row's sys_company_id. A null id gives an empty string,
        /// which leaves the query parameter empty.
        /// </summary>
        public void __DataBind__control25(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Email";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control23() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            __ctrl.Key = "Email";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control26(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control29() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnDelPre";
            __ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            __ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds both AlternateText and CommandArgument to the row's sys_company_id. AlternateText
        /// renders as the image's alt attribute, which btnDelPre_Clicked reads as sender.alt.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.AlternateText = System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_company_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control27() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            __ctrl.Key = "Delete";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control30(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4;
            __ctrl4 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5;
            __ctrl5 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl6;
            __ctrl6 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // Shown when the bound source has no rows, giving the "LabelNoRecord" message built
            // above.
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "dg";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            // Turns off automatic columns, so only the six template columns appear even when the
            // data source has more fields. The template bindings still read fields such as
            // sys_company_id from each row.
            __ctrl.AutoGenerateColumns = false;
            // Columns are filled after the grid's own properties are set; the grid passes them in
            // through its Columns collection.
            this.__BuildControl__control5(__ctrl.Columns);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Please Confirm";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbDelMSG";
            __ctrl.Text = "Do you wish to delete?";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnDel";
            __ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            __ctrl.AlternateText = "Delete";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbDelMSG();
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnDel();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            // With a render delegate installed, the container renders only through
            // __Render__control33, so each child appears only where the delegate calls
            // RenderControl, between blocks of static table markup.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control33));
        }
        
        /// <summary>
        /// Lays out the confirm dialog as a table: the message, then a close image that hides the
        /// dialog on the client without a postback, then the confirm button in the right-hand cell.
        /// </summary>
        private void __Render__control33(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td w" +
                    "idth=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                 " +
                    "           ");
            // Index 0 is lbDelMSG, because it was added first in __BuildControl__control33.
            parameterContainer.Controls[0].RenderControl(__w);
            // A block of static table markup from the shared resource. The ClientID written next
            // continues the close image's onclick script.
            this.WriteUTF8ResourceString(__w, 2134, 437, true);
            // Writes the dialog's ClientID into the close image's $find call, so clicking it runs
            // hide() on the client.
            __w.Write(this.dialogDelConfirm.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x" +
                    "24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>" +
                    "\r\n                        \r\n                        <td align=\"right\">\r\n              " +
                    "              ");
            // Index 1 is btnDel, the second child added.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                            </td>\r\n                    </tr>\r\n                 </" +
                    "table>\r\n            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogDelConfirm";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal, so the page behind cannot be used while the confirmation is open.
            __ctrl.Modal = true;
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control31(__ctrl.Header);
            this.__BuildControl__control32(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMailOver() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbMailOver = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbMailOver";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextMailOverReq() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textMailOverReq = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textMailOverReq";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMailGrp() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbMailGrp = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbMailGrp";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddMailUserGrp() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddMailUserGrp = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ddMailUserGrp";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMailGrpEvery() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbMailGrpEvery = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbMailGrpEvery";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddMailUserGrpIntvl() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddMailUserGrpIntvl = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ddMailUserGrpIntvl";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton1";
            __ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            __ctrl.AlternateText = "Save";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSettingSave_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbMailOver();
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltextMailOverReq();
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllbMailGrp();
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl4;
            __ctrl4 = this.__BuildControlddMailUserGrp();
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllbMailGrpEvery();
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl6;
            __ctrl6 = this.__BuildControlddMailUserGrpIntvl();
            System.Web.UI.WebControls.ImageButton __ctrl7;
            __ctrl7 = this.__BuildControlImageButton1();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(__ctrl7);
            // Routes rendering through __Render__control35, so the children appear inside its
            // table cells.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control35));
        }
        
        /// <summary>
        /// Lays out three label and input rows, pairing indices (0, 1), (2, 3) and (4, 5), then a
        /// close image and the Save button at index 6.
        /// </summary>
        private void __Render__control35(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The opening table markup comes from the shared resource block at this offset and
            // length.
            this.WriteUTF8ResourceString(__w, 2571, 324, true);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style5\">\r\n" +
                    "                            ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style5\">\r\n" +
                    "                            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[5].RenderControl(__w);
            // After the third row, a resource block supplies the markup leading into the close
            // image's script, finished by the ClientID written next.
            this.WriteUTF8ResourceString(__w, 2895, 783, true);
            // Writes dialogSetting's ClientID, so the close image hides this dialog and not
            // another one.
            __w.Write(this.dialogSetting.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/ca" +
                    "ncel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            // Index 6 is the Save button, placed in the right-aligned cell.
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogSetting() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogSetting = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogSetting";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(470D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control34(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Manage Working Hours";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label2";
            __ctrl.Text = "Monday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label3";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltMonOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tMonOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tMonOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            // Turns off Infragistics application styling for this editor, so it uses only the
            // page's own styles. The other time editors use the same setting.
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control39(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label4";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltMonClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tMonClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tMonClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control40(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label5";
            __ctrl.Text = "Tuesday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label6";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltTueOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tTueOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tTueOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control41(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label7";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltTueClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tTueClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tTueClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control42(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label8";
            __ctrl.Text = "Wendesday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label9";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltWenOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tWenOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tWenOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control43(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label10";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltWenClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tWenClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tWenClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control44(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label11";
            __ctrl.Text = "Thursday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label12";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltThuOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tThuOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tThuOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control45(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label13";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltThuClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tThuClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tThuClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control46(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label14";
            __ctrl.Text = "Friday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label15";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltFriOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tFriOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tFriOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control47(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label16";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltFriClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tFriClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tFriClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control48(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label17";
            __ctrl.Text = "Saturday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label18";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSatOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSatOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tSatOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control49(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label19";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSatClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSatClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tSatClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control50(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label20";
            __ctrl.Text = "Sunday";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel21() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label21";
            __ctrl.Text = "Open";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSunOpen() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSunOpen = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tSunOpen";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control51(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel22() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label22 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label22";
            __ctrl.Text = "Close";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSunClose() {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl;
            __ctrl = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSunClose = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "tSunClose";
            __ctrl.DisplayModeFormat = "t";
            __ctrl.EditModeFormat = "t";
            __ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control52(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbHoursMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbHoursMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbHoursMsg";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton2";
            __ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            __ctrl.AlternateText = "Save";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnHoursSave_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel2();
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel3();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl3;
            __ctrl3 = this.__BuildControltMonOpen();
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel4();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl5;
            __ctrl5 = this.__BuildControltMonClose();
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel5();
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabel6();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl8;
            __ctrl8 = this.__BuildControltTueOpen();
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel7();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl10;
            __ctrl10 = this.__BuildControltTueClose();
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabel8();
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel9();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl13;
            __ctrl13 = this.__BuildControltWenOpen();
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel10();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl15;
            __ctrl15 = this.__BuildControltWenClose();
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControlLabel11();
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControlLabel12();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl18;
            __ctrl18 = this.__BuildControltThuOpen();
            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControlLabel13();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl20;
            __ctrl20 = this.__BuildControltThuClose();
            System.Web.UI.WebControls.Label __ctrl21;
            __ctrl21 = this.__BuildControlLabel14();
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControlLabel15();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl23;
            __ctrl23 = this.__BuildControltFriOpen();
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControlLabel16();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl25;
            __ctrl25 = this.__BuildControltFriClose();
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControlLabel17();
            System.Web.UI.WebControls.Label __ctrl27;
            __ctrl27 = this.__BuildControlLabel18();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl28;
            __ctrl28 = this.__BuildControltSatOpen();
            System.Web.UI.WebControls.Label __ctrl29;
            __ctrl29 = this.__BuildControlLabel19();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl30;
            __ctrl30 = this.__BuildControltSatClose();
            System.Web.UI.WebControls.Label __ctrl31;
            __ctrl31 = this.__BuildControlLabel20();
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControlLabel21();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl33;
            __ctrl33 = this.__BuildControltSunOpen();
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControlLabel22();
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl35;
            __ctrl35 = this.__BuildControltSunClose();
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllbHoursMsg();
            System.Web.UI.WebControls.ImageButton __ctrl37;
            __ctrl37 = this.__BuildControlImageButton2();
            // The 37 AddParsedSubObject calls below must keep this order, because
            // __Render__control38 reads the children only by index.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(__ctrl36);
            __parser.AddParsedSubObject(__ctrl37);
            // Installs the render delegate, so these children appear only inside the table that
            // __Render__control38 writes.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control38));
        }
        
        /// <summary>
        /// Writes seven table rows, one per day. Each row has a day label cell styled "style6", an
        /// "Open" label, the open editor in a "style7" cell, a "Close" label and the close editor.
        /// After the rows come the message row and a row with the close image and Save button.
        /// </summary>
        private void __Render__control38(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The opening table markup and the first row's leading cells come from this resource
            // block.
            this.WriteUTF8ResourceString(__w, 3678, 339, true);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[4].RenderControl(__w);
            // Closes a day row and opens the next one with a 10 px spacer cell and the "style6"
            // cell for the next day's label. The same step repeats for every following day.
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[20].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[24].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[25].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[26].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[27].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[28].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[29].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td class=\"style6\">\r\n" +
                    "                            ");
            parameterContainer.Controls[30].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[31].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n                            ");
            parameterContainer.Controls[32].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[33].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[34].RenderControl(__w);
            // After Sunday's close editor, a resource block ends the day rows and opens the cell
            // for the message label that follows.
            this.WriteUTF8ResourceString(__w, 4017, 384, true);
            parameterContainer.Controls[35].RenderControl(__w);
            // Another resource block leads into the close image's onclick script, which the
            // ClientID written next completes.
            this.WriteUTF8ResourceString(__w, 4401, 464, true);
            // Writes dialogHours' ClientID, so this close image hides the hours dialog.
            __w.Write(this.dialogHours.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x" +
                    "24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n   " +
                    "                     <td align=\"right\" colspan=\"3\">\r\n                            ");
            // Index 36, the Save button, placed in a right-aligned cell that spans three columns.
            parameterContainer.Controls[36].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n                \r\n            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHours() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHours = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogHours";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(319D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(506D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control36(__ctrl.Header);
            this.__BuildControl__control37(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Closed Periods";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control57() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label23";
            __ctrl.Text = "No Closed Period";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control57();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(Infragistics.Web.UI.GridControls.GridClientEvents __ctrl) {
            __ctrl.Initialize = "initGrid";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control62() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "sys_suspend_begin";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds the label text to sys_suspend_begin. Convert.ToString with CurrentCulture formats
        /// a DateTime value in the culture's general date and time pattern, and turns null into an
        /// empty string.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("sys_suspend_begin"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Start";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control60() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control61));
            __ctrl.Key = "sys_suspend_begin";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control63(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control66() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "sys_suspend_end";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control66);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds the label text to sys_suspend_end, with the same culture formatting and null
        /// handling as the start label.
        /// </summary>
        public void __DataBinding__control66(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("sys_suspend_end"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control66();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "End";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control64() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control65));
            __ctrl.Key = "sys_suspend_end";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control67(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control70() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnCPEditPre";
            __ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditCPListPre_Clicked);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds CommandArgument to sys_suspend_id, the closed period's id, not the company id used
        /// by the company grid buttons.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Edit";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control68() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control69));
            __ctrl.Key = "Edit";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control71(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control74() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnSusDelPre";
            __ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control74);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSusDel_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Binds both AlternateText and CommandArgument to sys_suspend_id, so the handler can read
        /// the period id from the button that raised the event.
        /// </summary>
        public void __DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.ImageButton)(sender));
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.AlternateText = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control74();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control75(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control72() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control73));
            __ctrl.Key = "Delete";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control75(__ctrl.Header);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
            __ctrl2 = this.__BuildControl__control64();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3;
            __ctrl3 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4;
            __ctrl4 = this.__BuildControl__control72();
            __ctrl.Add(__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgCPList() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgCPList = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56));
            __ctrl.ID = "dgCPList";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(355D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoGenerateColumns = false;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(310D, System.Web.UI.WebControls.UnitType.Pixel);
            // Client events are attached before the columns are filled, so "initGrid" is
            // registered on the grid object that the column setup then fills.
            this.__BuildControl__control58(__ctrl.ClientEvents);
            this.__BuildControl__control59(__ctrl.Columns);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCPAdd() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCPAdd = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnCPAdd";
            __ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            __ctrl.OnClientClick = "btnCPAddPre_Clicked(this);return false;";
            __ctrl.AlternateText = "Add";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.Control __ctrl) {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl1;
            __ctrl1 = this.__BuildControldgCPList();
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnCPAdd();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n     " +
                        "                       "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n " +
                        "                       <td align=\"left\">\r\n                        "));
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                        "le>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogCP() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogCP = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogCP";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control53(__ctrl.Header);
            this.__BuildControl__control54(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel24() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label24 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label24";
            __ctrl.Text = "Start";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(Infragistics.Web.UI.EditorControls.TextEditorButtons __ctrl) {
            __ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldateStart() {
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl;
            __ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dateStart = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dateStart";
            __ctrl.DisplayModeFormat = "g";
            __ctrl.EditModeFormat = "g";
            __ctrl.Nullable = false;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control78(__ctrl.Buttons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label25";
            __ctrl.Text = "End";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(Infragistics.Web.UI.EditorControls.TextEditorButtons __ctrl) {
            __ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnRight;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldateEnd() {
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl;
            __ctrl = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dateEnd = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dateEnd";
            __ctrl.DisplayModeFormat = "g";
            __ctrl.EditModeFormat = "g";
            __ctrl.Nullable = false;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control79(__ctrl.Buttons);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbCPMSG() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbCPMSG = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbCPMSG";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ImageButton3";
            __ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            __ctrl.AlternateText = "Save";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCPSave_Click);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel24();
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl2;
            __ctrl2 = this.__BuildControldateStart();
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel25();
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl4;
            __ctrl4 = this.__BuildControldateEnd();
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllbCPMSG();
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControlImageButton3();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control77));
        }
        
        /// <summary>
        /// Lays out the closed-period input form: Start and End rows, a message row, then the close
        /// image and Save button.
        /// </summary>
        private void __Render__control77(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The opening table markup up to the first label cell comes from this resource block.
            this.WriteUTF8ResourceString(__w, 4865, 324, true);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                    "r>\r\n                        <td width=\"10px\"></td>\r\n                        " +
                    "<td class=\"style9\">\r\n                            ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[3].RenderControl(__w);
            // A resource block closes the End row and opens the message cell for index 4, lbCPMSG.
            this.WriteUTF8ResourceString(__w, 5189, 384, true);
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                    "                        <td width=\"10px\"></td>\r\n                        <td align=\"left\">\r\n" +
                    "                            <img title=\"Close\" onclick=\"var dialog = $find(\'");
            // Writes dialogCPInfo's ClientID, so the close image hides this dialog on the client.
            __w.Write(this.dialogCPInfo.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x" +
                    "24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n   " +
                    "                     <td align=\"right\">\r\n                            ");
            // Index 5, the Save button, placed in the right-aligned cell.
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control77));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogCPInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogCPInfo = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogCPInfo";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control76(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextOP() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textOP";
            __ctrl.Text = "Add";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextNameH() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textNameH = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textNameH";
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlCurSel() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.CurSel = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "CurSel";
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextComIdH() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textComIdH = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textComIdH";
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextCPSusIdH() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textCPSusIdH = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textCPSusIdH";
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltextOP();
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltextNameH();
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControlCurSel();
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltextComIdH();
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltextCPSusIdH();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control81));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogHidden";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Hidden window state keeps these boxes out of view. They are still inside form1, so
            // their values travel with every postback.
            __ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control80(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbTTL();
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl2;
            __ctrl2 = this.__BuildControldg();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl3;
            __ctrl3 = this.__BuildControldialogDelConfirm();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl4;
            __ctrl4 = this.__BuildControldialogSetting();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl5;
            __ctrl5 = this.__BuildControldialogHours();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl6;
            __ctrl6 = this.__BuildControldialogCP();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl7;
            __ctrl7 = this.__BuildControldialogCPInfo();
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl8;
            __ctrl8 = this.__BuildControldialogHidden();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            __parser.AddParsedSubObject(__ctrl1);
            // Static markup between the title and the grid, taken from the shared resource by
            // offset and length and added as a literal control.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5573, 405, true));
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n      "));
            __parser.AddParsedSubObject(__ctrl8);
            // OpType is raw HTML, not a server control, so no page field refers to it. The server
            // sees its value only in the posted form data, under the name "OpType".
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <input type=\"hidden\" name=\"OpType\" id=\"OpType\" value=\"0\" />    \r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            System.Web.UI.ScriptManager __ctrl1;
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.ugcompany_aspx __ctrl) {
            // The master page file must be set before content templates are added, because the
            // templates are later merged into the master's placeholders.
            __ctrl.MasterPageFile = "~/Admin.master";
            // Runs before any control is created, so the culture it applies is in force when the
            // "t" and "g" formats and Convert.ToString(CurrentCulture) run.
            this.InitializeCulture();
            // Registers the head template; the master page calls __BuildControlContent1 when it
            // builds its "head" placeholder.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            // Registers the body template; the master page calls __BuildControlContent2, which in
            // turn builds the form, the grid and all the dialogs.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared string resource, starting at offset 0. All offset
            // and length pairs used by the render methods are relative to this.
            this.SetStringResourcePointer(ASP.ugcompany_aspx.__stringResource, 0);
            // Builds the control tree on this instance, assigning all the control fields the base
            // class uses.
            this.__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this page instance.
            this.AddWrappedFileDependencies(ASP.ugcompany_aspx.__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1998460192;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
