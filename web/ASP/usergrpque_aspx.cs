/*
 * Builds the control tree for the ~/UserGrpQue.aspx page, a content page shown inside
 * Analyst.master, and wires per-row data binding for its two grids. The constructor fills the
 * static fields once per type with the page's string resource and wrapped file dependencies.
 * FrameworkInitialize then runs for each instance and calls __BuildControlTree, which sets the
 * master page and registers two content templates. The main template builds a form holding a
 * ScriptManager and an UpdatePanel, and the panel's content is a title label plus the dgGrpRPC and
 * dgGrpReq grids. Each grid column is a TemplateDataField whose item template, run for each row,
 * makes either a label showing the row's sys_analgroup or a hyperlink. The hyperlink's text is a
 * count field of the row, and its NavigateUrl comes from a Get...Url method of the base class,
 * called with that row's sys_analgroup.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    
    
    /// <summary>
    ///usergrpque_aspx 的派生基類別，在頁面第一次需要時用於執行時期編譯。
    ///</summary>
    public class usergrpque_aspx : global::UserGrpQue, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true once the first constructor call has filled the two fields below; later
        /// instances skip that setup and reuse the shared values.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the string resource, read once per type by ReadStringResource; FrameworkInitialize
        /// hands it to every instance through SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Holds the wrapped form of the four dependency paths listed in the constructor; every
        /// instance registers this one shared object in FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public usergrpque_aspx() {
            // Sets the page's path relative to the application root. This runs for every instance,
            // not only inside the one-time block below.
            this.AppRelativeVirtualPath = "~/UserGrpQue.aspx";
            // The block is entered only while the flag is still false, and the flag is set only
            // after both static fields have been assigned.
            if ((global::ASP.usergrpque_aspx.__initialized == false)) {
                global::ASP.usergrpque_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // Lists the page markup, its master page and the two .cs files. The array length
                // must match the entries filled below, or an assignment past index 3 throws
                // IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/UserGrpQue.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/UserGrpQue.aspx.cs";
                // Wraps the paths once, so that later instances can add the same object without
                // rebuilding the list.
                global::ASP.usergrpque_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.usergrpque_aspx.__initialized = true;
            }
        }
        
        #region BuildControl Methods.
        
        /// <summary>
        /// Content for the "head" placeholder of the master page; this page adds nothing there but
        /// a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the ScriptManager and stores it in the inherited ScriptManager1 field. The form
        /// adds it before UpdatePanel1 because an UpdatePanel looks up the page's ScriptManager
        /// while it initializes, and controls initialize in tree order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the one title label and keeps it in the lbTTL field, so the page's code can read
        /// or change its text later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any stylesheet-theme skin before ID and Text are assigned, so the values set
            // on the next lines override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Group Queues";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label shown inside dgGrpRPC's empty-rows template. Unlike lbTTL it is not
        /// stored in a page field, because it lives inside a template instance rather than directly
        /// on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills dgGrpRPC's EmptyRowsTemplate: the grid passes in the container to fill when it has
        /// no rows, and this adds the "No Group" label between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds the group-name label for one row of the first grid's Grp column. Its Text is
        /// empty until its DataBinding event fires, so a row that is never bound shows no name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbGrpName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Handles DataBinding for the group-name label. this.Eval reads sys_analgroup from the
        /// data item at the top of the page's binding stack, which is the grid row being bound, and
        /// throws if nothing is being bound. Convert.ToString turns null or DBNull into an empty
        /// string and a value such as 12 into "12", formatted with the current culture.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_analgroup"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the first grid's Grp column. It runs once per row, so each row gets
        /// its own lbGrpName label, padded with whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the Grp column's header caption; the caption object passed in is the field's own
        /// Header, supplied by __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Group";
        }
        
        /// <summary>
        /// Builds the first column of dgGrpRPC. Key names the column inside the grid's field
        /// collection, and Width is a share of the grid's width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            // Wrapping __BuildControl__control7 in a CompiledTemplateBuilder defers it: the method
            // runs each time the grid makes a row, not once here.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.Key = "Grp";
            // 10% of the 1000-pixel grid is 100 pixels. With the six 15% count columns added after
            // it, the widths total 10 + 6 × 15 = 100%.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control9(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text holder for the Unassigned link. The (1, 1) arguments give one
        /// static-literal slot and one data-bound slot, and slot 0 is the only one the binding
        /// handler sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control13() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills slot 0 with the row's UnAssgnReq value. Container is the binding container the
        /// template was instantiated in, and DataBinder.Eval reads its DataItem and then the named
        /// field. A field missing from the item makes Eval throw, while a null or DBNull value
        /// shows as an empty string.
        /// </summary>
        public void @__DataBind__control13(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.UnAssgnReq"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the hyperlink for the Unassigned column. The data-bound literal from
        /// __BuildControl__control13 is added as the link's only child, so that child supplies the
        /// visible link text and the handler attached below sets the target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control12() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUnassgnReq";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            // A control raises its own DataBinding before binding its children, so this handler
            // sets NavigateUrl before the child literal receives the count text.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes the row's sys_analgroup, as a plain object, to the base class's GetUnAssgnReqUrl,
        /// and converts the result to a string. A null result leaves NavigateUrl empty.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetUnAssgnReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Unassigned column; each row gets its own hlUnassgnReq link, padded
        /// with whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Unassigned";
        }
        
        /// <summary>
        /// Builds the second column of dgGrpRPC, keyed UnassignedReq and 15% wide, about 150 of the
        /// grid's 1000 pixels. It follows the Grp column's build, template and header steps, with a
        /// hyperlink in place of the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control10() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.Key = "UnassignedReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control14(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the Assigned link, with the same one-static, one-bound layout
        /// as __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control18() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads AssgnReq from the row's DataItem; a row whose AssgnReq is 3 gets the link text
        /// "3".
        /// </summary>
        public void @__DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.AssgnReq"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Assigned link, whose text comes from AssgnReq and whose URL comes from
        /// GetAssgnReqUrl, both bound per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control17() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlAssgnReq";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Every link handler of a row passes that row's sys_analgroup, each to a different
        /// Get...Url method, so the links of one row differ only by which method built their URL.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetAssgnReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Assigned column, holding one hlAssgnReq link per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Assigned";
        }
        
        /// <summary>
        /// Builds the third column of dgGrpRPC, keyed AssignedReq; __BuildControl__control19 gives
        /// it the header "Assigned".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control15() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.Key = "AssignedReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control19(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the Unassigned Problems link; the handler below fills its
        /// single bound slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control23() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads UnAssgnProblem through the row container. It must be a field or property of each
        /// data item, or Eval throws while the row binds.
        /// </summary>
        public void @__DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.UnAssgnProblem"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Unassigned Problems link: the UnAssgnProblem count becomes its text and
        /// GetUnAssgnProblemUrl supplies its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control22() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUnassgnProblem";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Converts the result of GetUnAssgnProblemUrl for the row's group to a string with the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetUnAssgnProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Unassigned Problems column, one hlUnassgnProblem link per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control22();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Unassigned Problems";
        }
        
        /// <summary>
        /// Builds the fourth column of dgGrpRPC, keyed UnassignedProblem and 15% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control20() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.Key = "UnassignedProblem";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control24(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the Assigned Problems link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control28() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads AssgnProblem for the link text; a value of 0 shows as "0", not as an empty link.
        /// </summary>
        public void @__DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.AssgnProblem"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Assigned Problems link, bound to AssgnProblem for its text and to
        /// GetAssgnProblemUrl for its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control27() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlAssgnProblem";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the target from GetAssgnProblemUrl and the same sys_analgroup value the other
        /// links of the row use.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetAssgnProblemUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Assigned Problems column, one hlAssgnProblem link per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Assigned Problems";
        }
        
        /// <summary>
        /// Builds the fifth column of dgGrpRPC, keyed AssignedProblem and 15% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control25() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            @__ctrl.Key = "AssignedProblem";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control29(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the Unassigned Changes link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control33() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control33);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads UnAssgnChg from the row's DataItem into slot 0.
        /// </summary>
        public void @__DataBind__control33(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.UnAssgnChg"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Unassigned Changes link; its text comes from UnAssgnChg and its target from
        /// GetUnAssgnChgUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control32() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUnassgnChg";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets NavigateUrl from GetUnAssgnChgUrl, called with the row's sys_analgroup.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetUnAssgnChgUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Unassigned Changes column, one hlUnassgnChg link per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Unassigned Changes";
        }
        
        /// <summary>
        /// Builds the sixth column of dgGrpRPC, keyed UnassignedChg and 15% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control30() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
            @__ctrl.Key = "UnassignedChg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control34(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the Assigned Changes link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control38() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads AssgnChg from the row's DataItem into slot 0.
        /// </summary>
        public void @__DataBind__control38(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.AssgnChg"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the Assigned Changes link, the last link of each dgGrpRPC row; its text comes
        /// from AssgnChg and its target from GetAssgnChgUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control37() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlAssgnChg";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control38();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets NavigateUrl from GetAssgnChgUrl, called with the row's sys_analgroup.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetAssgnChgUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the Assigned Changes column, one hlAssgnChg link per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control37();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Assigned Changes";
        }
        
        /// <summary>
        /// Builds the seventh and last column of dgGrpRPC, keyed AssignedChg and 15% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control35() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            @__ctrl.Key = "AssignedChg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control39(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills dgGrpRPC's Columns in display order: Grp, then the request, problem and change
        /// counts, each as an unassigned column followed by an assigned one. Each call builds a new
        /// field, and the seven keys differ from one another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            __ctrl.Add(this.@__BuildControl__control6());
            __ctrl.Add(this.@__BuildControl__control10());
            __ctrl.Add(this.@__BuildControl__control15());
            __ctrl.Add(this.@__BuildControl__control20());
            __ctrl.Add(this.@__BuildControl__control25());
            __ctrl.Add(this.@__BuildControl__control30());
            __ctrl.Add(this.@__BuildControl__control35());
        }
        
        /// <summary>
        /// Builds the first grid and stores it in the dgGrpRPC field, through which the rest of the
        /// page's code reaches it to bind rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgGrpRPC() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgGrpRPC = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Supplies the content the grid shows in place of rows when it has no data, which is
            // the "No Group" label.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dgGrpRPC";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1000, System.Web.UI.WebControls.UnitType.Pixel);
            // Turns off automatic columns, so only the seven template fields added below appear,
            // whatever other fields the data items carry.
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "No Group" label for dgGrpReq's empty-rows template. It has the same ID as
        /// the label from __BuildControl__control4 but is a separate object in the other grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LabelNoRecord";
            @__ctrl.Text = "No Group";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills dgGrpReq's EmptyRowsTemplate with its own "No Group" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds the group-name label for each dgGrpReq row; it is bound from sys_analgroup just
        /// as in the first grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbGrpName";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses this.Eval, as the first grid's label does, rather than DataBinder.Eval on the
        /// container; both read the row being bound.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.Control container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            container = target.BindingContainer;
            target.Text = System.Convert.ToString(this.Eval("sys_analgroup"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for dgGrpReq's Grp column, one lbGrpName label per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control45();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Group";
        }
        
        /// <summary>
        /// Builds the first column of dgGrpReq, keyed Grp like the first grid's group column but in
        /// its own collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control43() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44));
            @__ctrl.Key = "Grp";
            // The widths in this grid are 30%, 40% and 40% of 950 pixels, so this column gets 285
            // pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control46(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the second grid's Unassigned link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control50() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads UnAssgnReq, the same field the first grid's Unassigned column shows.
        /// </summary>
        public void @__DataBind__control50(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.UnAssgnReq"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds dgGrpReq's Unassigned link; its ID matches the first grid's link, and each row
        /// holds its own instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control49() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlUnassgnReq";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the target from GetUnAssgnReqUrl, exactly as the first grid's Unassigned link
        /// does.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetUnAssgnReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for dgGrpReq's Unassigned column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control49();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Unassigned";
        }
        
        /// <summary>
        /// Builds the second column of dgGrpReq, keyed UnassignedReq; 40% of 950 pixels is 380
        /// pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control47() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            @__ctrl.Key = "UnassignedReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control51(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text slot for the second grid's Assigned link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control55() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control55);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads AssgnReq from the row's DataItem into slot 0.
        /// </summary>
        public void @__DataBind__control55(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = target.BindingContainer;
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container, "DataItem.AssgnReq"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds dgGrpReq's Assigned link, bound to AssgnReq for its text and to GetAssgnReqUrl
        /// for its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control54() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlAssgnReq";
            global::System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the target from GetAssgnReqUrl, called with the row's sys_analgroup.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.Control Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = target.BindingContainer;
            target.NavigateUrl = System.Convert.ToString(this.GetAssgnReqUrl(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_analgroup")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for dgGrpReq's Assigned column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            global::Infragistics.Web.UI.GridControls.FieldCaption @__ctrl2 = __ctrl;
            @__ctrl2.Text = "Assigned";
        }
        
        /// <summary>
        /// Builds the third column of dgGrpReq, keyed AssignedReq and 40% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control52() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53));
            @__ctrl.Key = "AssignedReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control56(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills dgGrpReq's columns in order: Grp, UnassignedReq, AssignedReq. These keys repeat
        /// those of dgGrpRPC, but each grid has its own collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            __ctrl.Add(this.@__BuildControl__control43());
            __ctrl.Add(this.@__BuildControl__control47());
            __ctrl.Add(this.@__BuildControl__control52());
        }
        
        /// <summary>
        /// Builds the second grid and stores it in dgGrpReq. It shows only the request counts, uses
        /// the same empty-rows text as the first grid and is 950 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgGrpReq() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgGrpReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40));
            @__ctrl.ID = "dgGrpReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(950, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control42(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's content in render order: the title label, three line breaks, then
        /// dgGrpRPC, then dgGrpReq. Reordering the AddParsedSubObject calls reorders the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbTTL();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br /><br /><br />\r\n        "));
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3;
            @__ctrl3 = this.@__BuildControldgGrpRPC();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl4;
            @__ctrl4 = this.@__BuildControldgGrpReq();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel and stores it in UpdatePanel1. Its ContentTemplate holds every
        /// visible control, so an asynchronous postback from inside it re-renders the title and
        /// both grids without a full page refresh.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // Wraps __BuildControl__control2, which then runs when the panel builds its content
            // rather than at this line.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that hosts the ScriptManager and the UpdatePanel and stores it in form1;
        /// unlike the labels and grids, no skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.ScriptManager @__ctrl2;
            // Added first, so that it is initialized before UpdatePanel1, which needs it.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the ContentPlaceHolder1 placeholder: only the form, padded with whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Assembles the page: sets the master page, runs culture setup, then registers the two
        /// content templates by placeholder name. The templates are not run here; the master page
        /// instantiates them into its placeholders later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(usergrpque_aspx @__ctrl) {
            // Must be set this early: ASP.NET lets MasterPageFile change only up to the PreInit
            // stage, and this method runs from FrameworkInitialize, before that stage.
            @__ctrl.MasterPageFile = "~/Analyst.master";
            // Runs the page's culture setup before the templates are added, so the CurrentCulture
            // used by the binding handlers' Convert.ToString calls already reflects it.
            this.InitializeCulture();
            // "head" and "ContentPlaceHolder1" must match ContentPlaceHolder IDs in
            // Analyst.master; a name with no matching placeholder makes the request fail.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds only whitespace; outside its Content blocks a content page may hold nothing
            // else.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.usergrpque_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.usergrpque_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant as this page type's hash code. ASP.NET compares it when it
        /// reads posted view state, so it must stay the same across requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -894967811;
        }
        
        /// <summary>
        /// Hands the whole request to the base page; the method is here because the class declares
        /// IHttpHandler, whose entry point it is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
