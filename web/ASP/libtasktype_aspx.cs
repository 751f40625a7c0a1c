/*
 * Builds and renders the LibTaskType.aspx admin page inside the Admin.master layout. The page
 * shows a tree of task types with add, edit and delete buttons, and four modal Infragistics
 * dialogs, all inside one UpdatePanel. The head content is a client script that opens those
 * dialogs. The script finds its elements through server ClientIDs that it writes in at render
 * time. FrameworkInitialize drives the build: it points the page at the shared string resource,
 * then builds the control tree by calling the build methods from the outermost control inward. The
 * render delegates then emit markup around the child controls, addressing them by position, and
 * pull fixed text spans from that resource.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.Web.UI.DataSourceControls;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.WebUI.UltraWebChart;
    
    
    /// <summary>
    /// Page class for ~/LibTaskType.aspx. It derives from Admin_LibTaskType, which supplies the
    /// fields the build methods assign (tree, labels, dialogs, buttons) and the server click
    /// handlers. Implementing IHttpHandler lets this class serve requests for the page directly.
    /// </summary>
    public class libtasktype_aspx : global::Admin_LibTaskType, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance in the process. It makes the string resource and
        /// file dependencies load once, in the first constructor call, and later instances reuse
        /// them.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the page's string resource, read once in the constructor. FrameworkInitialize
        /// hands it to SetStringResourcePointer so that WriteUTF8ResourceString calls can copy
        /// spans out of it by offset and length.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped list of the markup, master page and code-behind files this page is built from,
        /// stored once and attached to each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public libtasktype_aspx() {
            // Set before the static setup so that resource reading and dependency wrapping work
            // against this page's own virtual path.
            this.AppRelativeVirtualPath = "~/LibTaskType.aspx";
            // The flag is read and written without a lock. Two first requests at the same moment
            // can both run this block, which only reloads the same values.
            if ((global::ASP.libtasktype_aspx.__initialized == false)) {
                global::ASP.libtasktype_aspx.__stringResource = this.ReadStringResource();
                // The four paths cover the page, its master page and both code-behind files, so an
                // edit to any of them makes this page stale.
                global::ASP.libtasktype_aspx.__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/LibTaskType.aspx",
                            "~/Admin.master",
                            "~/Admin.master.cs",
                            "~/LibTaskType.aspx.cs"});
                // Set only after both static values are assigned, so a later instance never sees
                // the flag without the data.
                global::ASP.libtasktype_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            // The head content has no child controls; everything it outputs comes from
            // __RenderContent1 through this render delegate.
            global::System.Web.UI.RenderMethod __renderMethod = new global::System.Web.UI.RenderMethod(this.__RenderContent1);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Starts the client script. imgAddClicked sets the hidden OpType input (rendered later
            // by __Renderform1) to "Add", clears the add-message label, and shows dialogInfo.
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function imgAd" +
                    "dClicked(sender) {\r\n            document.getElementById(\"OpType\").value = \"Add" +
                    "\";\r\n            var lbAMSG = document.getElementById(\'");
            // The label's real ClientID is written in at render time. Renaming the control or
            // moving it to another naming container changes this id without breaking the script.
            __w.Write(this.lbAddMsg.ClientID);
            __w.Write("\');\r\n            lbAMSG.innerHTML = \"\";\r\n            \r\n            var dia" +
                    "log = $find(\"");
            // $find looks up the dialog's client component by this ClientID. The script checks for
            // null, so a missing dialog skips the show instead of throwing.
            __w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            __w.Write("\");\r\n            if (dialog != null) {\r\n                dialog.show();\r\n\r\n    " +
                    "            var text = document.getElementById(\'");
            __w.Write(this.textTypeName.ClientID);
            // Copies 288 bytes starting at offset 10213 of the string resource. The true flag
            // marks the span as UTF-8, and the offsets must match the resource read in the
            // constructor.
            this.WriteUTF8ResourceString(__w, 10213, 288, true);
            // The application-wide term is written straight into a quoted script literal via
            // HtmlTextWriter.Write(object). A null entry writes nothing and leaves the quotes
            // empty.
            __w.Write(Application["appactiontypeterm"]);
            __w.Write("\') {\r\n                var dialog = $find(\"");
            // The root-prompt dialog's ClientID is used by the branch that shows dialogRootPrompt
            // instead of the edit dialog.
            __w.Write(((System.Web.UI.Control)(this.dialogRootPrompt)).ClientID);
            this.WriteUTF8ResourceString(__w, 10501, 258, true);
            __w.Write(this.lbAddMsg.ClientID);
            // Repeats the add-path setup (clear lbAddMsg, find and show dialogInfo) for the edit
            // path, which opens the same dialog.
            __w.Write("\');\r\n            lbAMSG.innerHTML = \"\";\r\n\r\n            var dialog = $find(\"");
            __w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            __w.Write("\");\r\n            if (dialog != null) {\r\n                dialog.show();\r\n\r\n    " +
                    "            var text = document.getElementById(\'");
            __w.Write(this.textTypeName.ClientID);
            this.WriteUTF8ResourceString(__w, 10759, 339, true);
            __w.Write(Application["appactiontypeterm"]);
            __w.Write("\')\r\n                return;\r\n                        \r\n            var dialog = $" +
                    "find(\"");
            // The delete path finds dialogDelete. It shows the dialog only when $find returns a
            // component.
            __w.Write(((System.Web.UI.Control)(this.dialogDelete)).ClientID);
            __w.Write("\");\r\n            if (dialog != null) {\r\n                dialog.show();\r\n\r\n      " +
                    "          var lbMSG = document.getElementById(\'");
            __w.Write(this.lbMSG.ClientID);
            __w.Write("\');\r\n\r\n                var msg = document.getElementById(\'");
            __w.Write(this.lbPrompt.ClientID);
            // The delete question is built in the browser by joining fixed text with the term. The
            // server never sets lbPrompt's text for this prompt.
            __w.Write("\');\r\n                msg.innerHTML = \"Do you wish to delete \" + \'");
            __w.Write(Application["appactiontypeterm"]);
            // Closes the delete function and the script with a further 492-byte resource span.
            this.WriteUTF8ResourceString(__w, 11098, 492, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // The field is assigned before the control gets its ID, so code-behind can reach
            // ScriptManager1 as soon as this method returns.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page theme's stylesheet skin, if any, before the ID and property
            // assignments below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            // The title label starts empty. The markup sets no text for it.
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Infragistics.Web.UI.NavigationControls.DataTreeClientEvents __ctrl) {
            // Wires the tree's client SelectionChanged event to the client function named
            // Tree_SelectionChanged. Only the name is stored, so a rename on one side silently
            // breaks the link.
            __ctrl.SelectionChanged = "Tree_SelectionChanged";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.NavigationControls.WebDataTree __BuildControltreeTaskTypes() {
            Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.WebDataTree();
            this.treeTaskTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "treeTaskTypes";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Single selection means at most one task type node is selected at a time, which the
            // edit and delete actions act on.
            @__ctrl.SelectionType = Infragistics.Web.UI.NavigationControls.NodeSelectionTypes.Single;
            @__ctrl.EnableConnectorLines = true;
            @__ctrl.EnableExpandOnClick = true;
            // Client event names are set on the tree's own ClientEvents object, not on a separate
            // control.
            this.__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal whitespace is kept as LiteralControls around the tree. The panel therefore
            // has three children, with the tree at index 1.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Infragistics.Web.UI.NavigationControls.WebDataTree __ctrl1 = this.__BuildControltreeTaskTypes();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAddClient() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddClient = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddClient";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            // Returning false in the browser cancels the postback. Adding a type starts fully on
            // the client by opening dialogInfo, and the server is reached later through btnUpdate.
            @__ctrl.OnClientClick = "imgAddClicked(this);return false;";
            @__ctrl.AlternateText = "Add";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpdClient() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdClient = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdClient";
            @__ctrl.ImageUrl = "Application_Images/24x24/icons_edit_24px.png";
            // Edit also cancels its postback and runs the client btnEdit_Click function instead.
            @__ctrl.OnClientClick = "btnEdit_Click(this);return false;";
            @__ctrl.AlternateText = "Edit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDeleteClient() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDeleteClient = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDeleteClient";
            @__ctrl.ImageUrl = "Application_Images/24x24/delete_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            // This button has no client script, so clicking it posts back and runs
            // btnDeleteClient_Click on the server.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDeleteClient_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbName";
            // "Label" is only the initial text.
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextTypeName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // This text box is the one whose ClientID the head script writes in, and whose value
            // the cancel handler resets.
            this.textTypeName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textTypeName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            // Refers to the text box by ID. Both controls are added to the same dialog template
            // container, which is where that ID is resolved.
            @__ctrl.ControlToValidate = "textTypeName";
            // Message shown when the type name is empty; it blocks btnUpdate's postback while the
            // field is blank.
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAddMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAddMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAddMsg";
            // The head script clears this label's innerHTML each time dialogInfo opens, so this
            // initial text shows only until the first open.
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // The save button posts back to btnUpdate_Click. An ImageButton causes validation by
            // default, so RequiredFieldValidator1 runs first.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            // The order of the adds below fixes the child indexes that __Render__control5 uses: 0
            // lbName, 1 textTypeName, 2 validator, 3 lbAddMsg, 4 btnUpdate.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbName();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltextTypeName();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.__BuildControlRequiredFieldValidator1();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllbAddMsg();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnUpdate();
            __parser.AddParsedSubObject(__ctrl5);
            // Layout HTML for the dialog body comes from the render delegate, which places each
            // child between table cells.
            global::System.Web.UI.RenderMethod __renderMethod = new global::System.Web.UI.RenderMethod(this.__Render__control5);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        private void __Render__control5(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                    <table>\r\n                        <tr>\r\n                    " +
                    "        <td width=\"10px\"></td>\r\n                            <td>\r\n        " +
                    "                        ");
            // Index 0 is lbName. Inserting or reordering an add in __BuildControl__control5 shifts
            // every index here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                            </td>\r\n                            <td>\r\n        " +
                    "                        ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Resource span written between the text box and the validator.
            this.WriteUTF8ResourceString(__w, 11590, 277, true);
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                                ");
            parameterContainer.Controls[3].RenderControl(__w);
            // Resource span that opens the cancel element's inline handler. The dialog's ClientID
            // and the text box's ClientID are then spliced into it.
            this.WriteUTF8ResourceString(__w, 11867, 329, true);
            __w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            __w.Write("\');document.getElementById(\'");
            __w.Write(this.textTypeName.ClientID);
            // The cancel handler sets the text box back to 'Task' and hides the dialog without a
            // postback.
            __w.Write("\').value=\'Task\'; dialog.hide();\">\r\n                            </td>\r\n          " +
                    "                  <td align=\"right\">\r\n                                ");
            // Index 4 is btnUpdate, placed in the right-aligned cell.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                            </td>\r\n                        </tr>\r\n          " +
                    "          </table>\r\n                ");
        }
        
        /// <summary>
        /// Gives dialogInfo's content pane a template. __BuildControl__control5 runs when the pane
        /// instantiates it, so the dialog's controls are created at that point, not in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // dialogInfo is the add/edit dialog. The head script finds it by ClientID.
            @__ctrl.ID = "dialogInfo";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(133D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal dialogs block the rest of the page until hidden. Fixed size 320x133 px,
            // positioned at 150,150 px.
            @__ctrl.Modal = true;
            // The content pane's template must be set here, before the pane instantiates it.
            this.__BuildControl__control4(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbPrompt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // lbPrompt gets its text from the client delete script, not from markup.
            this.lbPrompt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbPrompt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMSG";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDelete() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            // Confirms the delete on the server through btnDelete_Click. The button inside the
            // UpdatePanel makes this a partial postback.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDelete_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            // Fixes indexes for __Render__control7: 0 lbPrompt, 1 lbMSG, 2 btnDelete.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbPrompt();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbMSG();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnDelete();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.RenderMethod __renderMethod = new global::System.Web.UI.RenderMethod(this.__Render__control7);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        private void __Render__control7(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                    <table>\r\n                        <tr>\r\n                   " +
                    "         <td colspan=\"2\">\r\n                                ");
            // lbPrompt and lbMSG share the first cell, which spans both columns.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                                ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Resource span that opens the cancel element's handler, which is completed with
            // dialogDelete's ClientID.
            this.WriteUTF8ResourceString(__w, 12196, 453, true);
            __w.Write(((System.Web.UI.Control)(this.dialogDelete)).ClientID);
            // Cancel only hides the delete dialog on the client; nothing is posted.
            __w.Write("\');dialog.hide();\">\r\n                            </td>\r\n                         " +
                    "   <td align=\"right\">\r\n                                ");
            // Index 2 is the confirm button, in the right-aligned cell.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                            </td>\r\n                        </tr>\r\n             " +
                    "       </table>\r\n                ");
        }
        
        /// <summary>
        /// Template hookup for dialogDelete's content pane; __BuildControl__control7 creates its
        /// controls when the pane instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelete() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogDelete";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            // Delete dialog: 360x145 px at 250,150 px, modal.
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            this.__BuildControl__control6(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            // Caption for dialogRootPrompt's header. dialogMsg sets the same caption separately.
            __ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbRootTypeMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbRootTypeMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbRootTypeMSG";
            // Placeholder text for the root-type message label.
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            // One child only, so __Render__control10 uses index 0 for lbRootTypeMSG.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbRootTypeMSG();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.RenderMethod __renderMethod = new global::System.Web.UI.RenderMethod(this.__Render__control10);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        private void __Render__control10(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                    <table>\r\n                        <tr>\r\n                   " +
                    "         <td>\r\n                                ");
            parameterContainer.Controls[0].RenderControl(__w);
            // Resource span after the label that opens the dismiss element's handler, completed
            // with dialogRootPrompt's ClientID.
            this.WriteUTF8ResourceString(__w, 12649, 323, true);
            __w.Write(((System.Web.UI.Control)(this.dialogRootPrompt)).ClientID);
            __w.Write("\');dialog.hide();\">\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                    </table>\r\n                ");
        }
        
        /// <summary>
        /// Template hookup for dialogRootPrompt's content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control10);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogRootPrompt() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogRootPrompt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogRootPrompt";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(124D, System.Web.UI.WebControls.UnitType.Pixel);
            // dialogRootPrompt is shown from the head script's root branch. Modal, 320x124 px at
            // 150,150 px.
            @__ctrl.Modal = true;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Unlike dialogInfo and dialogDelete, this dialog and dialogMsg also configure a
            // header with a caption.
            this.__BuildControl__control8(@__ctrl.Header);
            this.__BuildControl__control9(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // lbMsg2 starts with no text.
            this.lbMsg2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbMsg2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbMsg2();
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.RenderMethod __renderMethod = new global::System.Web.UI.RenderMethod(this.__Render__control13);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }
        
        /// <summary>
        /// Centres lbMsg2 above an OK image whose click hides dialogMsg.
        /// </summary>
        private void __Render__control13(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table style=\"width:100%\">\r\n                    <tr style=\"width:1" +
                    "00%\">\r\n                        <td align=\"center\">\r\n                        " +
                    "    ");
            parameterContainer.Controls[0].RenderControl(__w);
            // Resource span between the label and the OK image's handler, which receives
            // dialogMsg's ClientID next.
            this.WriteUTF8ResourceString(__w, 12972, 357, true);
            __w.Write(((System.Web.UI.Control)(this.dialogMsg)).ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Imag" +
                    "es/24x24/ok_icon_24px.png\" /></td>\r\n                    </tr>\r\n          " +
                    "       </table>\r\n            ");
        }
        
        /// <summary>
        /// Template hookup for dialogMsg's content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control13);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogMsg";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(118D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // General message dialog: modal, 300x118 px at 250,150 px. Nothing in the head script
            // here opens it.
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control11(@__ctrl.Header);
            this.__BuildControl__control12(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Body of the UpdatePanel: a title row with lbTTL, then a three-column table with the
            // tree across all columns and the add, edit and delete buttons beneath.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n    <table>\r\n         <tr>\r\n          <td>\r\n     " +
                        "         "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            // The tree panel sits in a cell spanning three columns so that it lines up above the
            // three button cells.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          </td>\r\n         </tr>\r\n    </table>\r\n    <br />" +
                        "    \r\n    <table>\r\n    <tr>\r\n        <td valign=\"top\" colspan=\"3\">\r\n        "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td align=\"left\">\r\n         " +
                        "   "));
            System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnAddClient();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"center\">\r\n         " +
                        "   "));
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnUpdClient();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td align=\"right\">\r\n         " +
                        "   "));
            System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnDeleteClient();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    </table>\r\n    " +
                        "    "));
            // The four dialogs are added after the table. They stay in the UpdatePanel, so a
            // partial postback re-renders them and their labels.
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl6;
            __ctrl6 = this.__BuildControldialogInfo();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl7;
            __ctrl7 = this.__BuildControldialogDelete();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl8;
            __ctrl8 = this.__BuildControldialogRootPrompt();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl9;
            __ctrl9 = this.__BuildControldialogMsg();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is stored and runs when the UpdatePanel builds its contents, so
            // the controls in __BuildControl__control2 exist from that point on.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager __ctrl1;
            // ScriptManager is added to the form before the UpdatePanel. The UpdatePanel needs a
            // ScriptManager on the page, and __Renderform1 expects it at index 0.
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            // The form's own markup (the hidden inputs) is written by __Renderform1 around its two
            // children.
            global::System.Web.UI.RenderMethod __renderMethod1 = new global::System.Web.UI.RenderMethod(this.__Renderform1);
            @__ctrl.SetRenderMethodDelegate(__renderMethod1);
            return @__ctrl;
        }
        
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n\r\n    ");
            // Index 0 is ScriptManager1, and index 1 below is UpdatePanel1, matching the add order
            // in __BuildControlform1.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);
            // CurrTaskType is a plain hidden input, not a server control, filled with the term at
            // full render. Being outside the UpdatePanel, partial postbacks do not refresh it.
            __w.Write("\r\n    <input type=\"hidden\" name=\"CurrTaskType\" id=\"CurrTaskType\" value=\"");
            __w.Write(Application["appactiontypeterm"]);
            // OpType starts at "0" on each full render. The client script changes it, and its
            // value is posted with the form.
            __w.Write("\" />    \r\n    <input type=\"hidden\" name=\"OpType\" id=\"OpType\" value=\"0\" />    " +
                    "\r\n  ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The content for ContentPlaceHolder1 is the form wrapped in whitespace literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(libtasktype_aspx __ctrl) {
            __ctrl.Title = "";
            // The master page is set while the tree is built, so the content templates below fill
            // Admin.master's placeholders.
            __ctrl.MasterPageFile = "~/Admin.master";
            // Culture is set before any content template is added.
            this.InitializeCulture();
            // "head" and "ContentPlaceHolder1" must match placeholder IDs in Admin.master.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent2));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Top-level whitespace literals. With a master page set, the page's own children
            // outside content templates produce no markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer must be set before the tree is built and rendered, because
            // every WriteUTF8ResourceString call reads from it by offset.
            this.SetStringResourcePointer(global::ASP.libtasktype_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the shared dependency list, so changes to the listed files invalidate the
            // compiled page.
            this.AddWrappedFileDependencies(global::ASP.libtasktype_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, so all instances report the same type hash. The framework
            // uses it to tie view state to this page type.
            return -977984052;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page pipeline, which builds, runs events for, and
            // renders this control tree.
            base.ProcessRequest(context);
        }
    }
}
