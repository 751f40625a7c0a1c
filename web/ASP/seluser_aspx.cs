/*
 * Defines the page class for SelUser.aspx, which lays out a title, a suggestion message and link,
 * a filter label, a three-column user grid and a Clear link inside the Common.master master page.
 * The constructor fills three static fields on its first run: a shared string resource, a wrapped
 * list of four file dependencies, and the flag that stops the setup from running again.
 * FrameworkInitialize then points each instance at the shared resource, builds the control tree
 * and registers the dependencies. Building the tree registers two content templates, one for the
 * "head" placeholder and one for "ContentPlaceHolder1", and the second one builds the form and
 * everything inside it. Each builder for a named control stores the new control in an inherited
 * page field, so the code-behind class can reach it later.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using System.Resources;
    using ASP;
    
    
    /// <summary>
    /// Derives from SelUser so the builders below can fill its control fields, and implements
    /// IHttpHandler so the request pipeline can call ProcessRequest directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class seluser_aspx : global::SelUser, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. It is set to true only after both static
        /// fields below have been assigned.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource, read once and shared by every instance. FrameworkInitialize
        /// passes it to SetStringResourcePointer with offset 0.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths built in the constructor. Every
        /// instance registers it through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public seluser_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SelUser.aspx";
            if ((global::ASP.seluser_aspx.@__initialized == false)) {
                global::ASP.seluser_aspx.@__stringResource = this.ReadStringResource();
                // The four dependencies are the page markup, the master page, the master's code
                // file and the page's code file.
                dependencies = new string[4];
                dependencies[0] = "~/SelUser.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelUser.aspx.cs";
                global::ASP.seluser_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, so if reading the resource or wrapping the dependencies
                // throws, it stays false and the next construction tries the setup again.
                global::ASP.seluser_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head markup in three steps: an opening title tag, the application-wide
        /// "apptitle" value, then the closing tag and a style block.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 40 ".\SelUser.aspx"
            __w.Write("\r\n    <title>");
            
            #line default
            #line hidden
            
            #line 41 ".\SelUser.aspx"
            // HtmlTextWriter.Write(object) writes the object's ToString result, and writes nothing
            // when Application["apptitle"] is null, which leaves the title empty.
            __w.Write(this.Application["apptitle"]);
            
            #line default
            #line hidden
            
            #line 41 ".\SelUser.aspx"
            // The style rules give image inputs and images a hand cursor, and make the
            // GridTextLeft class left-aligned and red.
            __w.Write("</title>\r\n    <style type=\"text/css\">\r\n    input[type=\"image\"] \r\n    { \r\n" +
                    "      cursor:hand;\r\n    } \r\n    img\r\n    { \r\n      cursor:hand;\r\n    } \r\n  " +
                    "  .GridTextLeft\r\n    {\r\n        text-align:left;\r\n        color:Red;\r\n    }" +
                    "\r\n    </style>\r\n");
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line 47 ".\SelUser.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 53 ".\SelUser.aspx"
            this.lbTTL = @__ctrl;
            
            #line default
            #line hidden
            // Applies the page's stylesheet theme skin before the properties below are set.
            // Because of that order, the ID and any explicit values here take precedence over the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbSuggestMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 56 ".\SelUser.aspx"
            this.lbSuggestMsg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSuggestMsg";
            // Starts with the literal text "Label" and bold font; the text stays "Label" unless it
            // is changed at runtime.
            @__ctrl.Text = "Label";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlSuggested() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 58 ".\SelUser.aspx"
            this.hlSuggested = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlSuggested";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbFilterAnalGrp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 65 ".\SelUser.aspx"
            this.lbFilterAnalGrp = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbFilterAnalGrp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Username";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control3() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = ((Infragistics.Web.UI.GridControls.TemplateDataField)(System.Activator.CreateInstance(typeof(Infragistics.Web.UI.GridControls.TemplateDataField))));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.Key = "Username";
            // Percent widths are relative to the grid's 300 px. The three columns use 24 + 28 + 18
            // = 70%, which is 210 px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(24, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control5(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            // Created on each instantiation of the Name template, so every grid row gets its own
            // ForeName label. TemplateControl is set to the page before the skin is applied.
            @__ctrl = ((System.Web.UI.WebControls.Label)(System.Activator.CreateInstance(typeof(System.Web.UI.WebControls.Label))));
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ForeName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the ForeName label data-binds within its row.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 68 ".\SelUser.aspx"
            // Eval reads "sys_forename" from the page's current data item. Convert.ToString with
            // the current culture turns null or DBNull into an empty string; for example, a row
            // holding "Ann" gives Text "Ann".
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_forename"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(System.Activator.CreateInstance(typeof(System.Web.UI.WebControls.Label))));
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SurName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Works like the ForeName handler, but for the SurName label and the "sys_surname" field.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            
            #line 72 ".\SelUser.aspx"
            // If a row has sys_surname DBNull, the label text becomes empty, while the forename
            // label still shows its value.
            @__ctrl.Text = System.Convert.ToString(this.Eval("sys_surname"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Name";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = ((Infragistics.Web.UI.GridControls.TemplateDataField)(System.Activator.CreateInstance(typeof(Infragistics.Web.UI.GridControls.TemplateDataField))));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.Key = "Name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(28, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control10(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Available";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control11() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = ((Infragistics.Web.UI.GridControls.TemplateDataField)(System.Activator.CreateInstance(typeof(Infragistics.Web.UI.GridControls.TemplateDataField))));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.Key = "Available";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control13(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = ((Infragistics.Web.UI.GridControls.WebDataGrid)(System.Activator.CreateInstance(typeof(Infragistics.Web.UI.GridControls.WebDataGrid))));
            
            #line 79 ".\SelUser.aspx"
            this.dg = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            // Columns are added after the skin is applied and the properties are set, filling the
            // grid's own Columns collection in place.
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlClear() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 85 ".\SelUser.aspx"
            this.hlClear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlClear";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Clear"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlForm)(System.Activator.CreateInstance(typeof(System.Web.UI.HtmlControls.HtmlForm))));
            
            #line 44 ".\SelUser.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1;
            // The ScriptManager is the first control added to the form, ahead of every other
            // control in it.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                        "              "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbSuggestMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.@__BuildControlhlSuggested();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                        "              "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllbFilterAnalGrp();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                        "\r\n                  "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl6;
            @__ctrl6 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td al" +
                        "ign=\"left\">\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl7;
            @__ctrl7 = this.@__BuildControlhlClear();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(seluser_aspx @__ctrl) {
            
            #line 1 ".\SelUser.aspx"
            // The master page must be set here, during tree building, before the content templates
            // are registered against its placeholders.
            @__ctrl.MasterPageFile = "~/Common.master";
            
            #line default
            #line hidden
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The placeholder names "head" and "ContentPlaceHolder1" must match placeholder IDs in
            // Common.master for their content to appear.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The constructor always runs before this method, so the shared resource field is
            // already set here.
            this.SetStringResourcePointer(global::ASP.seluser_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.seluser_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1267393076;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
