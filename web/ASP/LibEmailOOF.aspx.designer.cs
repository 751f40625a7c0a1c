namespace ASP {
    
    
    /// <summary>
    /// libemailoof_aspx type.
    /// </summary>
    /// <remarks>
    /// This type was generated from a markup file using the ASP.NET code generator.
    /// </remarks>
    public class libemailoof_aspx : global::LibEmailOOF, System.Web.IHttpHandler {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public libemailoof_aspx() {
            this.AppRelativeVirtualPath = "~/LibEmailOOF.aspx";
            if ((global::ASP.libemailoof_aspx.__initialized == false)) {
                global::ASP.libemailoof_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies = new string[4];
                dependencies[0] = "~/LibEmailOOF.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/LibEmailOOF.aspx.cs";
                global::ASP.libemailoof_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.libemailoof_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            #line 1 "LibEmailOOF.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
            
            #line default
            #line hidden
        }

        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "LibEmailOOF.aspx"
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n        function b" +
                    "tnAddPre_Clicked(sender) {\r\n            //document.getElementById(\"OpType\").va" +
                    "lue = \"Add\";\r\n            document.getElementById(\'");
            
            #line default
            #line hidden
            
            #line 8 "LibEmailOOF.aspx"
            __w.Write(this.textOP.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').value = \"Add\";\r\n\r\n            document.getElementById(\'");
            
            #line 10 "LibEmailOOF.aspx"
            __w.Write(this.textName.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').value = \'\';\r\n\r\n            var msg = document.getElementById(\'");
            
            #line 12 "LibEmailOOF.aspx"
            __w.Write(this.lbMSG.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            msg.innerHTML = \"\";\r\n\r\n            var dialog = $find(\'");
            
            #line 15 "LibEmailOOF.aspx"
            __w.Write(this.dialogInfo.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header" +
                    "();\r\n            header.setCaptionText(\"Add Message\");\r\n\r\n            document" +
                    ".getElementById(\'");
            
            #line 20 "LibEmailOOF.aspx"
            __w.Write(this.textName.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').focus();\r\n        }\r\n\r\n        function btnDelPre_Clicked(sender) {\r\n\r\n  " +
                    "          document.getElementById(\'");
            
            #line 24 "LibEmailOOF.aspx"
            __w.Write(this.tbIdH.ClientID);
            
            #line default
            #line hidden
            __w.Write("\').value = sender.alt;\r\n\r\n            var msg = document.getElementById(\'");
            
            #line 26 "LibEmailOOF.aspx"
            __w.Write(this.lbDelMSG.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this Message?\";\r\n\r\n " +
                    "           var dialog = $find(\"");
            
            #line 29 "LibEmailOOF.aspx"
            __w.Write(this.dialogDelConfirm.ClientID);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(__w, 3200, 303, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 217 "LibEmailOOF.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 219 "LibEmailOOF.aspx"
            this.lbTTL = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Out Of Office messages for Reply Emails to be ignored";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAddPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 221 "LibEmailOOF.aspx"
            this.btnAddPre = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnAddPre";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            @__ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            @__ctrl.AlternateText = "Add";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Messages";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 233 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 234 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 234 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 234 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control9);
            return @__ctrl;
        }
        
        public void __DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // Source File: LibEmailOOF.aspx (237)
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_oofmsg_text"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control8() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_oofmsg_text";
            
            #line 237 "LibEmailOOF.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 237 "LibEmailOOF.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }
        
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control __container;
            __container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_oofmsg_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 235 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 237 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 237 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 237 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 234 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Message";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.Key = "sys_oofmsg_text";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            
            #line 234 "LibEmailOOF.aspx"
            this.__BuildControl__control10(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control14);
            return @__ctrl;
        }
        
        public void __DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            // Source File: LibEmailOOF.aspx (246)
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetCaseSensitive(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_casesensitive")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control13() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_casesensitive";
            
            #line 246 "LibEmailOOF.aspx"
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 246 "LibEmailOOF.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }
        
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control __container;
            __container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_oofmsg_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 244 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 246 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 246 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 246 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 243 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Case Sensitive";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control11() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.Key = "sys_casesensitive";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 243 "LibEmailOOF.aspx"
            this.__BuildControl__control15(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control18() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control __container;
            __container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("sys_oofmsg_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_oofmsg_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_oofmsg_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 252 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 254 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 254 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 254 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 251 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control16() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 251 "LibEmailOOF.aspx"
            this.__BuildControl__control19(@__ctrl.Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            
            #line 234 "LibEmailOOF.aspx"
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
            
            #line 243 "LibEmailOOF.aspx"
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 251 "LibEmailOOF.aspx"
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.__BuildControl__control16();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 231 "LibEmailOOF.aspx"
            this.dg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 231 "LibEmailOOF.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 231 "LibEmailOOF.aspx"
            @__ctrl.EnableDataViewState = false;
            
            #line default
            #line hidden
            
            #line 234 "LibEmailOOF.aspx"
            this.__BuildControl__control5(@__ctrl.Columns);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 262 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 263 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 264 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 261 "LibEmailOOF.aspx"
            this.__BuildControl__control21(@__ctrl.MaximizeBox);
            
            #line default
            #line hidden
            
            #line 262 "LibEmailOOF.aspx"
            this.__BuildControl__control22(@__ctrl.MinimizeBox);
            
            #line default
            #line hidden
            
            #line 263 "LibEmailOOF.aspx"
            this.__BuildControl__control23(@__ctrl.CloseBox);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 272 "LibEmailOOF.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 274 "LibEmailOOF.aspx"
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Message";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 276 "LibEmailOOF.aspx"
            this.textName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textName";
            @__ctrl.Text = "Message";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 278 "LibEmailOOF.aspx"
            this.Label3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Case Sensitive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCaseSensitive() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 280 "LibEmailOOF.aspx"
            this.chkCaseSensitive = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "chkCaseSensitive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            
            #line 283 "LibEmailOOF.aspx"
            this.RequiredFieldValidator1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "textName";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 285 "LibEmailOOF.aspx"
            this.lbMSG = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbMSG";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 288 "LibEmailOOF.aspx"
            this.btnUpdate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 270 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel1();
            
            #line default
            #line hidden
            
            #line 270 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 272 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel2();
            
            #line default
            #line hidden
            
            #line 272 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 276 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltextName();
            
            #line default
            #line hidden
            
            #line 276 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 278 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControlLabel3();
            
            #line default
            #line hidden
            
            #line 278 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 280 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl5 = this.__BuildControlchkCaseSensitive();
            
            #line default
            #line hidden
            
            #line 280 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 283 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.__BuildControlRequiredFieldValidator1();
            
            #line default
            #line hidden
            
            #line 283 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 285 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllbMSG();
            
            #line default
            #line hidden
            
            #line 285 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 288 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl8 = this.__BuildControlbtnUpdate();
            
            #line default
            #line hidden
            
            #line 288 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 269 "LibEmailOOF.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control25));
            
            #line default
            #line hidden
        }
        
        private void __Render__control25(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 269 "LibEmailOOF.aspx"
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td wid" +
                    "th=\"10px\"></td>\r\n                        <td>\r\n                            ");
            
            #line default
            #line hidden
            
            #line 272 "LibEmailOOF.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(__w, 3503, 303, true);
            
            #line 274 "LibEmailOOF.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 284 "LibEmailOOF.aspx"
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                    " +
                    "        ");
            
            #line default
            #line hidden
            
            #line 286 "LibEmailOOF.aspx"
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 286 "LibEmailOOF.aspx"
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                    "  <tr>\r\n                        <td width=\"10px\"></td>\r\n                      " +
                    "  <td>\r\n                            ");
            
            #line default
            #line hidden
            
            #line 290 "LibEmailOOF.aspx"
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 290 "LibEmailOOF.aspx"
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                    " +
                    "        ");
            
            #line default
            #line hidden
            
            #line 294 "LibEmailOOF.aspx"
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(__w, 3806, 369, true);
            
            #line 296 "LibEmailOOF.aspx"
            parameterContainer.Controls[5].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 299 "LibEmailOOF.aspx"
            __w.Write("\r\n                            ");
            
            #line default
            #line hidden
            
            #line 299 "LibEmailOOF.aspx"
            parameterContainer.Controls[6].RenderControl(__w);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(__w, 4175, 319, true);
            
            #line 305 "LibEmailOOF.aspx"
            __w.Write(this.dialogInfo.ClientID);
            
            #line default
            #line hidden
            
            #line 305 "LibEmailOOF.aspx"
            __w.Write("\');dialog.hide();document.getElementById(\'");
            
            #line default
            #line hidden
            
            #line 305 "LibEmailOOF.aspx"
            __w.Write(this.textName.ClientID);
            
            #line default
            #line hidden
            
            #line 305 "LibEmailOOF.aspx"
            __w.Write("\').value = \'Name\';\" />\r\n                        </td>\r\n                        <" +
                    "td align=\"right\">\r\n                            ");
            
            #line default
            #line hidden
            
            #line 307 "LibEmailOOF.aspx"
            parameterContainer.Controls[7].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 307 "LibEmailOOF.aspx"
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 <" +
                    "/table>\r\n            ");
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 269 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 259 "LibEmailOOF.aspx"
            this.dialogInfo = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogInfo";
            
            #line 259 "LibEmailOOF.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 261 "LibEmailOOF.aspx"
            this.__BuildControl__control20(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 269 "LibEmailOOF.aspx"
            this.__BuildControl__control24(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 316 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 317 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 318 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 314 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
            
            #line default
            #line hidden
            
            #line 316 "LibEmailOOF.aspx"
            this.__BuildControl__control27(@__ctrl.MaximizeBox);
            
            #line default
            #line hidden
            
            #line 317 "LibEmailOOF.aspx"
            this.__BuildControl__control28(@__ctrl.MinimizeBox);
            
            #line default
            #line hidden
            
            #line 318 "LibEmailOOF.aspx"
            this.__BuildControl__control29(@__ctrl.CloseBox);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 322 "LibEmailOOF.aspx"
            this.lbDelMSG = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 324 "LibEmailOOF.aspx"
            this.btnDel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 320 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllbDelMSG();
            
            #line default
            #line hidden
            
            #line 320 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 324 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControlbtnDel();
            
            #line default
            #line hidden
            
            #line 324 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 319 "LibEmailOOF.aspx"
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control31));
            
            #line default
            #line hidden
        }
        
        private void __Render__control31(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 319 "LibEmailOOF.aspx"
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td wid" +
                    "th=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                    " +
                    "        ");
            
            #line default
            #line hidden
            
            #line 323 "LibEmailOOF.aspx"
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            this.WriteUTF8ResourceString(__w, 4494, 403, true);
            
            #line 325 "LibEmailOOF.aspx"
            __w.Write(this.dialogDelConfirm.ClientID);
            
            #line default
            #line hidden
            
            #line 326 "LibEmailOOF.aspx"
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/2" +
                    "4x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n" +
                    "                        <td align=\"right\">\r\n                            ");
            
            #line default
            #line hidden
            
            #line 329 "LibEmailOOF.aspx"
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            
            #line 329 "LibEmailOOF.aspx"
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 <" +
                    "/table>\r\n            ");
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 319 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 313 "LibEmailOOF.aspx"
            this.dialogDelConfirm = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogDelConfirm";
            
            #line 313 "LibEmailOOF.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 314 "LibEmailOOF.aspx"
            this.__BuildControl__control26(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 319 "LibEmailOOF.aspx"
            this.__BuildControl__control30(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextOP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 338 "LibEmailOOF.aspx"
            this.textOP = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbIdH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 340 "LibEmailOOF.aspx"
            this.tbIdH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "tbIdH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 336 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 337 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltextOP();
            
            #line default
            #line hidden
            
            #line 337 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 338 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 340 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltbIdH();
            
            #line default
            #line hidden
            
            #line 340 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 340 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 336 "LibEmailOOF.aspx"
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 331 "LibEmailOOF.aspx"
            this.dialogHidden = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogHidden";
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            #line default
            #line hidden
            
            #line 336 "LibEmailOOF.aspx"
            this.__BuildControl__control32(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 218 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 219 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllbTTL();
            
            #line default
            #line hidden
            
            #line 219 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 219 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br /><br />\r\n      <table>\r\n        <tr>\r\n            <td alig" +
                    "n=\"right\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 224 "LibEmailOOF.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControlbtnAddPre();
            
            #line default
            #line hidden
            
            #line 224 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 224 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                    "            "));
            
            #line default
            #line hidden
            
            #line 231 "LibEmailOOF.aspx"
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3 = this.__BuildControldg();
            
            #line default
            #line hidden
            
            #line 231 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 231 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4 = this.__BuildControldialogInfo();
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 259 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.__BuildControldialogDelConfirm();
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 313 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6 = this.__BuildControldialogHidden();
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 331 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 216 "LibEmailOOF.aspx"
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 216 "LibEmailOOF.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            
            #line default
            #line hidden
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 212 "LibEmailOOF.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            
            #line 212 "LibEmailOOF.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 213 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 217 "LibEmailOOF.aspx"
            System.Web.UI.ScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            
            #line default
            #line hidden
            
            #line 217 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 217 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            
            #line default
            #line hidden
            
            #line 216 "LibEmailOOF.aspx"
            System.Web.UI.UpdatePanel @__ctrl2 = this.__BuildControlUpdatePanel1();
            
            #line default
            #line hidden
            
            #line 216 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 216 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 210 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 212 "LibEmailOOF.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 212 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 212 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(libemailoof_aspx __ctrl) {
            
            #line 1 "LibEmailOOF.aspx"
            __ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "LibEmailOOF.aspx"
            __ctrl.MasterPageFile = "~/Analyst.master";
            
            #line default
            #line hidden
            this.InitializeCulture();
            
            #line 1 "LibEmailOOF.aspx"
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 210 "LibEmailOOF.aspx"
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            
            #line default
            #line hidden
            
            #line 1 "LibEmailOOF.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 3 "LibEmailOOF.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.libemailoof_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.libemailoof_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1911895637;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
