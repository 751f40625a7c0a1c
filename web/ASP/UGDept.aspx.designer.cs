using System.Web.UI;

namespace ASP {
    
    
    /// <summary>
    /// ugdept_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ugdept_aspx : global::Admin_UGDept, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// ugdept_aspx constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ugdept_aspx() {
            this.AppRelativeVirtualPath = "~/UGDept.aspx";
            if ((global::ASP.ugdept_aspx.@__initialized == false)) {
                global::ASP.ugdept_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/UGDept.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/UGDept.aspx.cs";
                global::ASP.ugdept_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ugdept_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// BuildContent1 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// RenderContent1 implementation.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 8151, 261, true);
            __w.Write(textOP.ClientID);
            __w.Write("\').value = \"Add\";\r\n            var msg = document.getElementById(\'");
            __w.Write(lbCPMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML =\"\";\r\n\r\n            var dialog = $find(\'");
            __w.Write(((System.Web.UI.Control)(dialogCPInfo)).ClientID);
            __w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header();\r\n            header.setCaptionText(\"Add Closed Period\");\r\n        }\r\n        \r\n        function btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById(\'");
            __w.Write(textNameH.ClientID);
            __w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(\'");
            __w.Write(lbDelMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this \"+\"");
            __w.Write(Application["appeclientterm"]);
            __w.Write("?\";\r\n            \r\n            document.getElementById(\'");
            __w.Write(btnDel.ClientID);
            __w.Write("\').style.visibility = \"visible\";\r\n\r\n            var dialog = $find(\"");
            __w.Write(((System.Web.UI.Control)(dialogDelConfirm)).ClientID);
            this.WriteUTF8ResourceString(__w, 8412, 936, true);
        }
        
        /// <summary>
        /// BuildControlScriptManager1 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllbTTL implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Department";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllbCompany implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbCompany() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCompany";
            @__ctrl.Text = "Select Company";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlddCom implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddCom() {
            global::Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddCom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddCom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.AutoPostBackFlags.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddCom_ValueChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control4 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control4 implementation.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label1;
            Label1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label1.BindingContainer));
            Label1.Text = System.Convert.ToString(global::LayUtil.RplTmNo(Application, "{{eclient}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control3 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Build__control9 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind__control9 implementation.
        /// </summary>
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target;
            global::System.Web.UI.Control Container;
            Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.Control)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(global::UserDA.GetComNameFrmDeptId(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build__control8 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlsys_company_name";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control8 implementation.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target;
            Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(Target.BindingContainer));
            Target.NavigateUrl = System.Convert.ToString(this.GetDeptUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control7 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control10 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Company";
        }
        
        /// <summary>
        /// Build__control6 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control6() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.Key = "sys_company_name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.__BuildControl__control10(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control14 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind__control14 implementation.
        /// </summary>
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target;
            global::System.Web.UI.Control Container;
            Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.Control)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(global::UserDA.GetDeptNameFrmDeptId(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build__control13 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control13() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlsys_dept_name";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control13 implementation.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target;
            Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(Target.BindingContainer));
            Target.NavigateUrl = System.Convert.ToString(this.GetDeptUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control12 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control15 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Name";
        }
        
        /// <summary>
        /// Build__control11 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control11() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.Key = "sys_dept_name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.__BuildControl__control15(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control18 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control18() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEditWHPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditWHPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control18 implementation.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton ImageButton2;
            ImageButton2 = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(ImageButton2.BindingContainer));
            ImageButton2.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control17 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control19 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Working Hours";
        }
        
