/*
 * Builds and renders a Web Forms page, placed in the Admin.master layout, that lists task
 * templates for one request type. Its main grid shows five columns per row. The row's
 * sys_action_id is fed to GetURL for the links, to GetDependency and the CommandArgument of a
 * dependency button, and to the alt text of a delete icon. Client script copies that alt text into
 * textIDH and shows a confirmation dialog, and that dialog's btnDel is the control that posts back
 * to btnDel_Click. The build methods assign instance fields such as textIDH, lbDelMSG,
 * dialogDelConfirm and dg, and the render methods later read these by ClientID and by child index.
 * FrameworkInitialize must point the page at the shared string resource before it builds the tree,
 * because the render methods write stored text by offset and length.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// libreqtypetasktemplate_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class libreqtypetasktemplate_aspx : global::LibReqTypeTaskTemplate, System.Web.IHttpHandler {
        
        /// <summary>
        /// Initialized static fields.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// __stringResource field.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// __fileDependencies field.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Every instance gets its app-relative path. The two static values are filled only by the
        /// first construction in the process, guarded by __initialized, and later instances reuse
        /// them. __stringResource has to be set here because FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the render methods depend on that pointer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public libreqtypetasktemplate_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/LibReqTypeTaskTemplate.aspx";
            if ((global::ASP.libreqtypetasktemplate_aspx.__initialized == false)) {
                // The text read here is shared by all instances. Each WriteUTF8ResourceString call
                // below copies one segment of it, chosen by an offset and a byte size, straight to
                // the output.
                global::ASP.libreqtypetasktemplate_aspx.__stringResource = this.ReadStringResource();
                // The array holds four entries: the page markup, the master page, and the code
                // file of each. FrameworkInitialize registers them as dependencies of this page.
                dependencies = new string[4];
                dependencies[0] = "~/LibReqTypeTaskTemplate.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/LibReqTypeTaskTemplate.aspx.cs";
                global::ASP.libreqtypetasktemplate_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static values are assigned. If
                // ReadStringResource or GetWrappedFileDependencies throws, the flag stays false
                // and the next construction tries the whole setup again.
                global::ASP.libreqtypetasktemplate_aspx.__initialized = true;
            }
        }
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds no child controls to the "head" content container. Instead it installs
        /// __RenderContent1 as the container's render delegate, so the head content is written
        /// directly as text and client IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes a client script by alternating stored text segments with the ClientIDs of
        /// textIDH, lbDelMSG and dialogDelConfirm. Those fields are assigned only when the
        /// ContentPlaceHolder1 template builds them. If any of them is still null at render time,
        /// reading its ClientID throws a NullReferenceException.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes 267 bytes of the shared string resource, starting at offset 378. The ClientID
            // written next continues that text.
            this.WriteUTF8ResourceString(__w, 378, 267, true);
            // The script needs the full ClientID to find the textbox inside its naming containers.
            // The visible continuation assigns sender.alt to that element's value. For a row's
            // delete icon, alt holds the row's sys_action_id, because __DataBinding__control31
            // sets it.
            __w.Write(textIDH.ClientID);
            __w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(\'");
            // Inserts the label's ClientID so the script can replace the label's innerHTML with a
            // message built for the current delete.
            __w.Write(lbDelMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this \"+\"");
            // The value comes from application state at render time and is spliced between two
            // pieces of a script string literal. For example, with "Task" stored, the script
            // builds "Do you wish to delete this "+"Task ?", which reads "Do you wish to delete
            // this Task ?".
            __w.Write(this.Application["appactionterm"]);
            __w.Write(" ?\";\r\n            \r\n            var dialog = $find(\"");
            // Passes the dialog's ClientID to $find, which looks up the client-side component. The
            // next resource segment, 527 bytes from offset 645, completes the script.
            __w.Write(dialogDelConfirm.ClientID);
            this.WriteUTF8ResourceString(__w, 645, 527, true);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. UpdatePanel1 and the $find
        /// call in the head script rely on it. __BuildControlform1 adds it to form1 before
        /// UpdatePanel1, because a ScriptManager must come before the controls that need it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the page title label and stores it in lbTTL. It becomes child 0 of the update
        /// panel content and is rendered at the top of the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and Text are assigned, so the Text set next overrides
            // any Text the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Analyst Group";
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the label shown when dg has no rows. It is not stored in a field, so code can
        /// reach it only through its template container. Its text is set only when data binding
        /// reaches it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text to the result of LayUtil.RplTmNo, called with the application state
        /// and the literal token "{{action}}", converted with the current culture. The Container
        /// variable is assigned but not needed to get the result.
        /// </summary>
        public void __DataBinding__control4(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::LayUtil.RplTmNo(this.Application, "{{action}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The body of dg's EmptyRowsTemplate. It runs each time the template is instantiated and
        /// places the no-record label between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
System.Web.UI.WebControls.Label __ctrl1;
__ctrl1 = this.__BuildControl__control4();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Supplies dg's column-resizing behavior with default settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control6() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Supplies dg's column-moving behavior, with an empty CSS class for the drag markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control7() {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds the resizing behavior first and the moving behavior second to dg's behavior
        /// collection. Both come from fresh instances on each call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {


Infragistics.Web.UI.GridControls.ColumnResizing __ctrl1;
__ctrl1 = this.__BuildControl__control6();
__ctrl.Add(__ctrl1);

Infragistics.Web.UI.GridControls.ColumnMoving __ctrl2;
__ctrl2 = this.__BuildControl__control7();
__ctrl.Add(__ctrl2);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The arguments give the literal one static text slot and one data-bound slot. The
        /// DataBinding handler fills slot 0, and that text becomes the visible text of the row's ID
        /// hyperlink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            ((System.Web.UI.DataBoundLiteralControl)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// this.Eval reads the field from the data item currently on the page's binding stack, so
        /// it works only while a grid row is being bound. A null or DBNull field converts to an
        /// empty string, which leaves the link text blank.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the ID column's hyperlink and gives it the data-bound literal as its only child.
        /// When the hyperlink is bound, its own DataBinding handler runs before its child's, so
        /// NavigateUrl is set before the link text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control11() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control11);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_action_id";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


System.Web.UI.DataBoundLiteralControl __ctrl1;
__ctrl1 = this.__BuildControl__control12();
__parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        /// <summary>
        /// Container is the hyperlink's binding container, which is the row's template container.
        /// "DataItem.sys_action_id" first reads its DataItem property and then that field.
        /// DataBinder.Eval throws if either step cannot be resolved. The value is passed to GetURL,
        /// and the result, converted to a string, becomes the link target.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.NavigateUrl = System.Convert.ToString(GetURL(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the ID column. It is instantiated once per row, so every row
        /// gets its own hyperlink and event handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HyperLink __ctrl1;
__ctrl1 = this.__BuildControl__control11();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the ID column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "ID";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the ID column. The key is sys_action_id and the width is 15% of the 950px grid,
        /// about 142.5px. The header caption is applied after the item template and width are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control9() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));

// The five column keys in dg are sys_action_id, sys_actiontype_id, sys_username, Dependency and
// Delete, and no two are the same.
@__ctrl.Key = "sys_action_id";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("15%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control13(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The literal for the Task Type link. Its single bound slot is filled from the row's
        /// sys_actiontype_id field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            ((System.Web.UI.DataBoundLiteralControl)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills slot 0 with the row's sys_actiontype_id. A null or DBNull value gives an empty
        /// string.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_actiontype_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Task Type hyperlink with the same structure as the ID link: the handler sets
        /// the URL, and the child literal shows the type value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control16() {
            System.Web.UI.WebControls.HyperLink @__ctrl18;
            @__ctrl18 = new System.Web.UI.WebControls.HyperLink();
            ((System.Web.UI.Control)(@__ctrl18)).DataBinding += new System.EventHandler(this.__DataBinding__control16);
            @__ctrl18.TemplateControl = this;
            @__ctrl18.ApplyStyleSheetSkin(this.Page);
            @__ctrl18.ID = "hlsys_actiontype_id";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl18));


System.Web.UI.DataBoundLiteralControl __ctrl19;
__ctrl19 = this.__BuildControl__control17();
__parser.AddParsedSubObject(__ctrl19);

            return @__ctrl18;
        }
        
        /// <summary>
        /// The URL is built from the row's sys_action_id, not from the sys_actiontype_id shown as
        /// the link text. So this link gets the same GetURL result as the ID link in the same row.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.NavigateUrl = System.Convert.ToString(GetURL(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the Task Type column, placing the hyperlink between
        /// whitespace literals for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HyperLink __ctrl1;
__ctrl1 = this.__BuildControl__control16();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the Task Type column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "Task Type";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the Task Type column, with key sys_actiontype_id and width 25% of 950px, or
        /// 237.5px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control14() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl13;
            @__ctrl13 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl13.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));

@__ctrl13.Key = "sys_actiontype_id";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl13)).Width = System.Web.UI.WebControls.Unit.Parse("25%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control18(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl13)).Header);

            return @__ctrl13;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The literal for the Assigned To link, with one bound slot for the row's sys_username.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control22() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            ((System.Web.UI.DataBoundLiteralControl)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads sys_username from the current data item. It converts to an empty string when the
        /// field is null or DBNull.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_username"), System.Globalization.CultureInfo.CurrentCulture));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the Assigned To hyperlink. The handler supplies the URL, and the child literal
        /// supplies the user name text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control21() {
            System.Web.UI.WebControls.HyperLink @__ctrl32;
            @__ctrl32 = new System.Web.UI.WebControls.HyperLink();
            ((System.Web.UI.Control)(@__ctrl32)).DataBinding += new System.EventHandler(this.__DataBinding__control21);
            @__ctrl32.TemplateControl = this;
            @__ctrl32.ApplyStyleSheetSkin(this.Page);
            @__ctrl32.ID = "hlsys_username";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl32));


System.Web.UI.DataBoundLiteralControl __ctrl33;
__ctrl33 = this.__BuildControl__control22();
__parser.AddParsedSubObject(__ctrl33);

            return @__ctrl32;
        }
        
        /// <summary>
        /// As in the other two link columns, the target comes from GetURL applied to the row's
        /// sys_action_id. All three links in a row therefore point to the same address.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.NavigateUrl = System.Convert.ToString(GetURL(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the Assigned To column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.HyperLink __ctrl23;
__ctrl23 = this.__BuildControl__control21();
__parser.AddParsedSubObject(__ctrl23);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the Assigned To column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "Assigned To";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the Assigned To column, with key sys_username and width 25%, or 237.5px of the
        /// 950px grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control19() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl27;
            @__ctrl27 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl27.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));

@__ctrl27.Key = "sys_username";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl27)).Width = System.Web.UI.WebControls.Unit.Parse("25%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control23(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl27)).Header);

            return @__ctrl27;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The literal that gives the dependency button its visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            ((System.Web.UI.DataBoundLiteralControl)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBind__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text is whatever GetDependency returns for the row's sys_action_id, which is read
        /// through the container's DataItem and converted with the current culture. A null result
        /// converts to an empty string, which leaves the button without visible text.
        /// </summary>
        public void __DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.SetDataBoundString(0, System.Convert.ToString(GetDependency(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the per-row dependency button. Clicking it causes a postback handled by
        /// btnDependencyClick. The click handler is attached before the binding handler, and the
        /// button is given the data-bound literal as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control26() {
            System.Web.UI.WebControls.LinkButton @__ctrl37;
            @__ctrl37 = new System.Web.UI.WebControls.LinkButton();
            @__ctrl37.Click += new System.EventHandler(this.btnDependencyClick);
            ((System.Web.UI.Control)(@__ctrl37)).DataBinding += new System.EventHandler(this.__DataBinding__control26);
            @__ctrl37.TemplateControl = this;
            @__ctrl37.ApplyStyleSheetSkin(this.Page);
            @__ctrl37.ID = "btnDependency";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl37));


System.Web.UI.DataBoundLiteralControl __ctrl38;
__ctrl38 = this.__BuildControl__control27();
__parser.AddParsedSubObject(__ctrl38);

            return @__ctrl37;
        }
        
        /// <summary>
        /// Stores the row's sys_action_id as the button's CommandArgument, so the button that
        /// raised the click carries the id of its row.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the Dependency column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.LinkButton __ctrl28;
__ctrl28 = this.__BuildControl__control26();
__parser.AddParsedSubObject(__ctrl28);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the Dependency column's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "Dependency";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the Dependency column, with width 25%, or 237.5px. Its key "Dependency" names
        /// the column only, and its content comes entirely from the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control24() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl41;
            @__ctrl41 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl41.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));

@__ctrl41.Key = "Dependency";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl41)).Width = System.Web.UI.WebControls.Unit.Parse("25%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control28(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl41)).Header);

            return @__ctrl41;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the per-row delete icon. Its client click calls btnDelPre_Clicked with the button
        /// element and then returns false, which cancels the browser's form submit. So this button
        /// itself never posts back, and the delete is completed only through btnDel in the
        /// confirmation dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control31() {
            System.Web.UI.WebControls.ImageButton @__ctrl52;
            @__ctrl52 = new System.Web.UI.WebControls.ImageButton();

@__ctrl52.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";

@__ctrl52.OnClientClick = "btnDelPre_Clicked(this);return false;";

            ((System.Web.UI.Control)(@__ctrl52)).DataBinding += new System.EventHandler(this.__DataBinding__control31);
            @__ctrl52.TemplateControl = this;
            @__ctrl52.ApplyStyleSheetSkin(this.Page);
            @__ctrl52.ID = "btnDelPre";

            return @__ctrl52;
        }
        
        /// <summary>
        /// AlternateText renders as the alt attribute that the head script reads as sender.alt and
        /// copies into textIDH. CommandArgument gets the same id. With a row id of 42, both become
        /// "42".
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
target.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);

target.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the Delete column, placing the delete icon between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.ImageButton __ctrl42;
__ctrl42 = this.__BuildControl__control31();
__parser.AddParsedSubObject(__ctrl42);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The Delete column has an empty header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the Delete column with width 10%, or 95px. Across the five columns the widths
        /// are 15 + 25 + 25 + 25 + 10 = 100 percent of dg's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control29() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl46;
            @__ctrl46 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl46.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30));

@__ctrl46.Key = "Delete";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl46)).Width = System.Web.UI.WebControls.Unit.Parse("10%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control32(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl46)).Header);

            return @__ctrl46;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds the five column definitions in their display order: ID, Task Type, Assigned To,
        /// Dependency, Delete. Reordering these calls reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {


Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
__ctrl1 = this.__BuildControl__control9();
__ctrl.Add(__ctrl1);

Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
__ctrl2 = this.__BuildControl__control14();
__ctrl.Add(__ctrl2);

Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3;
__ctrl3 = this.__BuildControl__control19();
__ctrl.Add(__ctrl3);

Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4;
__ctrl4 = this.__BuildControl__control24();
__ctrl.Add(__ctrl4);

Infragistics.Web.UI.GridControls.TemplateDataField __ctrl5;
__ctrl5 = this.__BuildControl__control29();
__ctrl.Add(__ctrl5);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the main grid and stores it in dg. AutoGenerateColumns is false, so only the
        /// five defined columns appear, whatever fields the data source has. Behaviors are added
        /// before columns. The empty-rows template applies when the bound data has no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "dg";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("950px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.AutoGenerateColumns = false;

this.__BuildControl__control5(@__ctrl.Behaviors);

this.__BuildControl__control8(@__ctrl.Columns);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the confirmation dialog's header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
__ctrl.CaptionText = "Please Confirm";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the delete message label and stores it in lbDelMSG. The head script rewrites its
        /// innerHTML in the browser using the application's action term. The default text here is
        /// what the browser holds until that rewrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the confirmation button and stores it in btnDel. Clicking it posts back to
        /// btnDel_Click. At that point textIDH holds whatever id the head script last copied into
        /// it, or "0" if no delete icon was clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the confirmation dialog's content with lbDelMSG as child 0 and btnDel as child 1.
        /// It then sets __Render__control35 as the render delegate, and that method renders these
        /// children by index, so the order of the two adds matters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl56 = this.__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(__ctrl56);

System.Web.UI.WebControls.ImageButton __ctrl57;
__ctrl57 = this.__BuildControlbtnDel();

__parser.AddParsedSubObject(__ctrl57);

__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control35));
        }
        
        /// <summary>
        /// Lays out the confirmation content as a table: the message, then a close image whose
        /// inline script hides the dialog, then btnDel aligned right.
        /// </summary>
        private void __Render__control35(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td align=" +
                    "\"center\" colspan=\"2\">\r\n                            ");
            // Child 0 is lbDelMSG, following the add order in __BuildControl__control35.
            parameterContainer.Controls[0].RenderControl(__w);
            // Writes 389 bytes of the shared resource from offset 1172. The dialog ClientID
            // written next continues that text, inside the close image's inline script.
            this.WriteUTF8ResourceString(__w, 1172, 389, true);
            __w.Write(dialogDelConfirm.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_ic" +
                    "on_24px.png\" value=\"Close\" />\r\n                        </td>\r\n              " +
                    "          <td align=\"right\">\r\n                                ");
            // Child 1 is btnDel.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table" +
                    ">\r\n            ");
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Gives the confirmation dialog's content pane its template. The label and button are
        /// created only when the pane instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {

__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the modal delete confirmation dialog, 455px by 138px at left 150px and top
        /// 150px, and stores it in dialogDelConfirm. Its field must be set before render, because
        /// both the head script and the close image write its ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogDelConfirm";

@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("138px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("455px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Modal = true;

@__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control33(@__ctrl.Header);

this.__BuildControl__control34(@__ctrl.ContentPane);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The no-record label for the dependency grid. It has the same ID as the one in dg's empty
        /// template, but each sits in its own template container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control39() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text to LayUtil.RplTmNo's result for the application state and
        /// "{{action}}", exactly as for dg's no-record label.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::LayUtil.RplTmNo(this.Application, "{{action}}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The body of dgTaskTemplateList's EmptyRowsTemplate, placing the label between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
System.Web.UI.WebControls.Label __ctrl1;
__ctrl1 = this.__BuildControl__control39();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Names "initGrid" as the client handler for the grid's Initialize event. A script
        /// function with that name must be reachable on the page when the grid initializes in the
        /// browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(Infragistics.Web.UI.GridControls.GridClientEvents __ctrl) {
__ctrl.Initialize = "initGrid";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Shows eight rows per page. For example, 20 bound rows appear as three pages holding 8, 8
        /// and 4 rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.Paging __BuildControl__control42() {
            Infragistics.Web.UI.GridControls.Paging @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.Paging();
            @__ctrl.PageSize = 8;
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Paging is the only behavior given to the dependency grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {


Infragistics.Web.UI.GridControls.Paging __ctrl1;
__ctrl1 = this.__BuildControl__control42();
__ctrl.Add(__ctrl1);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the per-row label that shows the task id in the dependency grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control46() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActionId";
            ((System.Web.UI.Control)(@__ctrl)).DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the row's sys_action_id through the binding container's DataItem and shows it as
        /// the label text.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(target.BindingContainer));
            target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The item template body for the dependency grid's single column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
System.Web.UI.WebControls.Label __ctrl1;
__ctrl1 = this.__BuildControl__control46();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the header caption of the dependency grid's column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
__ctrl.Text = "Task Id";
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Defines the only column of the dependency grid, with key ActionId and width 30% of the
        /// 300px grid, or 90px. No other column takes the remaining 70 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control44() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45));

@__ctrl.Key = "ActionId";

((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("30%", System.Globalization.CultureInfo.InvariantCulture);

this.__BuildControl__control47(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds exactly one column to the dependency grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {


Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
__ctrl1 = this.__BuildControl__control44();
__ctrl.Add(__ctrl1);
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the dependency grid, 300px wide, and stores it in dgTaskTemplateList. Client
        /// events, then paging, then columns are configured. The field is assigned only when
        /// dialogSelDepend's content template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgTaskTemplateList() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgTaskTemplateList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38));
            @__ctrl.ID = "dgTaskTemplateList";

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.AutoGenerateColumns = false;

this.__BuildControl__control40(@__ctrl.ClientEvents);

this.__BuildControl__control41(@__ctrl.Behaviors);

this.__BuildControl__control43(@__ctrl.Columns);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The dependency dialog's content template body, holding only the dependency grid between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
Infragistics.Web.UI.GridControls.WebDataGrid __ctrl80;
__ctrl80 = this.__BuildControldgTaskTemplateList();
__parser.AddParsedSubObject(__ctrl80);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Gives the dependency dialog's content pane its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {

__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the modal dependency dialog, 320px by 350px at left 150px and top 100px, and
        /// stores it in dialogSelDepend. Its 320px width leaves 20px beside the 300px grid inside
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogSelDepend() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogSelDepend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogSelDepend";

@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("350px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("320px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("100px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Modal = true;

this.__BuildControl__control36(@__ctrl.ContentPane);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the textbox that holds the id of the row chosen for deletion, and stores it in
        /// textIDH. It starts at "0". The head script overwrites its value with a delete icon's alt
        /// text before the confirmation dialog is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextIDH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textIDH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textIDH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// The hidden dialog's content template body, holding only textIDH between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
System.Web.UI.WebControls.TextBox __ctrl58;
__ctrl58 = this.__BuildControltextIDH();
__parser.AddParsedSubObject(__ctrl58);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Gives the hidden dialog's content pane the template that creates textIDH.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {

__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates a modal dialog, 361px by 255px, whose WindowState is Hidden, and stores it in
        /// dialogHidden. It keeps textIDH inside form1 without showing it to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";

@__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("255px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Modal = true;

@__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", System.Globalization.CultureInfo.InvariantCulture);

@__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

this.__BuildControl__control48(@__ctrl.ContentPane);

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the update panel's content. It adds lbTTL, dg, dialogDelConfirm, dialogSelDepend
        /// and dialogHidden as children 0 to 4, then installs __Render__control2. That method
        /// renders the children by these indexes, so inserting or reordering an add changes which
        /// control appears at each position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

__parser.AddParsedSubObject(__ctrl1);

Infragistics.Web.UI.GridControls.WebDataGrid __ctrl3;
__ctrl3 = this.__BuildControldg();

__parser.AddParsedSubObject(__ctrl3);

Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl5;
__ctrl5 = this.__BuildControldialogDelConfirm();

__parser.AddParsedSubObject(__ctrl5);

Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl6;
__ctrl6 = this.__BuildControldialogSelDepend();

__parser.AddParsedSubObject(__ctrl6);

Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl7;
__ctrl7 = this.__BuildControldialogHidden();

__parser.AddParsedSubObject(__ctrl7);

__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes a table with the title, a spacer row, the main grid, and a row holding back and
        /// add links. After the table it writes the three dialogs. Child positions follow the add
        /// order in __BuildControl__control2.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n      <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                ");
            // Child 0 is the title label.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr>\r\n            <td>\r\n" +
                    "                <br />\r\n");
            __w.Write("            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n  " +
                    "            ");
            // Child 1 is the main grid.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n   " +
                    "             <a href=\'LibReqType.aspx?sys_requesttype_id=");
            // ViewState must already hold sys_requesttype_id when the page renders. A missing
            // entry is null, and calling ToString on it throws a NullReferenceException. The value
            // is written unencoded into the back link's query string.
            __w.Write(this.ViewState["sys_requesttype_id"].ToString());
            __w.Write("\'><img src=\"Application_Images/24x24/back_icon_24px.png\" border=\"0\" title=\"Back\" /></a" +
                    ">\r\n            </td>\r\n            <td align=\"right\">\r\n                <a h" +
                    "ref=\'");
            // The add link's target is GetURL called with an empty string. The row links call
            // GetURL with each row's sys_action_id instead.
            __w.Write(GetURL(""));
            __w.Write("\'><img src=\"Application_Images/24x24/add_icon_24px.png\" border=\"0\" title=\"Add\" /></a" +
                    ">\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n    ");
            // Children 2, 3 and 4 are the three dialogs, rendered after the table in this order:
            // delete confirmation, dependency selection, hidden.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n    ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n          ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n        ");
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the update panel and stores it in UpdatePanel1. Its content template builds the
        /// whole visible layout. With default settings, postbacks from the dependency buttons and
        /// btnDel inside it refresh this region as a partial update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;

@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));

            @__ctrl.ID = "UpdatePanel1";
            

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the form and stores it in form1. The script manager is added before the update
        /// panel, and both sit inside the form so their postbacks carry the form's fields, textIDH
        /// among them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

System.Web.UI.ScriptManager __ctrl1;
__ctrl1 = this.__BuildControlScriptManager1();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));

System.Web.UI.UpdatePanel __ctrl2;
__ctrl2 = this.__BuildControlUpdatePanel1();
__parser.AddParsedSubObject(__ctrl2);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            return @__ctrl;
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the ContentPlaceHolder1 content, which consists of form1 between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

System.Web.UI.HtmlControls.HtmlForm __ctrl1;
__ctrl1 = this.__BuildControlform1();
__parser.AddParsedSubObject(__ctrl1);
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Sets the master page before the content templates are registered, and calls
        /// InitializeCulture before any control is built. The names "head" and
        /// "ContentPlaceHolder1" must match ContentPlaceHolder IDs in Admin.master, otherwise the
        /// framework throws when it merges the page into the master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(libreqtypetasktemplate_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();

this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));

this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A page with a master page may hold only whitespace literals outside its content
            // templates, so these two newlines are the only direct children.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        #pragma warning restore 1998
        
        /// <summary>
        /// Runs once per request instance. The base setup comes first, then the string resource
        /// pointer is set, then the tree is built, and finally the file dependencies are
        /// registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared resource text with offset 0. It must come before any
            // render method calls WriteUTF8ResourceString, because those calls use this pointer to
            // locate their segments.
            this.SetStringResourcePointer(global::ASP.libreqtypetasktemplate_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.libreqtypetasktemplate_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number, so every instance reports the same hash for this page type. The
        /// framework uses this value when it checks view state against the page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -561637422;
        }
        
        /// <summary>
        /// Adds nothing to the base request processing, which runs the page lifecycle that builds
        /// and renders the tree above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
