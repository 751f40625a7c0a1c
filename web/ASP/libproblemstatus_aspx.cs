/*
 * Builds the server control tree and client script for an admin page that lists problem statuses
 * in a grid and lets users add, edit and delete them through modal dialogs. The page is bound to
 * the "~/Admin.master" master page and fills two of its content areas. One area gets inline
 * JavaScript and the other gets a form holding the grid, an add button, an edit dialog, a delete
 * confirmation dialog and a hidden-state dialog with two textboxes. Client script fills those
 * textboxes before a postback, and the server handlers in LibProblemStatus then read them. Static
 * fields computed in the constructor are reused by FrameworkInitialize when the tree is built on
 * each request.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using StringDictionary = System.Collections.Specialized.StringDictionary;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.ListControls;
    
    
    /// <summary>
    /// Page handler class for "~/LibProblemStatus.aspx". It inherits the code-behind
    /// LibProblemStatus, which supplies the control fields assigned below (textStatus, dialogInfo
    /// and others), the click handlers and GetStatusName. Each Build method creates one control or
    /// template, stores it in its field where there is one, and returns it or adds it to a parent.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class libproblemstatus_aspx : LibProblemStatus, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static guard shared by every instance of this page class, so the string resource and
        /// dependency list are loaded only once per type load rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static string resource read by the first constructor call; FrameworkInitialize passes it
        /// to SetStringResourcePointer on every request.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Static wrapped form of the four file paths listed in the constructor, attached to each
        /// page instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public libproblemstatus_aspx() {
            string[] dependencies;
            // Set on every instance, because the path belongs to each page object even though the
            // resource setup below runs only once.
            this.AppRelativeVirtualPath = "~/LibProblemStatus.aspx";
            // Only the first instance constructed after the type loads runs this block; later
            // instances reuse the static values it stores.
            if ((ASP.libproblemstatus_aspx.@__initialized == false)) {
                // Must run before any FrameworkInitialize call, because that method reads this
                // static field and hands it to SetStringResourcePointer.
                ASP.libproblemstatus_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, the master page, and the code files of both. A
                // change to any of them is tracked through the dependency list built below.
                dependencies = new string[4];
                dependencies[0] = "~/LibProblemStatus.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/LibProblemStatus.aspx.cs";
                // The list is wrapped once here and stored statically, so
                // AddWrappedFileDependencies can attach the same object to every later request.
                ASP.libproblemstatus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag only reads true after both static fields have been
                // assigned.
                ASP.libproblemstatus_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Template body for the master's "head" placeholder. Instead of adding child controls, it
        /// installs a render delegate, so the script block is written straight to the output when
        /// the placeholder renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the page's client script. Control ClientIDs are spliced into the JavaScript at
        /// render time, so the script finds the real rendered element IDs even when the master page
        /// prefixes them. Every control referenced here must already exist, which it does because
        /// the form tree is built before rendering.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Starts btnAddPre_Clicked, which prepares the edit dialog for a new record: it marks
            // the operation as "Add", clears and unlocks the name box, resets both dropdowns,
            // clears the message label, then shows dialogInfo with the caption "Add Status".
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n            function btnAddPre_Clicked(sender) " +
                    "{\r\n            //document.getElementById(\"OpType\").value = \"Add\";\r\n      " +
                    "      document.getElementById(\'");
            // textOP is the operation textbox in dialogHidden. Writing "Add" here lets the server
            // read which operation the later postback is for.
            @__w.Write(this.textOP.ClientID);
            @__w.Write("\').value = \"Add\";\r\n\r\n            var t" +
                    "xt = document.getElementById(\'");
            // The status name box is made writable and emptied; another path may have left it
            // read-only or prefilled.
            @__w.Write(this.textStatus.ClientID);
            @__w.Write("\');\r\n            txt.readOnly = false;\r\n" +
                    "            txt.value = \'\';\r\n\r\n            var obj = $find(\'");
            // ddOnStatus is located through $find because it is a client-side component object,
            // not a plain DOM element. It is enabled, and its current value is set to 'Continue'.
            @__w.Write(this.ddOnStatus.ClientID);
            @__w.Write("\');\r\n            obj.set_enabled(true);\r\n\r\n            " +
                    "obj.set_currentValue(\'Continue\', true);\r\n            obj = $find(\'");
            // ddForceColor is reset to 'No', which matches the text of the item marked Selected in
            // its item list.
            @__w.Write(this.ddForceColor.ClientID);
            @__w.Write("\');\r\n            obj.set_currentValue(\'N" +
                    "o\',true);\r\n\r\n\r\n            var msg = document.getElementById(\'");
            // Clears any earlier error text left in lbMSG, so it does not appear in a new Add
            // dialog.
            @__w.Write(this.lbMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML =\"\";" +
                    "\r\n\r\n            var dialog = $find(\'");
            // The dialog is shown before its header caption is changed, and the header object is
            // read from the live dialog component.
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');\r\n            dialog.show();\r\n\r\n  " +
                    "          var header = dialog.get_header();\r\n            header.setCaptionText" +
                    "(\"Add Status\");\r\n\r\n            document.getElementById(\'");
            // Focus is set last, after the dialog is visible, so the name box can take the cursor.
            @__w.Write(this.textStatus.ClientID);
            @__w.Write("\').focus();\r\n        }\r\n        \r\n      " +
                    "  function btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById" +
                    "(\'");
            // btnDelPre_Clicked copies sender.alt into textStatusIDH. The alt text comes from the
            // delete button's AlternateText, which data binding sets to sys_problem_status_id, so
            // the row id reaches the server through this textbox when btnDel posts back.
            @__w.Write(this.textStatusIDH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n            va" +
                    "r txt = sender.alt;\r\n\r\n            var msg = document.getElementById(\'");
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML =\"Do you" +
                    " wish to delete this Status?\";\r\n            \r\n            var dialog = $find(" +
                    "\"");
            // This function quotes the ClientID with double quotes, unlike the others. The
            // verbatim string that follows starts with the closing quote, then shows the confirm
            // dialog and sets its client size to 370 by 262 pixels.
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write(@""");
            dialog.show();
            dialog.set_width('370px');
            dialog.set_height('262px');
            dialog.setSize('370px', '262px');
        }
");
            // HandleColorChange is the RadColorPicker's OnClientColorChange handler. It copies the
            // selected color into textFieldColor as its value and as its background and text
            // color, so the chosen color posts back in that textbox.
            @__w.Write("        function HandleColorChange(sender,args){\r\n            var obj = document.getElement"+
                    "ById(\'");
            @__w.Write(this.textFieldColor.ClientID);
            @__w.Write("\');\r\n            obj.style.backgroundColor = sender.get_selectedCol"+
                    "or();\r\n            obj.style.color = sender.get_selectedColor();\r\n            o" +
                    "bj.value = sender.get_selectedColor();\r\n\r\n            var dialog = $find(\'");
            // After a color pick, dialogInfo is set back to 370 by 262 pixels on the client, which
            // differs from its server Height of 240.
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');\r\n            dialog.set_width(\'370px\');\r\n"+
                    "            dialog.set_height(\'262px\');\r\n            dialog.setSize(\'370px\', " +
                    "\'262px\');\r\n        }\r\n\r\n        function ResizeDialog(sender, eventArgs) {\r\n    "+
                    "        var dialog = $find(\'");
            // ResizeDialog is wired as the color picker's OnClientPopUpShow handler and applies
            // the same 370 by 262 size when the palette opens.
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write(@"');
            dialog.setSize('370px', '262px');
        }
    </script>

");
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// Creates the ScriptManager for the form. The $find calls in the page script and the
        /// Ajax-based dialog and dropdown components rely on it being present on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label with empty text. Anything shown there has to be assigned from the
        /// code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbTTL = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet theme to the control before its
            // own properties are set, so the values assigned below take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button above the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@btnAddPre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddPre";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            // The trailing "return false" cancels the browser's default submit, so a click runs
            // btnAddPre_Clicked in the page to open the dialog instead of posting back. The server
            // Click handler is still registered below.
            @__ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddPre_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label shown in the grid's empty-rows template. It is not stored in a page field, so code
        /// can only reach it by looking it up inside the template's container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty-rows template body: whitespace literals around the LabelNoRecord label, added in
        /// markup order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Literal holder for the Status column text. The arguments (1, 1) reserve one static slot
        /// and one data-bound slot, and slot 0 is filled on each DataBinding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills slot 0 with the row's sys_problem_status value. Page.Eval reads from the data item
        /// currently being bound, so this only works during a grid data-binding pass.
        /// Convert.ToString turns a null field into an empty string.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_problem_status"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Link button in the Status column that shows the status name. Clicking it posts back to
        /// btnEditPre_Clicked, and the row id travels in CommandArgument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control7() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbsys_status";
            // The data-bound literal becomes the link's only child, which makes it the link's
            // visible text.
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            // The same btnEditPre_Clicked handler is also attached to the link in the On Status
            // column, so both cells of a row open the edit path for that row's id.
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores sys_problem_status_id as the link's CommandArgument, as a string formatted with
        /// the current culture, so the click handler can identify the row.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_problem_status_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the Status column, building one link per row between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Sets the header caption for the first grid column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Status";
        }
        
        /// <summary>
        /// First grid column, keyed "sys_status", with a templated cell and 40 percent of the grid
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control5() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // CompiledTemplateBuilder runs __BuildControl__control6 once for each row cell it
            // instantiates, so each row gets its own link button.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_status";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header;
            this.@__BuildControl__control9(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal holder for the On Status column text, with the same one static slot and one
        /// data-bound slot as the Status literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Unlike the Status column, this reads "DataItem.sys_problem_suspend" from the binding
            // container and passes the value through GetStatusName before converting it to a
            // string. The cell therefore shows whatever label that method returns, not the raw
            // field.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetStatusName(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_problem_suspend")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Link button for the On Status cell. It uses the same ID, lbsys_status, and the same edit
        /// handler as the Status link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control12() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbsys_status";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the same row id as the Status link's CommandArgument, so either link starts an edit
        /// of that row.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_problem_status_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the On Status column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Header caption for the second column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "On Status";
        }
        
        /// <summary>
        /// Second grid column, keyed "sys_suspend", 30 percent wide, left-aligned through the
        /// Col_Left class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_suspend";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header;
            this.@__BuildControl__control14(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row delete icon in the third column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control17() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            // As with the add button, "return false" keeps the click on the client: it opens the
            // confirm dialog, and the actual delete postback comes from btnDel in that dialog.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            // btnDelPre_Clicked is still registered as the server Click handler, although the
            // client script above cancels the button's own submit.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDelPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row id to both AlternateText and CommandArgument. The alt text is what the
        /// client script reads, because it becomes the rendered image's alt attribute.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_problem_status_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_problem_status_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body for the delete column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Empty header caption, so the delete column shows no title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Third grid column, keyed "Status2". It has no CssClass, unlike the first two columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Status2";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header;
            this.@__BuildControl__control18(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three columns in display order: Status, On Status, delete. AutoGenerateColumns
        /// is off, so these are the only columns the grid shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the 400 pixel status grid. Its EmptyRowsTemplate shows LabelNoRecord when the
        /// bound data has no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgProblemStatus() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.@dgProblemStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "dgProblemStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // Turning off automatic columns means extra fields in the data source are not shown;
            // only the three templated fields appear.
            @__ctrl.AutoGenerateColumns = false;
            Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl1 = @__ctrl.Columns;
            this.@__BuildControl__control4(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of the edit dialog template (index 0 in the render method), with empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Index 1 in the edit dialog template, the "Status" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status name input at index 2. Its initial text "Status" is the same value the dialog's
        /// cancel icon writes back when the dialog closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextStatus() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textStatus";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator at index 3. It rejects an empty textStatus with "Cannot be empty".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // ControlToValidate takes the plain ID "textStatus", which resolves within the same
            // naming container as this validator.
            @__ctrl.ControlToValidate = "textStatus";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption at index 4 for the On Status dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "On Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Both dropdowns name the same client Initialize handler, initDropDown, which is not
        /// defined in the script block this page writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initDropDown";
        }
        
        /// <summary>
        /// On Status dropdown at index 5. It declares no items here, and the add script sets its
        /// current value to 'Continue' on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddOnStatus() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddOnStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddOnStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            // A zero-pixel container height is passed as set in markup; how the dropdown reads
            // zero is up to the control library.
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl1 = @__ctrl.ClientEvents;
            this.@__BuildControl__control21(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption at index 6 for the force-color choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Force Status Color";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            ((Infragistics.Web.UI.Framework.ClientEventsBase)(@__ctrl)).Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Default item "No" with value "0". Selected is true, so a newly built dropdown starts on
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.DropDownItem @__BuildControl__control24() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "No";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Alternative item "Yes" with value "1", not selected at first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.DropDownItem @__BuildControl__control25() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Selected = false;
            @__ctrl.Text = "Yes";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds "No" then "Yes", so "No" is item 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(Infragistics.Web.UI.ListControls.DropDownItemCollection @__ctrl) {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Force-color dropdown at index 7, 50 pixels wide, holding the two items above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddForceColor() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddForceColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddForceColor";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownAnimationType = Infragistics.Web.UI.ListControls.DropDownAnimationTypes.Linear;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            // Multiple selection type is set to checkboxes on this two-item dropdown; the add
            // script sets a single current value by text.
            @__ctrl.MultipleSelectionType = Infragistics.Web.UI.ListControls.DropDownMultipleSelectionType.Checkbox;
            @__ctrl.PageSize = 0;
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl1 = @__ctrl.ClientEvents;
            this.@__BuildControl__control22(@__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItemCollection @__ctrl2 = @__ctrl.Items;
            this.@__BuildControl__control23(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption at index 8 for the color picker row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Status Color";
            return @__ctrl;
        }
        
        /// <summary>
        /// Color textbox at index 9. HandleColorChange writes the chosen color into it, and it
        /// posts back with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextFieldColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textFieldColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textFieldColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Color picker at index 10. Its two client events point to functions defined in the page
        /// script; renaming either function there breaks the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpField() {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.@cpField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpField";
            // PaletteModes.All turns on every palette mode the picker offers.
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChange";
            @__ctrl.OnClientPopUpShow = "ResizeDialog";
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label at index 11 in red. The add script clears it each time the dialog opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMSG";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button at index 12. It posts the edit dialog's fields back to btnUpdate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit dialog's content and adds thirteen controls with no literal controls
        /// between them. That keeps Controls[0] through Controls[12] in exactly this order, and the
        /// render method below depends on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltextStatus();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6 = this.@__BuildControlddOnStatus();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl8 = this.@__BuildControlddForceColor();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltextFieldColor();
            @__parser.AddParsedSubObject(@__ctrl10);
            Telerik.Web.UI.RadColorPicker @__ctrl11 = this.@__BuildControlcpField();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllbMSG();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.ImageButton @__ctrl13 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl13);
            // A render delegate replaces normal child rendering, so the HTML table around the
            // controls is written by __Render__control20 rather than by literals in the tree.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control20));
        }
        
        /// <summary>
        /// Renders the edit dialog's table. Each Controls[n] index refers to the add order above: 0
        /// Label1, 2 textStatus with 3 its validator, 5 ddOnStatus, 7 ddForceColor, 9
        /// textFieldColor, 10 cpField, 12 btnUpdate. Inserting or moving a child shifts every later
        /// index.
        /// </summary>
        private void @__Render__control20(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"" +
                    "10px\"></td>\r\n                        <td>\r\n                            ");
            // Label1 is written just before the fixed text " Name ", so the first cell reads as
            // the field title even while the label is empty.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write(" Name \r\n                        </td>\r\n                        <td>\r\n              " +
                    "              ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n     " +
                    "                       ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td valig" +
                    "n=\"top\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n         " +
                    "                   ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr" +
                    ">\r\n                        <td width=\"10px\"></td>\r\n                        <td valig" +
                    "n=\"top\">\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n         " +
                    "                   ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                            \r\n                        </td>\r\n                   " +
                    " </tr>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n" +
                    "                        <td valign=\"top\">\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n  " +
                    "                          <table>\r\n                                <tr>\r\n          " +
                    "                          <td>\r\n                                        ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                    <td>   " +
                    " \r\n                                        ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                </tr>\r\n " +
                    "                           </table>\r\n                        </td>\r\n             " +
                    "           ");
            // lbMSG (index 11) is written directly between table cells, outside any td, right
            // before the cancel icon cell.
            parameterContainer.Controls[11].RenderControl(@__w);
            // The cancel icon hides dialogInfo on the client and resets textStatus to 'Status',
            // its initial server value, without any postback.
            @__w.Write("<td><img src=\"Application_Images/24x24/cancel_icon_24px.png\" onclick=\"");
            @__w.Write("var dialog = $find(\'");
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');dialog.hide();document.getElementById(\'");
            @__w.Write(this.textStatus.ClientID);
            @__w.Write("\').value = \'Status\';\" />\r\n                        </td>\r\n                        <" +
                    "td align=\"right\">\r\n                            ");
            // btnUpdate is rendered last, in a right-aligned cell.
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </ta" +
                    "ble>\r\n            ");
        }
        
        /// <summary>
        /// Installs the edit dialog's content template on its content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
        }
        
        /// <summary>
        /// Edit dialog: modal, 370 by 240 pixels, placed at 150,150. The client script shows it and
        /// resizes it to 370 by 262.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(240, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(370, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl1 = @__ctrl.ContentPane;
            this.@__BuildControl__control19(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed caption "Please Confirm" for the delete dialog header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
        }
        
        /// <summary>
        /// Delete prompt at index 0 of the confirm template. The client script replaces its text
        /// with "Do you wish to delete this Status?" before showing the dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm button at index 1. Its click posts back to btnDel_Click, by which time
        /// textStatusIDH already holds the row id copied on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two confirm controls in the order the render method indexes them, then installs
        /// that render method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbDelMSG();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control28));
        }
        
        /// <summary>
        /// Renders the confirm table. Controls[0] is the prompt and Controls[1] the OK button; the
        /// close icon only hides dialogDelConfirm on the client.
        /// </summary>
        private void @__Render__control28(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"" +
                    "10px\"></td>\r\n                        <td colspan=\"2\">\r\n                           " +
                    " ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td><img onclick=\"");
            @__w.Write("var dialog = $find(\'");
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x2" +
                    "4/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n        " +
                    "                <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </" +
                    "table>\r\n            ");
        }
        
        /// <summary>
        /// Installs the confirm dialog's content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28));
        }
        
        /// <summary>
        /// Delete confirmation dialog: modal, 280 by 120 on the server, although btnDelPre_Clicked
        /// resizes it to 370 by 262 when shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogDelConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(280, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl1 = @__ctrl.Header;
            this.@__BuildControl__control26(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl2 = @__ctrl.ContentPane;
            this.@__BuildControl__control27(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Operation textbox with default text "Add". The add script sets it to "Add" again on the
        /// client, and it posts back with the form so the save handler can read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row id textbox with default "0". btnDelPre_Clicked overwrites it with the chosen row's
        /// id before the delete postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextStatusIDH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textStatusIDH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textStatusIDH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of dialogHidden: just the two textboxes that carry client-set state back to the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltextOP();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextStatusIDH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
        }
        
        /// <summary>
        /// Dialog created with WindowState Hidden, so it is not shown. It serves as a container
        /// that keeps textOP and textStatusIDH inside the form for postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl1 = @__ctrl.ContentPane;
            this.@__BuildControl__control29(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that holds everything in the main content area: ScriptManager, title,
        /// add button, grid, then the three dialogs. All the controls whose ClientIDs the head
        /// script uses are created here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is added first inside the form, ahead of the Ajax-based grid,
            // dropdown and dialog controls that come after it.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n      <table>\r\n        <tr>\r\n   " +
                        "         <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n  " +
                        "      <tr>\r\n            <td>\r\n               <br />\r\n            </td>\r\n    " +
                        "        \r\n        </tr>\r\n        <tr>\r\n            <td align=\"right\">\r\n    " +
                        "            "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControlbtnAddPre();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </t" +
                        "r>\r\n        <tr>\r\n            <td>\r\n        "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl4 = this.@__BuildControldgProblemStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </" +
                        "tr>\r\n      </table>\r\n      \r\n      \r\n      "));
            // The three dialogs come after the layout table, so they sit outside the table markup.
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl7 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the "ContentPlaceHolder1" content area: the form surrounded by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the root of the page. It sets the master page, runs culture setup, and registers
        /// the two content templates by placeholder name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(libproblemstatus_aspx @__ctrl) {
            // MasterPageFile is set here during tree building, before the master page is loaded
            // for this request.
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            // "head" and "ContentPlaceHolder1" must match ContentPlaceHolder IDs in Admin.master;
            // a content template with no matching placeholder cannot be placed.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // These whitespace literals are the page's only direct children outside the content
            // templates.
            System.Web.UI.IParserAccessor @__parser2 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser2.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the page for each request. The base setup runs first, then the shared string
        /// resource pointer is set, then the control tree is built, then the file dependencies are
        /// attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Uses the static resource loaded by the first constructor call, so this depends on
            // the constructor having run its setup.
            this.SetStringResourcePointer(ASP.libproblemstatus_aspx.@__stringResource, 0);
            // Builds the page's control tree once per request, including the add, edit and delete
            // controls.
            this.@__BuildControlTree(this);
            // Attaches the dependency list wrapped once in the constructor to this page instance.
            this.AddWrappedFileDependencies(ASP.libproblemstatus_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value instead of computing one from the page's contents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1403439729;
        }
        
        /// <summary>
        /// Passes the request straight to the base page pipeline, which runs the page lifecycle,
        /// including FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
