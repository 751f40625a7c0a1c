/*
 * Sets this page's virtual path on every construction. The first construction in the application
 * domain also loads the shared string resource and the wrapped file dependencies for the page, its
 * master and their code-behind, keeping them in static fields that FrameworkInitialize hands to
 * the page.
 */
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Xsl;
using System.Xml.XPath;
using Infragistics.WebUI.UltraWebChart;
using AjaxControlToolkit;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.EditorControls;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class libitservice_aspx : global::Admin_LibITService, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Set once the static resource and dependencies are loaded and never reset, so later
        /// instances reuse what the first one read.
        /// </summary>
        static bool @__initialized;

        static object @__stringResource;

        static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public libitservice_aspx()
        {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/LibITService.aspx";
            if ((global::ASP.libitservice_aspx.@__initialized == false))
            {
                // Loads the string resource that the render methods read by offset and length.
                global::ASP.libitservice_aspx.@__stringResource = this.ReadStringResource();
                // Four paths: the page, the master, the master's code-behind and the page's
                // code-behind, registered together as the page's file dependencies.
                dependencies = new string[4];
                dependencies[0] = "~/LibITService.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/LibITService.aspx.cs";
                global::ASP.libitservice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.libitservice_aspx.@__initialized = true;
            }
        }
    }
}
