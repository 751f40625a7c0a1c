/*
 * Builds the control tree of the asset-location picker page and tells the framework which files
 * the page depends on. The first constructor call in an application domain reads the string
 * resource and wraps the dependency list into static fields, and later instances reuse them.
 * FrameworkInitialize then sets the string resource pointer, runs __BuildControlTree and attaches
 * those dependencies. __BuildControlTree selects Common.master and registers two content
 * templates, "head" and "ContentPlaceHolder1". Their builder methods add the title literal and a
 * form holding a script manager, label, tree and two links laid out in a table. Each builder
 * stores its control in the page's protected field, which is how the code-behind's Page_Load
 * reaches the label, tree and links.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// selawassetloc_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class selawassetloc_aspx : global::SelAWAssetLoc, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Checked in the constructor so the resource read and the dependency wrapping happen once
        /// per application domain rather than once per request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever ReadStringResource returned; FrameworkInitialize passes it to
        /// SetStringResourcePointer at offset 0 on every instance.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four paths listed in the constructor; FrameworkInitialize adds it to
        /// each instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public selawassetloc_aspx() {
            string[] dependencies;
            // Set outside the guard, so every instance gets its virtual path and not just the
            // first one.
            this.AppRelativeVirtualPath = "~/SelAWAssetLoc.aspx";
            if ((global::ASP.selawassetloc_aspx.@__initialized == false)) {
                global::ASP.selawassetloc_aspx.@__stringResource = this.ReadStringResource();
                // The markup, the master page and their two code files; the framework watches
                // these paths, so an edit to any of them makes the built page stale.
                dependencies = new string[4];
                dependencies[0] = "~/SelAWAssetLoc.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelAWAssetLoc.aspx.cs";
                global::ASP.selawassetloc_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics are filled, so an exception in
                // ReadStringResource or GetWrappedFileDependencies leaves it false and the next
                // instance tries again.
                global::ASP.selawassetloc_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Runs when the "head" template is instantiated into the container passed in, and adds the
        /// title markup as a single literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // Children go through IParserAccessor.AddParsedSubObject, so the container accepts
            // them the same way it would accept parsed markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 7 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <title>Select Asset Location</title>\r\n"));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Creates the script manager, stores it in ScriptManager1 and returns it for the form
        /// builder to add; unlike the other controls, no skin is applied to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();

            #line 17 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the title label. The skin is applied before ID and Text are set, so values
        /// written here take precedence over anything the skin sets for those properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 20 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.lbTTL = @__ctrl;
            
            #line default
            #line hidden
            
            #line 20 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 20 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ID = "lbTTL";
            
            #line default
            #line hidden
            
            #line 20 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.Text = "Asset Location";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the location tree with a fixed pixel size and no nodes; Page_Load fills it
        /// through LoadLocTree on the first request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.NavigationControls.WebDataTree @__BuildControltreeLocs() {
            global::Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.NavigationControls.WebDataTree();

            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.treeLocs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ID = "treeLocs";
            
            #line default
            #line hidden
            
            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // Unit.Parse("300px") yields a Unit of 300 of type Pixel; the width below is 200
            // pixels in the same way.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("300px");
            
            #line default
            #line hidden
            
            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px");
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the text is fixed here; Page_Load sets the NavigateUrl and ImageUrl, because the
        /// link must carry the element name from the query string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlClear() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line 30 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.hlClear = @__ctrl;
            
            #line default
            #line hidden
            
            #line 30 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 30 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ID = "hlClear";
            
            #line default
            #line hidden
            
            #line 31 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.Text = "Clear";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The javascript: URL closes the browser window without a request to the server; Page_Load
        /// adds only the image.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlClose() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();

            #line 33 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.hlClose = @__ctrl;
            
            #line default
            #line hidden
            
            #line 33 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 33 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ID = "hlClose";
            
            #line default
            #line hidden
            
            #line 33 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.NavigateUrl = "javascript:self.close();";
            
            #line default
            #line hidden
            
            #line 34 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.Text = "Close";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its children. The order of the AddParsedSubObject calls is the
        /// render order: whitespace, the script manager, the table markup, then the label, tree,
        /// Clear link and Close link, each between literal cell markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            #line 14 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 14 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 16 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 17 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // The script manager is added ahead of every other control in the form, since ASP.NET
            // AJAX requires the ScriptManager to appear before any control that needs it.
            @__parser.AddParsedSubObject(this.@__BuildControlScriptManager1());

            #line default
            #line hidden

            #line 18 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // Opens the table and a cell spanning both columns, which holds the title label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 20 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControllbTTL());
            
            #line default
            #line hidden

            #line 21 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // Closes the title row and opens a second full-width cell for the tree.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 25 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltreeLocs());
            
            #line default
            #line hidden

            #line 26 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // The last row has two cells: Clear is aligned left, and Close goes into the
            // right-hand cell opened next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 30 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlhlClear());
            
            #line default
            #line hidden

            #line 32 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"right\">\r\n                "));
            
            #line default
            #line hidden
            
            #line 33 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlhlClose());
            
            #line default
            #line hidden

            #line 35 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            
            #line default
            #line hidden
            // Returned to __BuildControlContent2, which adds the form into the ContentPlaceHolder1
            // content.
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the "ContentPlaceHolder1" template is instantiated, and places the whole form
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line 13 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 14 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControlform1());

            #line default
            #line hidden

            #line 38 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs from FrameworkInitialize. MasterPageFile can be changed only up to PreInit, so
        /// setting it here is early enough, and InitializeCulture then runs before any content is
        /// built. The two content templates are only stored here; the master page instantiates them
        /// into its placeholders later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.selawassetloc_aspx @__ctrl) {

#line 1 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.MasterPageFile = "~/Common.master";
            
#line default
#line hidden


#line 1 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.InitializeCulture();

#line default
#line hidden


#line 4 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            // The key must match a ContentPlaceHolder ID in Common.master; ASP.NET reports an
            // error for content that names a placeholder the master lacks.
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            
            #line default
            #line hidden


#line 10 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            
            #line default
            #line hidden
            // Only whitespace literals are added to the page itself; all visible markup reaches
            // the output through the content templates.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line 1 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
#line default
#line hidden

#line 1 "E:\Services_Dev\Selnoren_Service\Web\SelAWAssetLoc.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
#line default
#line hidden
        }
        
        /// <summary>
        /// The base runs first. The string resource pointer is set before the tree is built, so
        /// literals could draw on it, and the file dependencies are attached last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.selawassetloc_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.selawassetloc_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant, so every instance of this page type reports the same type hash.
            return -1466413274;
        }

        /// <summary>
        /// Hands the request to the base Page, which runs the page lifecycle, including
        /// FrameworkInitialize and the code-behind's Page_Load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
