/*
 * Defines the compiled page for the audit wizard settings screen: it builds every server control
 * in code, lays them out inside a two-pane table, and hands the result to the Admin master page.
 * When the framework creates the page it calls FrameworkInitialize, which points the page at a
 * shared string resource, runs __BuildControlTree and registers file dependencies.
 * __BuildControlTree sets the master page and registers two content templates. The second template
 * builds form1, whose builder calls one small builder per control in on-screen order, interleaving
 * literal HTML between them. The results land in the base-class fields (ScriptManager1, lbTTL, the
 * four drop-downs, the four text boxes, lbMsg, imgBack, imgSave).
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from SysAuditWizd, so every control field assigned below (lbTTL, ddAWLinkEnabled,
    /// textAWDBPass and so on) and both click handlers are members this class reaches through this,
    /// and IHttpHandler lets the runtime dispatch requests to it directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sysauditwizd_aspx : SysAuditWizd, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once by the first constructor call; while false, the next instance loads the string
        /// resource and dependency list into the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource handed to SetStringResourcePointer; every resource-based literal
        /// control on the page reads its markup from it, so it must be loaded before
        /// FrameworkInitialize builds the tree.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on, built once and reused by every instance
        /// in AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sysauditwizd_aspx() {
            string[] dependencies;
            // Assigned on every instance, ahead of the one-time block, because each page object
            // needs its own path even when the statics are already loaded.
            this.AppRelativeVirtualPath = "~/SysAuditWizd.aspx";
            // Guard for the one-time static setup; after the first instance sets __initialized,
            // every later construction goes straight past this block.
            if ((ASP.sysauditwizd_aspx.@__initialized == false)) {
                // Loads the page's string resource; the offsets passed to
                // CreateResourceBasedLiteralControl later index into this block.
                ASP.sysauditwizd_aspx.@__stringResource = this.ReadStringResource();
                // Exactly four dependencies: the page markup, the master page, and the code files
                // of both, so a change to any of them is tracked against this page.
                dependencies = new string[4];
                dependencies[0] = "~/SysAuditWizd.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysAuditWizd.aspx.cs";
                // The raw path array is wrapped once here and stored; FrameworkInitialize passes
                // the stored object on every request rather than rebuilding it.
                ASP.sysauditwizd_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics are assigned, so the flag is only true once the
                // resource and dependency objects exist.
                ASP.sysauditwizd_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 835 characters starting at offset 19970 of the resource loaded in the
            // constructor; the final true flag tells the framework the text is ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(19970, 835, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Assigned to the field before any further setup, the same order every builder below
            // follows, so code in the base class sees the exact instance placed in the tree.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            // Applies the style-sheet theme skin first, so the ID, Text and other properties set
            // after it override any values the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "AuditWizard";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Asset Tab Enabled";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAWLinkEnabled() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAWLinkEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAWLinkEnabled";
            // 160 px for drop-downs versus 155 px for the text boxes in the right-hand column.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            // Configures the drop-down's ClientEvents object in place through a separate builder;
            // each drop-down has its own builder (control2 to control5), and all four assign the
            // same initDropDown name.
            this.@__BuildControl__control2(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "SQL Server";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAWDBPath() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAWDBPath = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAWDBPath";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Auto Location";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAWAutoLoc() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAWAutoLoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAWAutoLoc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.Text = "Database Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAWDBName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAWDBName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAWDBName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Get Last Asset";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAWGetLastAsset() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAWGetLastAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAWGetLastAsset";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel15() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = "SQL Server User";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAWDBUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAWDBUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAWDBUser";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbEUserVwAsset() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserVwAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserVwAsset";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddEUserVwAsset() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserVwAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserVwAsset";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Pixel(0);
            this.@__BuildControl__control5(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label16";
            @__ctrl.Text = "SQL Server Password";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAWDBPass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAWDBPass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAWDBPass";
            // Password mode renders an input of type password, and the framework does not write
            // its value back into the markup, so after a postback the box comes back empty.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(155);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgBack() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgBack";
            // Relative image path, resolved against the page's location, so moving the page to
            // another folder changes which file is requested.
            @__ctrl.ImageUrl = "Application_Images/24x24/cancel_icon_24px.png";
            // The handler is attached at build time, so the click event is wired before postback
            // data is processed and the event can fire.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBack_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // Like imgBack, the handler is wired here in the builder, so removing this line leaves
            // the button posting back with nothing run.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Sets this page as the form's template control, the same page whose builders create
            // all of the form's child controls.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            // Children are added through IParserAccessor in sequence, and that sequence is the
            // rendered order, so moving a builder call here moves the control on screen.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager goes in before every other server control inside the form; the
            // framework requires it to sit inside a server form.
            System.Web.UI.ScriptManager @__ctrl7 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Opens the table and the title cell; the literal HTML between controls is what closes
            // and opens cells, so each string must stay balanced with its neighbours.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl8);
            // A longer stretch of markup after the title, taken as 600 characters at offset 20805
            // of the shared resource; it ends just before the "Asset Tab Enabled" label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(20805, 600, true));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Each row pairs a left cell (class style2 around the drop-down) with a right cell
            // (class style7 around the text box), and rows after the first start with an empty
            // style4 cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12 = this.@__BuildControlddAWLinkEnabled();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                 " +
                        "               "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style7\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltextAWDBPath();
            @__parser.AddParsedSubObject(@__ctrl14);
            // This literal closes the first row and opens the second, which starts with an empty
            // style4 cell before the "Auto Location" label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n             " +
                        "           <tr>\r\n                            <td class=\"style4\">\r\n                     " +
                        "       </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel19();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"styl" +
                        "e2\">\r\n                               "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl18 = this.@__BuildControlddAWAutoLoc();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                            </td>\r\n                            <td>\r\n        " +
                        "                        "));
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel14();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style7" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControltextAWDBName();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Same row-closing pattern as above, leading into the "Get Last Asset" row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n             " +
                        "           <tr>\r\n                            <td class=\"style4\">\r\n                     " +
                        "       </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControlLabel17();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"styl" +
                        "e2\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl24 = this.@__BuildControlddAWGetLastAsset();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n              " +
                        "              <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl25 = this.@__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"styl" +
                        "e7\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl26 = this.@__BuildControltextAWDBUser();
            @__parser.AddParsedSubObject(@__ctrl26);
            // Same row break again, leading into the last row, which starts with the empty
            // lbEUserVwAsset label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n             " +
                        "           <tr>\r\n                            <td class=\"style4\">\r\n                     " +
                        "       </td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllbEUserVwAsset();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"styl" +
                        "e2\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl30 = this.@__BuildControlddEUserVwAsset();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                    \r\n                            </td>" +
                        "\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl31 = this.@__BuildControlLabel16();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"styl" +
                        "e7\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl32 = this.@__BuildControltextAWDBPass();
            @__parser.AddParsedSubObject(@__ctrl32);
            // Markup between the password box and the message label comes from the resource: 355
            // characters at offset 21405, which must close the last row and open the message cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21405, 355, true));
            System.Web.UI.WebControls.Label @__ctrl35 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl35);
            // Closes the message row and opens the button row, whose left-aligned cell holds
            // imgBack.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\"" +
                        ">\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl36 = this.@__BuildControlimgBack();
            @__parser.AddParsedSubObject(@__ctrl36);
            // Switches to a right-aligned cell so Save sits opposite Back on the same row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"right\">\r\n          " +
                        "      "));
            System.Web.UI.WebControls.ImageButton @__ctrl37 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl37);
            // Closes the final row and the table; nothing follows the buttons inside the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            // Returns the filled form to __BuildControlContent2, which adds it to the content
            // template's container.
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The whole form tree is built here, each time the master page instantiates this
            // template into its placeholder.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.sysauditwizd_aspx @__ctrl) {
            // The master page has to be chosen during tree construction, before the page's PreInit
            // stage ends; setting it later is rejected by the framework.
            this.MasterPageFile = "~/Admin.master";
            // Culture is set before any control is built, so culture-dependent formatting in the
            // builders and handlers uses it.
            this.InitializeCulture();
            // The names "head" and "ContentPlaceHolder1" must match placeholder IDs in
            // Admin.master; the builder delegates run only when the master page instantiates those
            // placeholders.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // Because form1 is built inside this template, its fields in the base class are only
            // filled once the master page has instantiated this placeholder.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            // Only whitespace literals are added to the page directly; with a master page set,
            // page-level content outside the templates carries no markup of its own.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Has to come before __BuildControlTree, because the resource-based literals read
            // their markup through this pointer; offset 0 means positions count from the start of
            // the shared resource.
            this.SetStringResourcePointer(ASP.sysauditwizd_aspx.@__stringResource, 0);
            // Builds the page's own tree and registers the content templates; the controls inside
            // them are created later, when the master page instantiates its placeholders.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list from the constructor, so a change to any of the
            // four files is detected against this page.
            this.AddWrappedFileDependencies(ASP.sysauditwizd_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -510971362;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
