/*
 * Builds the comment list control: a hierarchical grid whose top-level rows show each comment's
 * date, author, subject and a delete button, with one child band that holds the comment text, plus
 * a hierarchical data source that links the two views by comment id. FrameworkInitialize attaches
 * the shared string resource and then runs the tree builder, which creates the grid and the data
 * source and adds them, inside literal div markup, as children of the control. Each template
 * column's ItemTemplate wraps a builder method, so the grid creates a fresh set of cell controls
 * for every row it instantiates. Each cell control carries a DataBinding handler that fills its
 * text or link from the row being bound. Those handlers call helpers on the ProblemHdgCommt base
 * class, whose Page_Load sets the data source and calls DataBind.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// problemhdgcommt_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class problemhdgcommt_ascx : global::ProblemHdgCommt {
        
        /// <summary>
        /// Shared by every instance of this type. The first constructor to run loads the string
        /// resource into the field below and then sets this flag, so later instances skip the read.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever ReadStringResource returned for the first instance. FrameworkInitialize
        /// hands the same object to SetStringResourcePointer for every instance.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public problemhdgcommt_ascx() {
            // Relative URLs inside the control, such as the delete icon's ImageUrl, resolve
            // against the directory of this app-relative path.
            this.AppRelativeVirtualPath = "~/ProblemHdgCommt.ascx";
            // Only the first instance reaches the read. The flag is set after the store, so an
            // instance that sees the flag as true also finds the stored value.
            if ((global::ASP.problemhdgcommt_ascx.@__initialized == false)) {
                global::ASP.problemhdgcommt_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.problemhdgcommt_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecordTask";
            // The handler is attached here, and this is the only place the label gets its text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the empty-rows label is bound and sets its text to GetNoCommntText. For
        /// example, with the application value "Comment" the label reads "No Comments".
        /// </summary>
        public void @__DataBinding__control3(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // GetNoCommntText already returns a string, so the culture-aware conversion passes it
            // through unchanged.
            @__ctrl.Text = System.Convert.ToString(GetNoCommntText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the date text from the current row. Unlike the author and subject cells, it reads
        /// the value through this.Eval, which works on the data item currently being bound, rather
        /// than through DataBinder.Eval on the container.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // A date value is turned into text with the current culture's default date and time
            // pattern. This text goes into the literal without HTML encoding.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_commentdate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_commentdate";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Binding the hyperlink raises this handler for the link URL and also binds the child
            // literal, so both the text and the target come from the same row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the date link at the comment's detail page. GetCommntUrl builds that address from
        /// the row's sys_comment_id.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // A DataBinder.Eval path of "DataItem.sys_comment_id" reads the field from the row
            // object bound to the template container. The author and subject links use the same
            // expression, so all three links in a row lead to the same address.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Date";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control5() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            // The builder delegate runs once for each row the grid instantiates, so every row gets
            // its own link and literal rather than sharing controls.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.Key = "sys_commentdate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The caption is written into the column's existing Header object instead of a new
            // caption being assigned.
            this.@__BuildControl__control9(@__ctrl.Header);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the author text. GetCommntAuthor returns sys_comment_user if it is non-empty and
        /// sys_comment_euser otherwise. For example, an empty user and an euser of "guest" give
        /// "guest".
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The chosen name is HTML-encoded, so any markup in it is shown as plain text and not
            // rendered.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(GetCommntAuthor(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_user"), global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_euser")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_comment_user";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the author link the same comment-detail address as the date and subject links,
        /// built from the row's sys_comment_id.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Author";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.Key = "sys_comment_user";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control14(@__ctrl.Header);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control18() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the subject text. The raw subject first goes through
        /// LayUtil.RemoveTroublesomeCharacters, then is converted to a string, and is HTML-encoded
        /// last.
        /// </summary>
        public void @__DataBind__control18(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Because encoding is the final step, the text written into the cell is exactly the
            // encoded form of what the helper returned.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(global::LayUtil.RemoveTroublesomeCharacters(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_commentsubject")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control17() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_commentsubject";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the subject link the same comment-detail address as the date and author links.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Subject";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.Key = "sys_commentsubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control19(@__ctrl.Header);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control22() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCommntDel";
            // The icon path is relative, so it resolves against the control's own directory.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            // Clicking the button runs btnDelPre_Clicked with the button element and 'comment'.
            // The trailing return false stops the browser from submitting the form, so the button
            // itself posts nothing back, and any follow-up is left to that script function.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'comment\');return false;";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the button's visibility and the comment id it carries from the row being bound.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // GetCommntDelete is true only when bDelComment is true and bClosed is false. In every
            // other case the button is hidden, and a hidden control is not rendered.
            @__ctrl.Visible = GetCommntDelete();
            // The comment id is rendered as the image's alt text. This is the only place the row's
            // id appears on the button, and the button element is what the click script receives
            // as this.
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_comment_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control20() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.Key = "delsys_comment_id";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control23(@__ctrl.Header);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control25() {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control31() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control31);
            return @__ctrl;
        }
        
        public void @__DataBind__control31(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control Container;
            Container = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The comment body is HTML-encoded. For example, "<b>hi</b>" is written as
            // "&lt;b&gt;hi&lt;/b&gt;", so the tags appear as text.
            @__ctrl.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control29() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
            @__ctrl.Key = "detail";
            @__ctrl.CssClass = "ighg_Align";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.Band @__BuildControl__control27() {
            global::Infragistics.Web.UI.GridControls.Band @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.Band();
            // This DataMember matches the dvDetail view's ID in the data source, which is how the
            // band draws its rows from that view through the relation built in control33.
            @__ctrl.DataMember = "dvDetail";
            @__ctrl.Key = "DetailInfo";
            @__ctrl.ShowHeader = false;
            @__ctrl.ShowFooter = false;
            @__ctrl.IsSelfReference = false;
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control28(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(global::Infragistics.Web.UI.GridControls.BandCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.Band @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__BuildControlhdgCommntData() {
            global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            // The field is set before any other setup, so the base class's Page_Load can reach the
            // grid through hdgCommntData.
            this.@hdgCommntData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Shown in place of rows when the bound data yields none. It holds the label whose
            // text comes from GetNoCommntText.
            @__ctrl.EmptyRowsTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "hdgCommntData";
            @__ctrl.AutoGenerateBands = false;
            @__ctrl.AutoGenerateColumns = false;
            // Rows are identified by sys_comment_id, the same field the links, the delete button
            // and the view relation use.
            @__ctrl.DataKeyFields = "sys_comment_id";
            // A depth of 0 limits the initial bind to the top-level rows.
            @__ctrl.InitialDataBindDepth = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // With view state off, the grid carries nothing across postbacks and must be bound
            // again on every request, which the base class's Page_Load does on every load.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control4(@__ctrl.Columns);
            this.@__BuildControl__control24(@__ctrl.Behaviors);
            this.@__BuildControl__control26(@__ctrl.Bands);
            // When a row's child islands are populated, the base class's handler marks that row's
            // comment as read for the session user.
            @__ctrl.RowIslandsPopulated += new Infragistics.Web.UI.GridControls.ContainerRowEventHandler(this.hdgData_RowIslandsPopulated);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataRelation @__BuildControl__control33() {
            global::Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataRelation();
            @__ctrl.ParentColumns = new string[] {
                    "sys_comment_id"};
            // Both views read the member named sys_comment_id from the same DataSet, so a parent
            // row's children come from that same table. Where ids are unique, each comment's only
            // child is its own row, and that row's sys_comment text is what the detail band shows.
            @__ctrl.ParentDataViewID = "dvMain";
            @__ctrl.ChildColumns = new string[] {
                    "sys_comment_id"};
            @__ctrl.ChildDataViewID = "dvDetail";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::Infragistics.Web.UI.DataSourceControls.DataRelationCollection @__ctrl) {
            global::Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataView @__BuildControldvMain() {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataView();
            // This field is assigned here, but Page_Load reaches the view by its index in
            // DataViews.
            this.@dvMain = @__ctrl;
            @__ctrl.ID = "dvMain";
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataView @__BuildControldvDetail() {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataView();
            this.@dvDetail = @__ctrl;
            @__ctrl.ID = "dvDetail";
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::Infragistics.Web.UI.DataSourceControls.DataViewCollection @__ctrl) {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl1;
            @__ctrl1 = this.@__BuildControldvMain();
            @__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl2;
            @__ctrl2 = this.@__BuildControldvDetail();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__BuildControlhdsCommnt() {
            global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource();
            // The field is set so that Page_Load can give the views their DataSet and hand this
            // object to the grid.
            this.@hdsCommnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdsCommnt";
            this.@__BuildControl__control32(@__ctrl.DataRelations);
            this.@__BuildControl__control34(@__ctrl.DataViews);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.problemhdgcommt_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n        <div>\r\n    "));
            global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControlhdgCommntData();
            // The grid gets its data through the hdsCommnt object that Page_Load assigns, not
            // through a DataSourceID lookup, so it does not matter that the grid is added before
            // the data source.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    "));
            global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdsCommnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </div>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the string resource is attached, and only then is
            // the tree built, so the literals are added after the resource is in place.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.problemhdgcommt_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
