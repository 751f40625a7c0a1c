#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// default_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class default_aspx : global::_Default, System.Web.IHttpHandler {
        #region Web Form Designer generated code
        /// <summary>
        /// __BuildControl__control3 builds the instance of System.Web.UI.HtmlControls.HtmlTitle type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.HtmlControls.HtmlTitle type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            // The title has no text, so an empty title element is rendered unless code behind sets
            // one.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control2 builds the instance of System.Web.UI.HtmlControls.HtmlHead type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.HtmlControls.HtmlHead type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl3 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel1 builds the instance of System.Web.UI.WebControls.Label type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.WebControls.Label type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 12 "/Analyst/Default.aspx"
            // Code behind reaches the label through this field, so it is assigned before any
            // property is set.
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied before ID and Text, so the markup value "Label" overrides any
            // Text the skin would give.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            
            #line 12 "/Analyst/Default.aspx"
            @__ctrl.Text = "Label";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlform1 builds the instance of System.Web.UI.HtmlControls.HtmlForm type.
        /// </summary>
        /// <returns>
        /// An instance of System.Web.UI.HtmlControls.HtmlForm type.
        /// </returns>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 9 "/Analyst/Default.aspx"
            // Code behind reaches the form through this field.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literals keep the markup whitespace around the label; the order of Add calls is
            // the render order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree builds the control tree for all the controls defined in the current page markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.default_aspx @__ctrl) {
            // Culture is set before any control is built, as on the other pages.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Unlike the transition page, all markup is held as literal controls, so rendering
            // needs no render delegate.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www" +
                        ".w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www" +
                        ".w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl3 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method. This method is called by the runtime, as appropriate while processing a
        /// request for the ASP.NET page this class represents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Ties the cached compiled page to Default.aspx and its code file so either change
            // forces a rebuild.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode returns the hash code of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 973532629;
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
        /// Shared across instances; set once on the first construction.
        /// </summary>
        static bool __initialized;

        static object __fileDependencies;

        /// <summary>
        /// Initializes new instance of ASP.default_aspx class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Default.aspx";
            // The dependency list is built only on the first instance and then reused by
            // FrameworkInitialize for every request.
            if ((global::ASP.default_aspx.__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/Default.aspx";
                dependencies[1] = "~/Default.aspx.cs";
                global::ASP.default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.default_aspx.__initialized = true;
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