        /// <summary>
        /// Build__control16 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control16() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.Key = "Working_Hours";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control19(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control22 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control22() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEditCPPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditCPPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control22 implementation.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton ImageButton3;
            ImageButton3 = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(ImageButton3.BindingContainer));
            ImageButton3.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control21 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control23 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Close Periods";
        }
        
        /// <summary>
        /// Build__control20 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control20() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            @__ctrl.Key = "Close_Periods";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control23(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control26 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control26() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control26 implementation.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __SafeBindDeletebtnDelPre;
            __SafeBindDeletebtnDelPre = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(__SafeBindDeletebtnDelPre.BindingContainer));
            __SafeBindDeletebtnDelPre.AlternateText = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
            __SafeBindDeletebtnDelPre.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control25 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control27 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Build__control24 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control24() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control27(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control5 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl4);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control24();
            __ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// BuildControldgWithCom implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgWithCom() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgWithCom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "dgWithCom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control29 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control29() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control29 implementation.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Label2;
            Label2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(Label2.BindingContainer));
            Label2.Text = System.Convert.ToString(global::LayUtil.RplTmNo(Application, "{{eclient}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control28 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Build__control34 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control34() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind__control34 implementation.
        /// </summary>
        public void __DataBind__control34(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target;
            global::System.Web.UI.Control Container;
            Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((global::System.Web.UI.Control)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(global::UserDA.GetDeptNameFrmDeptId(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build__control33 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control33() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlsys_dept_name";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control34();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control33 implementation.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target;
            Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(Target.BindingContainer));
            Target.NavigateUrl = System.Convert.ToString(this.GetDeptUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_eclient_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control32 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control35 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Name";
        }
        
        /// <summary>
        /// Build__control31 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control31() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            @__ctrl.Key = "sys_dept_name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.__BuildControl__control35(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control38 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control38() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEditWHPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditWHPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control38 implementation.
        /// </summary>
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton ImageButton2;
            ImageButton2 = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(ImageButton2.BindingContainer));
            ImageButton2.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control37 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control39 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Working Hours";
        }
        
        /// <summary>
        /// Build__control36 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control36() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37));
            @__ctrl.Key = "Working_Hours";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control39(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control42 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control42() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEditCPPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditCPPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control42 implementation.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton ImageButton3;
            ImageButton3 = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(ImageButton3.BindingContainer));
            ImageButton3.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control41 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control43 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Close Periods";
        }
        
        /// <summary>
        /// Build__control40 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control40() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
            @__ctrl.Key = "Close_Periods";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control43(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control46 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control46() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control46 implementation.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __SafeBindDeletebtnDelPre;
            __SafeBindDeletebtnDelPre = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(__SafeBindDeletebtnDelPre.BindingContainer));
            __SafeBindDeletebtnDelPre.AlternateText = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
            __SafeBindDeletebtnDelPre.CommandArgument = System.Convert.ToString(this.Eval("sys_eclient_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control45 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                            "));
        }
        
        /// <summary>
        /// Build__control47 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Build__control44 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control44() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control47(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control30 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control44();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// BuildControldgWithoutCom implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgWithoutCom() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgWithoutCom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            @__ctrl.ID = "dgWithoutCom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control30(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control48 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(global::Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            ((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CaptionText = "Please Confirm";
        }
        
        /// <summary>
        /// BuildControllbDelMSG implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbDelMSG() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnDel implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnDel() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control50 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControlbtnDel();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control50));
        }
        
        /// <summary>
        /// Render__control50 implementation.
        /// </summary>
        private void __Render__control50(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width" +
                    "=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                        " +
                    "    ");
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 9348, 402, true);
            __w.Write(((System.Web.UI.Control)(dialogDelConfirm)).ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/2" +
                    "4x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n " +
                    "                       <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                            </td>\r\n                    </tr>\r\n                 " +
                    "</table>\r\n            ");
        }
        
        /// <summary>
        /// Build__control49 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
        }
        
        /// <summary>
        /// BuildControldialogDelConfirm implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control48(@__ctrl.Header);
            this.__BuildControl__control49(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control51 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(global::Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            ((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CaptionText = "Manage Working Hours";
        }
        
        /// <summary>
        /// BuildControlLabel2 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Monday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel3 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control54 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltMonOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltMonOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tMonOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tMonOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control54(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel4 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control55 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltMonClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltMonClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tMonClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tMonClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control55(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel5 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Tuesday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel6 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control56 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltTueOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltTueOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tTueOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tTueOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control56(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel7 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control57 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltTueClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltTueClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tTueClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tTueClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control57(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel8 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Wendesday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel9 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control58 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltWenOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltWenOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tWenOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tWenOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control58(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel10 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control59 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltWenClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltWenClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tWenClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tWenClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control59(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel11 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Thursday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel12 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control60 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltThuOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltThuOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tThuOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tThuOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control60(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel13 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control61 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltThuClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltThuClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tThuClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tThuClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control61(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel14 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.Text = "Friday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel15 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control62 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltFriOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltFriOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tFriOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tFriOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control62(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel16 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel16() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control63 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control63(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltFriClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltFriClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tFriClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tFriClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control63(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel17 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel17() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Saturday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel18 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel18() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control64 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltSatOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSatOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSatOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tSatOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control64(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel19 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel19() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control65 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control65(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltSatClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSatClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSatClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tSatClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control65(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel20 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "Sunday";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel21 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel21() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = "Open";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control66 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltSunOpen implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSunOpen() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSunOpen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tSunOpen";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control66(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel22 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label22 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            @__ctrl.Text = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control67 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(global::Infragistics.WebUI.WebDataInput.SpinButtons __ctrl) {
            __ctrl.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControltSunClose implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit __BuildControltSunClose() {
            global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit @__ctrl;
            @__ctrl = new global::Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            this.tSunClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tSunClose";
            @__ctrl.DisplayModeFormat = "t";
            @__ctrl.EditModeFormat = "t";
            @__ctrl.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            this.__BuildControl__control67(@__ctrl.SpinButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllbHoursMsg implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbHoursMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbHoursMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbHoursMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlImageButton2 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnHoursSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control53 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl2);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl3 = this.__BuildControltMonOpen();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl4);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl5 = this.__BuildControltMonClose();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(__ctrl7);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl8 = this.__BuildControltTueOpen();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__ctrl9);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl10 = this.__BuildControltTueClose();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl12);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl13 = this.__BuildControltWenOpen();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl14);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl15 = this.__BuildControltWenClose();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl17);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl18 = this.__BuildControltThuOpen();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControlLabel13();
            __parser.AddParsedSubObject(__ctrl19);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl20 = this.__BuildControltThuClose();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControlLabel14();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControlLabel15();
            __parser.AddParsedSubObject(__ctrl22);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl23 = this.__BuildControltFriOpen();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24 = this.__BuildControlLabel16();
            __parser.AddParsedSubObject(__ctrl24);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl25 = this.__BuildControltFriClose();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26 = this.__BuildControlLabel17();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControlLabel18();
            __parser.AddParsedSubObject(__ctrl27);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl28 = this.__BuildControltSatOpen();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.WebControls.Label __ctrl29 = this.__BuildControlLabel19();
            __parser.AddParsedSubObject(__ctrl29);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl30 = this.__BuildControltSatClose();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.WebControls.Label __ctrl31 = this.__BuildControlLabel20();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32 = this.__BuildControlLabel21();
            __parser.AddParsedSubObject(__ctrl32);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl33 = this.__BuildControltSunOpen();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.Label __ctrl34 = this.__BuildControlLabel22();
            __parser.AddParsedSubObject(__ctrl34);
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit __ctrl35 = this.__BuildControltSunClose();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36 = this.__BuildControllbHoursMsg();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.WebControls.ImageButton __ctrl37 = this.__BuildControlImageButton2();
            __parser.AddParsedSubObject(__ctrl37);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control53));
        }
        
        /// <summary>
        /// Render__control53 implementation.
        /// </summary>
        private void __Render__control53(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(__w, 9750, 387, true);
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                     " +
                    "       ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n " +
                    "                           ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n " +
                    "                           ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[8].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n" +
                    "                            ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n" +
                    "                            ");
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[20].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n" +
                    "                            ");
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[24].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[25].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[26].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n" +
                    "                            ");
            parameterContainer.Controls[27].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[28].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[29].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td cl" +
                    "ass=\"style6\">\r\n                            ");
            parameterContainer.Controls[30].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[31].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"style7\">\r\n" +
                    "                            ");
            parameterContainer.Controls[32].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[33].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                  " +
                    "          ");
            parameterContainer.Controls[34].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 10137, 367, true);
            parameterContainer.Controls[35].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 10504, 430, true);
            __w.Write(((System.Web.UI.Control)(dialogHours)).ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x2" +
                    "4/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n     " +
                    "                   <td align=\"right\" colspan=\"3\">\r\n                          " +
                    "  ");
            parameterContainer.Controls[36].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>" +
                    "\r\n                \r\n            ");
        }
        
        /// <summary>
        /// Build__control52 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53));
        }
        
        /// <summary>
        /// BuildControldialogHours implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHours() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHours = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHours";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            this.__BuildControl__control51(@__ctrl.Header);
            this.__BuildControl__control52(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control68 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(global::Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            ((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CaptionText = "Closed Periods";
        }
        
        /// <summary>
        /// Build__control72 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control72() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "No Closed Period";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control71 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                                "));
        }
        
        /// <summary>
        /// Build__control73 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control73(global::Infragistics.Web.UI.GridControls.GridClientEvents __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ClientEventsBase)(__ctrl)).Initialize = "initGrid";
        }
        
        /// <summary>
        /// Build__control77 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control77() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_suspend_begin";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control77);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control77 implementation.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __SafeBindBindLabel1;
            __SafeBindBindLabel1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(__SafeBindBindLabel1.BindingContainer));
            __SafeBindBindLabel1.Text = System.Convert.ToString(this.Eval("sys_suspend_begin"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control76 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                                        "));
        }
        
        /// <summary>
        /// Build__control78 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Start";
        }
        
        /// <summary>
        /// Build__control75 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control75() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76));
            @__ctrl.Key = "sys_suspend_begin";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control78(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control81 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control81() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_suspend_end";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control81 implementation.
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __SafeBindBindLabel2;
            __SafeBindBindLabel2 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(__SafeBindBindLabel2.BindingContainer));
            __SafeBindBindLabel2.Text = System.Convert.ToString(this.Eval("sys_suspend_end"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control80 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                                        "));
        }
        
        /// <summary>
        /// Build__control82 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "End";
        }
        
        /// <summary>
        /// Build__control79 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control79() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control80));
            @__ctrl.Key = "sys_suspend_end";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control82(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control85 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control85() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCPEditPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control85);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEditCPListPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control85 implementation.
        /// </summary>
        public void __DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton ImageButton3;
            ImageButton3 = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(ImageButton3.BindingContainer));
            ImageButton3.CommandArgument = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control84 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                                        "));
        }
        
        /// <summary>
        /// Build__control86 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Edit";
        }
        
        /// <summary>
        /// Build__control83 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control83() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84));
            @__ctrl.Key = "Edit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control86(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control89 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control89() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSusDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control89);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSusDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding__control89 implementation.
        /// </summary>
        public void __DataBinding__control89(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __SafeBindDeletebtnSusDelPre;
            __SafeBindDeletebtnSusDelPre = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control BindingContainer;
            BindingContainer = ((System.Web.UI.Control)(__SafeBindDeletebtnSusDelPre.BindingContainer));
            __SafeBindDeletebtnSusDelPre.AlternateText = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
            __SafeBindDeletebtnSusDelPre.CommandArgument = System.Convert.ToString(this.Eval("sys_suspend_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build__control88 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                                            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                                        "));
        }
        
        /// <summary>
        /// Build__control90 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(global::Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Build__control87 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control87() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control88));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control90(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control74 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control74(global::Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control75();
            __ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control79();
            __ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control83();
            __ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control87();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// BuildControldgCPList implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgCPList() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgCPList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control71));
            @__ctrl.ID = "dgCPList";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(355D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(310D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control73(@__ctrl.ClientEvents);
            this.__BuildControl__control74(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnCPAdd implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlbtnCPAdd() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.btnCPAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCPAdd";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            @__ctrl.OnClientClick = "btnCPAddPre_Clicked(this);return false;";
            @__ctrl.AlternateText = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control70 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
                <table>
                    <tr>
                        <td>
                            "));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl1 = this.__BuildControldgCPList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td align=""left"">
                        "));
            System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControlbtnCPAdd();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
        }
        
        /// <summary>
        /// Build__control69 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control70));
        }
        
        /// <summary>
        /// BuildControldialogCP implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogCP() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogCP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogCP";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            this.__BuildControl__control68(@__ctrl.Header);
            this.__BuildControl__control69(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel24 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label24 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = "Start";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control93 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(global::Infragistics.Web.UI.EditorControls.TextEditorButtons __ctrl) {
            __ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControldateStart implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldateStart() {
            global::Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dateStart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dateStart";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            @__ctrl.Nullable = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control93(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel25 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "End";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control94 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control94(global::Infragistics.Web.UI.EditorControls.TextEditorButtons __ctrl) {
            __ctrl.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnLeft;
        }
        
        /// <summary>
        /// BuildControldateEnd implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.EditorControls.WebDatePicker __BuildControldateEnd() {
            global::Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.EditorControls.WebDatePicker();
            this.dateEnd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dateEnd";
            @__ctrl.DisplayModeFormat = "g";
            @__ctrl.EditModeFormat = "g";
            @__ctrl.Nullable = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control94(@__ctrl.Buttons);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllbCPMSG implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbCPMSG() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbCPMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCPMSG";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlImageButton3 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCPSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control92 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel24();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl2 = this.__BuildControldateStart();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControlLabel25();
            __parser.AddParsedSubObject(__ctrl3);
            Infragistics.Web.UI.EditorControls.WebDatePicker __ctrl4 = this.__BuildControldateEnd();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllbCPMSG();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.ImageButton __ctrl6 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control92));
        }
        
        /// <summary>
        /// Render__control92 implementation.
        /// </summary>
        private void __Render__control92(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td wid" +
                    "th=\"10px\"></td>\r\n                        <td class=\"style9\">\r\n                 " +
                    "           ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                    " +
                    "        ");
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 10934, 314, true);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                    " +
                    "        ");
            parameterContainer.Controls[3].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 11248, 461, true);
            parameterContainer.Controls[4].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 11709, 467, true);
            __w.Write(((System.Web.UI.Control)(dialogCPInfo)).ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/2" +
                    "4x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n " +
                    "                       <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n            ");
        }
        
        /// <summary>
        /// Build__control91 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92));
        }
        
        /// <summary>
        /// BuildControldialogCPInfo implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogCPInfo() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogCPInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogCPInfo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            this.__BuildControl__control91(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltextOP implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltextOP() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltextNameH implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltextNameH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textNameH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlCurSel implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlCurSel() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.CurSel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CurSel";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltextDeptIdH implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltextDeptIdH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textDeptIdH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textDeptIdH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControltextCPSusIdH implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltextCPSusIdH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textCPSusIdH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textCPSusIdH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control96 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltextOP();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltextNameH();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControlCurSel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltextDeptIdH();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl(@"
        "));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltextCPSusIdH();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl(@"
    "));
        }
        
        /// <summary>
        /// Build__control95 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((global::Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
        }
        
        /// <summary>
        /// BuildControldialogHidden implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control95(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build__control2 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new LiteralControl(@"
      <table>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(12176, 281, true));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbCompany();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl(@"
                        </td>
                        <td>
                            "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl3 = this.__BuildControlddCom();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(12457, 369, true));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl4 = this.__BuildControldgWithCom();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new LiteralControl(@"
              "));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl5 = this.__BuildControldgWithoutCom();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new LiteralControl(@"
            </td>
        </tr>
      </table>
      
      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl6 = this.__BuildControldialogDelConfirm();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new LiteralControl(@"
    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl7 = this.__BuildControldialogHours();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new LiteralControl(@"
    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl8 = this.__BuildControldialogCP();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new LiteralControl(@"
    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl9 = this.__BuildControldialogCPInfo();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new LiteralControl(@"
    
      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl10 = this.__BuildControldialogHidden();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new LiteralControl(@"
    <input type=""hidden"" name=""OpType"" id=""OpType"" value=""0"" />    
        "));
        }
        
        /// <summary>
        /// BuildControlUpdatePanel1 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlform1 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl(@"
    "));
            global::System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new LiteralControl(@"
    
    "));
            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new LiteralControl(@"
 "));
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildContent2 implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// BuildControlTree_ugdept_aspx implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ugdept_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode implementation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1611573835;
        }
        
        /// <summary>
        /// ProcessRequest override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
