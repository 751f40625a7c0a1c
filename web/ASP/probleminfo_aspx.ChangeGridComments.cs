/*
 * Builds, in code, the control trees behind three grids on the problem-info page: a change grid
 * with three template columns, a hierarchical comments grid, and parts of a task grid (its
 * empty-rows label, its resize and move behaviors, and its task-id link template). Each top-level
 * builder creates the control, stores it in the page field of the same name, applies the page
 * skin, sets properties and then calls smaller builders to fill columns, behaviors and bands. Cell
 * templates are wrapped in template builders, so each row creates its own controls. Those controls
 * fill their text and links in DataBinding handlers from the row's data item, through page methods
 * such as GetCommntUrl and GetTaskUrl. The comments grid's detail rows come from hdsCommnt, whose
 * two views are joined on sys_comment_id and matched to the grid's band by the view ID "dvDetail".
 */
#pragma warning disable 1591

namespace ASP {
    
    public partial class probleminfo_aspx : ProblemInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the change grid's Summary column, a template field 30 percent of the grid's
        /// width. Its cells come from __BuildControl__control176, and __BuildControl__control179
        /// fills in the field's existing Header caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control175() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            // The template builder holds only a delegate; the grid calls it once per row, so each
            // row gets its own controls and binding handlers instead of sharing one set.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control176));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Summary";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The caption object already belongs to the field, so the helper edits it in place
            // rather than assigning a new header.
            this.__BuildControl__control179(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the change grid's columns. The Add order is the left-to-right display order, so
        /// the field from __BuildControl__control165 comes first and Summary comes last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            // Each field is fully configured by its builder before it is added, so the collection
            // never holds a half-set column.
            @__ctrl1 = this.__BuildControl__control165();
            @__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control170();
            @__ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control175();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates dgChange, the change grid. It starts hidden with view state off, and its three
        /// columns are supplied by __BuildControl__control164.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldgChange() {
            global::Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebDataGrid();
            // The page field is assigned before any property is set, so page code using dgChange
            // works on this exact instance. The skin on the following line is applied before the
            // explicit ID and size, so values set here win over skin values.
            this.dgChange = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // __BuildControl__control162 supplies what the grid shows when the bound data has no
            // rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162));
            ((System.Web.UI.Control)(@__ctrl)).ID = "dgChange";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(99.800003051757812D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // With automatic columns off, only the fields added at the end of this method appear;
            // any other data-source column is ignored.
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            // Neither the control's view state nor the grid's data view state is kept. When the
            // grid is shown on a postback, it has to be bound again to have rows.
            @__ctrl.EnableDataViewState = false;
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            // Columns are added last, after the grid-level settings, by filling the grid's own
            // Columns collection in place.
            this.__BuildControl__control164(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label in the comments grid's empty-rows template. The label has no text
        /// until DataBinding runs, so it shows nothing if its container is never bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control181() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Setting TemplateControl ties the label to this page even though it is created inside
            // a template rather than from page markup.
            @__ctrl.TemplateControl = this;
            // The skin is applied before the ID and handler are set, so later explicit values
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "LabelNoRecordTask";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control181);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the empty-comments label text from GetNoCommntText, which takes no row data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control181(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Convert.ToString turns a null result into an empty string, so the label renders
            // empty instead of throwing.
            @__ctrl.Text = System.Convert.ToString(GetNoCommntText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills the container the comments grid passes in for its empty-rows template: leading
        /// whitespace, the label, then trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal whitespace reproduces the page markup's spacing in the rendered HTML. It
            // does not affect layout logic.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control181();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// The literal is created with one static slot and one data-bound slot; its handler writes
        /// the date text into the data-bound slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control186() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control186);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's comment date into the literal that serves as the date link's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBind__control186(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // this.Eval reads from the page's current data item, which is the row being bound. The
            // value is formatted with the current culture, then HTML-encoded, so a character such
            // as < in the stored value renders as &lt;.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_commentdate"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the date cell's hyperlink. The link's text is a child literal, and its target is
        /// set when the link is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control185() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hlsys_commentdate";
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control186();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Because the literal is a child of the link, its bound date string becomes the
            // visible link text.
            @__parser.AddParsedSubObject(__ctrl1);
            // The link sets only its own NavigateUrl at bind time; the text comes from the child
            // literal's own handler.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control185);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the date link at GetCommntUrl for the current row's comment id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control185(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            // BindingContainer is the row's template container, and its DataItem is the row being
            // bound.
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // DataBinder.Eval resolves "DataItem.sys_comment_id" by reflection on that container.
            // The value is passed to GetCommntUrl as an object, and the result is converted to a
            // string for the URL.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the Date column's cell content for one row: whitespace, the date hyperlink,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control184(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control185();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the Date column's header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control187(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Date";
        }
        
        /// <summary>
        /// Builds the comments grid's Date column, keyed sys_commentdate and set to 20 percent of
        /// the grid's width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control183() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            // The builder runs __BuildControl__control184 for every row the grid renders.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control184));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_commentdate";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The header caption is edited in place through __BuildControl__control187.
            this.__BuildControl__control187(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal that holds the author text inside the author link. It has one static
        /// and one data-bound slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control191() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control191);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the author text for the row into slot 0 of the literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBind__control191(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // GetCommntAuthor receives sys_comment_user and sys_comment_euser as raw objects read
            // from the row's data item, and its result is converted with the current culture.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetCommntAuthor(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment_user"), System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment_euser")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the Author cell's hyperlink. The author literal is its text, and the target is
        /// set at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control190() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hlsys_comment_user";
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control191();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the literal as a parsed child makes the author string the link's visible
            // text.
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control190);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the author link's target from the same row id and the same GetCommntUrl call as the
        /// date link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control190(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // Date, author and subject links in one row all get their URL from
            // GetCommntUrl(sys_comment_id), so they lead to the same place.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the Author column's cell content for one row: whitespace, the author hyperlink,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control190();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the Author column's header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Author";
        }
        
        /// <summary>
        /// Builds the Author column, keyed sys_comment_user and set to 15 percent of the grid's
        /// width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control188() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control189));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_comment_user";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(15D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Fills the field's existing Header caption through __BuildControl__control192.
            this.__BuildControl__control192(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the literal for the subject text inside the subject link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control196() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control196);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's subject into the subject literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBind__control196(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // As with the date, the value is read through this.Eval, converted with the current
            // culture and HTML-encoded, so markup stored in a subject is shown as text.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("sys_commentsubject"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Creates the Subject cell's hyperlink, with the subject literal as its child text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control195() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hlsys_commentsubject";
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control196();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control195);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the subject link's target through GetCommntUrl and the row's sys_comment_id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control195(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The id is read from the container's DataItem, as in the date and author links.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetCommntUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the Subject column's cell content for one row: whitespace, the subject hyperlink,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control195();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Sets the Subject column's header text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control197(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "Subject";
        }
        
        /// <summary>
        /// Builds the Subject column, keyed sys_commentsubject. It is the widest column at 55
        /// percent and uses the Col_Left CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control193() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control194));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "sys_commentsubject";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(55D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "Col_Left";
            // The header caption is set in place by __BuildControl__control197.
            this.__BuildControl__control197(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row delete image button for the comments grid. Its visibility and its
        /// alternate text are set when the row is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control200() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnCommntDel";
            // The image path is relative; it resolves against the TemplateControl set above.
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            // The trailing "return false;" stops the browser's default submit, so clicking the
            // image does not post back on its own. The button element (this) and the literal
            // 'comment' are passed to btnDelPre_Clicked.
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'comment\');return false;";
            @__ctrl.ToolTip = "Delete";
            // Visibility and the id are not set here but in the DataBinding handler, because they
            // depend on the row.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control200);
            return @__ctrl;
        }
        
        /// <summary>
        /// Decides per row whether the delete button is shown, and stamps the row's comment id onto
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control200(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // GetCommntDelete is given no row values, so any difference between rows comes from
            // state outside the row. A button set invisible here is not rendered at all.
            @__ctrl.Visible = GetCommntDelete();
            // The row's sys_comment_id becomes the image's alternate text. For example, a row with
            // id 42 renders an alt value of "42" on the button element that is handed to the
            // client function.
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_comment_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the delete column's cell content for one row: whitespace, the image button,
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control199(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Gives the delete column an empty header caption, so no header text shows above the
        /// buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control201(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Builds the delete column at 5 percent of the width. Its key, delsys_comment_id, names
        /// the column in the grid; the cell reads the id itself through this.Eval.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control198() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control199));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "delsys_comment_id";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control201(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the comments grid's top-level columns in display order: Date, Author, Subject,
        /// then delete. Their widths add up to 20 + 15 + 55 + 5 = 95 percent of the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control182(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control183();
            @__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control188();
            @__ctrl.Add(@__ctrl2);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control193();
            @__ctrl.Add(@__ctrl3);
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control198();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates a column-resizing behavior with default settings for the comments grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control203() {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the resizing behavior to the comments grid's behavior collection, passed in through
        /// the grid's Behaviors property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control202(global::Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.__BuildControl__control203();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl1)));
        }
        
        /// <summary>
        /// Creates the label that shows the comment body in the detail band. Its text is set only
        /// during DataBinding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control209() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "LabelCommnt3";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control209);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the detail label from the row's sys_comment value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control209(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // The raw sys_comment object goes to LayUtil.Plain2HTMLBR. A Label writes its Text
            // into the page as is, so whatever markup that call returns reaches the HTML
            // unchanged.
            @__ctrl.Text = System.Convert.ToString(LayUtil.Plain2HTMLBR(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_comment")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the detail column's cell content: whitespace, the comment label, then a literal
        /// that starts with a space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control208(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control209();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                "));
        }
        
        /// <summary>
        /// Builds the detail band's only column, keyed "detail", with the ighg_Align CSS class. No
        /// width is set here, so the column keeps whatever width the grid gives it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control207() {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control208));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "detail";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).CssClass = "ighg_Align";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single detail column to the band's column collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control206(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control207();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the child band that holds each comment's detail rows, without its own header or
        /// footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.Band __BuildControl__control205() {
            global::Infragistics.Web.UI.GridControls.Band @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.Band();
            // DataMember must match the ID of a view in hdsCommnt; "dvDetail" is the child side of
            // the relation, so this band receives the rows joined to each comment.
            @__ctrl.DataMember = "dvDetail";
            @__ctrl.Key = "DetailInfo";
            @__ctrl.ShowHeader = false;
            @__ctrl.ShowFooter = false;
            // Rows come from a separate child view rather than from the band's own table, so the
            // band is not self-referencing.
            @__ctrl.IsSelfReference = false;
            // Only the "detail" column added next is shown; other fields in dvDetail are ignored.
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control206(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the DetailInfo band to the comments grid's band collection. It is the only child
        /// band.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(global::Infragistics.Web.UI.GridControls.BandCollection @__ctrl) {
            global::Infragistics.Web.UI.GridControls.Band @__ctrl1;
            @__ctrl1 = this.__BuildControl__control205();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates hdgCommntData, the comments grid, hidden and without view state. It is filled
        /// with its columns, resize behavior and detail band, and it reports filled child islands
        /// to hdgData_RowIslandsPopulated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid __BuildControlhdgCommntData() {
            global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid();
            // The page field is assigned first so page code sees this instance. The skin on the
            // next line is applied before any explicit property, so explicit values win.
            this.hdgCommntData = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // __BuildControl__control180 supplies the content shown when there are no comment
            // rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control180));
            ((System.Web.UI.Control)(@__ctrl)).ID = "hdgCommntData";
            // Bands and columns are not created from the data; only those added at the end of this
            // method exist.
            @__ctrl.AutoGenerateBands = false;
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            // Rows are keyed by sys_comment_id, the same column the data relation uses to find
            // each comment's detail rows.
            @__ctrl.DataKeyFields = "sys_comment_id";
            // A depth of -1 has the grid bind all band levels on the first bind, rather than only
            // the top level.
            @__ctrl.InitialDataBindDepth = -1;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            // Columns, behaviors and bands are filled in that order, each into the grid's own
            // collection in place.
            this.__BuildControl__control182(@__ctrl.Columns);
            this.__BuildControl__control202(@__ctrl.Behaviors);
            this.__BuildControl__control204(@__ctrl.Bands);
            // hdgData_RowIslandsPopulated runs when the grid raises RowIslandsPopulated for a row
            // whose child islands have been filled.
            @__ctrl.RowIslandsPopulated += new Infragistics.Web.UI.GridControls.ContainerRowEventHandler(this.hdgData_RowIslandsPopulated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the relation that joins comments to their detail rows. A dvMain row matches every
        /// dvDetail row with an equal sys_comment_id; for example, a comment with id 7 gets the
        /// detail rows whose sys_comment_id is 7, and those fill the DetailInfo band.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataRelation __BuildControl__control211() {
            global::Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataRelation();
            ((Infragistics.Web.UI.DataSourceControls.DataRelation)(@__ctrl)).ParentColumns = new string[] {
                    "sys_comment_id"};
            // Views are named by ID string here, so renaming dvMain or dvDetail means updating
            // these strings and the band's DataMember too.
            @__ctrl.ParentDataViewID = "dvMain";
            ((Infragistics.Web.UI.DataSourceControls.DataRelation)(@__ctrl)).ChildColumns = new string[] {
                    "sys_comment_id"};
            ((Infragistics.Web.UI.DataSourceControls.DataRelation)(@__ctrl)).ChildDataViewID = "dvDetail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single comment-to-detail relation to the data source's relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control210(global::Infragistics.Web.UI.DataSourceControls.DataRelationCollection @__ctrl) {
            global::Infragistics.Web.UI.DataSourceControls.DataRelation @__ctrl1;
            @__ctrl1 = this.__BuildControl__control211();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates dvMain, the parent view, and stores it in the page field of the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataView __BuildControldvMain() {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvMain = @__ctrl;
            ((Infragistics.Web.UI.DataSourceControls.DataView)(@__ctrl)).ID = "dvMain";
            // Both views use this same DataMember; the relation and the band tell them apart by
            // ID, not by DataMember.
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates dvDetail, the child view whose rows feed the DetailInfo band, and stores it in
        /// the page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.DataView __BuildControldvDetail() {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.DataView();
            this.dvDetail = @__ctrl;
            ((Infragistics.Web.UI.DataSourceControls.DataView)(@__ctrl)).ID = "dvDetail";
            @__ctrl.DataMember = "sys_comment_id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both views to hdsCommnt. Their IDs are the names the relation and the band look
        /// them up by.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control212(global::Infragistics.Web.UI.DataSourceControls.DataViewCollection @__ctrl) {
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl1;
            @__ctrl1 = this.__BuildControldvMain();
            @__ctrl.Add(@__ctrl1);
            global::Infragistics.Web.UI.DataSourceControls.DataView @__ctrl2;
            @__ctrl2 = this.__BuildControldvDetail();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates hdsCommnt, the hierarchical source that pairs dvMain with dvDetail through the
        /// sys_comment_id relation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource __BuildControlhdsCommnt() {
            global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource();
            this.hdsCommnt = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hdsCommnt";
            // The relation is added before the views exist in the source. This works because it
            // holds only view ID strings, not references to the view objects.
            this.__BuildControl__control210(@__ctrl.DataRelations);
            this.__BuildControl__control212(@__ctrl.DataViews);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the task grid's empty-rows template. Its text comes from
        /// GetNoTaskText when it is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control214() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "LabelNoRecordTask";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control214);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the no-task text. A null result becomes an empty string through Convert.ToString.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control214(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(GetNoTaskText(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills the task grid's empty-rows container: whitespace, the no-task label, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control213(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control214();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates a column-resizing behavior with default settings for the task grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control216() {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a column-moving behavior for the task grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control217() {
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new global::Infragistics.Web.UI.GridControls.ColumnMoving();
            // The drag markup CSS class is set explicitly to an empty string.
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds resizing and then moving to the task grid's behavior collection, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control215(global::Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            global::Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl1;
            @__ctrl1 = this.__BuildControl__control216();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl1)));
            global::Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl2;
            @__ctrl2 = this.__BuildControl__control217();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl2)));
        }
        
        /// <summary>
        /// Creates the literal that holds the task id as the task link's text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control222() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control222);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's sys_action_id, converted with the current culture, into slot 0 of the
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBind__control222(object sender, System.EventArgs e) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
            global::System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Creates the task-id hyperlink. The task-id literal is its child text, and the target is
        /// set at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control221() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "hlTaskId";
            global::System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control222();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The bound id becomes the link's visible text through this child literal.
            @__parser.AddParsedSubObject(__ctrl1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control221);
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the task link at GetTaskUrl for the current row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void __DataBinding__control221(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control BindingContainer = ((global::System.Web.UI.Control)(@__ctrl.BindingContainer));
            // sys_action_id is read from the binding container's DataItem and passed to GetTaskUrl
            // as an object; the returned value becomes the URL string.
            @__ctrl.NavigateUrl = System.Convert.ToString(GetTaskUrl(System.Web.UI.DataBinder.Eval(BindingContainer, "DataItem.sys_action_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the task-id cell content for one row: whitespace, the task hyperlink, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control220(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
    }
}

#pragma warning restore 1591
