/*
 * Builds the server-side control tree for an administration page, placed in the Admin.master
 * layout, whose form collects directory-server settings: server type, server, user, password, an
 * empty-email filter, an auto-import choice, a default password, a company and a base DN.
 * FrameworkInitialize points the page at a string resource shared by all instances and then calls
 * __BuildControlTree, which picks the master page and registers two content templates. The "head"
 * template writes script and style text around the client id of the hidden company text box. The
 * body template builds form1, which calls one builder per control in page order and puts literal
 * markup between them. Each builder creates its control, stores it in the matching page field,
 * applies the theme skin and sets its ID and properties; the save button's click goes to
 * imgSave_Click.
 */
#pragma warning disable 1591

namespace ASP
{
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class utlimportadusersetting_aspx : global::UtlImportADUserSetting, System.Web.IHttpHandler
    {
        
        /// <summary>
        /// Set by the first constructor run so that the string resource and the dependency list are
        /// built only once for the type; later instances reuse both statics.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once and shared by every instance; FrameworkInitialize hands it to
        /// the page so that the resource-based writes and literals can read slices of it by offset
        /// and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on, built once in the constructor and
        /// attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///utlimportadusersetting_aspx 构造函数。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public utlimportadusersetting_aspx()
        {
            // Sets the app-relative path of the page's own markup file on every instance, whether
            // or not the shared statics are already filled.
            this.AppRelativeVirtualPath = "~/UtlImportADUserSetting.aspx";
            // Only the first instance fills the shared statics; any later instance finds the flag
            // set and skips the whole block.
            if ((global::ASP.utlimportadusersetting_aspx.@__initialized == false))
            {
                // The resource must be read before FrameworkInitialize runs, because that method
                // passes this static to SetStringResourcePointer.
                global::ASP.utlimportadusersetting_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, the master page, and the code file of each.
                string[] dependencies = new string[4];
                dependencies[0] = "~/UtlImportADUserSetting.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/UtlImportADUserSetting.aspx.cs";
                global::ASP.utlimportadusersetting_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Raised only after both statics hold their values, so that later instances never
                // see the flag set while a static is still unassigned.
                global::ASP.utlimportadusersetting_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the "head" content by installing a render delegate on the container instead of
        /// adding child controls, so the head markup is written straight to the output at render
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Renders the head block in three parts: a resource slice, the client id of the hidden
        /// company text box, and an inline literal that finishes the script and defines two style
        /// classes.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes 497 characters from the shared string resource starting at offset 7665; the
            // last argument tells the writer the slice is ASCII-only.
            this.WriteUTF8ResourceString(@__w, 7665, 497, true);
            // Reads sys_company_idH when the head is rendered, so that field must already have
            // been assigned by its builder or this call throws on a null reference; the id written
            // is the one the client sees, including any naming-container prefixes.
            @__w.Write(this.sys_company_idH.ClientID);
            // Continues the script with a value assignment to the element whose id was just
            // written, closes the script block, and defines style1 at 250 px wide and style2 at
            // 200 px wide; the input cells built in the form use style2.
            @__w.Write("\').value = value;\r\n        }\r\n   </script>\r\n    <style type=\"text/css\">\r\n        .style" +
                    "1\r\n        {\r\n            width: 250px;\r\n        }\r\n        .style2\r\n       " +
                    " {\r\n            width: 200px;\r\n        }\r\n    </style>\r\n");
        }
        
        /// <summary>
        /// Creates the ScriptManager that the form places first, ahead of every other control; it
        /// is stored in ScriptManager1 and is given no settings beyond its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box hosted inside the hidden dialog's content pane; its client id is
        /// the one the head script targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_company_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_company_idH = @__ctrl;
            // The text box is created from inside a template, so its template control is set to
            // this page explicitly.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_company_idH";
            // The text starts out empty and is sent back with the form, so a value put into it on
            // the client reaches the server on postback.
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the dialog content-pane template: the hidden company text box with whitespace
        /// literals on both sides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor, the same path the page parser uses, so
            // they arrive in markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlsys_company_idH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Gives the dialog's content pane a compiled template whose build method is
        /// __BuildControl__control6, so the hidden text box is created when the pane's template is
        /// instantiated and not while the form is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        }
        
        /// <summary>
        /// Creates the title label shown in the first row of the form, spanning both columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            // The caption is fixed here; no other code shown changes it.
            @__ctrl.Text = "LDAP Setting";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the server-type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "LDAP Server Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the client Initialize event of the server-type drop-down to the script function
        /// named initDropDown; the other two drop-downs name the same function through their own
        /// handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Creates the server-type drop-down; no items are added here, so its list stays empty
        /// unless filled elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddLDAP() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddLDAP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddLDAP";
            // Set to 160 px, the same as the other two drop-downs and 5 px wider than the 155 px
            // text boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.Normal;
            // Together with the zero container height these settings are the same on all three
            // drop-downs; only the auto-import drop-down also caps its container height.
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // Wires the client events only after the other properties are set, passing the
            // drop-down's own ClientEvents object to the handler builder.
            this.@__BuildControl__control2(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the server text box; the sample in the caption shows the
        /// expected form of the entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel60() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label60 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label60";
            @__ctrl.Text = "Server(Sample: LDAP://ServerName)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box for the server address; it has no validator and no maximum length
        /// here, so any text is accepted by the page itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextLDAPServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textLDAPServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textLDAPServer";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the connection user name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "User";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text box for the connection user name, 155 px wide like the other inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextLDAPUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textLDAPUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textLDAPUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the connection password.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the connection password box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextLDAPPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textLDAPPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textLDAPPass";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            // In password mode the browser masks the input and ASP.NET does not write the value
            // back into the rendered markup, so after any postback the box appears empty and must
            // be typed again.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the drop-down that controls filtering of users with an empty
        /// email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbFilterUserEmpEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbFilterUserEmpEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbFilterUserEmpEmail";
            @__ctrl.Text = "Filter Users With Empty Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Client Initialize handler for the empty-email filter drop-down; it names the same
        /// initDropDown function as the other two drop-downs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Creates the empty-email filter drop-down with the same size and display settings as the
        /// server-type drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddFilterUserEmpEmail() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddFilterUserEmpEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddFilterUserEmpEmail";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.Normal;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the auto-import drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbLDAPUserImpIntvl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbLDAPUserImpIntvl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbLDAPUserImpIntvl";
            @__ctrl.Text = "Auto Import";
            return @__ctrl;
        }
        
        /// <summary>
        /// Client Initialize handler for the auto-import drop-down, again pointing to initDropDown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Creates the auto-import drop-down; it differs from the other two drop-downs only by a
        /// maximum container height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddLDAPUserImpIntvl() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddLDAPUserImpIntvl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddLDAPUserImpIntvl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.Normal;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // Caps the open list at 200 px; the other two drop-downs set no such cap.
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the default password given to imported end users.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDefPassImpEUser() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDefPassImpEUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDefPassImpEUser";
            @__ctrl.Text = "Imported AD End User Default Password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the default-password text box; unlike the connection password box it is left in
        /// normal text mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextDefPassImpEUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textDefPassImpEUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textDefPassImpEUser";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company caption with no Text assigned, so it renders empty unless its text
        /// is set elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbCompany";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company text box shown beside the select button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextCompany() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textCompany";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            // Read-only, so the user cannot type a company here; the value has to be put in by
            // other code.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select button placed next to the company text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSelCom() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSelCom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSelCom";
            // Path is relative to the page, so the image resolves against the folder that holds
            // the page.
            @__ctrl.ImageUrl = "Application_Images/16x16/select_16px.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the base DN text box; the sample in the caption shows the
        /// expected form of the entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel61() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label61 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label61";
            @__ctrl.Text = "BaseDN(Sample:ou=users,dc=example)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the base DN text box, which is the last input row inside the nested settings
        /// table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextLDAPBaseDN() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textLDAPBaseDN = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textLDAPBaseDN";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the message label placed in the centered row above the save button; it has no
        /// initial text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button, the only control on this page given a server-side click
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // The handler imgSave_Click belongs to the base class; clicking the image posts the
            // form back and raises it on the server.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the modal dialog window that carries the hidden company text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Starts hidden, so the dialog and the text box inside it are not visible on first
            // load; the size, position and modal flag only take effect once the window is shown.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            // Builds the content pane last, after the window's own properties, by giving it the
            // template that creates the hidden text box.
            this.@__BuildControl__control5(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that holds the whole settings layout; controls are added in the order
        /// they appear on the page, each followed by the markup that closes its cell and opens the
        /// next one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Set explicitly because the form is created from inside the ContentPlaceHolder1
            // template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            // All children go through the parser accessor, so their order here is their order in
            // the rendered page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the outer table and the first cell, which spans both columns and holds the
            // title label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Markup between the title label and the server-type caption comes from a
            // 610-character resource slice starting at offset 8162.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8162, 610, true));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal recurs after every caption: it closes the caption cell and opens a
            // style2 cell for the input that follows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl4 = this.@__BuildControlddLDAP();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Each resource slice between an input and the next caption is read by offset and
            // length from the shared string resource; most are 261 characters long.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8772, 261, true));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel60();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltextLDAPServer();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9033, 261, true));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltextLDAPUser();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9294, 261, true));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltextLDAPPass();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9555, 261, true));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbFilterUserEmpEmail();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12 = this.@__BuildControlddFilterUserEmpEmail();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9816, 261, true));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbLDAPUserImpIntvl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl14 = this.@__BuildControlddLDAPUserImpIntvl();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10077, 261, true));
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllbDefPassImpEUser();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl16 = this.@__BuildControltextDefPassImpEUser();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10338, 261, true));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControllbCompany();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            // The company row is the only one with two controls in its input cell: the read-only
            // text box and the select button, separated by whitespace.
            System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltextCompany();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl19 = this.@__BuildControlimgSelCom();
            @__parser.AddParsedSubObject(@__ctrl19);
            // The slice after the company row is 271 characters long instead of 261 and leads into
            // the base DN caption.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10599, 271, true));
            System.Web.UI.WebControls.Label @__ctrl20 = this.@__BuildControlLabel61();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl21 = this.@__BuildControltextLDAPBaseDN();
            @__parser.AddParsedSubObject(@__ctrl21);
            // Closes the nested table and the outer cell, then opens a centered row spanning both
            // columns for the message label and the save button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                        "   </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td" +
                        " align=\"center\" colspan=\"2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl22);
            // A 383-character resource slice sits between the message label and the save button.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10870, 383, true));
            System.Web.UI.WebControls.ImageButton @__ctrl23 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    " +
                        "\r\n      "));
            // The hidden dialog is added after the outer table is closed, so it is the last
            // control inside the form.
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl24 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content for ContentPlaceHolder1: the form surrounded by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the page's top level: it selects the master page and registers the two content
        /// templates that fill it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.utlimportadusersetting_aspx @__ctrl) {
            // The master page must be chosen before the content templates are added, because each
            // template is matched to a placeholder of that master by name.
            @__ctrl.MasterPageFile = "~/Admin.master";
            // Culture is set up before any content template is registered or built.
            this.InitializeCulture();
            // The head content is filled by __BuildControlContent1, which installs a render
            // delegate instead of child controls.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The main content is filled by __BuildControlContent2, which builds the whole form.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // The page itself receives only two whitespace literals; all visible content comes
            // from the two templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets up each page instance: base setup, then the shared string resource, then the
        /// control tree, then the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the resource-based literals created by
            // the form builder read from this resource; starting at offset 0, the offsets passed
            // later count from the start of the resource.
            this.SetStringResourcePointer(global::ASP.utlimportadusersetting_aspx.@__stringResource, 0);
            // Builds the whole tree on this instance, which is why every builder stores its
            // control in a page field.
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor built.
            this.AddWrappedFileDependencies(global::ASP.utlimportadusersetting_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant identifying this page type; no other code shown changes or reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2023815338;
        }
        
        /// <summary>
        /// Adds no behavior of its own; the request is handled entirely by the base page's
        /// lifecycle, which calls FrameworkInitialize before the controls are used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
