/*
 * Declares a user control that shows a request's comments in a two-level Infragistics hierarchical
 * grid, building its whole control tree in code when the framework initializes it.
 * FrameworkInitialize calls __BuildControlTree, which creates the grid with its Date, Author and
 * Subject columns, a resize behavior, a detail band and an empty-rows template, then creates the
 * hierarchical data source whose two views are joined on sys_comment_id. Cell contents are filled
 * during data binding by handlers that call base-class helpers such as GetCommntUrl,
 * GetCommntAuthor and GetNoCommntText. The base class supplies the data and calls DataBind; the
 * grid raises RowIslandsPopulated back into the base class's hdgData_RowIslandsPopulated.
 */
namespace ASP {
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Infragistics.WebUI.UltraWebGrid;
    using Infragistics.WebUI.UltraWebToolbar;
    using System.Web.Security;
    using System.Web.Profile;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.DataSourceControls;
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class ereqhdgcommt_ascx : global::EReqHdgCommt {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; once true, later
        /// constructors skip ReadStringResource and reuse the pointer already stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first constructed instance; FrameworkInitialize
        /// passes it to SetStringResourcePointer for every instance before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public ereqhdgcommt_ascx() {
            // Relative paths used inside the control, such as skin and URL resolution, are
            // resolved against this path.
            this.AppRelativeVirtualPath = "~/EReqHdgCommt.ascx";
            if ((global::ASP.ereqhdgcommt_ascx.@__initialized == false)) {
                global::ASP.ereqhdgcommt_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.ereqhdgcommt_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecordTask";
            // Without this handler the label would render empty, because its text comes only from
            // binding.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control3);
            return @__ctrl1;
        }
        
        public void @__DataBinding__control3(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // The text comes from the base class's GetNoCommntText at binding time, so it follows
            // whatever that helper returns for the current request.
            @__ctrl.Text = System.Convert.ToString(GetNoCommntText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl1;
        }
        
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // this.Eval reads the current data item of the binding context; Convert.ToString with
            // CurrentCulture means a DateTime value is formatted by the request culture, so the
            // same date can render differently for different cultures.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_commentdate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control7() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_commentdate";
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl1;
        }
        
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // The link target is built from the row's sys_comment_id, so the date, author and
            // subject links of one row all point to the same comment page.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Date";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control5() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.Key = "sys_commentdate";
            // Date and Author take 20% each and Subject 55%, so the three columns together use 95%
            // of the grid width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control9(@__ctrl.Header);
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl1;
        }
        
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // Passes both sys_comment_user and sys_comment_euser to GetCommntAuthor, which chooses
            // which one to show; the chosen name is HTML-encoded, so markup in a name renders as
            // text.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(GetCommntAuthor(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_user"), System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_euser")), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_comment_user";
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl1;
        }
        
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // Same comment URL as the date link, taken from the same sys_comment_id.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Author";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.Key = "sys_comment_user";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control14(@__ctrl.Header);
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control18() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control18);
            return @__ctrl1;
        }
        
        public void @__DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // The subject is HTML-encoded before output, so any tags in it are shown literally
            // rather than rendered.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_commentsubject"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control17() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlsys_commentsubject";
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl1;
        }
        
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Subject";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.Key = "sys_commentsubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control19(@__ctrl.Header);
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control21() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            return @__ctrl1;
        }
        
        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            object Container;
            Container = @__ctrl.BindingContainer;
            // Reads sys_comment from the child row's data item and HTML-encodes it, so the comment
            // body is shown as plain text.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_comment"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control25() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.Key = "detail";
            @__ctrl.CssClass = "ighg_Align";
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.Band @__BuildControl__control23() {
            Infragistics.Web.UI.GridControls.Band @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.Band();
            Infragistics.Web.UI.GridControls.Band @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.DataMember = "dvDetail";
            @__ctrl.Key = "DetailInfo";
            // Header and footer are hidden, so the expanded area shows only the comment text.
            @__ctrl.ShowHeader = false;
            @__ctrl.ShowFooter = false;
            @__ctrl.IsSelfReference = false;
            // With auto-generation off, the band shows only the detail column added below.
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control24(@__ctrl.Columns);
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(Infragistics.Web.UI.GridControls.BandCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.Band @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__BuildControlhdgCommntData() {
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            this.hdgCommntData = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // When the bound data has no top-level rows, the grid renders this template, the
            // no-comments label, in place of rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "hdgCommntData";
            @__ctrl.AutoGenerateBands = false;
            @__ctrl.AutoGenerateColumns = false;
            // Rows are keyed by sys_comment_id, the same column the data relation uses to join
            // parent and child rows.
            @__ctrl.DataKeyFields = "sys_comment_id";
            // A depth of 0 binds only the top-level rows at first; child rows are populated when a
            // row is expanded, which raises RowIslandsPopulated.
            @__ctrl.InitialDataBindDepth = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // With view state off, the grid keeps no rows across postbacks, so it has to be
            // rebound on every request for rows to appear.
            @__ctrl.EnableViewState = false;
            // Columns, then behaviors, then bands are filled on the grid's own collections before
            // its event is wired.
            this.@__BuildControl__control4(@__ctrl.Columns);
            this.@__BuildControl__control20(@__ctrl.Behaviors);
            this.@__BuildControl__control22(@__ctrl.Bands);
            // Hooks the base-class handler that runs when a row's child rows are populated.
            @__ctrl.RowIslandsPopulated += new Infragistics.Web.UI.GridControls.ContainerRowEventHandler(this.@hdgData_RowIslandsPopulated);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.DataSourceControls.DataRelation @__BuildControl__control29() {
            Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl;
            @__ctrl = new Infragistics.Web.UI.DataSourceControls.DataRelation();
            Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl1;
            @__ctrl1 = @__ctrl;
            string[] __parser = new string[1];
            __parser[0] = "sys_comment_id";
            @__ctrl.ParentColumns = __parser;
            @__ctrl.ParentDataViewID = "dvMain";
            Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl2;
            @__ctrl2 = @__ctrl;
            string[] __parser1 = new string[1];
            __parser1[0] = "sys_comment_id";
            @__ctrl.ChildColumns = __parser1;
            @__ctrl.ChildDataViewID = "dvDetail";
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(Infragistics.Web.UI.DataSourceControls.DataRelationCollection @__ctrl) {
            Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.DataSourceControls.DataView @__BuildControldvMain() {
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvMain = @__ctrl;
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "dvMain";
            // Both views read the same DataMember, so parent and child rows come from the same
            // table and the relation matches each row to itself by id.
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.DataSourceControls.DataView @__BuildControldvDetail() {
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvDetail = @__ctrl;
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl1;
            @__ctrl1 = @__ctrl;
            @__ctrl.ID = "dvDetail";
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(Infragistics.Web.UI.DataSourceControls.DataViewCollection @__ctrl) {
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl1;
            @__ctrl1 = this.@__BuildControldvMain();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.DataSourceControls.DataView @__ctrl2;
            @__ctrl2 = this.@__BuildControldvDetail();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__BuildControlhdsCommnt() {
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl;
            @__ctrl = new Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource();
            this.hdsCommnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdsCommnt";
            this.@__BuildControl__control28(@__ctrl.DataRelations);
            this.@__BuildControl__control30(@__ctrl.DataViews);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.ereqhdgcommt_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n        <div>\r\n    "));
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControlhdgCommntData();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlhdsCommnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ereqhdgcommt_ascx.@__stringResource, 0);
            @__BuildControlTree(this);
        }
    }
}
