/*
 * Builds the control tree for an admin page that lists mails waiting to be sent and lets an
 * operator delete one after a confirmation dialog. The first constructed instance prepares the
 * string resource and file dependencies into static fields. FrameworkInitialize then attaches
 * Admin.master and fills its two content placeholders. The main placeholder holds a form with a
 * ScriptManager and an UpdatePanel, which contains a title, a WebDataGrid with eight template
 * columns bound to mail fields, a confirmation dialog and a hidden dialog with two text boxes. A
 * row's delete icon runs client script instead of posting back: the script copies the row's mail
 * id into textNameH and shows the dialog, whose OK button posts back to btnDel_Click.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;


    /// <summary>
    /// Page class for ~/SysPendingOutEmails.aspx, built on top of SysPendingOutEmails. The builder
    /// methods below assign that class's members UpdatePanel1, form1, ScriptManager1, lbTTL,
    /// textNameH, dg, lbDelMSG, btnDel, dialogDelConfirm, dialogHidden and textOP. Those members
    /// therefore hold controls only once the matching builder has run during FrameworkInitialize.
    /// The client script in the head region also depends on several of them for their ClientID
    /// values.
    /// </summary>
    public class syspendingoutemails_aspx : global::SysPendingOutEmails, System.Web.IHttpHandler {

        /// <summary>
        /// Static, so it is shared by every instance of this page type. It is set once the first
        /// instance has filled the two statics below, and later instances skip that work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// String resource read by the first instance; FrameworkInitialize passes it to
        /// SetStringResourcePointer on every request.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four dependency paths, built once and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, and on first use fills the shared statics.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public syspendingoutemails_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SysPendingOutEmails.aspx";
            // Only a construction that finds the flag false enters this block. The flag is
            // assigned last, after both statics hold their values.
            if ((global::ASP.syspendingoutemails_aspx.@__initialized == false)) {
                global::ASP.syspendingoutemails_aspx.@__stringResource = this.ReadStringResource();
                // Four entries are filled: the page, its master page and the code files of both.
                // The array size has to match the number of paths assigned, or an index past the
                // end throws.
                dependencies = new string[4];
                dependencies[0] = "~/SysPendingOutEmails.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysPendingOutEmails.aspx.cs";
                // The wrapped dependencies are kept so that every later instance can attach the
                // same set without rebuilding it.
                global::ASP.syspendingoutemails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.syspendingoutemails_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the UpdatePanel and stores it in UpdatePanel1. Its children are not built here.
        /// They come from __BuildControl__control2 whenever the panel instantiates its
        /// ContentTemplate, which is how the grid and both dialogs end up inside the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server form for the main placeholder: whitespace literals around a
        /// ScriptManager followed by the UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is added before the UpdatePanel because an UpdatePanel needs a
            // ScriptManager earlier on the page. Swapping the two adds would break partial
            // rendering.
            global::System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }

        /// <summary>
        /// Template for the ContentPlaceHolder1 region; it only wraps the form from
        /// __BuildControlform1 in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Connects the page to its master page and registers one content template per placeholder.
        /// The names "head" and "ContentPlaceHolder1" must match placeholder ids in Admin.master,
        /// since that is how each template finds where it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(syspendingoutemails_aspx @__ctrl) {
            // The master path is set before the content templates are registered, so the templates
            // are tied to this master when the page initializes.
            @__ctrl.MasterPageFile = "~/Admin.master";
            // InitializeCulture runs before any child control exists. Culture settings made there
            // are therefore in place before the data-binding handlers call Convert.ToString with
            // CurrentCulture.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // Only whitespace literals are added to the page itself. Everything visible comes
            // through the two content templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n"));
        }

        /// <summary>
        /// Creates the page's ScriptManager. It supplies the client script runtime that provides
        /// $find, which both the delete script and the dialog's Close input use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Title label above the grid. Its text is a fixed heading and is not data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Mails Pending to Send out";
            return @__ctrl;
        }

        /// <summary>
        /// Carrier for the selected mail id. On the client, btnDelPre_Clicked writes the row's id
        /// into this box, and the value posts with the form when btnDel is clicked. It starts as
        /// "0", so a postback before any row icon is clicked carries "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "textNameH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Label used by the grid's EmptyRowsTemplate. A grid bound to zero rows shows "No Mails"
        /// instead of an empty body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Mails";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the empty-rows content each time the grid instantiates that template: one label
        /// between whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Column resizing behavior with default settings, which lets users drag column widths on
        /// the client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control6() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }

        /// <summary>
        /// Adds the resizing behavior to the grid's Behaviors collection; the cast exposes the
        /// collection's Add method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the grid, stores it in dg, and attaches its empty-rows template, behaviors and
        /// columns in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            ((System.Web.UI.Control)(@__ctrl)).ID = "dg";
            // Columns are not generated from the data source. Only the eight template fields added
            // by __BuildControl__control7 appear, and any other fields in the bound data stay out
            // of the grid.
            @__ctrl.AutoGenerateColumns = false;
            // Bound data is not kept in view state. The grid therefore shows rows after a postback
            // only if it is bound again on that request.
            @__ctrl.EnableDataViewState = false;
            this.@__BuildControl__control5(@__ctrl.Behaviors);
            this.@__BuildControl__control7(@__ctrl.Columns);
            return @__ctrl;
        }

        /// <summary>
        /// Email column with key sys_mail_to, 260px wide and left-aligned through the Col_Left
        /// class. Its header comes from __BuildControl__control11, and each cell is filled by the
        /// label from __BuildControl__control9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control8() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // The Key only names the column. The cell text comes from the Eval string in
            // __DataBinding__control10, so renaming the data field means changing that string, not
            // just this key.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_to";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("260px");
            this.@__BuildControl__control11(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Email column: one label between whitespace, built again for every
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Email";
        }

        /// <summary>
        /// Per-row label for the email address. The same ID is created once for each row, and its
        /// text is set only when its DataBinding event fires.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_to";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Reads sys_mail_to through Page.Eval, which takes the item currently on top of the page's
        /// data-binding context, and converts it with the current culture. A null or DBNull value
        /// converts to an empty string, so the cell stays blank. A data item without that field
        /// makes Eval throw during binding.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_to"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Subject column with key sys_mail_subject, 320px wide and left-aligned through Col_Left.
        /// It is the widest column, and its header comes from __BuildControl__control15.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control12() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_subject";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("320px");
            this.@__BuildControl__control15(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Subject column, holding the label from __BuildControl__control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Subject";
        }

        /// <summary>
        /// Per-row label for the subject. Its text is filled by __DataBinding__control14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_subject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            return @__ctrl;
        }

        /// <summary>
        /// Unlike the other cells, this handler reaches the row through the label's
        /// BindingContainer and the path "DataItem.sys_mail_subject". The value therefore comes
        /// from whatever object that container's DataItem holds, and the container must expose a
        /// DataItem property or binding throws.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            // Convert.ToString turns a null or DBNull subject into an empty string rather than
            // failing.
            target.Text = System.Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_mail_subject"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Tried column with key sys_mail_tried and 50px width. It sets no CssClass, so it keeps
        /// the grid's default cell styling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control16() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_tried";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("50px");
            this.@__BuildControl__control19(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Tried column, holding the label from __BuildControl__control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Tried";
        }

        /// <summary>
        /// Per-row label for the try count, filled by __DataBinding__control18.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_tried";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control18);
            return @__ctrl;
        }

        /// <summary>
        /// Converts sys_mail_tried with the current culture, so a count of 3 renders as "3" and a
        /// null renders blank.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_tried"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Status column with key sys_mail_status and 60px width, captioned "Status" by
        /// __BuildControl__control23.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control20() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_status";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("60px");
            this.@__BuildControl__control23(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Status column, holding the label from __BuildControl__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Status";
        }

        /// <summary>
        /// Per-row label for the status, filled by __DataBinding__control22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_status";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }

        /// <summary>
        /// Writes sys_mail_status as text in the current culture. Whatever type the field has, the
        /// label shows its culture-formatted string form.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_status"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creation column with key sys_mail_creationtime and 150px width, captioned "Creation".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control24() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_creationtime";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("150px");
            this.@__BuildControl__control27(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Creation column, holding the label from __BuildControl__control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Creation";
        }

        /// <summary>
        /// Per-row label for the creation time, filled by __DataBinding__control26.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_creationtime";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control26);
            return @__ctrl;
        }

        /// <summary>
        /// A DateTime converted with Convert.ToString and CurrentCulture uses that culture's
        /// general pattern (short date plus long time). The same timestamp therefore reads
        /// differently under different request cultures.
        /// </summary>
        public void @__DataBinding__control26(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_creationtime"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Last Tried column with key sys_mail_lasttrytime and 120px width, captioned "Last Tried".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control28() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_lasttrytime";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("120px");
            this.@__BuildControl__control31(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Last Tried column, holding the label from
        /// __BuildControl__control30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Last Tried";
        }

        /// <summary>
        /// Per-row label for the last try time, filled by __DataBinding__control30.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_lasttrytime";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }

        /// <summary>
        /// Formats sys_mail_lasttrytime the same way as the creation time. A null or DBNull value
        /// leaves the cell empty.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_lasttrytime"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Site Id column with key sys_mail_siteid and 60px width, captioned "Site Id".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control32() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_mail_siteid";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("60px");
            this.@__BuildControl__control35(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Site Id column, holding the label from __BuildControl__control34.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Site Id";
        }

        /// <summary>
        /// Per-row label for the site id, filled by __DataBinding__control34.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_mail_siteid";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            return @__ctrl;
        }

        /// <summary>
        /// Converts sys_mail_siteid with the current culture. A null or DBNull value renders as an
        /// empty string.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_mail_siteid"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Delete column. Its key "Delete" names no data field, its cell holds an image button
        /// instead of a label, its caption is empty, and it is 30px wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control36() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("30px");
            this.@__BuildControl__control39(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }

        /// <summary>
        /// Cell template for the Delete column, holding the image button from
        /// __BuildControl__control38.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Empty caption, so the narrow icon column shows no header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }

        /// <summary>
        /// Per-row delete icon. OnClientClick calls btnDelPre_Clicked and then returns false, which
        /// cancels the button's own postback. Clicking a row icon therefore never reaches the
        /// server by itself, and a deletion goes through btnDel in the confirmation dialog.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control38() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            return @__ctrl;
        }

        /// <summary>
        /// The mail id goes into AlternateText, which renders as the button's alt attribute;
        /// btnDelPre_Clicked reads it as sender.alt. For a row whose sys_mail_id is 42, alt becomes
        /// "42" and the script copies "42" into textNameH. A null id gives an empty alt, so
        /// textNameH becomes empty.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton target = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = target.BindingContainer;
            target.AlternateText = System.Convert.ToString(this.Eval("sys_mail_id"), System.Globalization.CultureInfo.CurrentCulture);
            target.CommandArgument = System.Convert.ToString(this.Eval("sys_mail_id"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds the eight columns in display order: Email, Subject, Tried, Status, Creation, Last
        /// Tried, Site Id, Delete. Their fixed widths sum to 260+320+50+60+150+120+60+30 = 1050px
        /// before any user resizing. Reordering these Add calls reorders the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl6);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl7);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl8);
        }

        /// <summary>
        /// Fills the UpdatePanel: a table with the title, a spacer row and the grid, followed by
        /// the confirmation dialog and the hidden dialog. All of them sit inside the panel, so a
        /// postback raised by btnDel is handled as a partial update of this content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><br /></td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n        "));
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n    "));
            // The dialogs come after the table in markup. The head script finds them by client id,
            // not by position, so their place here does not affect it.
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3;
            @__ctrl3 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("      "));
            global::Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            @__ctrl4 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Builds the confirmation dialog's content: lbDelMSG at index 0, then btnDel at index 1,
        /// then a custom render method that writes markup around them. __Render__control42 reads
        /// the two children by index, so the order of these two adds must stay as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control42));
        }

        /// <summary>
        /// Points the confirmation dialog's content pane at the template built by
        /// __BuildControl__control42.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42));
        }

        /// <summary>
        /// Header caption of the confirmation dialog.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
        }

        /// <summary>
        /// Message label inside the confirmation dialog. The server text is only the default;
        /// before the dialog is shown, btnDelPre_Clicked replaces its innerHTML with a
        /// mail-specific question.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }

        /// <summary>
        /// OK button of the confirmation dialog. It has no client handler, so clicking it posts
        /// back and raises Click, which is routed to btnDel_Click. If a row icon was clicked first,
        /// textNameH holds that row's id at that point; otherwise it still holds "0".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the dialog body as a table with the message label, a plain Close input, and
        /// btnDel in the right cell. The Close input embeds dialogDelConfirm.ClientID at render
        /// time, so $find locates the dialog's client object and hides it without a postback.
        /// </summary>
        private void @__Render__control42(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td align=\"center\" colspan=\"2\">\r\n                            ");
            // Index 0 is lbDelMSG, as added first by __BuildControl__control42.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("<input type=\"button\" onclick=\"dialog = $find(\'");
            @__w.Write(this.dialogDelConfirm.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                                ");
            // Index 1 is btnDel, as added second by __BuildControl__control42.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }

        /// <summary>
        /// Builds the confirmation dialog and stores it in dialogDelConfirm: modal, 320x110, placed
        /// 150px from the left and the top, captioned "Please Confirm", with content from
        /// __BuildControl__control41. The row script shows it, and the Close input hides it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((System.Web.UI.Control)(@__ctrl)).ID = "dialogDelConfirm";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = System.Web.UI.WebControls.Unit.Parse("110px");
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("320px");
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px");
            this.@__BuildControl__control40(@__ctrl.Header);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px");
            this.@__BuildControl__control41(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Points the hidden dialog's content pane at the template built by
        /// __BuildControl__control44.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44));
        }

        /// <summary>
        /// Builds a modal dialog in the Hidden window state, 361x255 at the same position as the
        /// confirmation dialog. It holds textOP and textNameH. Because the dialog is inside the
        /// form, the values of both boxes post back while the boxes stay out of sight.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((System.Web.UI.Control)(@__ctrl)).ID = "dialogHidden";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = System.Web.UI.WebControls.Unit.Parse("255px");
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Parse("361px");
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px");
            // The Hidden state is what keeps the two carrier text boxes from showing. The
            // confirmation dialog sets no window state here.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px");
            this.@__BuildControl__control43(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Text box that starts as "Add". The head script writes only textNameH, so the script
        /// never changes this box and it keeps whatever value the server gives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }

        /// <summary>
        /// Content of the hidden dialog: textOP first, then textNameH, each followed by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltextOP();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltextNameH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Template for the head placeholder. It adds no child controls and produces output only
        /// through __RenderContent1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes the client function btnDelPre_Clicked into the head region. The client ids of
        /// textNameH, lbDelMSG and dialogDelConfirm are inserted at render time because the master
        /// page and naming containers add prefixes to them, so plain server ids would not match in
        /// the browser.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The script copies the clicked icon's alt value, which is the mail id, into
            // textNameH. It then sets the dialog message and finally finds and shows
            // dialogDelConfirm.
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n       \r\n        function btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById(\'");
            __w.Write(this.textNameH.ClientID);
            __w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(\'");
            __w.Write(this.lbDelMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete this Mail ?\";\r\n           \r\n            var dialog = $find(\"");
            __w.Write(this.dialogDelConfirm.ClientID);
            __w.Write("\"); \r\n            dialog.show();\r\n            \r\n        }\r\n         \r\n    \r\n    \r\n    </script>\r\n\r\n  ");
        }

        /// <summary>
        /// Runs for each request before the page lifecycle continues. The order is base setup, the
        /// shared string resource, the full control tree, and then the file dependencies prepared
        /// by the first constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.syspendingoutemails_aspx.@__stringResource, 0);
            // The tree is built before the dependencies are added. Every builder above runs from
            // this single call, directly or through the templates it registers.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.syspendingoutemails_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value for this page type. The framework uses it when validating the
        /// page's view state, and it is the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 16248845;
        }

        /// <summary>
        /// Hands the request straight to the base page handler, which runs the page lifecycle for
        /// this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
