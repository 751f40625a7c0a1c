namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.LayoutControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.StronglyTypedPageClassGenerator", "1.0.0.0")]
    public class sysbrlist_aspx : SysBRList, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        public sysbrlist_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SysBRList.aspx";
            if ((global::ASP.sysbrlist_aspx.@__initialized == false)) {
                global::ASP.sysbrlist_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/SysBRList.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysBRList.aspx.cs";
                global::ASP.sysbrlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sysbrlist_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.RenderMethod __renderMethod = new System.Web.UI.RenderMethod(this.@__RenderContent1);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n        functi" +
                    "on btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.textIDH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(" +
                    "\'");
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this Rule?\";\r\n           \r\n   " +
                    "         var dialog = $find(\"");
            @__w.Write(this.dialogDelConfirm.ClientID);
            this.WriteUTF8ResourceString(@__w, 15444, 317, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.ScriptManager @__BuildControl__control2() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Costs";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control5() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlBRAdd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlBRAdd";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            @__ctrl.NavigateUrl = "SysBRInfo.aspx?sys_businessrule_id=";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.Label @__BuildControl__control7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Rules";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control77() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control77);
            return @__ctrl;
        }
        
        public void @__DataBind__control77(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_businessrule_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control76() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_businessrule_id";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control77();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control76);
            return @__ctrl;
        }
        
        public void @__DataBinding__control76(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetBRInfoUrl(DataBinder.Eval(Container, "DataItem.sys_businessrule_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control75(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control78(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "ID";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control74() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control75));
            @__ctrl.Key = "sys_businessrule_id";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control78(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control82() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control82);
            return @__ctrl;
        }
        
        public void @__DataBind__control82(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_businessrule_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control81() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_businessrule_name";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control82();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control81);
            return @__ctrl;
        }
        
        public void @__DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetBRInfoUrl(DataBinder.Eval(Container, "DataItem.sys_businessrule_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control80(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control83(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Name";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control79() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control80));
            @__ctrl.Key = "sys_businessrule_name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control83(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control87() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control87);
            return @__ctrl;
        }
        
        public void @__DataBind__control87(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_businessrule_desc"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control86() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_businessrule_desc";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control87();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control86);
            return @__ctrl;
        }
        
        public void @__DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetBRInfoUrl(DataBinder.Eval(Container, "DataItem.sys_businessrule_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control85(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control88(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Description";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control84() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control85));
            @__ctrl.Key = "sys_businessrule_desc";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control88(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control92() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control92);
            return @__ctrl;
        }
        
        public void @__DataBind__control92(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_businessrule_priority"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control91() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbsys_businessrule_priority";
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control92();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control91);
            return @__ctrl;
        }
        
        public void @__DataBinding__control91(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetBRInfoUrl(DataBinder.Eval(Container, "DataItem.sys_businessrule_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control90(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control93(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Priority";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control89() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control90));
            @__ctrl.Key = "sys_businessrule_priority";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control93(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control95(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control96(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Enabled";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control94() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control95));
            @__ctrl.Key = "Enabled";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control96(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control100() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control100);
            return @__ctrl;
        }
        
        public void @__DataBinding__control100(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_businessrule_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_businessrule_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control99(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control101(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control97() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control99));
            @__ctrl.Key = "Delete";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridFieldCaption)(@__ctrl.Header));
            this.@__BuildControl__control101(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control8(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control74();
            __ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control79();
            __ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control84();
            __ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control89();
            __ctrl.Add(@__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control94();
            __ctrl.Add(@__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control97();
            __ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControl__control1() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.EnableDataViewState = false;
            this.@__BuildControl__control8(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control104(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Maximize";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control105(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Minimize";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control106(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(__ctrl)).AltText = "Close";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control103(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CaptionText = "Please Confirm";
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl1;
            @__ctrl1 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).MaximizeBox;
            this.@__BuildControl__control104(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl2;
            @__ctrl2 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).MinimizeBox;
            this.@__BuildControl__control105(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl3;
            @__ctrl3 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(__ctrl)).CloseBox;
            this.@__BuildControl__control106(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.Label @__BuildControl__control109() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control110() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control108(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control109();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.RenderMethod @__renderMethod = new System.Web.UI.RenderMethod(this.@__Render__control108);
            @__ctrl.SetRenderMethodDelegate(@__renderMethod);
        }
        
        private void @__Render__control108(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td co" +
                    "lspan=\"2\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <t" +
                    "r>\r\n                        <td align=\"left\">\r\n                            <img ti" +
                    "tle=\"Close\" onclick=\"var dialog = $find(\'");
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/ca" +
                    "ncel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n               " +
                    "         <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </t" +
                    "able>\r\n            ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control107(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            System.Web.UI.BuildTemplateMethod __BuildTemplateHandler = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control108);
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(__BuildTemplateHandler);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControl__control102() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl1;
            @__ctrl1 = @__ctrl.Header;
            this.@__BuildControl__control103(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl2;
            @__ctrl2 = @__ctrl.ContentPane;
            this.@__BuildControl__control107(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control112() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control113() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textIDH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textIDH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control114(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            System.Web.UI.BuildTemplateMethod __BuildTemplateHandler = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control111);
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(__BuildTemplateHandler);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControl__control117() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl1;
            @__ctrl1 = @__ctrl.ContentPane;
            this.@__BuildControl__control114(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td" +
                    "><br /></td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"right\">\r\n     " +
                    "           "));
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n " +
                    "               "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.UpdatePanel @__BuildControl__control116() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            System.Web.UI.BuildTemplateMethod __BuildTemplateHandler = new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(__BuildTemplateHandler);
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        private void @__BuildControlTree(global::ASP.sysbrlist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Admin.master";
            @__ctrl.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.sysbrlist_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sysbrlist_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        public override int GetTypeHashCode() {
            return -1947770279;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGenerated()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
