/*
 * Builds and renders a master-page form for showing a request's details and entering a comment on
 * it. The form holds read-only boxes for the request id, date and author, plus an editable
 * subject, a rich HTML editor, a plain multi-line comment box, a back link and a save image button
 * whose click goes to imgSave_Click in the base class EReqCommtInfo. A modal dialog that starts
 * hidden carries three more text boxes. Script written into the master's "head" region looks up
 * these controls in the browser by their ClientIDs and reads font settings from application state.
 * FrameworkInitialize ties everything together: it points the page at the shared string resource,
 * builds the control tree, then registers the page's file dependencies.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// ereqcommtinfo_aspx class.
    /// </summary>
    public class ereqcommtinfo_aspx : global::EReqCommtInfo, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; false only until the first constructor call has
        /// filled the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource after the first construction. WriteUTF8ResourceString
        /// and CreateResourceBasedLiteralControl read consecutive slices of it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The wrapped list of the four files the page depends on. It is built once in the
        /// constructor and added to each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, but only the first instance does the
        /// one-time static setup. Later instances reuse the stored resource and dependency list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ereqcommtinfo_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/EReqCommtInfo.aspx";
            if ((global::ASP.ereqcommtinfo_aspx.@__initialized == false)) {
                // The resource is read once and kept for the life of the type. FrameworkInitialize
                // then attaches it to each instance before any literal is created from it.
                global::ASP.ereqcommtinfo_aspx.@__stringResource = this.ReadStringResource();
                // The four dependencies are the page markup, the EUser master page and the code
                // files behind both. The array length has to match the number of entries assigned
                // below.
                dependencies = new string[4];
                dependencies[0] = "~/EReqCommtInfo.aspx";
                dependencies[1] = "~/EUser.master";
                dependencies[2] = "~/EUser.master.cs";
                dependencies[3] = "~/EReqCommtInfo.aspx.cs";
                // Stored in wrapped form so that FrameworkInitialize can hand the value to
                // AddWrappedFileDependencies without building it again.
                global::ASP.ereqcommtinfo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.ereqcommtinfo_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The "head" content gets no child controls. Instead its container is given a render
        /// delegate, so __RenderContent1 writes the markup straight to the output when the
        /// container renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes one script block by alternating text with the ClientIDs of server controls, so
        /// the browser script can find the rendered elements by id. It reads the fields
        /// htmlComment, textEUserAuthor and the three sys_ text boxes, which are set only by the
        /// builders under the ContentPlaceHolder1 template and the dialog's content-pane template.
        /// Those controls must already exist when the head renders.
        /// </summary>
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function Sho" +
                    "w_HTMLTools() {\r\n            var editor = iged_getById(\'");
            // The cast to Control reads the RadEditor's ClientID, which is then embedded in the
            // iged_getById call.
            @__w.Write(((global::System.Web.UI.Control)(this.htmlComment)).ClientID);
            // Resource slices follow one another end to end. This one starts at offset 0 with
            // length 506, so the next starts at 506; 506 + 307 gives 813, 813 + 330 gives 1143,
            // and 1143 + 335 gives 1478.
            this.WriteUTF8ResourceString(@__w, 0, 506, true);
            @__w.Write(this.textEUserAuthor.ClientID);
            @__w.Write("\').value = value;\r\n        document.getElementById(\'");
            @__w.Write(this.sys_eusernameH.ClientID);
            this.WriteUTF8ResourceString(@__w, 506, 307, true);
            @__w.Write(this.sys_userH.ClientID);
            this.WriteUTF8ResourceString(@__w, 813, 330, true);
            @__w.Write(this.sys_usergroupH.ClientID);
            @__w.Write("\').value = value;\r\n    }\r\n\r\n    function quickinfoenduser(element) {\r\n\r\n        v" +
                    "ar txt = document.getElementById(\'");
            @__w.Write(this.textEUserAuthor.ClientID);
            @__w.Write("\').value;\r\n\r\n        if (txt == \'\') {\r\n            alert(\'There is no ");
            // Written as an object. If the "appenduserterm" key is missing,
            // TextWriter.Write(object) writes nothing and the alert text just loses that word.
            @__w.Write(this.Application["appenduserterm"]);
            this.WriteUTF8ResourceString(@__w, 1143, 335, true);
            // ToString is called directly, so application state must hold "appfont"; a missing key
            // throws NullReferenceException while the page renders.
            @__w.Write(this.Application["appfont"].ToString());
            @__w.Write("\';\r\n        style.fontSize = \'");
            // The unit is appended to the stored number, so a stored value of 12 becomes '12px' in
            // the style assignment. As with appfont, the key must be present.
            @__w.Write(this.Application["appdeffontpx"].ToString() + "px");
            @__w.Write("\';\r\n\r\n    } \r\n    </script>\r\n");
        }
        
        /// <summary>
        /// The ScriptManager is the first control added to the form, ahead of the editor and dialog
        /// controls that come later in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set here, so whatever the label shows has to be assigned elsewhere, such as
        /// the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            // The skin is applied before ID and the other properties, so any value assigned after
            // this call overrides the value from the theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbReqId() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbReqId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbReqId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextReqId() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textReqId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textReqId";
            // ReadOnly makes the box non-editable in the browser. The page shows the request id
            // but does not let the user change it.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textDate";
            // Like textReqId, the date is shown for reference only.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Subject";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextSubject() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textSubject";
            // Only the subject among the text boxes gets an explicit width here, 600 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(600D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbComment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbComment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbComment";
            @__ctrl.Text = "Comment";
            return @__ctrl;
        }
        
        /// <summary>
        /// The rich editor for the comment. Its client id is embedded into the head script by
        /// __RenderContent1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadEditor @__BuildControlhtmlComment() {
            global::Telerik.Web.UI.RadEditor @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadEditor();
            this.htmlComment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "htmlComment";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // The editor loads its toolbar layout from this file name.
            @__ctrl.ToolsFile = "ToolsFile.xml";
            // Names a client-side function the editor calls when it loads. A function with exactly
            // this name must exist in the page's script.
            @__ctrl.OnClientLoad = "OnClientLoad";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextComments() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textComments";
            // MultiLine renders a textarea, sized to 800 by 400 pixels by the next two lines, and
            // placed next to the rich editor in the same cell.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbEUserAuthor() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbEUserAuthor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserAuthor";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextEUserAuthor() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.textEUserAuthor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textEUserAuthor";
            // Read-only in the browser, yet the head script assigns its value from client code
            // through its ClientID.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The link's content is a literal image tag added as a parsed child. No NavigateUrl is set
        /// in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhlBack() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hlBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlBack";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<img src=\"Application_Images/24x24/back_icon_24px.png\" border=\"0\" title=\'Back" +
                        "\' />"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "~/Application_Images/24x24/Save_icon_24px.png";
            // The save handler is wired here to imgSave_Click, which is defined in the base class.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets only the dialog header caption; everything else about the header keeps its
        /// defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlsys_eusernameH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_eusernameH = @__ctrl;
            // TemplateControl is set to the page because this box is created inside the dialog's
            // content-pane template. The same is done for the other two sys_ boxes.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_eusernameH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlsys_userH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_userH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_userH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlsys_usergroupH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.sys_usergroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_usergroupH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content-pane container with the three sys_ text boxes, separated by whitespace
        /// literals. Children are added in call order, which is also the order they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlsys_eusernameH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlsys_userH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlsys_usergroupH();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            // Assigns a template instead of building the controls now. The sys_ fields therefore
            // stay null until the pane instantiates this template.
            @__ctrl.Template = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        /// <summary>
        /// A modal dialog 361 by 118 pixels, placed at 150,150, starting in the Hidden window
        /// state. Only client script or server code that changes WindowState makes it show.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = global::Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            // The header and the content pane belong to the new dialog, so they are configured
            // only after the dialog has been created.
            this.@__BuildControl__control2(@__ctrl.Header);
            this.@__BuildControl__control3(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form's whole layout as one table. Each control is created by its builder,
        /// which also assigns the page field, and it is then added between literal markup. The
        /// order of AddParsedSubObject calls is the order the controls appear in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            <table>\r\n                <tr valign=\"top\">\r\n                    <td colspan=\"2\">\r" +
                        "\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">\r\n " +
                        "                   <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbReqId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltextReqId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">\r" +
                        "\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltextDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">" +
                        "\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltextSubject();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr valign=\"top\">" +
                        "\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllbComment();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        <table" +
                        ">\r\n                            <tr>\r\n                                <td>\r\n   " +
                        "                                 "));
            global::Telerik.Web.UI.RadEditor @__ctrl10 = this.@__BuildControlhtmlComment();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControltextComments();
            @__parser.AddParsedSubObject(@__ctrl11);
            // The literal between textComments and lbEUserAuthor comes from the resource slice
            // starting at 1478 with length 335, which ends at 1813.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1478, 335, true));
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllbEUserAuthor();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        <table" +
                        ">\r\n                            <tr>\r\n                                <td>\r\n   " +
                        "                                 "));
            global::System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltextEUserAuthor();
            @__parser.AddParsedSubObject(@__ctrl13);
            // This slice begins at 1813, where the previous one ended, and runs 567 characters to
            // 2380. It sits between the author box and the back link.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1813, 567, true));
            global::System.Web.UI.WebControls.HyperLink @__ctrl14 = this.@__BuildControlhlBack();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("                    </td>\r\n                    <td align=\"right\">\r\n              " +
                        "          "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl15 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\r\n    "));
            // The hidden dialog goes after the layout table, so its controls are the last ones in
            // the form.
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl16 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The ContentPlaceHolder1 content consists of the form alone, framed by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n  "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// MasterPageFile is assigned before the content templates are added, and InitializeCulture
        /// runs before any control is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.ereqcommtinfo_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/EUser.master";
            this.InitializeCulture();
            // Each key must match a ContentPlaceHolder ID in EUser.master; a key with no matching
            // placeholder raises an error when the master page is applied. Both templates are
            // builders, so their controls are created when the master instantiates them.
            this.AddContentTemplate("head", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The order matters here. The string-resource pointer has to be set before the tree is
        /// built, because the resource-based literals read from it. The dependencies are added
        /// after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ereqcommtinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.ereqcommtinfo_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns the same constant for every instance instead of computing a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1458529988;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the page life cycle, including
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
