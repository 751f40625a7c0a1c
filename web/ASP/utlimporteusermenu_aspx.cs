/*
 * Builds the control tree for an admin page inside the Admin.master master page that lists files
 * in a grid and offers a modal dialog for uploading another file. FrameworkInitialize points the
 * page at the shared string resource and then calls __BuildControlTree, which registers two
 * content templates that construct the form, the grid with its two template columns, and the
 * dialog. Key controls are stored in fields inherited from Admin_UtlImportEUserMenu, and clicks go
 * to btnUpload_Click and btnDel_Click, which are also inherited. Render delegates write fixed HTML
 * around child controls and fetch those children by position, so the order of AddParsedSubObject
 * calls must match the indexes the render methods use. Data binding fills each grid row's link,
 * label and delete button from the row's FileNameLink and FileName values.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    
    
    /// <summary>
    /// Page handler for ~/UtlImportEUserMenu.aspx that adds control construction and rendering to
    /// Admin_UtlImportEUserMenu, which supplies the control fields and click handlers used here.
    /// </summary>
    public class utlimporteusermenu_aspx : Admin_UtlImportEUserMenu, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run, so the resource read and dependency list below happen
        /// once per type rather than once per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared string resource; FrameworkInitialize hands it to each instance so
        /// WriteUTF8ResourceString can copy segments of it into the output.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, built once and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public utlimporteusermenu_aspx() {
            // Set on every instance, unlike the static data below, which is shared across
            // instances.
            this.AppRelativeVirtualPath = "~/UtlImportEUserMenu.aspx";
            // The check is not locked, so two instances created at the same moment may both run
            // this block; each run assigns the same kind of values.
            if ((utlimporteusermenu_aspx.__initialized == false)) {
                // Must be loaded before any instance reaches FrameworkInitialize, which passes
                // this object to SetStringResourcePointer.
                utlimporteusermenu_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/UtlImportEUserMenu.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/UtlImportEUserMenu.aspx.cs";
                // Covers the page markup, its master page and both code-behind files, so a change
                // to any of the four is tracked against this page.
                utlimporteusermenu_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both shared fields hold values, so later instances never skip
                // the block while either field is still unset.
                utlimporteusermenu_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Content for the master page's "head" placeholder; it adds only a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The ScriptManager is built first and becomes child 0 of the form, which __Renderform1
        /// renders before anything else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label with no preset text; its text is left for code elsewhere to set. It is child
        /// 1 of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label shown inside the grid's empty-rows template, so "No Files" appears only when the
        /// grid binds no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Files";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's EmptyRowsTemplate with the "No Files" label placed between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// The (2, 1) arguments allot two static strings and one data-bound string, rendered in the
        /// order static 0, bound 0, static 1, which yields an opening anchor tag whose href ends
        /// with the bound value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // Static part 0 opens the anchor; its query string stays unfinished until data-bound
            // string 0 supplies the file name during binding.
            @__ctrl.SetStaticString(0, "\r\n                                        <a href=\'UtlImportEUserMapping.aspx?filename=");
            @__ctrl.SetStaticString(1, "\'>\r\n                                        ");
            // Without this handler the bound slot stays empty and the link would point to the
            // mapping page with no filename value.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per grid row as it binds. Eval reads FileNameLink from the current data item;
        /// for a row whose FileNameLink is "a.csv", the rendered output starts &lt;a
        /// href='UtlImportEUserMapping.aspx?filename=a.csv'&gt;.
        /// </summary>
        public void __DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Convert.ToString with the current culture turns a null or DBNull data value into an
            // empty string, so a missing FileNameLink gives an empty filename parameter and does
            // not throw.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("FileNameLink"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Link text label inside each row. Its ID, Label1, repeats the dialog label's ID, but this
        /// one sits in the grid row's naming container and is never stored in the Label1 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // Text is assigned only on DataBinding, so the label stays blank until the grid binds.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the row's FileName value in as the visible link text, which may differ from the
        /// FileNameLink value used in the href.
        /// </summary>
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("FileName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the file-name column. It adds the opening anchor literal, then the
        /// name label, then the closing &lt;/a&gt;, and this order is what keeps the label inside
        /// the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</a>\r\n                                    "));
        }
        
        /// <summary>
        /// Header caption for the file-name column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.Text = "File Name";
        }
        
        /// <summary>
        /// File-name column bound to key "FileName". At 80% of the grid's 450 pixels it is about
        /// 360 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control5() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // CompiledTemplateBuilder calls __BuildControl__control6 once for each row, so every
            // row gets its own anchor and label instances.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "FileName";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            // Header is filled in after Key and Width are set, through the caption helper above.
            this.__BuildControl__control9(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete button inside each row's delete column. Its Click event reaches btnDel_Click, and
        /// the row's identity travels in CommandArgument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control12() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            // Every row's button shares this one handler; the sender's CommandArgument, set during
            // binding, is what tells rows apart.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the row's FileName into CommandArgument at bind time; a null FileName becomes an
        /// empty string.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("FileName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the delete column, wrapping the button in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Leaves the delete column's header caption empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.Text = "";
        }
        
        /// <summary>
        /// Delete column with key "Delete", taking the remaining 20% of the 450-pixel grid, about
        /// 90 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control13(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the file-name column and then the delete column, which sets their left-to-right
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the file grid and stores it in the inherited dg field for use by the page's code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Supplies the template the grid shows when it has no rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            // With automatic columns off, only the two template columns added below appear,
            // whatever fields the data source holds.
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control4(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Alternate text for the dialog header's maximize box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.AltText = "Maximize";
        }
        
        /// <summary>
        /// Alternate text for the minimize box; it is the same RestoreDialogButton type as the
        /// maximize box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.AltText = "Minimize";
        }
        
        /// <summary>
        /// Alternate text for the close box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
            Infragistics.Web.UI.LayoutControls.DialogButton __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.AltText = "Close";
        }
        
        /// <summary>
        /// Header of the upload dialog. It casts each header box to its concrete button type before
        /// setting alternate text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.CaptionText = "Upload Attachment";
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl2;
            __ctrl2 = ((Infragistics.Web.UI.LayoutControls.RestoreDialogButton)(__ctrl1.MaximizeBox));
            this.__BuildControl__control15(__ctrl2);
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl3;
            __ctrl3 = ((Infragistics.Web.UI.LayoutControls.RestoreDialogButton)(__ctrl1.MinimizeBox));
            this.__BuildControl__control16(__ctrl3);
            Infragistics.Web.UI.LayoutControls.DialogButton __ctrl4;
            __ctrl4 = ((Infragistics.Web.UI.LayoutControls.DialogButton)(__ctrl1.CloseBox));
            this.__BuildControl__control17(__ctrl4);
        }
        
        /// <summary>
        /// "File to Upload" caption; it becomes child 0 of the dialog content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "File to Upload";
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker stored in the inherited fuMain field, so the upload click handler can read
        /// the posted file through it; it becomes child 1 of the dialog content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlfuMain() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "fuMain";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label drawn in red; it becomes child 2 of the dialog content and starts with no
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMSG";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button; it becomes child 3 of the dialog content and posts back to btnUpload_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpload() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpload";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpload_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four dialog controls in the order label, file picker, message label, save
        /// button. __Render__control19 uses indexes 0 to 3 in that same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.FileUpload __ctrl2;
            __ctrl2 = this.__BuildControlfuMain();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllbMSG();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnUpload();
            __parser.AddParsedSubObject(__ctrl4);
            // With this delegate set, the container renders through __Render__control19 instead of
            // simply listing its children, so the table markup surrounds them.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control19));
        }
        
        /// <summary>
        /// Writes the dialog body as a table with the caption on top, then the file picker, message
        /// label and an element whose markup ends in a script that hides the dialog, and the save
        /// button right-aligned in the last row.
        /// </summary>
        private void __Render__control19(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td ></td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Copies 289 bytes starting at offset 3956 of the shared resource into the output;
            // this relies on FrameworkInitialize having set the resource pointer.
            this.WriteUTF8ResourceString(__w, 3956, 289, true);
            parameterContainer.Controls[2].RenderControl(__w);
            // The segment written here ends just before the dialog's client ID, which is written
            // next so the script text can find the dialog.
            this.WriteUTF8ResourceString(__w, 4245, 271, true);
            // Uses ClientID rather than the server ID, because the client-side ID may differ once
            // the dialog sits inside the master page's naming containers.
            __w.Write(this.dialogInfo.ClientID);
            __w.Write("\');dialog.hide();\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            // Index 3 is the save button, placed in the right-aligned cell.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }
        
        /// <summary>
        /// Gives the dialog content pane its template, so the upload controls are built inside the
        /// pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl1;
            __ctrl1 = __ctrl;
            __ctrl1.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19));
        }
        
        /// <summary>
        /// Builds the upload dialog at 265 by 154 pixels, positioned 150 pixels from the left and
        /// from the top, and stores it in dialogInfo, whose ClientID both render methods write into
        /// script text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(154D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(265D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal, so the page behind stays blocked while the dialog is open.
            @__ctrl.Modal = true;
            this.__BuildControl__control14(@__ctrl.Header);
            this.__BuildControl__control18(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form with four children in the order ScriptManager, title label, grid,
        /// dialog, matching indexes 0 to 3 in __Renderform1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl2);
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl3;
            __ctrl3 = this.__BuildControldg();
            __parser.AddParsedSubObject(__ctrl3);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl4;
            __ctrl4 = this.__BuildControldialogInfo();
            __parser.AddParsedSubObject(__ctrl4);
            // Rendering goes through __Renderform1, which lays out the children inside a table.
            @__ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Renderform1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the ScriptManager, then a table holding the title and an element whose markup
        /// ends in a script that shows the dialog, then the grid in a second row, and the dialog
        /// after the table.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    \r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    \r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Copies 381 bytes from offset 4516 of the shared resource; the text ends just before
            // the dialog's client ID that follows.
            this.WriteUTF8ResourceString(__w, 4516, 381, true);
            // The script written around this ID looks up the dialog and calls show(), the
            // counterpart of the hide() call written inside the dialog itself.
            __w.Write(this.dialogInfo.ClientID);
            __w.Write("\');dialog.show();\" />\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            // Index 2 is the grid.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                \r\n            </table>\r\n\r\n      ");
            // Index 3 is the dialog, rendered outside the table; because it is modal, it only
            // covers the page when shown.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n        \r\n    ");
        }
        
        /// <summary>
        /// Content for "ContentPlaceHolder1": the form is its only non-literal child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n\r\n"));
        }
        
        /// <summary>
        /// Sets up the page for its master page and registers the content templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(utlimporteusermenu_aspx __ctrl) {
            // The master page file is set before the content templates are added and before the
            // page goes further in its lifecycle.
            __ctrl.MasterPageFile = "~/Admin.master";
            // Culture is set here, while the tree is being built, so controls built later, and
            // Convert.ToString with the current culture during binding, see it.
            this.InitializeCulture();
            // The keys "head" and "ContentPlaceHolder1" must match the IDs of placeholders in
            // Admin.master for this content to appear.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // With a master page, only the content templates reach the output; these two literals
            // hold just line breaks.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Page set-up: the order below matters because building and rendering depend on the
        /// resource pointer being set first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the shared resource loaded in the constructor, starting at
            // offset 0, so the offsets passed to WriteUTF8ResourceString count from the beginning.
            this.SetStringResourcePointer(utlimporteusermenu_aspx.__stringResource, 0);
            // Builds the control tree with this instance as its root.
            this.__BuildControlTree(this);
            // Attaches the shared dependency list from the constructor to this instance.
            this.AddWrappedFileDependencies(utlimporteusermenu_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value tied to this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -634270607;
        }
        
        /// <summary>
        /// Handles each request through the base Page pipeline, which runs initialization, postback
        /// events such as the two button clicks, data binding and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
