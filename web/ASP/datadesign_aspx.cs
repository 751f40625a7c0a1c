/*
 * Builds and renders the page at ~/DataDesign.aspx as content for the Admin.master master page.
 * The page holds a field grid, an add-field dialog, a delete-confirmation dialog and a hidden
 * dialog with two textboxes that client script reads and writes. FrameworkInitialize points the
 * page at a string resource shared by all instances, builds the control tree, then registers the
 * file dependencies that the first constructed instance prepared. Each builder creates one
 * control, stores it in the matching base-class field and hands it to its parent builder, which
 * adds it in markup order. Render delegates then mix literal markup, resource slices and client
 * IDs, and they find child controls by position, so the order of children and the Controls indices
 * must stay in step.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Page handler that extends Admin_DataDesign: it assigns the base class's control fields and
    /// hooks its btnUpdate_Click and btnDel_Click handlers, then serves requests through
    /// IHttpHandler.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class datadesign_aspx : global::Admin_DataDesign, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled the two static fields below; every later
        /// instance skips that work and reuses them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource, read once and passed to SetStringResourcePointer
        /// on every instance, so that WriteUTF8ResourceString can copy slices of it into the
        /// response.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on, built once and added to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance. On first construction it also loads
        /// the string resource and builds the dependency list into the static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        public datadesign_aspx() {
            string[] dependencies;
            // Set before anything else so that path-based work, such as resolving relative URLs,
            // uses the page's own location.
            this.AppRelativeVirtualPath = "~/DataDesign.aspx";
            // The check-then-set on __initialized is not synchronized. Two requests that construct
            // the first instances at the same moment could both run this block; each run stores
            // equivalent values.
            if ((global::ASP.datadesign_aspx.@__initialized == false)) {
                // Reads the resource once. Its offsets are used later by the render methods:
                // 0–370, 370–873, 873–1224, 1224–1494, 1494–1765 and 1765–2154. The slices follow
                // one another with no gap, for example 873 + 351 = 1224.
                global::ASP.datadesign_aspx.@__stringResource = this.@ReadStringResource();
                // Four entries: the page markup, the master page, the master's code file and the
                // page's code file. A change to any of them is recorded as a change this page
                // depends on.
                dependencies = new string[4];
                dependencies[0] = "~/DataDesign.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/DataDesign.aspx.cs";
                // Wrapped once here and passed to AddWrappedFileDependencies on each instance, so
                // the wrapping is not repeated per request.
                global::ASP.datadesign_aspx.@__fileDependencies = this.@GetWrappedFileDependencies(dependencies);
                // Set last, so the flag only turns true after both static fields hold their
                // values.
                global::ASP.datadesign_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Fills the "head" content region. It adds no child controls; it only installs
        /// __RenderContent1, so everything in that region is written directly as text when the
        /// region renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head region's client script and style block. Resource slices alternate with
        /// literal script text, and the client IDs of server controls are written in between. The
        /// script therefore finds elements by their rendered IDs, which include naming-container
        /// prefixes, rather than by the short IDs used on the server.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // First 370 characters of the resource. The literal text that follows continues the
            // same script, so this slice and the next Write must stay adjacent.
            this.@WriteUTF8ResourceString(@__w, 0, 370, true);
            // The rendered ID of textName. In the written script the add-field code sets that box
            // to 'usr_', which replaces the server default of "Status" each time the dialog opens.
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'usr_\';\r\n\r\n            var msg = document.getElementById(\'");
            // lbMSG is the red message label. The script clears both the element's nodeValue and
            // its first child's text, so a message from an earlier save does not show when the
            // dialog opens again.
            @__w.Write(this.lbMSG.ClientID);
            @__w.Write("\');\r\n            msg.nodeValue = \"\";\r\n            if (msg.firstChild != null) {\r\n                msg.firstChild.nodeValue = \"\";\r\n            }\r\n\r\n            var dialog = $find(\'");
            // dialogInfo is found with $find, which returns the client-side component object
            // rather than the DOM element. show(), get_header() and setCaptionText are called on
            // that object, and the caption is set to "Add Field".
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            // The written code calls ddTypeSelectionChanged(sender) right after showing the
            // dialog. This brings the size field up to date with whatever type is already selected
            // before the user changes anything.
            @__w.Write("\');\r\n            dialog.show();\r\n\r\n            ddTypeSelectionChanged(sender);\r\n            var header = dialog.get_header();\r\n            header.setCaptionText(\"Add Field\");\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            // initDropDown runs as ddType's Initialize client event (see
            // __BuildControl__control5). It raises the drop-down's z-index to 200000, so the list
            // layers above page elements with a lower z-index.
            @__w.Write("\').focus();\r\n        }\r\n        function initDropDown(sender, args) {\r\n            sender.behavior.set_zIndex(200000);\r\n        }\r\n        function ddType_ValueChanged(sender, e) {\r\n\r\n            var table = document.getElementById(\'");
            // textCurTableH's value decides whether chkForceCurDate may appear. Only when it
            // equals 'euser' and the new type value is 'Date' does the script make the checkbox
            // visible; for any other table it hides it and returns.
            @__w.Write(this.textCurTableH.ClientID);
            @__w.Write("\').value;\r\n            if (table != \'euser\') {\r\n                document.getElementById(\'");
            @__w.Write(this.chkForceCurDate.ClientID);
            @__w.Write("\').style.visibility = \'hidden\';\r\n                return;\r\n            }\r\n            var newValue = e.getNewValue();\r\n            if (newValue == \'Date\') {\r\n                document.getElementById(\'");
            @__w.Write(this.chkForceCurDate.ClientID);
            // ddTypeSelectionChanged reads the selected value through $find on ddType instead of
            // through its sender argument. This lets the add-field code above call it with a
            // sender that is not the drop-down.
            @__w.Write("\').style.visibility = \'visible\';\r\n            }\r\n        }\r\n        function ddTypeSelectionChanged(sender, e) {\r\n            //var selectedValue = sender.get_selectedItem().get_value();\r\n            var selectedValue = $find(\'");
            @__w.Write(((System.Web.UI.Control)(this.ddType)).ClientID);
            @__w.Write("\').get_selectedItem().get_value();\r\n\r\n            var tbSize = document.getElementById(\'");
            // The script looks up both textSize and lbSize, so that the size label and input are
            // handled together; the rest of this function continues in the next resource slice.
            @__w.Write(this.textSize.ClientID);
            @__w.Write("\');\r\n            var lbSize = document.getElementById(\'");
            @__w.Write(this.lbSize.ClientID);
            // Resource slice 370–873; lbDelMSG's client ID is written straight after it.
            this.@WriteUTF8ResourceString(@__w, 370, 503, true);
            @__w.Write(this.lbDelMSG.ClientID);
            // Resource slice 873–1224, followed by the code that writes the chosen field name into
            // textColNameH.
            this.@WriteUTF8ResourceString(@__w, 873, 351, true);
            // textColNameH sits in the hidden dialog. The script stores the field being deleted in
            // it and then shows dialogDelConfirm, so the name travels with the form when btnDel
            // posts back.
            @__w.Write(this.textColNameH.ClientID);
            @__w.Write("\').value = field;\r\n\r\n            var dialog = $find(\'");
            @__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            // Closes the script block and defines the two width classes, style2 at 190px and
            // style3 at 81px, which the add-field table in __Render__control4 uses for its second
            // and first columns.
            @__w.Write("\');\r\n            dialog.show();\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .style2\r\n        {\r\n            width: 190px;\r\n        }\r\n        .style3\r\n        {\r\n            width: 81px;\r\n        }\r\n    </style>\r\n");
        }
        
        /// <summary>
        /// Creates the ScriptManager that the UpdatePanel and the client-side component lookups
        /// ($find) on this page need.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label at the top of the main content; its "Label" text is only a default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbTTL = @__ctrl;
            // TemplateControl is set before ApplyStyleSheetSkin, so that the skin lookup and later
            // path resolution are made against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button above the grid. It works only on the client and never posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@btnAddPre = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddPre";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            // The client click calls btnAddPre_Clicked with the button, then returns false. This
            // cancels the image button's default submit, so opening the add-field dialog costs no
            // round trip.
            @__ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Field grid, fixed at 900 pixels wide. No columns or data source are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.@dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label1 is child index 0 of the add-field template, with empty text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Field Name:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Field-name input, child index 2 of the add-field template. The server default "Status"
        /// is overwritten with 'usr_' by the script when the dialog opens, and written back as
        /// 'Status' by the cancel control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.TextBox @__BuildControltextName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textName";
            @__ctrl.Text = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on textName; it blocks submission while the box is empty and shows
        /// "Cannot be empty".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.@RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            // Resolved by ID within the same naming container. textName and this validator are
            // both children of the dialog's template container, so a short ID is enough here,
            // whereas client script needs the full ClientID.
            @__ctrl.ControlToValidate = "textName";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hooks the drop-down's client events by function name to functions defined in the head
        /// script; renaming either side breaks the link without a compile error.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            // Runs once when the client component is created, to raise its z-index.
            @__ctrl.Initialize = "initDropDown";
            // Runs on every selection change and updates the size field for the selected type.
            @__ctrl.SelectionChanged = "ddTypeSelectionChanged";
        }
        
        /// <summary>
        /// Field-type drop-down, child index 5 of the add-field template, 156 pixels wide, with an
        /// ease-in opening animation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddType() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(156, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownAnimationType = Infragistics.Web.UI.ListControls.DropDownAnimationTypes.EaseIn;
            // The three container sizes are all given as 0 pixels, and PageSize is 0; these values
            // are passed as they are to the drop-down control.
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.MultipleSelectionType = Infragistics.Web.UI.ListControls.DropDownMultipleSelectionType.Checkbox;
            @__ctrl.PageSize = 0;
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            // Client event names are attached through the drop-down's ClientEvents object after
            // its other properties are set.
            this.@__BuildControl__control5(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for forcing the current date, child index 6 of the add-field template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkForceCurDate() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.@chkForceCurDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkForceCurDate";
            @__ctrl.Text = "Force Current Date";
            // Visible is false on the server, so RenderControl at index 6 writes nothing for it,
            // unless server code sets Visible to true before rendering.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Size caption, child index 7 of the add-field template; the head script looks it up
        /// together with textSize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.Label @__BuildControllbSize() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSize";
            @__ctrl.Text = "Size";
            return @__ctrl;
        }
        
        /// <summary>
        /// Size input, child index 8 of the add-field template, empty by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.TextBox @__BuildControltextSize() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textSize";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label, child index 9 of the add-field template, in red; the head script clears
        /// its text each time the dialog opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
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
        /// Save button, child index 10 of the add-field template. Unlike btnAddPre, it posts back
        /// and raises btnUpdate_Click on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // The handler is attached while the tree is built, so it is in place before postback
            // events are raised later in the page life cycle.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the add-field dialog's content. The order of AddParsedSubObject calls sets the
        /// child indices that __Render__control4 reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.Label @__ctrl2;
            System.Web.UI.WebControls.TextBox @__ctrl3;
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4;
            System.Web.UI.WebControls.Label @__ctrl5;
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6;
            System.Web.UI.WebControls.CheckBox @__ctrl7;
            System.Web.UI.WebControls.Label @__ctrl8;
            System.Web.UI.WebControls.TextBox @__ctrl9;
            System.Web.UI.WebControls.Label @__ctrl10;
            System.Web.UI.WebControls.ImageButton @__ctrl11;
            // No literal controls are added between children, so indices run 0 to 10 with no gaps.
            // For example, the fourth child added, RequiredFieldValidator1, is read as
            // Controls[3].
            @__ctrl1 = this.@__BuildControlLabel1();
            // The container is cast to IParserAccessor once, and each later child goes through the
            // same accessor.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.@__BuildControltextName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.@__BuildControlddType();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl7 = this.@__BuildControlchkForceCurDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl8 = this.@__BuildControllbSize();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl9 = this.@__BuildControltextSize();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl10 = this.@__BuildControllbMSG();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl11 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl11);
            // A render delegate takes over the container's output, so children appear only where
            // __Render__control4 places them and not one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));
        }
        
        /// <summary>
        /// Lays out the add-field dialog as a four-row table. Each RenderControl call takes a child
        /// by index, matching the build order in __BuildControl__control4.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td class=\"style3\">\r\n                            ");
            // Index 0, Label1. If a child is added, removed or reordered in
            // __BuildControl__control4, every index after it here must move with it, or the wrong
            // control lands in each cell.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Resource slice 1224–1494 sits between Label1 and Label2 in the first cell.
            this.@WriteUTF8ResourceString(@__w, 1224, 270, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"style2\">\r\n                            ");
            // Index 2, textName, in the style2 column; the next cell holds index 3, its validator,
            // so the error text appears beside the input.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td valign=\"top\" class=\"style3\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"style2\">\r\n                            ");
            // Index 5, ddType, in the second row, with index 6, chkForceCurDate, in the cell after
            // it.
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"style3\">\r\n                            ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"style2\">\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\" align=\"center\">\r\n                            ");
            // Index 9, lbMSG, in a two-column centered cell, followed by resource slice 1494–1765
            // and a client control whose click handler is completed by the next writes.
            parameterContainer.Controls[9].RenderControl(@__w);
            this.@WriteUTF8ResourceString(@__w, 1494, 271, true);
            // The click script finds dialogInfo, hides it and sets textName back to 'Status'. This
            // closes the dialog on the client without a postback and leaves the field with its
            // server default.
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            @__w.Write("\');dialog.hide();document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'Status\';\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            // Index 10, btnUpdate, last, in the right-aligned cell.
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        /// <summary>
        /// Attaches the add-field content as a compiled template, so its controls are only built
        /// when the dialog's content pane instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        /// <summary>
        /// Add-field dialog, 431×224 pixels, modal, centered and fixed in place. It starts hidden
        /// and is shown only by client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(224, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(431, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
            @__ctrl.MaintainLocationOnScroll = false;
            // Starting Hidden means the dialog is rendered with the page but not displayed, so
            // $find(...).show() can open it later without a server request.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            @__ctrl.Moveable = false;
            this.@__BuildControl__control3(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Names WebDialogWindow1_Initialize as the delete dialog's client Initialize handler. That
        /// function is not among the script text written in __RenderContent1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowClientEvents @__ctrl) {
            @__ctrl.Initialize = "WebDialogWindow1_Initialize";
        }
        
        /// <summary>
        /// Fixed caption for the delete dialog. The add dialog's caption, by contrast, is set from
        /// script each time it opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control7(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Please Confirm";
        }
        
        /// <summary>
        /// Question text, child index 0 of the delete dialog's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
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
        /// Confirm button, child index 1 of the delete dialog's template. It posts back and raises
        /// btnDel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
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
        /// Builds the delete dialog's content with exactly two children, lbDelMSG at index 0 and
        /// btnDel at index 1, which __Render__control9 reads by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl1 = this.@__BuildControllbDelMSG();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control9));
        }
        
        /// <summary>
        /// Renders the delete confirmation as a one-row table: the question, a close control that
        /// only works on the client, and the confirm button.
        /// </summary>
        private void @__Render__control9(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td align=\"left\" colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // Resource slice 1765–2154 is followed by the client ID of dialogDelConfirm, which the
            // close control's script uses to hide the dialog without posting back.
            this.@WriteUTF8ResourceString(@__w, 1765, 389, true);
            @__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                                ");
            // Index 1, btnDel, in the right-aligned cell; it must stay the second child added in
            // __BuildControl__control9.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        /// <summary>
        /// Attaches the delete-confirmation content as the content pane's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control8(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
        }
        
        /// <summary>
        /// Delete-confirmation dialog, 455×138 pixels, modal, centered, fixed in place and starting
        /// hidden; the head script shows it after storing the field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogDelConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(138, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(455, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Centered;
            @__ctrl.MaintainLocationOnScroll = false;
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            @__ctrl.Moveable = false;
            // Client events, header and content are set up in that order, after the window
            // properties.
            this.@__BuildControl__control6(@__ctrl.ClientEvents);
            this.@__BuildControl__control7(@__ctrl.Header);
            this.@__BuildControl__control8(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the current table name for the script. When it equals 'euser', the script allows
        /// the date checkbox to appear for Date fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.TextBox @__BuildControltextCurTableH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textCurTableH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textCurTableH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the name of the field chosen for deletion; the head script writes it just before
        /// showing the delete dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.WebControls.TextBox @__BuildControltextColNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@textColNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColNameH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden dialog's content. With no render delegate installed, children render
        /// in the order they were added, with the whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.TextBox @__ctrl1;
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal controls here are only whitespace. Because nothing reads this container's
            // children by index, they do not affect any position-based lookup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl1 = this.@__BuildControltextCurTableH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl2 = this.@__BuildControltextColNameH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
        }
        
        /// <summary>
        /// Hidden carrier for the two script-facing textboxes: 400×300 pixels, starting hidden, and
        /// not modal. Keeping the boxes inside form1 means their values are posted with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control10(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main content of the update panel: title, add button, grid, then the three
        /// dialogs, with whitespace and table markup as literal controls in between.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.Label @__ctrl1;
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These literal controls become children too, so this container's child indices
            // include them; no code here reads this container by index.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            @__ctrl1 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <table>\r\n        <tr>\r\n            <td align=\"right\">\r\n                "));
            @__ctrl2 = this.@__BuildControlbtnAddPre();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            @__ctrl3 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n      "));
            // The three dialogs come after the grid table and inside the update panel. The client
            // IDs written into the head script therefore refer to controls in this subtree.
            @__ctrl4 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            @__ctrl5 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__ctrl6 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Update panel around all of the main content. Postbacks from btnUpdate and btnDel can
        /// then refresh this region asynchronously through the ScriptManager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            // The content template is compiled and only instantiated by the panel, so
            // __BuildControl__control2 and everything under it run when the panel builds its
            // content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Server form that holds the ScriptManager and the update panel. Every posting control and
        /// the script-facing textboxes sit under it, so their values are submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.ScriptManager @__ctrl1;
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // ScriptManager is added before the UpdatePanel, so that it is present in the tree
            // ahead of the control that depends on it.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "ContentPlaceHolder1" content region with the single server form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page title and master page, initializes culture, and registers the two content
        /// regions by placeholder name. Names that do not match the master page's placeholders
        /// leave that content unused.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="ASP.NET Control")]
        private void @__BuildControlTree(datadesign_aspx @__ctrl) {
            @__ctrl.Title = "";
            // Set here, before the control tree is complete, because a page's master page can only
            // be assigned early in the page life cycle.
            @__ctrl.MasterPageFile = "~/Admin.master";
            // Culture is set up before the content templates are registered and built, so that
            // later formatting uses the request's culture.
            this.@InitializeCulture();
            this.@AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.@AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own top-level children are only whitespace; all visible markup comes from
            // the two content regions.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs at the start of the page life cycle, before any event handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void @FrameworkInitialize() {
            base.@FrameworkInitialize();
            // Must come before any render: each WriteUTF8ResourceString call reads from the
            // resource set here. Without it, the head script and the dialog tables could not be
            // written.
            this.@SetStringResourcePointer(global::ASP.datadesign_aspx.@__stringResource, 0);
            // Builds the whole tree on this instance. It runs after the resource pointer is set
            // and before the dependencies are added.
            this.@__BuildControlTree(this);
            // Registers the shared dependency list prepared by the first constructor call.
            this.@AddWrappedFileDependencies(global::ASP.datadesign_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Reports a type hash code that the page framework can use to identify this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int @GetTypeHashCode() {
            // A fixed integer, so every instance and every request returns the same value.
            return -2116736306;
        }
        
        /// <summary>
        /// The IHttpHandler entry point. It forwards directly to the base page, which runs the full
        /// page life cycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void @ProcessRequest(System.Web.HttpContext context) {
            base.@ProcessRequest(context);
        }
    }
}
