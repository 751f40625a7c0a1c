/*
 * Shows a popup page whose only real output is a script in the head. The script hands the request
 * type, priority, element and suggested user and group to a function on the opener window. It then
 * either moves to the solution page or closes the popup. The constructor fills static fields once,
 * and they are shared by every instance of this type. FrameworkInitialize then sets the master
 * page, the two content templates and the file dependencies. At render time the head delegate
 * writes the script, passing each inserted value through JsEncode.
 */
namespace ASP {
    
    /// <summary>
    /// This class is used to wrap arcane and hard-to-derive information about
    /// ~/SelReqTypeEffect.aspx into a a strongly typed construct.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An instance of this class is returned from calls to BuildManager.
    /// GetCompiledType or BuildManager.CreateInstanceFromVirtualPath.
    /// </para>
    /// </remarks>
    public class selreqtypeeffect_aspx : global::SelReqTypeEffect, System.Web.IHttpHandler {
        /// <summary>
        /// Set by the first instance constructed, so the string resource and the dependency list
        /// are read once and then reused by all later instances.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public selreqtypeeffect_aspx() {
            this.AppRelativeVirtualPath = "~/SelReqTypeEffect.aspx";
            if ((ASP.selreqtypeeffect_aspx.__initialized == false)) {
                ASP.selreqtypeeffect_aspx.__stringResource = this.ReadStringResource();
                // A change to any of these four files, including the master page and its code
                // file, makes the compiled page stale.
                string[] _wrappedFileDependencies = new string[] {
                        "~/SelReqTypeEffect.aspx",
                        "~/Common.master",
                        "~/Common.master.cs",
                        "~/SelReqTypeEffect.aspx.cs"};
                ASP.selreqtypeeffect_aspx.__fileDependencies = this.GetWrappedFileDependencies(_wrappedFileDependencies);
                ASP.selreqtypeeffect_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // The head content adds no child controls. It is written by __RenderContent1 whenever
            // the placeholder renders, so view state and fields are read as they stand after the
            // page events have run.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        javascript: window.open" +
                    "er.effect_requesttype(\'");
            // Each value lands inside a single-quoted JavaScript string argument, which is why
            // every one goes through JsEncode.
            __w.Write(JsEncode(this.ViewState["requesttype_id"].ToString()));
            __w.Write("\', \'");
            __w.Write(JsEncode(this.ViewState["priority_id"].ToString()));
            __w.Write("\', \'");
            __w.Write(JsEncode(this.ViewState["element"].ToString()));
            __w.Write("\', \'");
            __w.Write(JsEncode(this.strSuggestedUser));
            __w.Write("\', \'");
            __w.Write(JsEncode(this.strSuggestedGrp));
            __w.Write("\');\r\n        \r\n        ");
            // When bPopSolution is true, the popup stays open and navigates to
            // SelReqTypeEffectSolu.aspx with the element, request type and suggested assignees.
            // Otherwise it closes right after notifying the opener.
            if (this.bPopSolution) {
                __w.Write("\r\n            document.location = \'SelReqTypeEffectSolu.aspx?element=");
                __w.Write(JsEncode(this.ViewState["element"].ToString()));
                __w.Write("&requesttype_id=");
                __w.Write(JsEncode(this.ViewState["sys_requesttype_id"].ToString()));
                __w.Write("&assignto=");
                __w.Write(JsEncode(this.strSuggestedUser));
                __w.Write("&assigntogrp=");
                __w.Write(JsEncode(this.strSuggestedGrp));
                __w.Write("\';\r\n            ");
            }
            else {
                __w.Write("\r\n            self.close();\r\n            ");
            }
            __w.Write("\r\n    </script>\r\n");
        }
        
        private static string JsEncode(string value) {
            if (value == null) {
                return string.Empty;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value) {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == ' ' || c == '-' || c == '_' || c == '.' || c == ',') {
                    sb.Append(c);
                }
                else {
                    // Works on each UTF-16 code unit, so a character outside the Basic
                    // Multilingual Plane becomes two escapes, one for each surrogate half, and
                    // JavaScript joins them back. The invariant culture keeps the hex digits
                    // fixed.
                    sb.Append("\\u").Append(((int)c).ToString("x4", System.Globalization.CultureInfo.InvariantCulture));
                }
            }
            return sb.ToString();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The main placeholder gets only a line break.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.selreqtypeeffect_aspx __ctrl) {
            // The templates below are stored under the names "head" and "ContentPlaceHolder1",
            // which Common.master must define as content placeholders.
            __ctrl.MasterPageFile = "~/Common.master";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Hooks this instance up to the shared string resource before the control tree is
            // built.
            this.SetStringResourcePointer(ASP.selreqtypeeffect_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.selreqtypeeffect_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that the framework uses to identify this page type.
            return -385057477;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
