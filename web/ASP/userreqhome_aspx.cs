/*
 * Sets up the request home page under Analyst.master with the same once-per-domain static setup,
 * so each request runs the code-behind's Page_Load. Each of the page's two content templates holds
 * only a newline, so the page has no visible content of its own. FrameworkInitialize sets the
 * string resource pointer, builds the tree through __BuildControlTree and attaches the four file
 * dependencies, in that order.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// userreqhome_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class userreqhome_aspx : global::UserReqHome, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time filling of the two statics below; after the first instance sets it,
        /// later constructors skip the resource read.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Whatever ReadStringResource returned; later given to SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;

        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public userreqhome_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UserReqHome.aspx";
            // Static state is shared by every request in the application domain, so this block
            // fills it once, and the flag goes up only after both fields are assigned.
            if ((global::ASP.userreqhome_aspx.@__initialized == false)) {
                global::ASP.userreqhome_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/UserReqHome.aspx";
                // The master page and its code file are listed, so edits to Analyst.master also
                // make this page stale.
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/UserReqHome.aspx.cs";
                global::ASP.userreqhome_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.userreqhome_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The "head" content: a single newline literal and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The "ContentPlaceHolder1" content, also just a newline; any real content comes from the
        /// page that Page_Load transfers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 4 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.userreqhome_aspx @__ctrl) {
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            // Assigned while the control tree is being built, before PreInit, which is the latest
            // point a page may change its master.
            @__ctrl.MasterPageFile = "~/Analyst.master";
            
            #line default
            #line hidden
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__ctrl.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            // Both keys must name ContentPlaceHolder controls in Analyst.master.
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            
            #line default
            #line hidden
            
            #line 3 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 1 "E:\Services_Dev\ROOT_BAK_23Nov2018_Production\UserReqHome.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The string resource pointer is set before the control tree is built, and the
        /// dependencies are added afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.userreqhome_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.userreqhome_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant, the same for every instance of this page type.
            return 1654561052;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base Page, which runs the lifecycle and, through it,
            // UserReqHome.Page_Load.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
