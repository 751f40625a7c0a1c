/*
 * Renders a page whose only server control is the head with its title; everything else is written
 * by a render delegate that outputs a script which redirects the browser. The script sends either
 * the current window or its parent to TrialExpired.aspx or Analyst.aspx, chosen by the inherited
 * flags bKeepInframe and bTrialExpired. It copies the form, brand and updatesplash query values,
 * plus fwd for Analyst.aspx, into the target URL. FrameworkInitialize builds the head and
 * registers the delegate, and the delegate later renders that head as the page's first child.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// loginusertrans_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class loginusertrans_aspx : global::LoginUserTrans, System.Web.IHttpHandler {
        #region Web Form Designer generated code
        /// <summary>
        /// __BuildControl__control2 builds the instance of System.Web.UI.HtmlControls.HtmlTitle type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.HtmlControls.HtmlTitle type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is a literal child control, so it renders between the title tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Untitled Page"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlHead1 builds the instance of System.Web.UI.HtmlControls.HtmlHead type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.HtmlControls.HtmlHead type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 1 "/analyst/loginusertrans.aspx"
            // Storing the control in Head1 lets the page's own code reach the head after the tree
            // is built.
            this.Head1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Head1";
            // The title is the head's only child.
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree for all the controls defined in the current page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.loginusertrans_aspx @__ctrl) {
            // Culture is set before any control is created, so controls built next see the request
            // culture.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControlHead1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The head is the only parsed child, which is why the render method can fetch it as
            // Controls[0].
            @__parser.AddParsedSubObject(__ctrl2);
            // With a render delegate set, the page renders through __Render__control1 instead of
            // rendering its children in turn; parameterContainer is then this page.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Encodes a value as a URL query component for use inside a single-quoted script string.
        /// </summary>
        private static string __EncodeUrlParam(string value) {
            // A missing query value becomes an empty parameter, for example "form=&brand=", rather
            // than a failure.
            if (value == null) {
                return string.Empty;
            }
            // The value sits inside a single-quoted script string, so any apostrophe left in the
            // encoded text is replaced with %27 to keep it from closing the string; for example "a
            // b'c" becomes "a+b%27c".
            return System.Web.HttpUtility.UrlEncode(value).Replace("'", "%27");
        }
        
        /// <summary>
        /// __Render__control1 is the main render method of this web page.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The doctype and opening html tag must come before the head control.
            __w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                    ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.o" +
                    "rg/1999/xhtml\">\r\n");
            // Controls[0] is the head added in __BuildControlTree, so the head renders between the
            // opening html tag and the body.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n<body>\r\n        <script language=\"javascript\" type=\"text/javascript\">\r\n        " +
                    "    ");
            
            #line 33 "/analyst/loginusertrans.aspx"
            
            // When bKeepInframe is true the script assigns window.location, replacing only the
            // current window or frame; otherwise it assigns window.parent.location, so the
            // enclosing page navigates instead.
            if (bKeepInframe)
            {
                // bTrialExpired picks the target page; exactly one of the four assignments is
                // written on each render.
                if (bTrialExpired)
                {

            
            #line default
            #line hidden
            // The TrialExpired.aspx URL carries form, brand and updatesplash but not fwd.
            __w.Write("\r\n                    window.location = \'TrialExpired.aspx?form=");
            
            #line 37 "/analyst/loginusertrans.aspx"
            // Each query value goes through __EncodeUrlParam before being written into the script
            // string.
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "form")));
            
            #line default
            #line hidden
            __w.Write("&brand=");
            
            #line 37 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "brand")));
            
            #line default
            #line hidden
            __w.Write("&updatesplash=");
            
            #line 37 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "updatesplash")));
            
            #line default
            #line hidden
            __w.Write("\';\r\n                ");
            
            #line 38 "/analyst/loginusertrans.aspx"

                }
                else
                {
            
            #line default
            #line hidden
            // The Analyst.aspx URL carries the same three values plus fwd.
            __w.Write("\r\n                    window.location = \'Analyst.aspx?form=");
            
            #line 41 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "form")));
            
            #line default
            #line hidden
            __w.Write("&brand=");
            
            #line 41 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "brand")));
            
            #line default
            #line hidden
            __w.Write("&updatesplash=");
            
            #line 41 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "updatesplash")));
            
            #line default
            #line hidden
            __w.Write("&fwd=");
            
            #line 41 "/analyst/loginusertrans.aspx"
            // fwd is encoded like the other values, so a full URL passed in it arrives as a single
            // query value.
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "fwd")));
            
            #line default
            #line hidden
            // The closing quote and semicolon end the assignment begun above.
            __w.Write("\';\r\n                ");
            
            #line 42 "/analyst/loginusertrans.aspx"

                }
            }
            else
            {
                // This branch repeats the two targets but navigates the parent window.
                if (bTrialExpired)
                {

            
            #line default
            #line hidden
            // Same TrialExpired.aspx URL as the in-frame case, assigned to the parent's location.
            __w.Write("\r\n                        window.parent.location = \'TrialExpired.aspx?form=");
            
            #line 49 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "form")));
            
            #line default
            #line hidden
            __w.Write("&brand=");
            
            #line 49 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "brand")));
            
            #line default
            #line hidden
            __w.Write("&updatesplash=");
            
            #line 49 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "updatesplash")));
            
            #line default
            #line hidden
            __w.Write("\';\r\n                    ");
            
            #line 50 "/analyst/loginusertrans.aspx"

                }
                else
                {
            
            #line default
            #line hidden
            // Same Analyst.aspx URL, fwd included, assigned to the parent's location.
            __w.Write("\r\n                        window.parent.location = \'Analyst.aspx?form=");
            
            #line 53 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "form")));
            
            #line default
            #line hidden
            __w.Write("&brand=");
            
            #line 53 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "brand")));
            
            #line default
            #line hidden
            __w.Write("&updatesplash=");
            
            #line 53 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "updatesplash")));
            
            #line default
            #line hidden
            __w.Write("&fwd=");
            
            #line 53 "/analyst/loginusertrans.aspx"
            __w.Write(__EncodeUrlParam(global::LayUtil.GetQueryString(Request, "fwd")));
            
            #line default
            #line hidden
            __w.Write("\';\r\n                    ");
            
            #line 54 "/analyst/loginusertrans.aspx"

                }
            }
            
            #line default
            #line hidden
            // The script block, body and document are closed after whichever branch ran.
            __w.Write("\r\n        </script>\r\n</body>\r\n</html>\r\n");
        }
        
        /// <summary>
        /// FrameworkInitialize method. This method is called by the runtime, as appropriate while processing a
        /// request for the ASP.NET page this class represents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the tree is built, so the render delegate is in
            // place before rendering.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The dependency list built once in the constructor is attached to every instance.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode returns the hash code of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 760906404;
        }
        
        /// <summary>
        /// ProcessRequest processes the request for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #endregion

        #region Runtime construction of the page class
        /// <summary>
        /// Static, so the flag is shared by all instances and set by the first one constructed.
        /// </summary>
        static bool __initialized;

        /// <summary>
        /// Holds the wrapped dependency list for the .aspx file and its code file, shared by every
        /// instance.
        /// </summary>
        static object __fileDependencies;

        /// <summary>
        /// Initializes new instance of ASP.loginusertrans_aspx class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public loginusertrans_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance, independent of the one-time setup
            // below.
            this.AppRelativeVirtualPath = "~/LoginUserTrans.aspx";
            // Only the first instance constructed fills the dependency list; later instances reuse
            // the stored value.
            if ((global::ASP.loginusertrans_aspx.__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/LoginUserTrans.aspx";
                dependencies[1] = "~/LoginUserTrans.aspx.cs";
                global::ASP.loginusertrans_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.loginusertrans_aspx.__initialized = true;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
