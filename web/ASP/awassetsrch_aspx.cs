/*
 * Builds, for each request, the server control tree of an asset search page that sits inside the
 * Analyst master page and takes its behaviour and control fields from the AWAssetSrch base class.
 * FrameworkInitialize drives construction: it points the page at a string resource shared by all
 * instances, calls __BuildControlTree, which sets the master page and registers two content
 * templates, and then attaches the shared file dependency list. When the master page expands the
 * templates, the tree becomes a form with a ScriptManager and an UpdatePanel. The panel holds a
 * keyword box, a search button, criteria check boxes, two hidden option panels, a seven-column
 * result grid, a modal message dialog and a hidden dialog of text boxes. Each builder creates one
 * control, stores it in an inherited field, sets its properties and wires events to inherited
 * handlers, so base-class code can reach every named control. Grid cells are filled during data
 * binding from named fields of each row's data item.
 */
namespace ASP {
    
    
    /// <summary>
    /// awassetsrch_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class awassetsrch_aspx : global::AWAssetSrch, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It stays false until the first constructor call
        /// has read the string resource and built the dependency list. After that, later
        /// constructions skip that block and reuse the two statics below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the value returned by ReadStringResource on the first construction.
        /// FrameworkInitialize passes this same object to SetStringResourcePointer for every
        /// instance, so the resource is read once per type rather than once per request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths built in the constructor. It is created once
        /// and attached to each instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public awassetsrch_aspx() {
            string[] dependencies;
            // Set on each instance, outside the one-time block, so every page object knows which
            // markup path it serves, not just the first one created.
            this.AppRelativeVirtualPath = "~/AWAssetSrch.aspx";
            // Guards the one-time setup. The flag is assigned only after both statics have been
            // stored, so an instance that reads true finds them already filled in.
            if ((global::ASP.awassetsrch_aspx.@__initialized == false)) {
                global::ASP.awassetsrch_aspx.@__stringResource = this.ReadStringResource();
                // Six paths: the page markup and its code file, the Analyst master page and its
                // code file, and the CustomPager user control and its code file. A seventh file
                // would need a larger array, since the size is fixed here.
                dependencies = new string[6];
                dependencies[0] = "~/AWAssetSrch.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/AWAssetSrch.aspx.cs";
                dependencies[4] = "~/CustomPager.ascx";
                dependencies[5] = "~/CustomPager.ascx.cs";
                // The raw path array is wrapped once here. FrameworkInitialize later hands the
                // same wrapped object to each instance instead of rebuilding it.
                global::ASP.awassetsrch_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.awassetsrch_aspx.@__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            // The container is used through IParserAccessor, so each AddParsedSubObject call
            // appends one child to its Controls collection in call order. Moving a call moves that
            // control in the rendered page.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 50 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            
            #line 51 "AWAssetSrch.aspx"
   // The title label comes first, followed by two line breaks and the opening of the keyword
   // table.
   @__parser.AddParsedSubObject(this.@__BuildControllbTTL());
            
            #line 51 "AWAssetSrch.aspx"
                                        // Opens a one-row table. The keyword text box and the
                                        // search image button each get their own cell, so they sit
                                        // side by side.
                                        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <table>\r\n        <tr>\r\n            <td>\r\n      "+
                    "          "));
            
            #line 57 "AWAssetSrch.aspx"
       // The keyword box goes in the first cell. The search button follows in the next cell.
       @__parser.AddParsedSubObject(this.@__BuildControltextKey());
            
            #line 57 "AWAssetSrch.aspx"
                                             @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            
            #line 59 "AWAssetSrch.aspx"
           // The search button's Click event is wired inside its builder. Placing it here only
           // fixes where it renders.
           @__parser.AddParsedSubObject(this.@__BuildControlimgSearch());
            
            #line 59 "AWAssetSrch.aspx"
                                               // Closes the keyword table and opens the main
                                               // criteria table. Its first row holds only a
                                               // non-breaking space as vertical spacing.
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n        <table>\r\n   "+
                    "         <tr>\r\n                <td>\r\n                    &nbsp;</td>\r\n           "+
                    " </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            
            #line 67 "AWAssetSrch.aspx"
               // Bold Criteria heading in its own row, followed by a row that holds only a line
               // break.
               @__parser.AddParsedSubObject(this.@__BuildControlLabel2());
            
            #line 67 "AWAssetSrch.aspx"
                                           @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n          "+
                    "      <td>\r\n                    <br />\r\n                </td>\r\n          "+
                    "  </tr>\r\n            <tr>\r\n                <td colspan=\"5\">\r\n                 "+
                    "   "));
            
            #line 74 "AWAssetSrch.aspx"
               // The Find By label sits in a cell spanning five columns. Five matches the check
               // box rows below: three check boxes separated by two 50-pixel spacer cells.
               @__parser.AddParsedSubObject(this.@__BuildControlLabel1());
            
            #line 74 "AWAssetSrch.aspx"
                                             @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n            "+
                    "    <td>\r\n                    "));
            
            #line 78 "AWAssetSrch.aspx"
         // First of four check box rows. Each row has the pattern box cell, empty 50-pixel cell,
         // box cell, empty 50-pixel cell, box cell.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxAssetNames());
            
            #line 78 "AWAssetSrch.aspx"
                                                     // The 50-pixel empty cell keeps a fixed gap between
                                                     // the first and second check box of the row.
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 81 "AWAssetSrch.aspx"
         // Second box in the first row, followed by another 50-pixel gap cell.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxSerialNumber());
            
            #line 81 "AWAssetSrch.aspx"
                                                       @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 84 "AWAssetSrch.aspx"
         // Third box closes the first row. The literal after it ends the row and opens the second.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxHardware());
            
            #line 84 "AWAssetSrch.aspx"
                                                 @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n  "+
                    "              <td>\r\n                    "));
            
            #line 88 "AWAssetSrch.aspx"
         // Second row starts with the Asset Tag box.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxAssetTag());
            
            #line 88 "AWAssetSrch.aspx"
                                                      @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 91 "AWAssetSrch.aspx"
         // The IP Address box sits in the middle column of the second row.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxIPAddress());
            
            #line 91 "AWAssetSrch.aspx"
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 94 "AWAssetSrch.aspx"
         // Scanned Files ends the second row.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxScannedFiles());
            
            #line 94 "AWAssetSrch.aspx"
                                                       @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n  "+
                    "              <td>\r\n                    "));
            
            #line 98 "AWAssetSrch.aspx"
         // Third row starts with the Asset Make box.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxAssetMake());
            
            #line 98 "AWAssetSrch.aspx"
                                                    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 101 "AWAssetSrch.aspx"
         // The MAC Address box takes the middle column of the third row.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxMACAddress());
            
            #line 101 "AWAssetSrch.aspx"
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 104 "AWAssetSrch.aspx"
         // Internet History ends the third row.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxInternet());
            
            #line 104 "AWAssetSrch.aspx"
                                                  @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n  "+
                    "              <td>\r\n                    "));
            
            #line 108 "AWAssetSrch.aspx"
         // Fourth and last check box row starts with Asset Model.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxAssetModel());
            
            #line 108 "AWAssetSrch.aspx"
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 111 "AWAssetSrch.aspx"
         // The User Defined Fields box sits in the middle column. Unlike the other boxes, it posts
         // back as soon as it is clicked.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxUserDefined());
            
            #line 111 "AWAssetSrch.aspx"
                                                       @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td width=\"50px\"></td>\r\n     "+
                    "           <td>\r\n                    "));
            
            #line 114 "AWAssetSrch.aspx"
         // Installed Applications ends the fourth row. The next literal opens the row that holds
         // the two hidden panels.
         @__parser.AddParsedSubObject(this.@__BuildControlcheckBoxInstalledApplications());
            
            #line 114 "AWAssetSrch.aspx"
                                                             @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n  "+
                    "              <td>\r\n                    "));
            
            #line 118 "AWAssetSrch.aspx"
         // The user-defined-field panel sits in the first cell of its row. It starts with Visible
         // set to false, so on first load the cell is empty.
         @__parser.AddParsedSubObject(this.@__BuildControlpnlUserDefinedFields());
            
            #line 118 "AWAssetSrch.aspx"
                                                        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 \r\n       "+
                    "         </td>\r\n                <td colspan=\"5\"> "));
            
            #line 121 "AWAssetSrch.aspx"
                             // The date panel sits in a cell spanning five columns beside the
                             // user-defined-field panel. It is also created hidden.
                             @__parser.AddParsedSubObject(this.@__BuildControlpnlDate());
            
            #line 121 "AWAssetSrch.aspx"
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n            </tr>\r\n            <tr>\r\n            <td colspan=\"5\">\r\n           \r"+
                    "\n            </td>\r\n            </tr>\r\n            <tr>\r\n                <td c"+
                    "olspan=\"5\">\r\n                            "));
            
            #line 127 "AWAssetSrch.aspx"
          // The result grid gets a five-column cell of its own, below an empty spacer row.
          @__parser.AddParsedSubObject(this.@__BuildControldgResultData());
            
            #line 127 "AWAssetSrch.aspx"
                                                  @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr><td colspan=\"5\">\r\n     "+
                    "       "));
            
            #line 130 "AWAssetSrch.aspx"
          // lblTest sits in the last row of the main table. The resizing extender added below
          // looks it up by this ID.
          @__parser.AddParsedSubObject(this.@__BuildControllblTest());
            
            #line 130 "AWAssetSrch.aspx"
                                            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n           </td></tr>\r\n            \r\n        </table>\r\n\r\n\r\n  "+
                    "  "));
            
            #line 136 "AWAssetSrch.aspx"
        // The message dialog is placed after the main table closes, so it is not inside any table
        // cell.
        @__parser.AddParsedSubObject(this.@__BuildControldialogMsg());
            
            #line 136 "AWAssetSrch.aspx"
                                         @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 137 "AWAssetSrch.aspx"
      // The placeholder is added with no children. Anything shown there must be added at run time
      // by other code.
      @__parser.AddParsedSubObject(this.@__BuildControlphCtrls());
            
            #line 137 "AWAssetSrch.aspx"
                                        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     "));
            
            #line 138 "AWAssetSrch.aspx"
      // The filter drop-down is created hidden. Its place in the tree only matters once something
      // makes it visible.
      @__parser.AddParsedSubObject(this.@__BuildControlddFilter());
            
            #line 138 "AWAssetSrch.aspx"
                                         @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
            
            #line 139 "AWAssetSrch.aspx"
      // The extender is added after lblTest, the control its TargetControlID names.
      @__parser.AddParsedSubObject(this.@__BuildControlextSize());
            
            #line 139 "AWAssetSrch.aspx"
                                         @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            #line 140 "AWAssetSrch.aspx"
      // An empty server-side div. With no children here, any content must be added at run time.
      @__parser.AddParsedSubObject(this.@__BuildControlStyleArea());
            
            #line 140 "AWAssetSrch.aspx"
                                       @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            
            #line 141 "AWAssetSrch.aspx"
      // The hidden dialog of text boxes is the last control in the panel content, followed only by
      // whitespace.
      @__parser.AddParsedSubObject(this.@__BuildControldialogHidden());
            
            #line 141 "AWAssetSrch.aspx"
                                          @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n   \r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;

            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 48 "AWAssetSrch.aspx"
            // Stored in the inherited field so base-class code can reach the panel, for example to
            // trigger or inspect updates.
            this.UpdatePanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48 "AWAssetSrch.aspx"
            // The template delegate points to __BuildControl__control2. Renaming or removing that
            // method would leave the panel with no content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 48 "AWAssetSrch.aspx"
            // The ID is assigned after the template, but the panel's children are not created yet,
            // so their IDs are resolved under this one when they are.
            @__ctrl.ID = "UpdatePanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line 45 "AWAssetSrch.aspx"
            // Makes the form reachable from base-class code before its children are attached.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 45 "AWAssetSrch.aspx"
            // Records this page as the form's template owner, the same way the other builders do
            // for their controls.
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 45 "AWAssetSrch.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden

            // The form accepts children through IParserAccessor, so the three AddParsedSubObject
            // calls below become its Controls in order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 45 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 46 "AWAssetSrch.aspx"
    // The ScriptManager is added before the UpdatePanel. An UpdatePanel needs a ScriptManager on
    // the page, and putting it first keeps it ahead of the panel in the tree.
    @__parser.AddParsedSubObject(this.@__BuildControlScriptManager1());
            
            #line 46 "AWAssetSrch.aspx"
                                                       @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n    "));
            
            #line 47 "AWAssetSrch.aspx"
    // The UpdatePanel follows the ScriptManager inside the same form, so its async postbacks carry
    // the form's fields.
    @__parser.AddParsedSubObject(this.@__BuildControlUpdatePanel1());
            
            #line 47 "AWAssetSrch.aspx"
                                              @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n    \r\n<script type=\"text/javascript\" language=\"javascript\">\r\n\r\n</scr"+
                    "ipt>  \r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 44 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 45 "AWAssetSrch.aspx"
    // Builds form1 and everything beneath it, including the UpdatePanel and its template.
    @__parser.AddParsedSubObject(this.@__BuildControlform1());
            
            #line 45 "AWAssetSrch.aspx"
                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.awassetsrch_aspx @__ctrl) {
            
            #line 40 "AWAssetSrch.aspx"
            // Set first, before content templates are registered. The keys head and
            // ContentPlaceHolder1 used below must match placeholder IDs in this master page, or
            // the templates have nowhere to go.
            @__ctrl.MasterPageFile = "~/Analyst.master";
            
            #line default
            #line hidden
            // Culture initialization runs here, before any content templates are registered or
            // child controls added.
            this.InitializeCulture();
            
            #line 41 "AWAssetSrch.aspx"
            // Registers the head template. Its builder installs a render delegate instead of
            // adding child controls.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden
            
            #line 42 "AWAssetSrch.aspx"
            // Registers the main content template, which builds form1 and, through it, the whole
            // search UI.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden

            // Literals added directly to the page. When a master page is set, text outside content
            // templates must be whitespace, and these two literals are whitespace only.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 38 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line 39 "AWAssetSrch.aspx"
   @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class does its own setup before this page adds anything to the tree.
            base.FrameworkInitialize();
            // Points this instance at the resource that the first constructor call read and stored
            // in the static field, with 0 passed as the second argument.
            this.SetStringResourcePointer(global::ASP.awassetsrch_aspx.@__stringResource, 0);
            // Builds the whole control tree on the page object itself.
            this.@__BuildControlTree(this);
            // Attaches the dependency list that was wrapped once in the constructor.
            this.AddWrappedFileDependencies(global::ASP.awassetsrch_aspx.@__fileDependencies);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1726325440;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {

            #line 25 "AWAssetSrch.aspx"
    // After this call, the container's output comes from __RenderContent1 instead of its own child
    // list.
    @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes into the master page's head. It emits a line break and indent, and a META refresh
        /// tag only when AutoRefresh is not equal to the empty string. If AutoRefresh were "60",
        /// the output would be the tag with content="60". The value is written as is between the
        /// quotes of the content attribute.
        /// </summary>
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n  ");
            
            #line 26 "AWAssetSrch.aspx"
   // The test compares against the empty string. A matching value skips the META tag entirely, and
   // only whitespace is written.
   if (AutoRefresh != "") {
            
            #line default
            #line hidden
            // Opens the META tag and the content attribute. The quote is closed by the Write that
            // follows the value.
            @__w.Write("\r\n    <META http-equiv=\"Refresh\" content=\"");
            
            #line 28 "AWAssetSrch.aspx"
                                  // The AutoRefresh value is placed inside the quoted content
                                  // attribute without further changes.
                                  @__w.Write(AutoRefresh);
            
            #line default
            #line hidden
            // Closes the content attribute and the tag.
            @__w.Write("\"> \r\n    ");
            
            #line 29 "AWAssetSrch.aspx"
}
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line 46 "AWAssetSrch.aspx"
            // Lets base-class code reach the ScriptManager, for example to register scripts or
            // check for async postbacks.
            this.ScriptManager1 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 46 "AWAssetSrch.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 51 "AWAssetSrch.aspx"
            // Stored in the inherited lbTTL field, so server code can change the title at run
            // time.
            this.lbTTL = @__ctrl;

            
            #line default
            #line hidden
            
            #line 51 "AWAssetSrch.aspx"
            // Makes this page the label's template owner, matching the other builders.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 51 "AWAssetSrch.aspx"
            // Applies any theme style sheet skin before the properties below are assigned. The
            // explicit ID and Text set afterward therefore take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 51 "AWAssetSrch.aspx"
            @__ctrl.ID = "lbTTL";
            
            #line default
            #line hidden
            
            #line 51 "AWAssetSrch.aspx"
            // Static title text. Base-class code can still overwrite it through lbTTL.
            @__ctrl.Text = "Find Asset";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextKey() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 57 "AWAssetSrch.aspx"
            // Stored so base-class code can read what the user typed after a postback.
            this.textKey = @__ctrl;

            
            #line default
            #line hidden
            
            #line 57 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 57 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 57 "AWAssetSrch.aspx"
            @__ctrl.ID = "textKey";
            
            #line default
            #line hidden
            
            #line 57 "AWAssetSrch.aspx"
            // Unit(300D, Pixel) fixes the box at 300 pixels regardless of font size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgSearch() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 59 "AWAssetSrch.aspx"
            // Stored in the inherited imgSearch field before its properties are set.
            this.imgSearch = @__ctrl;

            
            #line default
            #line hidden
            
            #line 59 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 59 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 59 "AWAssetSrch.aspx"
            @__ctrl.ID = "imgSearch";
            
            #line default
            #line hidden
            
            #line 59 "AWAssetSrch.aspx"
            // A relative image path, resolved against the page's location.
            @__ctrl.ImageUrl = "Application_Images/24x24/search_icon_24px.png";
            
            #line default
            #line hidden
            
            #line 59 "AWAssetSrch.aspx"
            // Click is routed to imgSearch_Click on the base class. The button sits inside
            // UpdatePanel1, so the click posts back through that panel.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSearch_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 67 "AWAssetSrch.aspx"
            this.Label2 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 67 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 67 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 67 "AWAssetSrch.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 67 "AWAssetSrch.aspx"
            // Fixed text. Font.Bold is set next, after the skin has already been applied.
            @__ctrl.Text = "Criteria";
            
            #line default
            #line hidden
            
            #line 67 "AWAssetSrch.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 74 "AWAssetSrch.aspx"
            this.Label1 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 74 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 74 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 74 "AWAssetSrch.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 74 "AWAssetSrch.aspx"
            @__ctrl.Text = "Find By";
            
            #line default
            #line hidden
            
            #line 74 "AWAssetSrch.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxAssetNames() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 78 "AWAssetSrch.aspx"
            // Stored in the inherited field so base-class search code can read its Checked state.
            this.checkBoxAssetNames = @__ctrl;

            
            #line default
            #line hidden
            
            #line 78 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 78 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 78 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxAssetNames";
            
            #line default
            #line hidden
            
            #line 78 "AWAssetSrch.aspx"
            @__ctrl.Text = "Asset Name";
            
            #line default
            #line hidden
            
            #line 78 "AWAssetSrch.aspx"
            // On later postbacks, the posted value replaces this starting value.
            @__ctrl.Checked = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxSerialNumber() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 81 "AWAssetSrch.aspx"
            this.checkBoxSerialNumber = @__ctrl;

            
            #line default
            #line hidden
            
            #line 81 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 81 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 81 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxSerialNumber";
            
            #line default
            #line hidden
            
            #line 81 "AWAssetSrch.aspx"
            @__ctrl.Text = "Serial Number";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxHardware() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 84 "AWAssetSrch.aspx"
            this.checkBoxHardware = @__ctrl;

            
            #line default
            #line hidden
            
            #line 84 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 84 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 84 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxHardware";
            
            #line default
            #line hidden
            
            #line 84 "AWAssetSrch.aspx"
            @__ctrl.Text = "Hardware Items";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxAssetTag() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 88 "AWAssetSrch.aspx"
            this.checkBoxAssetTag = @__ctrl;

            
            #line default
            #line hidden
            
            #line 88 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 88 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 88 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxAssetTag";
            
            #line default
            #line hidden
            
            #line 88 "AWAssetSrch.aspx"
            @__ctrl.Text = "Asset Tag";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxIPAddress() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 91 "AWAssetSrch.aspx"
            this.checkBoxIPAddress = @__ctrl;

            
            #line default
            #line hidden
            
            #line 91 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 91 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 91 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxIPAddress";
            
            #line default
            #line hidden
            
            #line 91 "AWAssetSrch.aspx"
            @__ctrl.Text = "IP Address";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxScannedFiles() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 94 "AWAssetSrch.aspx"
            this.checkBoxScannedFiles = @__ctrl;

            
            #line default
            #line hidden
            
            #line 94 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 94 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 94 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxScannedFiles";
            
            #line default
            #line hidden
            
            #line 94 "AWAssetSrch.aspx"
            @__ctrl.Text = "Scanned Files";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxAssetMake() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 98 "AWAssetSrch.aspx"
            this.checkBoxAssetMake = @__ctrl;

            
            #line default
            #line hidden
            
            #line 98 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 98 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxAssetMake";
            
            #line default
            #line hidden
            
            #line 98 "AWAssetSrch.aspx"
            @__ctrl.Text = "Asset Make";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxMACAddress() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 101 "AWAssetSrch.aspx"
            this.checkBoxMACAddress = @__ctrl;

            
            #line default
            #line hidden
            
            #line 101 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 101 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 101 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxMACAddress";
            
            #line default
            #line hidden
            
            #line 101 "AWAssetSrch.aspx"
            @__ctrl.Text = "MAC Address";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxInternet() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 104 "AWAssetSrch.aspx"
            this.checkBoxInternet = @__ctrl;

            
            #line default
            #line hidden
            
            #line 104 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 104 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 104 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxInternet";
            
            #line default
            #line hidden
            
            #line 104 "AWAssetSrch.aspx"
            @__ctrl.Text = "Internet History";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxAssetModel() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 108 "AWAssetSrch.aspx"
            this.checkBoxAssetModel = @__ctrl;

            
            #line default
            #line hidden
            
            #line 108 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 108 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 108 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxAssetModel";
            
            #line default
            #line hidden
            
            #line 108 "AWAssetSrch.aspx"
            @__ctrl.Text = "Asset Model";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxUserDefined() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 111 "AWAssetSrch.aspx"
            this.checkBoxUserDefined = @__ctrl;

            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxUserDefined";
            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            @__ctrl.Text = "User Defined Fields";
            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            // AutoPostBack submits the form as soon as the box is toggled, instead of waiting for
            // the search button. Inside the UpdatePanel, that submit goes through the panel.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 111 "AWAssetSrch.aspx"
            // Handled by checkBoxUserDefined_CheckedChanged on the base class. The event is raised
            // when the posted Checked value differs from the previous one.
            @__ctrl.CheckedChanged += new System.EventHandler(this.checkBoxUserDefined_CheckedChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcheckBoxInstalledApplications() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 114 "AWAssetSrch.aspx"
            this.checkBoxInstalledApplications = @__ctrl;

            
            #line default
            #line hidden
            
            #line 114 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 114 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 114 "AWAssetSrch.aspx"
            @__ctrl.ID = "checkBoxInstalledApplications";
            
            #line default
            #line hidden
            
            #line 114 "AWAssetSrch.aspx"
            @__ctrl.Text = "Installed Applications";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrplstUserDefinedFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 118 "AWAssetSrch.aspx"
            // Stored in the inherited field so code elsewhere can fill its items and read the
            // selection.
            this.drplstUserDefinedFields = @__ctrl;

            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.ID = "drplstUserDefinedFields";
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            // AutoPostBack makes each selection change submit the form immediately.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            // Routed to drplstUserDefinedFields_SelectedIndexChanged, which runs only when the
            // posted selection differs from the previous one.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drplstUserDefinedFields_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlUserDefinedFields() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 118 "AWAssetSrch.aspx"
            this.pnlUserDefinedFields = @__ctrl;

            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.ID = "pnlUserDefinedFields";
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            // GroupingText makes the panel render as a framed group captioned User Defined Fields.
            @__ctrl.GroupingText = "User Defined Fields";
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            // Hidden at build time. An invisible panel renders no markup for itself or its
            // children, though they still exist in the server tree and keep their fields.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 118 "AWAssetSrch.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            // The drop-down is added as the panel's child, so hiding the panel also hides it.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 118 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                  \r\n                       \r\n                                    "));
            
            #line 120 "AWAssetSrch.aspx"
            // The drop-down is built while the panel is being built, so it exists even while the
            // panel is hidden.
            @__parser.AddParsedSubObject(this.@__BuildControldrplstUserDefinedFields());
            
            #line default
            #line hidden
            
            #line 120 "AWAssetSrch.aspx"
                                                          @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                             \r\n                  "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControlCalendarFrom() {
            global::Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.EditorControls.WebDatePicker();
            
            #line 124 "AWAssetSrch.aspx"
            this.CalendarFrom = @__ctrl;

            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            @__ctrl.ID = "CalendarFrom";
            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            // The display format uses a two-digit month, then a two-digit day, then a four-digit
            // year.
            @__ctrl.DisplayModeFormat = "MM/dd/yyyy";
            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            // The edit format is the same, so the text does not change shape when the field gains
            // focus.
            @__ctrl.EditModeFormat = "MM/dd/yyyy";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 124 "AWAssetSrch.aspx"
            this.Panel1 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            @__ctrl.ID = "Panel1";
            
            #line default
            #line hidden
            
            #line 124 "AWAssetSrch.aspx"
            @__ctrl.GroupingText = "From";
            
            #line default
            #line hidden

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 124 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                 "));
            
            #line 125 "AWAssetSrch.aspx"
            // The start-date picker is the panel's only server child, between two whitespace
            // literals.
            @__parser.AddParsedSubObject(this.@__BuildControlCalendarFrom());
            
            #line default
            #line hidden
            
            #line 125 "AWAssetSrch.aspx"
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.EditorControls.WebDatePicker @__BuildControlCalendarTo() {
            global::Infragistics.Web.UI.EditorControls.WebDatePicker @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.EditorControls.WebDatePicker();
            
            #line 129 "AWAssetSrch.aspx"
            this.CalendarTo = @__ctrl;

            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.ID = "CalendarTo";
            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.DisplayModeFormat = "MM/dd/yyyy";
            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.EditModeFormat = "MM/dd/yyyy";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 129 "AWAssetSrch.aspx"
            this.Panel2 = @__ctrl;

            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.ID = "Panel2";
            
            #line default
            #line hidden
            
            #line 129 "AWAssetSrch.aspx"
            @__ctrl.GroupingText = "To";
            
            #line default
            #line hidden

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 129 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 130 "AWAssetSrch.aspx"
            // The end-date picker is the panel's only server child.
            @__parser.AddParsedSubObject(this.@__BuildControlCalendarTo());
            
            #line default
            #line hidden
            
            #line 130 "AWAssetSrch.aspx"
                                                   @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlDate() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 121 "AWAssetSrch.aspx"
            this.pnlDate = @__ctrl;

            
            #line default
            #line hidden
            
            #line 121 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 121 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 121 "AWAssetSrch.aspx"
            @__ctrl.ID = "pnlDate";
            
            #line default
            #line hidden
            
            #line 121 "AWAssetSrch.aspx"
            // With Visible false, the pickers still exist and can be configured, but nothing from
            // this panel is written to the response.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 121 "AWAssetSrch.aspx"
// Opens a table so the From and To panels sit side by side in one row.
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table><tr><td>"));
            
            #line 123 "AWAssetSrch.aspx"
            // From panel in the first cell.
            @__parser.AddParsedSubObject(this.@__BuildControlPanel1());
            
            #line default
            #line hidden
            
            #line 123 "AWAssetSrch.aspx"
                             @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n        <td>\r\n            "));
            
            #line 127 "AWAssetSrch.aspx"
            // To panel in the second cell. The literal that follows adds a spacer row and closes
            // the table.
            @__parser.AddParsedSubObject(this.@__BuildControlPanel2());
            
            #line default
            #line hidden
            
            #line 127 "AWAssetSrch.aspx"
                                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                </tr>\r\n                <tr>\r\n  "+
                    "          <td>&nbsp;</td></tr></table>\r\n               \r\n                "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 147 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            @__ctrl.ID = "Label23";
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            @__ctrl.Text = "No Assets Match Your Criteria";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 145 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 146 "AWAssetSrch.aspx"
                @__parser.AddParsedSubObject(this.@__BuildControl__control4());
            
            #line 146 "AWAssetSrch.aspx"
                                        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            // Arguments 2 and 1 reserve two static strings and one data-bound string.
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            
            #line 153 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;

            
            #line default
            #line hidden
            
            #line 153 "AWAssetSrch.aspx"
            // The first static string opens the img tag and its single-quoted src attribute.
            @__ctrl.SetStaticString(0, "\r\n                                            <img border=\"0\" src=\'");

            
            #line default
            #line hidden

            
            #line 153 "AWAssetSrch.aspx"
            // The second static string closes the src quote and adds the fixed title.
            @__ctrl.SetStaticString(1, "\' title=\"Asset\"/>\r\n                                        ");

            
            #line default
            #line hidden
            // The bound slot is filled only when DataBinding fires. Before the row is bound, the
            // src is empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a grid row binds. BindingContainer is the row's template container. Its
        /// DataItem's ICON value is passed to GetIcon, and the result is converted to a string with
        /// the current culture. That string becomes the src between the two static strings.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            // The cell's binding container exposes the row's DataItem. Every per-row value in this
            // grid is read through it.
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 153 "AWAssetSrch.aspx"
            // DataBinder.Eval follows the path DataItem.ICON by reflection. If the row object has
            // no ICON member, binding throws instead of leaving the cell blank.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetIcon(System.Web.UI.DataBinder.Eval(Container, "DataItem.ICON")), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 147 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 147 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Asset";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 147 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Icon";
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 147 "AWAssetSrch.aspx"
            // The header caption is set on the same field object, through its Header property.
            this.@__BuildControl__control9(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 162 "AWAssetSrch.aspx"

            // Filled only during data binding. Until then the link has no text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the link text from _NAME. It uses the page-level Eval, which reads from the data
        /// item currently being bound. That only works while a data-binding call is in progress,
        /// which is why this runs from the DataBinding event.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 162 "AWAssetSrch.aspx"
            // The conversion uses CurrentCulture, so a non-string _NAME value is formatted by the
            // request's culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(Eval("_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 161 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 161 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 161 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlName";
            
            #line default
            #line hidden
            
            #line 161 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 162 "AWAssetSrch.aspx"
            // The bound text literal is built before it is added, so the link's only child is its
            // display text.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control13();


#line default
#line hidden
            
            #line 162 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 162 "AWAssetSrch.aspx"
            // The hyperlink binds its own NavigateUrl in this handler. A control raises
            // DataBinding before binding its children, so the URL is set before the text literal
            // fills.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the link target for one row. The row's _ASSETID and _NAME are read with
        /// DataBinder.Eval, passed to GetNavJS, and the result becomes NavigateUrl. The same call
        /// appears in all six link columns, so every link in a row goes to the same place.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            // The container is the grid's template cell for this row. Both Eval paths below start
            // from its DataItem.
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 161 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control12());
            
            #line 161 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 167 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Asset Name";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 158 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            
            #line default
            #line hidden
            
            #line 158 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Assets Name";
            
            #line default
            #line hidden
            
            #line 158 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(10D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 158 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 167 "AWAssetSrch.aspx"
            // The caption is applied after the width and CSS class have been set on the field.
            this.@__BuildControl__control14(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control18() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 175 "AWAssetSrch.aspx"

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads _IPADDRESS through the cell's container and writes it as the link text. Unlike the
        /// _NAME cell, this one uses DataBinder.Eval with an explicit container.
        /// </summary>
        public void @__DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 175 "AWAssetSrch.aspx"
            // Formatted with the current culture. A string value passes through unchanged.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem._IPADDRESS"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control17() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 174 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 174 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 174 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlIPAddr";
            
            #line default
            #line hidden
            
            #line 174 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 175 "AWAssetSrch.aspx"
            // The bound IP text becomes the link's only child.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control18();


#line default
#line hidden
            
            #line 175 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 175 "AWAssetSrch.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The URL comes from the asset ID and name, not from the IP address. Clicking the IP opens
        /// the same target as clicking the name.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 172 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 174 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control17());
            
            #line 174 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 180 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "IP Address";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 171 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            
            #line default
            #line hidden
            
            #line 171 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "IP Address";
            
            #line default
            #line hidden
            
            #line 171 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 171 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 180 "AWAssetSrch.aspx"
            this.@__BuildControl__control19(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 188 "AWAssetSrch.aspx"

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes FULLLOCATIONNAME into the link text at bind time. A row without that member
        /// throws during binding.
        /// </summary>
        public void @__DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 188 "AWAssetSrch.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control22() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 187 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 187 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 187 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlSite";
            
            #line default
            #line hidden
            
            #line 187 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 188 "AWAssetSrch.aspx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control23();


#line default
#line hidden
            
            #line 188 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 188 "AWAssetSrch.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same URL rule as the other link columns. Only the displayed text differs.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 185 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 187 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control22());
            
            #line 187 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 193 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Location";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control20() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 184 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            
            #line default
            #line hidden
            
            #line 184 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Site";
            
            #line default
            #line hidden
            
            #line 184 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 184 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 193 "AWAssetSrch.aspx"
            this.@__BuildControl__control24(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control28() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 201 "AWAssetSrch.aspx"

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes _ASSETTAG as the link text, converted with the current culture.
        /// </summary>
        public void @__DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 201 "AWAssetSrch.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETTAG"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control27() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 200 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 200 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 200 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlTagName";
            
            #line default
            #line hidden
            
            #line 200 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 201 "AWAssetSrch.aspx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control28();


#line default
#line hidden
            
            #line 201 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 201 "AWAssetSrch.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the URL from _ASSETID and _NAME, like the other link columns, so the tag is one
        /// more way to reach the same asset target.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 198 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 200 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control27());
            
            #line 200 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 206 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Asset Tag";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control25() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 197 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            
            #line default
            #line hidden
            
            #line 197 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Assets Tag Name";
            
            #line default
            #line hidden
            
            #line 197 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 197 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 206 "AWAssetSrch.aspx"
            this.@__BuildControl__control29(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control33() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 214 "AWAssetSrch.aspx"

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes DataFrom as the link text. The member name here is mixed case, unlike the
        /// underscore-prefixed upper-case names used by other columns.
        /// </summary>
        public void @__DataBind__control33(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 214 "AWAssetSrch.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.DataFrom"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control32() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 213 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 213 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 213 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlDataFrom";
            
            #line default
            #line hidden
            
            #line 213 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 214 "AWAssetSrch.aspx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control33();


#line default
#line hidden
            
            #line 214 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 214 "AWAssetSrch.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Links to the same asset target as the other columns, whatever DataFrom says.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 211 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 213 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control32());
            
            #line 213 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 219 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Found In";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control30() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 210 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            
            #line default
            #line hidden
            
            #line 210 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "DataFrom";
            
            #line default
            #line hidden
            
            #line 210 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 210 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 219 "AWAssetSrch.aspx"
            this.@__BuildControl__control34(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control38() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;

            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            
            #line 227 "AWAssetSrch.aspx"

            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes ExactVal as the link text at bind time.
        /// </summary>
        public void @__DataBind__control38(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            
            #line 227 "AWAssetSrch.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.ExactVal"), global::System.Globalization.CultureInfo.CurrentCulture));


            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control37() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            #line 226 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 226 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 226 "AWAssetSrch.aspx"
            @__ctrl.ID = "hlExactVal";
            
            #line default
            #line hidden
            
            #line 226 "AWAssetSrch.aspx"
            @__ctrl.Target = "_parent";

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 227 "AWAssetSrch.aspx"
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control38();


#line default
#line hidden
            
            #line 227 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 227 "AWAssetSrch.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);

            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same GetNavJS call as the other five link columns, built from the row's asset ID and
        /// name.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.Control Container;

            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));

            @__ctrl.NavigateUrl = System.Convert.ToString(GetNavJS(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETID"), System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 224 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 226 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControl__control37());
            
            #line 226 "AWAssetSrch.aspx"
                                               @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            
            #line 232 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Item Value";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control35() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            
            #line 223 "AWAssetSrch.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            
            #line default
            #line hidden
            
            #line 223 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "ExactVal";
            
            #line default
            #line hidden
            
            #line 223 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 223 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            
            #line default
            #line hidden
            
            #line 232 "AWAssetSrch.aspx"
            this.@__BuildControl__control39(((global::Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control6();
            
            #line 147 "AWAssetSrch.aspx"
// Columns appear in the order they are added, so reordering these Add calls reorders the grid.
@__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control10();
            
            #line 158 "AWAssetSrch.aspx"
@__ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.@__BuildControl__control15();
            
            #line 171 "AWAssetSrch.aspx"
@__ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4 = this.@__BuildControl__control20();
            
            #line 184 "AWAssetSrch.aspx"
@__ctrl.Add(@__ctrl4);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5 = this.@__BuildControl__control25();
            
            #line 197 "AWAssetSrch.aspx"
@__ctrl.Add(@__ctrl5);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6 = this.@__BuildControl__control30();
            
            #line 210 "AWAssetSrch.aspx"
@__ctrl.Add(@__ctrl6);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7 = this.@__BuildControl__control35();
            
            #line 223 "AWAssetSrch.aspx"
// Item Value is added last and becomes the rightmost column.
@__ctrl.Add(@__ctrl7);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgResultData() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line 143 "AWAssetSrch.aspx"
            this.dgResultData = @__ctrl;

            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            // When the bound data has no rows, the grid instantiates __BuildControl__control3 and
            // shows the no-match label instead.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            @__ctrl.ID = "dgResultData";
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            // A fixed 950 pixels. Column percentages are measured against this width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(950D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
            // With AutoGenerateColumns false, only the seven declared columns show. Extra fields
            // in the data source are ignored unless a template reads them.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 143 "AWAssetSrch.aspx"
// Columns are added after the grid's own properties are set, through its Columns collection.
this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTest() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 131 "AWAssetSrch.aspx"
            this.lblTest = @__ctrl;

            
            #line default
            #line hidden
            
            #line 131 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 131 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 131 "AWAssetSrch.aspx"
            @__ctrl.ID = "lblTest";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 241 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            
            #line 241 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            
            #line 242 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            
            #line 240 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Information";
            
            #line default
            #line hidden
            
            #line 241 "AWAssetSrch.aspx"
            // The maximize box is reached through the LayoutHeader base type. The same pattern is
            // used for the next two buttons.
            this.@__BuildControl__control41(((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox);
            
            #line default
            #line hidden
            
            #line 241 "AWAssetSrch.aspx"
            this.@__BuildControl__control42(((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox);
            
            #line default
            #line hidden
            
            #line 242 "AWAssetSrch.aspx"
            this.@__BuildControl__control43(((global::Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox);
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 247 "AWAssetSrch.aspx"
            this.lbMsg = @__ctrl;

            
            #line default
            #line hidden
            
            #line 247 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 247 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 247 "AWAssetSrch.aspx"
            @__ctrl.ID = "lbMsg";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(global::System.Web.UI.Control @__ctrl) {
            // The label is built before the parser accessor is obtained and added afterward. It
            // ends up at index 0 of the pane's Controls.
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbMsg();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 247 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(@__ctrl1);
            
            #line 256 "AWAssetSrch.aspx"
    // After this call, the pane renders through __Render__control45 instead of its child list. A
    // second child added here would not appear unless that method rendered it too.
    @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control45));

            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Writes the dialog body as a two-row table. The first row renders lbMsg. The second row
        /// holds a close image whose click handler hides the dialog on the client.
        /// </summary>
        private void @__Render__control45(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td>" +
                    "\r\n                            ");
            
            #line 250 "AWAssetSrch.aspx"
                       // Controls[0] is lbMsg, the only child added by __BuildControl__control45.
                       // The two methods must stay in step if children change.
                       parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                    "<tr>\r\n                        <td align=\"left\">\r\n                            <" +
                    "img alt=\"\" title=\"Close\" onclick=\"var dialog = $find(\'");
            
            #line 253 "AWAssetSrch.aspx"
                                                                                       // ClientID is read at render time, so the script
                                                                                       // gets the dialog's final client ID,
                                                                                       // naming-container prefixes included. The onclick
                                                                                       // passes it to $find and calls hide on the result.
                                                                                       @__w.Write(dialogMsg.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n     " +
                    "                   </td>\r\n                    </tr>\r\n                 </tab" +
                    "le>\r\n            ");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 254 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 234 "AWAssetSrch.aspx"
            this.dialogMsg = @__ctrl;

            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.ID = "dialogMsg";
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            // While shown, the modal dialog blocks interaction with the rest of the page until it
            // is hidden.
            @__ctrl.Modal = true;
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 234 "AWAssetSrch.aspx"
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 240 "AWAssetSrch.aspx"
            // The header is configured before the content pane, through the dialog's Header
            // property.
            this.@__BuildControl__control40(@__ctrl.Header);
            
            #line default
            #line hidden
            
            #line 254 "AWAssetSrch.aspx"
            // The content pane gets a template instead of direct children. Its controls are
            // created when the pane instantiates that template.
            this.@__BuildControl__control44(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlphCtrls() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            
            #line 268 "AWAssetSrch.aspx"
            this.phCtrls = @__ctrl;

            
            #line default
            #line hidden
            
            #line 268 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 268 "AWAssetSrch.aspx"
            @__ctrl.ID = "phCtrls";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags @__ctrl) {
            
            #line 270 "AWAssetSrch.aspx"
            @__ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddFilter() {
            global::Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.ListControls.WebDropDown();
            
            #line 269 "AWAssetSrch.aspx"
            this.ddFilter = @__ctrl;

            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            @__ctrl.ID = "ddFilter";
            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            // Hidden at build time. Until server code makes it visible, it renders nothing and
            // raises no events.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 270 "AWAssetSrch.aspx"
// The postback flags are set through their own builder, before the event handler is attached.
this.@__BuildControl__control46(@__ctrl.AutoPostBackFlags);

            
            #line default
            #line hidden
            
            #line 269 "AWAssetSrch.aspx"
            // Filter_ValueChanged on the base class handles the server-side event that the
            // postback flag above enables.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.Filter_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.WebResizingExtender @__BuildControlextSize() {
            global::Infragistics.WebUI.WebResizingExtender @__ctrl;

            @__ctrl = new global::Infragistics.WebUI.WebResizingExtender();
            
            #line 272 "AWAssetSrch.aspx"
            this.extSize = @__ctrl;

            
            #line default
            #line hidden
            
            #line 272 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 272 "AWAssetSrch.aspx"
            @__ctrl.ID = "extSize";
            
            #line default
            #line hidden
            
            #line 272 "AWAssetSrch.aspx"
            // Resolved by control ID. Renaming lblTest or moving it into another naming container
            // would leave the extender without a target.
            @__ctrl.TargetControlID = "lblTest";
            
            #line default
            #line hidden
            
            #line 272 "AWAssetSrch.aspx"
            // A client-side function name written as a string, not checked on the server.
            @__ctrl.OnClientResize = "myResizeFnc";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlStyleArea() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 273 "AWAssetSrch.aspx"
            this.StyleArea = @__ctrl;

            
            #line default
            #line hidden
            
            #line 273 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 273 "AWAssetSrch.aspx"
            @__ctrl.ID = "StyleArea";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextColNameH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 277 "AWAssetSrch.aspx"
            this.textColNameH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 277 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 277 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 277 "AWAssetSrch.aspx"
            @__ctrl.ID = "textColNameH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextColWidthH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 278 "AWAssetSrch.aspx"
            this.textColWidthH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 278 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 278 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 278 "AWAssetSrch.aspx"
            @__ctrl.ID = "textColWidthH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextMoveColH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 279 "AWAssetSrch.aspx"
            this.textMoveColH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 279 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 279 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 279 "AWAssetSrch.aspx"
            @__ctrl.ID = "textMoveColH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextTargetIndexH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 280 "AWAssetSrch.aspx"
            this.textTargetIndexH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 280 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 280 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 280 "AWAssetSrch.aspx"
            @__ctrl.ID = "textTargetIndexH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextNameH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 281 "AWAssetSrch.aspx"
            this.textNameH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 281 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 281 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 281 "AWAssetSrch.aspx"
            @__ctrl.ID = "textNameH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextIDH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 282 "AWAssetSrch.aspx"
            this.textIDH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 282 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 282 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 282 "AWAssetSrch.aspx"
            @__ctrl.ID = "textIDH";
            
            #line default
            #line hidden
            
            #line 282 "AWAssetSrch.aspx"
            // A starting value of "0" means code reading this box finds a numeric string even
            // before anything writes to it.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextOPH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 283 "AWAssetSrch.aspx"
            this.textOPH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 283 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 283 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 283 "AWAssetSrch.aspx"
            @__ctrl.ID = "textOPH";
            
            #line default
            #line hidden
            
            #line 283 "AWAssetSrch.aspx"
            // Second of two boxes in this group given "0" as starting text. The other seven start
            // empty.
            @__ctrl.Text = "0";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextHeightH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 284 "AWAssetSrch.aspx"
            this.textHeightH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 284 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 284 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 284 "AWAssetSrch.aspx"
            @__ctrl.ID = "textHeightH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextWidthH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 285 "AWAssetSrch.aspx"
            this.textWidthH = @__ctrl;

            
            #line default
            #line hidden
            
            #line 285 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 285 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 285 "AWAssetSrch.aspx"
            @__ctrl.ID = "textWidthH";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 275 "AWAssetSrch.aspx"
@__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 276 "AWAssetSrch.aspx"
        @__parser.AddParsedSubObject(this.@__BuildControltextColNameH());
            
            #line 276 "AWAssetSrch.aspx"
                                                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 277 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextColWidthH());
            
            #line 277 "AWAssetSrch.aspx"
                                                 @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 278 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextMoveColH());
            
            #line 278 "AWAssetSrch.aspx"
                                                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 279 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextTargetIndexH());
            
            #line 279 "AWAssetSrch.aspx"
                                                     @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 280 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextNameH());
            
            #line 280 "AWAssetSrch.aspx"
                                                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 281 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextIDH());
            
            #line 281 "AWAssetSrch.aspx"
                                              @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 282 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextOPH());
            
            #line 282 "AWAssetSrch.aspx"
                                             @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 283 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextHeightH());
            
            #line 283 "AWAssetSrch.aspx"
                                                 @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 284 "AWAssetSrch.aspx"
            @__parser.AddParsedSubObject(this.@__BuildControltextWidthH());
            
            #line 284 "AWAssetSrch.aspx"
                                                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(global::Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            
            #line 275 "AWAssetSrch.aspx"
            ((global::Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;

            @__ctrl = new global::Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line 286 "AWAssetSrch.aspx"
            this.dialogHidden = @__ctrl;

            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            @__ctrl.ID = "dialogHidden";
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
            // The dialog starts in the Hidden window state, set before its content template is
            // attached.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            #line default
            #line hidden
            
            #line 286 "AWAssetSrch.aspx"
// The content template is attached last, so the text boxes are created when the pane instantiates
// it.
this.@__BuildControl__control47(@__ctrl.ContentPane);
            return @__ctrl;
        }
    }
}
