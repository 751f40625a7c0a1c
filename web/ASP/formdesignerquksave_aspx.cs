/*
 * Defines the handler class for FormDesignerQukSave.aspx, derived from Admin_FormDesignerQukSave.
 * The constructor fills three static fields once, the string resource and the wrapped list of the
 * four files the page depends on. FrameworkInitialize then hands these to each page instance
 * before building its tree. The tree sets an empty title, the Admin.master master page and two
 * content templates that each hold only a line break, so the page's own work is whatever the base
 * class's Page_Load does.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.NavigationControls;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class formdesignerquksave_aspx : global::Admin_FormDesignerQukSave, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances and set after the first constructor run, so later requests reuse
        /// the stored resource and dependency objects instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public formdesignerquksave_aspx() {
            string[] dependencies;
            ((System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/FormDesignerQukSave.aspx";
            if ((formdesignerquksave_aspx.@__initialized == false)) {
                // this.ReadStringResource() binds at compile time to the base class method that
                // hides the Page version, so the value stored here is whatever that method
                // returns.
                formdesignerquksave_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, the master page and both code files, each path
                // relative to the application root.
                dependencies = new string[4];
                dependencies[0] = "~/FormDesignerQukSave.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/FormDesignerQukSave.aspx.cs";
                formdesignerquksave_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                formdesignerquksave_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Content for the master's head placeholder; like Content2 below, it holds only a line
        /// break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// MasterPageFile can only be set up to PreInit, which this still precedes; the keys head
        /// and ContentPlaceHolder1 must name placeholders in Admin.master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(formdesignerquksave_aspx @__ctrl) {
            
        @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets the string resource pointer from the static field, builds the tree, then registers
        /// the dependency list, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(formdesignerquksave_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(formdesignerquksave_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1654561052;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
