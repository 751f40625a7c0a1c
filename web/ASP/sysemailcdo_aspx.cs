/*
 * Builds an admin page that lets a user pick an email method and enter its settings, then test and
 * save them. The page uses Admin.master and fills its "head" region with a client script and its
 * "ContentPlaceHolder1" region with a form. The form holds three radio choices in one group, text
 * boxes for folder, reply address, Exchange URL, user name, password and account, test links, a
 * save button and two modal dialogs. The first instance caches a string resource and a dependency
 * list in static fields. FrameworkInitialize points each instance at that resource before building
 * the tree, because many markup chunks are read from it by offset and length.
 */
namespace ASP {
    using System;

    /// <summary>
    /// The control fields assigned below, such as tbToEmail and dialogSendEmail, and the click
    /// handlers wired up are not declared in this class, so they come from the base class
    /// SysEmailCDO. Implementing IHttpHandler lets ASP.NET hand requests for SysEmailCDO.aspx
    /// straight to this type.
    /// </summary>
    public class sysemailcdo_aspx : SysEmailCDO, System.Web.IHttpHandler {

        /// <summary>
        /// Shared by every instance of the page. The constructor does its one-time setup only while
        /// this is false, and sets it true once both static fields below are filled.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource read on first construction. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so the resource-based literals and WriteUTF8ResourceString
        /// calls can copy slices out of it by start offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files this page depends on. It is built once, and
        /// FrameworkInitialize adds it to each new instance after the control tree is built.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the per-instance app-relative path on every construction. The shared resource and
        /// dependency list are filled only while the static flag is still false, so later instances
        /// reuse what the first one stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public sysemailcdo_aspx() {
            this.AppRelativeVirtualPath = "~/SysEmailCDO.aspx";
            if ((ASP.sysemailcdo_aspx.@__initialized == false)) {
                ASP.sysemailcdo_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Four dependencies: the page markup, the master page, and the code files behind
                // each of them. A change to any of these files concerns the page.
                dependencies = new string[4];
                dependencies[0] = "~/SysEmailCDO.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysEmailCDO.aspx.cs";
                ASP.sysemailcdo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, after both statics are assigned, so an instance that sees
                // it true also finds both fields filled.
                ASP.sysemailcdo_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Build method for the "head" content template. It adds no child controls and only
        /// installs a render delegate, so everything this region outputs comes from
        /// __RenderContent1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes a script block defining lbSendoutPre_Clicked, which lbTestOutgoing calls from the
        /// browser. ClientIDs are written in at render time because the master page's content
        /// region prefixes client ids, so the plain server IDs would not match the elements in the
        /// browser.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function lbSendo" +
                    "utPre_Clicked(sender) {\r\n            document.getElementById(\'");
            @__w.Write(this.tbToEmail.ClientID);
            @__w.Write("\').value = \'\';\r\n            var dialog = $find(\'");
            // $find looks up the client component of dialogSendEmail, which relies on the AJAX
            // client library that ScriptManager1 registers. Calling show() opens the modal dialog.
            @__w.Write(((System.Web.UI.Control)(this.dialogSendEmail)).ClientID);
            @__w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header();\r\n          " +
                    "  document.getElementById(\'");
            @__w.Write(this.tbToEmail.ClientID);
            // The rest of the script comes from the resource slice starting at 15790, 417
            // characters long. The next slice starts at 16207 (15790 + 417), and every slice used
            // on this page follows the previous one with no gap, up to 22671 + 359 = 23030.
            this.WriteUTF8ResourceString(@__w, 15790, 417, true);
        }

        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. form1 adds it as its first
        /// server control, ahead of the dialogs whose client components the head script reaches
        /// through $find.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            // The theme skin is applied before ID, Text and the other properties are set, so
            // values set explicitly afterwards override the skin. Every builder below follows the
            // same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Alternative Email Settings";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Bold = true;
            // Bold explanatory text, held at a fixed 742-pixel width so the long sentence wraps at
            // the same place regardless of the browser window.
            @__ctrl.Text = "POP3 / SMTP is the default method for email communication and is extremely reliabl" +
                "e and easy to implement.";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(742);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "If you are unable to use this method then we are able to offer CDO and WebDAV as a" +
                "n alternative, please see required configuration settings below:";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(893);
            return @__ctrl;
        }

        /// <summary>
        /// rbSMTPPop3, rbCDO and rbWebDAV share the GroupName "EmailMethod", so the browser lets
        /// only one of the three be checked at a time. None of them sets Checked here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbSMTPPop3() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbSMTPPop3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSMTPPop3";
            @__ctrl.Text = "SMTP/POP3";
            @__ctrl.GroupName = "EmailMethod";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbCDO() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbCDO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbCDO";
            @__ctrl.Text = "CDO";
            @__ctrl.GroupName = "EmailMethod";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Incoming Drop Folder";
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the incoming drop folder. It sits in the same table row as the
        /// lbTestIncoming link built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDropFolder() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbDropFolder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbDropFolder";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            return @__ctrl;
        }

        /// <summary>
        /// Link button that posts the form back and raises the base class's lbTestIncoming_Click.
        /// Its caption is a literal child control rather than the Text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbTestIncoming() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbTestIncoming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTestIncoming";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Added as a parsed child, so the literal renders as the link's inner content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Test Settings"));
            // Attached when the control is built, so each postback from this link raises the
            // handler during event processing.
            @__ctrl.Click += new System.EventHandler(this.lbTestIncoming_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel43() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label43 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label43";
            @__ctrl.Text = "Reply Email";
            return @__ctrl;
        }

        /// <summary>
        /// Reply address box. Its row's test link, lbTestOutgoing, opens the send-test dialog
        /// instead of posting back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbFromAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbFromAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbFromAddress";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other two test links, this one gets no server Click handler. The actual test
        /// send posts back from btnTestSend inside dialogSendEmail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbTestOutgoing() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbTestOutgoing = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTestOutgoing";
            // Calls the script written into the head region and then returns false. That cancels
            // the link's postback, so a click only clears tbToEmail and opens the dialog.
            @__ctrl.OnClientClick = "lbSendoutPre_Clicked(this);return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Test Settings"));
            return @__ctrl;
        }

        /// <summary>
        /// Third member of the "EmailMethod" group, paired with the Exchange URL, user name,
        /// password and account rows that follow in form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlrbWebDAV() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbWebDAV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbWebDAV";
            @__ctrl.Text = "WebDAV";
            @__ctrl.GroupName = "EmailMethod";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Exchange Server URL";
            return @__ctrl;
        }

        /// <summary>
        /// Exchange server URL box. Label9 beside it shows the expected format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbExchangeURL() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbExchangeURL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbExchangeURL";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Sample: https://myserver/exchange";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "User Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbUserName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbPassword";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            // Password mode makes the browser mask the input. ASP.NET also does not write a
            // password box's Text back into the rendered value, so after a postback the box
            // appears empty even when Text holds a value.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Email Account";
            return @__ctrl;
        }

        /// <summary>
        /// Account address box for the WebDAV settings, in the same row as lbTestWebDAVIncoming.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbFromEmailWebDAV() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbFromEmailWebDAV = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbFromEmailWebDAV";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(240);
            return @__ctrl;
        }

        /// <summary>
        /// Posts back and raises the base class's lbTestWebDAVIncoming_Click, the same way
        /// lbTestIncoming does for its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllbTestWebDAVIncoming() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbTestWebDAVIncoming = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTestWebDAVIncoming";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Test Settings"));
            @__ctrl.Click += new System.EventHandler(this.lbTestWebDAVIncoming_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlPendingEMails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlPendingEMails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlPendingEMails";
            // A plain relative URL, so the browser resolves it against this page's folder; nothing
            // on this page handles the navigation.
            @__ctrl.NavigateUrl = "SysPendingOutEmails.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("View Pending Outgoing Emails"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlPendingInEMails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlPendingInEMails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlPendingInEMails";
            @__ctrl.NavigateUrl = "UserEmailPending.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("View Incoming Emails"));
            return @__ctrl;
        }

        /// <summary>
        /// Message label with no initial text. It renders empty unless some handler gives it text
        /// before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlDefault() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlDefault = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlDefault";
            // The image path is relative to the page, while NavigateUrl starts with "~/" and is
            // resolved against the application root, so the two are rooted differently.
            @__ctrl.ImageUrl = "Application_Images/24x24/back_icon_24px.png";
            @__ctrl.NavigateUrl = "~/SysEmail.aspx";
            @__ctrl.ToolTip = "Back to default settings";
            return @__ctrl;
        }

        /// <summary>
        /// Save button that posts back and raises the base class's imgSave_Click.
        /// ImageClickEventHandler also passes the click coordinates inside the image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.ToolTip = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Empty div with a server ID, placed after the main settings table. The field lets server
        /// code reach it, for example to add content or style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlStyleAreaPage() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.StyleAreaPage = @__ctrl;
            @__ctrl.ID = "StyleAreaPage";
            return @__ctrl;
        }

        /// <summary>
        /// Sets the alt text of the maximize box on dialogMsg's header. control4 and control5 do
        /// the same for the minimize and close boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }

        /// <summary>
        /// Configures dialogMsg's header, which the dialog already owns, so this only sets the
        /// caption and the alt text of the three header buttons through the helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
            this.@__BuildControl__control3(@__ctrl.MaximizeBox);
            this.@__BuildControl__control4(@__ctrl.MinimizeBox);
            this.@__BuildControl__control5(@__ctrl.CloseBox);
        }

        /// <summary>
        /// Built inside dialogMsg's content template rather than directly in the page tree, so
        /// TemplateControl is set to this page explicitly to tie the label to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbPopMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPopMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPopMsg";
            return @__ctrl;
        }

        /// <summary>
        /// Build method of dialogMsg's content template. lbPopMsg is its only added child, which
        /// makes it Controls[0]. The render delegate then takes over output, so a child the
        /// delegate does not render never appears.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbPopMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control7));
        }

        /// <summary>
        /// Wraps lbPopMsg in a small table, then writes markup that ends in an OK image whose
        /// client click hides dialogMsg.
        /// </summary>
        private void @__Render__control7(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=" +
                    "\"10px\"></td>\r\n                        <td>\r\n                            ");
            // Index 0 is lbPopMsg only because control7 adds it first and alone. Adding another
            // child ahead of it would make this line render the wrong control.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 16207, 295, true);
            // dialogMsg's ClientID is written into the OK image's click handler, so the hide()
            // call that follows targets this dialog.
            @__w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/ok_icon_24px.png\" />\r\n            " +
                    "            </td>\r\n                    </tr>\r\n                 </table>\r\n      " +
                    "      ");
        }

        /// <summary>
        /// Only stores a template. control7 runs later, when the content pane creates its contents,
        /// not while the page tree is being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
        }

        /// <summary>
        /// Modal message dialog, 400 × 118 pixels, placed 250 pixels from the left and 150 from the
        /// top. Its header and content pane already exist on the new dialog and are configured by
        /// the two helpers at the end.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "dialogMsg";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = System.Web.UI.WebControls.Unit.Pixel(118);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Pixel(150);
            this.@__BuildControl__control2(@__ctrl.Header);
            this.@__BuildControl__control6(@__ctrl.ContentPane);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }

        /// <summary>
        /// Header of dialogSendEmail. Unlike control2, it sets no caption and only fills in the alt
        /// text of the three header buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            this.@__BuildControl__control9(@__ctrl.MaximizeBox);
            this.@__BuildControl__control10(@__ctrl.MinimizeBox);
            this.@__BuildControl__control11(@__ctrl.CloseBox);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Please enter the email address you want to send test email to:";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbToEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbToEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbToEmail";
            // The server sets "Impact" as the default text, but lbSendoutPre_Clicked sets the
            // box's value to an empty string before opening the dialog, so the user starts from an
            // empty box.
            @__ctrl.Text = "Impact";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            return @__ctrl;
        }

        /// <summary>
        /// Button inside dialogSendEmail that posts back and raises the base class's
        /// btnTestSend_Click, which is where the outgoing test actually reaches the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnTestSend() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnTestSend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTestSend";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Test Sending out email";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnTestSend_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Adds Label4, tbToEmail and btnTestSend in that order, which fixes them at Controls[0],
        /// [1] and [2]. Render__control13 relies on those indices, so reordering these adds changes
        /// what it renders where.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltbToEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlbtnTestSend();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control13));
        }

        /// <summary>
        /// Lays out the prompt, the address box and the send button in a table. Between them it
        /// writes resource slices at 16502 and 16805, plus a handler that hides dialogSendEmail by
        /// its ClientID.
        /// </summary>
        private void @__Render__control13(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=" +
                    "\"10px\"></td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 16502, 303, true);
            // tbToEmail, second child added by control13.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 16805, 469, true);
            // dialogSendEmail's ClientID is completed here into the hide() handler, so that
            // element closes this dialog in the browser without a postback.
            @__w.Write(((System.Web.UI.Control)(this.dialogSendEmail)).ClientID);
            @__w.Write("\');dialog.hide();\" />\r\n                        </td>\r\n                       " +
                    " <td align=\"right\">\r\n                            ");
            // btnTestSend, placed in its own right-aligned cell.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                " +
                    " </table>\r\n            ");
        }

        /// <summary>
        /// Stores control13 as the content template of dialogSendEmail, to run when the content
        /// pane creates its contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
        }

        /// <summary>
        /// Modal test-send dialog, 441 × 187 pixels, placed 150 pixels from the left and 150 from
        /// the top. The head script opens it with show(), and it is hidden from inside its own
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogSendEmail() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogSendEmail = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "dialogSendEmail";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = System.Web.UI.WebControls.Unit.Pixel(187);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(441);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.Modal = true;
            this.@__BuildControl__control8(@__ctrl.Header);
            this.@__BuildControl__control12(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// form1 has no render delegate, so its children render in the order they are added. The
        /// literal and resource chunks between the controls carry the surrounding table markup, so
        /// moving a control also means moving the chunks around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script manager is the first server control in the form, ahead of every control
            // that depends on its client scripts.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Resource slice from 17274 to 17606 (333 characters), holding the markup between the
            // heading label and Label2. The next slice starts at 17607.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17274, 333, true));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br /><br />\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17607, 328, true));
            // The three radio rows follow, each preceded by a slice of table markup. The order
            // here is the order they appear on screen.
            System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlrbSMTPPop3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(17935, 395, true));
            System.Web.UI.WebControls.RadioButton @__ctrl6 = this.@__BuildControlrbCDO();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18330, 388, true));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltbDropFolder();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style12\">\r\n    " +
                        "                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl9 = this.@__BuildControllbTestIncoming();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(18718, 387, true));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel43();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltbFromAddress();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style12\">\r\n    " +
                        "                            "));
            // lbTestOutgoing shares the reply-address row, which is how the head script's dialog
            // becomes reachable from the settings table.
            System.Web.UI.WebControls.LinkButton @__ctrl12 = this.@__BuildControllbTestOutgoing();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19105, 360, true));
            System.Web.UI.WebControls.RadioButton @__ctrl13 = this.@__BuildControlrbWebDAV();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19465, 388, true));
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl15 = this.@__BuildControltbExchangeURL();
            @__parser.AddParsedSubObject(@__ctrl15);
            // A larger slice, 557 characters from 19853, separates the Exchange URL box from its
            // sample label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19853, 557, true));
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20410, 472, true));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltbUserName();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20882, 472, true));
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltbPassword();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21354, 472, true));
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10\">\r\n   " +
                        "                             "));
            System.Web.UI.WebControls.TextBox @__ctrl22 = this.@__BuildControltbFromEmailWebDAV();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style12\">\r\n    " +
                        "                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl23 = this.@__BuildControllbTestWebDAVIncoming();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21826, 445, true));
            System.Web.UI.WebControls.HyperLink @__ctrl24 = this.@__BuildControlhlPendingEMails();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"left\">\r\n     " +
                        "                           "));
            System.Web.UI.WebControls.HyperLink @__ctrl25 = this.@__BuildControlhlPendingInEMails();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22271, 400, true));
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(22671, 359, true));
            System.Web.UI.WebControls.HyperLink @__ctrl27 = this.@__BuildControlhlDefault();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"3\" align=" +
                        "\"right\">\r\n                                "));
            // The save button goes in a right-aligned cell spanning three columns, in the last row
            // of the inner table.
            System.Web.UI.WebControls.ImageButton @__ctrl28 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </ta" +
                        "ble>\r\n\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl29 = this.@__BuildControlStyleAreaPage();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // Both dialogs are added inside form1 after the settings table. btnTestSend posts
            // back, and an ImageButton has to sit inside a server form to render.
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl30 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl31 = this.@__BuildControldialogSendEmail();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the "ContentPlaceHolder1" region: form1 between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page before registering the content templates. The templates are matched
        /// by name to the master's "head" and "ContentPlaceHolder1" placeholders, and
        /// InitializeCulture runs before either is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(sysemailcdo_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Admin.master";
            @__ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added directly to the page; its visible markup comes through the
            // two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }

        /// <summary>
        /// Order matters here. The resource pointer must be set before __BuildControlTree, because
        /// the literals built there copy their text from that resource. The dependencies are added
        /// once the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 points at the start of the shared resource, so the offsets passed to each
            // resource-based literal count from its first character.
            this.SetStringResourcePointer(ASP.sysemailcdo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.sysemailcdo_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns the same constant for every instance, so the value depends only on the page type
        /// and not on any request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 831184572;
        }

        /// <summary>
        /// Passes the request straight to the base page processing, which runs the page lifecycle
        /// that calls FrameworkInitialize and then the event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
