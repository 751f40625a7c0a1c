/*
 * Builds and serves the password-change page at ~/EUserPass.aspx, which runs inside the
 * ~/EUser.master master page. The constructor fills three static fields once per type: the page's
 * string resource, the wrapped list of files the page depends on, and a flag marking that setup as
 * done. On each request FrameworkInitialize points the page at that resource, calls
 * __BuildControlTree and attaches the dependencies. The tree fills the master's "head" region with
 * a style rule and its "ContentPlaceHolder1" region with a form holding a ScriptManager and an
 * UpdatePanel, whose template lays out three password boxes, a message label and a save button in
 * a table.
 */
#pragma warning disable 1591

namespace ASP
{
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    /// <summary>
    /// Page class that inherits the EUserPass code-behind; every control built below is stored into
    /// a field this class inherits rather than declares.
    /// </summary>
    public class euserpass_aspx : global::EUserPass, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true only after both other static fields are assigned, so later instances reuse
        /// that setup instead of reading the resource again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared by every instance; FrameworkInitialize hands it to SetStringResourcePointer
        /// before any resource-based literal is created from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four paths listed in the constructor, added to each instance by
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public euserpass_aspx() {
            // Assigned on every construction, unlike the static setup below, which runs only while
            // __initialized is false.
            this.AppRelativeVirtualPath = "~/EUserPass.aspx";
            if ((global::ASP.euserpass_aspx.__initialized == false)) {
                global::ASP.euserpass_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The page, its master, and the code files of both; the array size must match the
                // number of entries filled in.
                dependencies = new string[4];
                dependencies[0] = "~/EUserPass.aspx";
                dependencies[1] = "~/EUser.master";
                dependencies[2] = "~/EUser.master.cs";
                dependencies[3] = "~/EUserPass.aspx.cs";
                global::ASP.euserpass_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.euserpass_aspx.__initialized = true;
            }
            ;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The style1 class fixes the width of the empty third cell in each table row at 79px.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .style1\r\n        {\r\n            width: 79px;\r\n        }\r\n    </style>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before the ID so code-behind can reach the ScriptManager
            // through ScriptManager1.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Text and the other properties are set after the skin is applied, so the values given
            // here take precedence over any stylesheet-theme skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Old Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextOld() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textOld";
            // Password mode masks typed characters and does not render the entered value back to
            // the browser after a postback, so the box comes back empty each time.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            // A postback raised from this box triggers page validation.
            @__ctrl.CausesValidation = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "New Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textPass";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CausesValidation = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Retype Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextRePass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textRePass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textRePass";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.CausesValidation = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbPassMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPassMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // No Text is given, so the label renders empty until code sets it.
            @__ctrl.ID = "lbPassMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSavePass() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnSavePass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSavePass";
            @__ctrl.AlternateText = "Save";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // Clicks are routed to btnSavePass_Click from the base class; ImageClickEventHandler
            // also passes the click coordinates on the image.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSavePass_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Controls and literal markup are added in the order they render, so this sequence of
            // AddParsedSubObject calls is the table layout, row by row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltextOld();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td class=""style1"">
                        </td>
                    </tr>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltextPass();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td class=""style1"">
                        </td>
                    </tr>
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltextRePass();
            __parser.AddParsedSubObject(__ctrl6);
            // This markup comes from the shared string resource rather than an inline literal, so
            // it depends on SetStringResourcePointer having run first.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1614, 423, true));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllbPassMsg();
            __parser.AddParsedSubObject(__ctrl7);
            // Also drawn from the string resource; it sits between the message label and the save
            // button.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2037, 565, true));
            System.Web.UI.WebControls.ImageButton __ctrl8;
            __ctrl8 = this.__BuildControlbtnSavePass();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td  class=""style1"">
                        </td>
                    </tr>
                </table>
        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The table is built through a template, so its controls are created inside the
            // UpdatePanel's content container and are refreshed by its partial postbacks, which by
            // default include the save button's click.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.ScriptManager __ctrl1;
            // The ScriptManager is added to the form ahead of the UpdatePanel, which needs a
            // ScriptManager on the page to run.
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            // The whole form lives inside the content region, so it renders where the master page
            // places ContentPlaceHolder1.
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.euserpass_aspx __ctrl) {
            // The master page must be named before the content templates are registered, since the
            // templates are matched against its regions.
            __ctrl.MasterPageFile = "~/EUser.master";
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder1" must match ContentPlaceHolder IDs in the
            // master; a name with no matching region has no place to render.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only whitespace literals are added directly to the page; all visible content goes
            // through the two templates above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the resource-based literals created
            // while building the tree read from this pointer.
            this.SetStringResourcePointer(global::ASP.euserpass_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Uses the static list filled in the constructor.
            this.AddWrappedFileDependencies(global::ASP.euserpass_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return -53955604;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behaviour of its own; the request is handled entirely by the base page's
            // processing.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
