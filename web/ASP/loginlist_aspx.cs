/*
 * Builds and renders the LoginList page. The page holds a head whose title shows the
 * application-wide "apptitle" value, and a form that contains the phCtrls placeholder and the
 * StyleArea div. The constructor loads a shared string resource and a dependency list once for the
 * whole type. FrameworkInitialize then builds the control tree for each instance. At render time a
 * delegate writes the doctype and html wrapper, renders the head, picks a body tag based on the
 * inherited strBackImg and strBackColor values, and then renders the form.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// Derives from LoginList, which must declare the phCtrls, StyleArea and form1 fields assigned
    /// below along with the strBackImg and strBackColor values read while rendering.
    /// </summary>
    public class
 loginlist_aspx : global::LoginList, IHttpHandler {
        
        #pragma warning disable 1591
        
        #line hidden
        
        /// <summary>
        /// Static, so the one-time setup in the constructor is shared by every instance of the
        /// page.
        /// </summary>
        private static bool @__initialized;

        private static Object @__stringResource;

        private static Object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public loginlist_aspx() {
            // The app-root-relative path of the markup this page is built from.
            AppRelativeVirtualPath = "~/LoginList.aspx";
            // Only the first constructed instance loads the string resource and dependencies;
            // later instances reuse the static values.
            if ((@__initialized == false)) {
                @__stringResource = ReadStringResource();
                string[] dependencies;
                // Names the markup file and its code-behind file as the page's file dependencies.
                dependencies = new string[] {
                        "~/LoginList.aspx",
                        "~/LoginList.aspx.cs"};
                @__fileDependencies = GetWrappedFileDependencies(dependencies);
                @__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            // The title renders through a delegate rather than fixed text, so the current
            // Application value is read on every render.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control3));
            return @__ctrl;
        }

        private void @__Render__control3(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Writes the application value as-is, with no encoding applied here.
            @__w.Write(Application["apptitle"]);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl4 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphCtrls() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            // Stores the placeholder in the inherited field so LoginList code can reach it by
            // reference.
            this.phCtrls = @__ctrl;
            @__ctrl.ID = "phCtrls";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlStyleArea() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.StyleArea = @__ctrl;
            @__ctrl.ID = "StyleArea";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // These literal controls keep the whitespace that sits between the form's children in
            // the markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n    "));
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl5 = this.@__BuildControlphCtrls();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlStyleArea();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlTree(loginlist_aspx @__ctrl) {
            // Culture is set before any child control is created.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The head must be added first and the form second, because the render delegate
            // reaches them as Controls[0] and Controls[1].
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl3 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Replaces the page's default child rendering, so the surrounding html and body markup
            // comes only from the delegate.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"htt" +
                    "p://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http" +
                    "://www.w3.org/1999/xhtml\">\r\n");
            // Controls[0] is the head built in __BuildControlTree.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n");
            // If strBackImg is "", the body gets only bgcolor and margins. If it holds a value,
            // such as an image path, the body also gets that background with bgproperties set to
            // fixed.
            if ((strBackImg != "")) {
                @__w.Write("\r\n<body bgcolor=\"");
                @__w.Write(strBackColor);
                @__w.Write("\" bgproperties=\"fixed\" background=\"");
                @__w.Write(strBackImg);
                @__w.Write("\" style=\"margin-left:40px;margin-top:20px\">\r\n");
            }
            else {
                @__w.Write("\r\n<body bgcolor=\'");
                @__w.Write(strBackColor);
                @__w.Write("\'style=\"margin-left:40px;margin-top:20px\">\r\n");
            }
            // Controls[1] is form1, which holds phCtrls and StyleArea.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n</body>\r\n</html>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared string resource, starting at offset 0.
            this.SetStringResourcePointer(@__stringResource, 0);
            // The tree is built on every instance, after base initialization and before
            // dependencies are attached.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            // Returns a fixed constant instead of computing a value per instance.
            return 389359425;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(HttpContext context) {
            // Hands the request to the base page pipeline, which runs the lifecycle that ends in
            // the render delegate.
            base.ProcessRequest(context);
        }
        #pragma warning restore 1591
    }
}
