/*
 * Builds and renders an admin page that lists log files in a grid, placed inside the Admin.master
 * layout. FrameworkInitialize starts the build: it points the page at a shared string resource,
 * then builds the control tree. The tree is a "ContentPlaceHolder1" form holding a ScriptManager
 * and an UpdatePanel, and the panel holds a title label and a three-column WebDataGrid (file link,
 * creation time, delete button). Each row's controls take their values from the row's "filename"
 * and "CreationTime" fields when bound. The delete button passes its row's filename to
 * btnDel_Click. Static fields cache the string resource and the dependency list once, and every
 * instance of the page reads them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.WebUI.UltraWebToolbar;
    using System.Xml.Serialization;
    using System.Globalization;
    using System.Diagnostics;
    using Infragistics.WebUI.Shared;
    using Telerik.Web.UI;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.WebUI.UltraWebChart;
    
    
    /// <summary>
    /// Page handler that turns the markup of UtlImportADEUserVWLog.aspx into controls on top of the
    /// Admin_UtlImportADEUserVWLog code, and also serves requests as an IHttpHandler.
    /// </summary>
    public class utlimportadeuservwlog_aspx : global::Admin_UtlImportADEUserVWLog, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set true by the first constructor to run, so the resource read and the dependency setup
        /// happen once per type rather than once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the markup text that is loaded once. FrameworkInitialize registers it with
        /// SetStringResourcePointer, and __Render__control2 later writes slices of it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the four paths in the constructor and attached
        /// to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public utlimportadeuservwlog_aspx() {
            this.AppRelativeVirtualPath = "~/UtlImportADEUserVWLog.aspx";
            // Only the first instance fills the static fields; later instances skip the block and
            // reuse what is already cached.
            if ((global::ASP.utlimportadeuservwlog_aspx.@__initialized == false)) {
                global::ASP.utlimportadeuservwlog_aspx.@__stringResource = this.ReadStringResource();
                // Four paths: the page markup, the master page, and the code files behind each of
                // them.
                string[] fileDependencies = new string[4];
                fileDependencies[0] = "~/UtlImportADEUserVWLog.aspx";
                fileDependencies[1] = "~/Admin.master";
                fileDependencies[2] = "~/Admin.master.cs";
                fileDependencies[3] = "~/UtlImportADEUserVWLog.aspx.cs";
                global::ASP.utlimportadeuservwlog_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is raised only after both static fields have been assigned, so a later
                // instance never finds the flag set while a field is still empty.
                global::ASP.utlimportadeuservwlog_aspx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Stored in the ScriptManager1 field so page code can reach it. The UpdatePanel built
            // later needs a ScriptManager on the page for partial rendering.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            // Applies any theme skin for Label before ID and Text are set, so these explicit
            // values win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Active Directory Import Log Files";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Log Files";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control6() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnMoving @__BuildControl__control7() {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            // An empty CSS class leaves the drag marker shown while moving a column unstyled by
            // this page.
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.Sorting @__BuildControl__control8() {
            Infragistics.Web.UI.GridControls.Sorting @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.Sorting();
            ((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl)).Enabled = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            __ctrl.Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl1)));

            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            __ctrl.Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl2)));

            Infragistics.Web.UI.GridControls.Sorting @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            __ctrl.Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl3)));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings with one bound slot between them. It renders static 0, then the
            // bound filename, then static 1, so a row with filename a.log renders as <a
            // href="UtlGetExpFile.aspx?fn=a.log"> followed by whitespace.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <a href=\"UtlGetExpFile.aspx?fn=");
            @__ctrl.SetStaticString(1, "\">\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each row's DataBind. this.Eval reads "filename" from the current data item, and
        /// Convert.ToString turns a null value into an empty string, which leaves the link as
        /// "?fn=".
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("filename"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID is repeated in every row. Each row's template sits in its own naming
            // container, so the repeats do not clash.
            @__ctrl.ID = "filename";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Label text is the same filename used in the href, so the visible link text and the
            // link target always match.
            @__ctrl.Text = System.Convert.ToString(this.Eval("filename"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </a>\r\n                            "));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Log File";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            // The template builder calls __BuildControl__control11 each time the grid instantiates
            // a row, so every row gets its own link controls and data-binding handlers.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "filename";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control14(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CreationTime";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Formats CreationTime with CurrentCulture, so a date value appears in the format of
            // the culture set for the request (InitializeCulture runs while the tree is built).
            @__ctrl.Text = System.Convert.ToString(this.Eval("CreationTime"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Creation Time";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "CreationTime";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control18(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control21() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDel";
            // The path is relative, so it resolves against the page's own URL.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            // Every row's button shares the btnDel_Click handler. The row is told apart only by
            // the CommandArgument set during data binding below.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The handler receives the row's filename through CommandArgument. Without a DataBind
            // the argument stays unset and the click carries no filename.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("filename"), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control19() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control22(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            __ctrl.Add(@__ctrl1);

            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            __ctrl.Add(@__ctrl2);

            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            __ctrl.Add(@__ctrl3);

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            // Stored in dg so page code can set the data source and call DataBind. The filename
            // and CreationTime bindings above depend on that call.
            this.dg = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650D, System.Web.UI.WebControls.UnitType.Pixel);
            // With auto-generation off, only the three declared columns appear, whatever fields
            // the data source holds.
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control5(@__ctrl.Behaviors);
            this.@__BuildControl__control9(@__ctrl.Columns);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            __parser.AddParsedSubObject(@__ctrl1);

            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControldg();
            __parser.AddParsedSubObject(@__ctrl2);

            // Replaces the default rendering of the panel's content with __Render__control2, which
            // wraps the two children in a table.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Lays out a table: title label in row one, a spacer row styled from the application
        /// settings, and the grid in row three.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><font style=\"font-family: ");
            // Reads the font name and pixel size from Application state on every render. For
            // example, appdeffontpx 12 yields "font-size:12px".
            __w.Write(this.Application["appfont"]);
            __w.Write(";font-size:");
            __w.Write(this.Application["appdeffontpx"]);
            __w.Write("px;color:#000000\">&nbsp;</font></td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              ");
            parameterContainer.Controls[1].RenderControl(__w);
            // Writes the remaining markup from the page's string resource using the given offset
            // and length. This only works because FrameworkInitialize called
            // SetStringResourcePointer before the tree was built.
            this.WriteUTF8ResourceString(__w, 22739, 297, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));

            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(@__ctrl2);

                __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.utlimportadeuservwlog_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.utlimportadeuservwlog_aspx.@__stringResource, 0);
            @__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.utlimportadeuservwlog_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1769663544;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
