namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI;
    
    
    public class userproblem_aspx : global::UserProblem, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public userproblem_aspx() {
            this.AppRelativeVirtualPath = "~/UserProblem.aspx";
            if ((global::ASP.userproblem_aspx.@__initialized == false)) {
                global::ASP.userproblem_aspx.@__stringResource = this.ReadStringResource();
                string[] fileDependencies = new string[6];
                fileDependencies[0] = "~/UserProblem.aspx";
                fileDependencies[1] = "~/Analyst.master";
                fileDependencies[2] = "~/Analyst.master.cs";
                fileDependencies[3] = "~/UserProblem.aspx.cs";
                fileDependencies[4] = "~/CustomPager.ascx";
                fileDependencies[5] = "~/CustomPager.ascx.cs";
                global::ASP.userproblem_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.userproblem_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            
            #line 5 "O:\TrakTrak 2008\UserProblem.aspx"
            if ((AutoRefresh != "")) {
                
                #line default
                #line hidden
                @__w.Write("\r\n    <META http-equiv=\"Refresh\" content=\"");
                
                #line 6 "O:\TrakTrak 2008\UserProblem.aspx"
                @__w.Write(AutoRefresh);
                
                #line default
                #line hidden
                @__w.Write("\"> \r\n    ");
                
                #line 7 "O:\TrakTrak 2008\UserProblem.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 12 "O:\TrakTrak 2008\UserProblem.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            #line 21 "O:\TrakTrak 2008\UserProblem.aspx"
            this.phCtrls = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "phCtrls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags @__ctrl) {
            @__ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddFilter() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
            #line 25 "O:\TrakTrak 2008\UserProblem.aspx"
            this.ddFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            #line 25 "O:\TrakTrak 2008\UserProblem.aspx"
            this.@__BuildControl__control2(@__ctrl.AutoPostBackFlags);
            
            #line default
            #line hidden
            
            #line 25 "O:\TrakTrak 2008\UserProblem.aspx"
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.Filter_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlStyleArea() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 27 "O:\TrakTrak 2008\UserProblem.aspx"
            this.StyleArea = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "StyleArea";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextColNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 28 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textColNameH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColNameH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextColWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 29 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textColWidthH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColWidthH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextMoveColH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 30 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textMoveColH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textMoveColH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextTargetIndexH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 31 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textTargetIndexH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textTargetIndexH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextHeightH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 32 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textHeightH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textHeightH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 33 "O:\TrakTrak 2008\UserProblem.aspx"
            this.textWidthH = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textWidthH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 37 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltextColNameH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 38 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextColWidthH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 39 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltextMoveColH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 40 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltextTargetIndexH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 41 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltextHeightH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 42 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltextWidthH();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 36 "O:\TrakTrak 2008\UserProblem.aspx"
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 34 "O:\TrakTrak 2008\UserProblem.aspx"
            this.dialogHidden = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            #line 34 "O:\TrakTrak 2008\UserProblem.aspx"
            this.@__BuildControl__control3(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 24 "O:\TrakTrak 2008\UserProblem.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 13 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 20 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.WebControls.PlaceHolder @__ctrl2 = this.@__BuildControlphCtrls();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 25 "O:\TrakTrak 2008\UserProblem.aspx"
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3 = this.@__BuildControlddFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 27 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlStyleArea();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 34 "O:\TrakTrak 2008\UserProblem.aspx"
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogHidden();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" \r\n");
            
            #line 13 "O:\TrakTrak 2008\UserProblem.aspx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n    ");
            
            #line 21 "O:\TrakTrak 2008\UserProblem.aspx"
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        ");
            
            #line 25 "O:\TrakTrak 2008\UserProblem.aspx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n    \r\n      \r\n        ");
            
            #line 27 "O:\TrakTrak 2008\UserProblem.aspx"
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n\r\n");
            
            #line 34 "O:\TrakTrak 2008\UserProblem.aspx"
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n");
            
            #line 44 "O:\TrakTrak 2008\UserProblem.aspx"
            if ((LayUtil.GetAttribute(this.xmlForm.DocumentElement, "backimg") != "")) {
                
                #line default
                #line hidden
                @__w.Write("\r\ndocument.body.background = \'");
                
                #line 45 "O:\TrakTrak 2008\UserProblem.aspx"
                @__w.Write(LayUtil.GetAttribute(this.xmlForm.DocumentElement, "backimg"));
                
                #line default
                #line hidden
                @__w.Write("\'; ");
                
                #line 45 "O:\TrakTrak 2008\UserProblem.aspx"
            }
            
            #line default
            #line hidden
            
            #line 46 "O:\TrakTrak 2008\UserProblem.aspx"
            if ((LayUtil.GetAttribute(this.xmlForm.DocumentElement, "pagecolor") != "")) {
                
                #line default
                #line hidden
                @__w.Write("\r\ndocument.body.bgColor = \'");
                
                #line 47 "O:\TrakTrak 2008\UserProblem.aspx"
                @__w.Write(LayUtil.GetAttribute(this.xmlForm.DocumentElement, "pagecolor"));
                
                #line default
                #line hidden
                @__w.Write("\'; ");
                
                #line 48 "O:\TrakTrak 2008\UserProblem.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\r\nfunction dgResult_ColResized(sender, e) { var column = e.get_column(); var key = column" +
                    ".get_key(); var width = column.get_width(); document.getElementById(\'");
            
            #line 49 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textColNameH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = key; document.getElementById(\'");
            
            #line 49 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textColWidthH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = width;}\r\nfunction dgResult_ColDropped(sender, e) { var column = e.get_co" +
                    "lumn(); var key = column.get_key(); document.getElementById(\'");
            
            #line 50 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textMoveColH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = key; document.getElementById(\'");
            
            #line 50 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textTargetIndexH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = e._targetIndex; window.status = \"The width of the column \'\" + key + \"\'is  \"" +
                    " + e._targetIndex;}\r\nfunction quickinfolinkspawn(element, reqid) { var txt = docume" +
                    "nt.getElementById(element).value; if (txt == \'\') { alert(\'There is no link for this ");
            
            #line 51 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(Application["apprequestterm"]);
            
            #line default
            #line hidden
            
            #line 51 "O:\TrakTrak 2008\UserProblem.aspx"
            this.WriteUTF8ResourceString(@__w, 0, 628, true);
            
            #line default
            #line hidden
            
            #line 54 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textWidthH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = args.getWidth(); document.getElementById(\'");
            
            #line 55 "O:\TrakTrak 2008\UserProblem.aspx"
            @__w.Write(this.textHeightH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = args.getHeight(); document.forms[0].submit();}\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 23 "O:\TrakTrak 2008\UserProblem.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.userproblem_aspx @__ctrl) {
            
            #line 2 "O:\TrakTrak 2008\UserProblem.aspx"
            @__ctrl.MasterPageFile = "~/Analyst.master";
            
            #line default
            #line hidden
            this.InitializeCulture();
            
            #line 4 "O:\TrakTrak 2008\UserProblem.aspx"
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 10 "O:\TrakTrak 2008\UserProblem.aspx"
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.userproblem_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.userproblem_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override int GetTypeHashCode() {
            return -1570117062;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.PageBuildProvider", "15.0.0.0")]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
