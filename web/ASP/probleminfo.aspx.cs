/*
 * Builds the template columns of the page's callback grid, plus a "No Costs" label template, two
 * grid behaviors and column templates that show cost records. Each column is a TemplateDataField
 * whose ItemTemplate calls a builder that, for every grid row, places a HyperLink (or, for
 * deletion, an ImageButton) between two whitespace literals. Inside each link a
 * DataBoundLiteralControl fills the visible text from the row. The link's own DataBinding handler
 * points NavigateUrl at GetCallbackUrl or GetCostTransactionUrl, using the row's id. Text and URLs
 * are set only in DataBinding handlers, so cells stay empty until the grid is data bound.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Compilation;
    using System.Globalization;
    using System.Diagnostics;
    using Infragistics.Web.UI.GridControls;

    public partial class probleminfo_aspx : ProblemInfo, IHttpHandler {

    /// <summary>
    /// Creates the link for the callback date cell. ApplyStyleSheetSkin runs before the ID and the
    /// child are set, so any property assigned after it overrides the stylesheet skin. The text
    /// child and the NavigateUrl handler are attached here, but they only produce values when the
    /// row binds.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control46() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_callback_datetime";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control47();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control46);
        return link;
    }

    /// <summary>
    /// Runs when a callback row binds; the sender is the link made by __BuildControl__control46.
    /// BindingContainer is the row's template container, so "DataItem.sys_callback_id" reads that
    /// row's id, which is handed to GetCallbackUrl. Convert.ToString then formats the result with
    /// the current culture.
    /// </summary>
    public void __DataBinding__control46(

    #line 1 ""
    object sender
    
    #line default
    #line hidden
    , EventArgs e) {
        
        #line 1 ""
        HyperLink target = (HyperLink)sender;
        
        #line default
        #line hidden
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCallbackUrl(DataBinder.Eval(container, "DataItem.sys_callback_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Item template body for the date column, called once per row through the
    /// CompiledTemplateBuilder. The link ends up as the second of three children, with whitespace
    /// literals before and after it.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control45(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                  "));
        HyperLink __ctrl2 = this.__BuildControl__control46();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n              "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control48(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Date Time";
    }

    /// <summary>
    /// Assembles the date column. The template builder is only stored here, not run, so no cell
    /// controls exist until each row instantiates it. Its 20% width, added to the other callback
    /// columns (55, 10, 10 and 5), gives 100% of the grid.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control44() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control45);
        field.Key = "sys_callback_datetime";
        field.Width = Unit.Percentage(20);
        this.__BuildControl__control48(field.Header);
        return field;
    }

    /// <summary>
    /// Holds the note text. DataBoundLiteralControl(1,1) reserves one static slot and one
    /// data-bound slot, and index 0 in the handler addresses that single data-bound slot.
    /// </summary>
    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control52() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control52);
        return literal;
    }

    /// <summary>
    /// Reads sys_callback_note through Page.Eval, which uses the data item currently being bound
    /// rather than the container. The value is converted with the current culture and then
    /// HTML-encoded, so a note containing "&lt;b&gt;" shows those characters as text instead of
    /// making bold markup.
    /// </summary>
    public void __DataBind__control52(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(

        #line 1 "probleminfo.aspx"
        this.Eval("sys_callback_note")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture)));
    }

    /// <summary>
    /// Note link, built the same way as the date link. It points at the same GetCallbackUrl target,
    /// so every text cell in one row leads to one destination.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control51() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_callback_note";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control52();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control51);
        return link;
    }

    /// <summary>
    /// Like the date handler, this takes its URL from the row's sys_callback_id. Clicking the date,
    /// note, analyst or reminder text of a row therefore always opens the same address.
    /// </summary>
    public void __DataBinding__control51(

    #line 1 ""
    object sender
    
    #line default
    #line hidden
    , EventArgs e) {
        
        #line 1 ""
        HyperLink target = (HyperLink)sender;
        
        #line default
        #line hidden
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCallbackUrl(DataBinder.Eval(container, "DataItem.sys_callback_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Note column template body, with the same three-child layout as the date column.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control50(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                  "));
        HyperLink __ctrl2 = this.__BuildControl__control51();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n              "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control53(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Note";
    }

    /// <summary>
    /// The note column gets the largest share of the grid, 55%. Its cells also get the Col_Left CSS
    /// class, which the other callback columns do not set.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control49() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control50);
        field.Key = "sys_callback_note";
        field.Width = Unit.Percentage(55);
        field.CssClass = "Col_Left";
        this.__BuildControl__control53(field.Header);
        return field;
    }

    /// <summary>
    /// Literal that will carry the analyst name for one row.
    /// </summary>
    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control57() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control57);
        return literal;
    }

    /// <summary>
    /// The username goes through the object overload of Convert.ToString. A null or DBNull value
    /// therefore becomes an empty string, leaving the link without visible text. The result is
    /// HTML-encoded, like the note.
    /// </summary>
    public void __DataBind__control57(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(

        #line 1 "probleminfo.aspx"
        this.Eval("sys_username")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture)));
    }

    /// <summary>
    /// Analyst link. Its NavigateUrl again comes from the callback id, not from the user value
    /// shown in it.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control56() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_usernamecb";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control57();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control56);
        return link;
    }

    public void __DataBinding__control56(

    #line 1 ""
    object sender
    
    #line default
    #line hidden
    , EventArgs e) {
        
        #line 1 ""
        HyperLink target = (HyperLink)sender;
        
        #line default
        #line hidden
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCallbackUrl(DataBinder.Eval(container, "DataItem.sys_callback_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Analyst column template body; same whitespace-link-whitespace layout.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control55(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                  "));
        HyperLink __ctrl2 = this.__BuildControl__control56();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n              "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control58(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Analyst";
    }

    /// <summary>
    /// Analyst column, 10% wide. Key names the column, while the cell content comes from the
    /// template's Eval calls.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control54() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control55);
        field.Key = "sys_username";
        field.Width = Unit.Percentage(10);
        this.__BuildControl__control58(field.Header);
        return field;
    }

    /// <summary>
    /// Literal that will carry the reminder status text.
    /// </summary>
    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control62() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control62);
        return literal;
    }

    /// <summary>
    /// The raw sys_EnableReminder value is passed to GetCallbackStatus, and that method's result,
    /// formatted with the current culture, becomes the cell text. No HtmlEncode call wraps it here,
    /// so the returned string reaches the page as is.
    /// </summary>
    public void __DataBind__control62(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCallbackStatus(DataBinder.Eval(container, "DataItem.sys_EnableReminder"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture));
    }

    /// <summary>
    /// Reminder link. Its visible text is the status string, while its URL is the same per-row
    /// callback link as the other cells.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control61() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbEnableRemindercb";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control62();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control61);
        return link;
    }

    /// <summary>
    /// Same URL rule as the other callback handlers: GetCallbackUrl applied to the row's
    /// sys_callback_id.
    /// </summary>
    public void __DataBinding__control61(

    #line 1 ""
    object sender
    
    #line default
    #line hidden
    , EventArgs e) {
        
        #line 1 ""
        HyperLink target = (HyperLink)sender;
        
        #line default
        #line hidden
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCallbackUrl(DataBinder.Eval(container, "DataItem.sys_callback_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Reminder column template body.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control60(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                  "));
        HyperLink __ctrl2 = this.__BuildControl__control61();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n              "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control63(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Reminder";
    }

    /// <summary>
    /// Reminder column. Its Key "EnableReminder" need not match the bound field sys_EnableReminder,
    /// because cell content comes from the template, not from Key.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control59() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control60);
        field.Key = "EnableReminder";
        field.Width = Unit.Percentage(10);
        this.__BuildControl__control63(field.Header);
        return field;
    }

    /// <summary>
    /// Delete button placed in each callback row. OnClientClick calls btnDelPre_Clicked with the
    /// button element and the string 'callback', then returns false. Returning false cancels the
    /// button's default submit, so a click does not post the form back by itself.
    /// </summary>
    [DebuggerNonUserCode()]
    private ImageButton __BuildControl__control66() {
        ImageButton button = new ImageButton();
        button.TemplateControl = this;
        button.ApplyStyleSheetSkin(this);
        button.ID = "btnDelPre";
        button.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
        button.OnClientClick = "btnDelPre_Clicked(this,\'callback\');return false;";
        button.ToolTip = "Delete";
        button.DataBinding += new EventHandler(this.__DataBinding__control66);
        return button;
    }

    /// <summary>
    /// Copies the row's sys_callback_id into both AlternateText, which is rendered as the image's
    /// alt attribute, and CommandArgument. For a row whose id is 42, both become "42".
    /// </summary>
    public void __DataBinding__control66(object sender, EventArgs e) {
        ImageButton target = ((ImageButton)(sender));
        Control container = target.BindingContainer;
        target.AlternateText = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        this.Eval("sys_callback_id")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
        target.CommandArgument = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        this.Eval("sys_callback_id")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Delete column template body: the ImageButton between whitespace literals.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control65(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                  "));
        ImageButton __ctrl2 = this.__BuildControl__control66();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n              "));
    }

    /// <summary>
    /// An empty caption leaves the delete column's header cell blank.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control67(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "";
    }

    /// <summary>
    /// Narrow 5% delete column. It is the last column because it is added last in
    /// __BuildControl__control43.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control64() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control65);
        field.Key = "DeletePre";
        field.Width = Unit.Percentage(5);
        this.__BuildControl__control67(field.Header);
        return field;
    }

    /// <summary>
    /// Adds the five callback columns in display order: date 20%, note 55%, analyst 10%, reminder
    /// 10%, delete 5%, for 100% in total. Reordering these Add calls reorders the columns on
    /// screen.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control43(GridFieldCollection __ctrl) {
        TemplateDataField __ctrl2 = this.__BuildControl__control44();
        __ctrl.Add(__ctrl2);
        TemplateDataField __ctrl3 = this.__BuildControl__control49();
        __ctrl.Add(__ctrl3);
        TemplateDataField __ctrl4 = this.__BuildControl__control54();
        __ctrl.Add(__ctrl4);
        TemplateDataField __ctrl5 = this.__BuildControl__control59();
        __ctrl.Add(__ctrl5);
        TemplateDataField __ctrl6 = this.__BuildControl__control64();
        __ctrl.Add(__ctrl6);
    }

    /// <summary>
    /// Creates the callback grid and stores it in dgCallback before configuring it, so the page
    /// field and the returned control are the same instance. With AutoGenerateColumns off, only the
    /// template columns added below appear. Visible is false, so the grid does not render until
    /// other code sets it to true. With view state and data view state both off, rows are not kept
    /// across postbacks, so the grid has to be rebound on each request to show them.
    /// </summary>
    [DebuggerNonUserCode()]
    private WebDataGrid __BuildControldgCallback() {
        WebDataGrid grid = new WebDataGrid();
        
        #line 439 "probleminfo.aspx"
        this.dgCallback = grid;
        
        #line default
        #line hidden
        ((Control)(grid)).ApplyStyleSheetSkin(this);
        // The empty-rows template and the behaviors come from other builders on this class; the
        // columns are added last.
        grid.EmptyRowsTemplate = new CompiledTemplateBuilder(this.__BuildControl__control38);
        grid.ID = "dgCallback";
        grid.AutoGenerateColumns = false;
        grid.Width = Unit.Percentage(100);
        grid.Visible = false;
        grid.EnableDataViewState = false;
        grid.EnableViewState = false;
        this.__BuildControl__control40(grid.Behaviors);
        this.__BuildControl__control43(grid.Columns);
        return grid;
    }

    /// <summary>
    /// Label with the fixed text "No Costs", created anew each time the template in
    /// __BuildControl__control68 is instantiated.
    /// </summary>
    [DebuggerNonUserCode()]
    private Label __BuildControl__control69() {
        Label label = new Label();
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = "LabelNoRecord";
        label.Text = "No Costs";
        return label;
    }

    /// <summary>
    /// Template body that places the "No Costs" label between whitespace literals.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control68(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n            "));
        Label __ctrl2 = this.__BuildControl__control69();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
    }

    /// <summary>
    /// ColumnResizing with default settings, letting users drag column widths.
    /// </summary>
    [DebuggerNonUserCode()]
    private ColumnResizing __BuildControl__control71() {
        ColumnResizing resizing = new ColumnResizing();
        return resizing;
    }

    /// <summary>
    /// ColumnMoving with default settings, letting users drag columns into a new order.
    /// </summary>
    [DebuggerNonUserCode()]
    private ColumnMoving __BuildControl__control72() {
        ColumnMoving moving = new ColumnMoving();
        return moving;
    }

    /// <summary>
    /// Registers the resizing behavior and then the moving behavior on the collection passed in.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control70(Behaviors __ctrl) {
        ColumnResizing __ctrl2 = this.__BuildControl__control71();
        ((GridBehaviorCollection)(__ctrl)).Add(__ctrl2);
        ColumnMoving __ctrl3 = this.__BuildControl__control72();
        ((GridBehaviorCollection)(__ctrl)).Add(__ctrl3);
    }

    /// <summary>
    /// Literal that will carry the cost id for one row.
    /// </summary>
    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control77() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control77);
        return literal;
    }

    /// <summary>
    /// sys_cost_id is converted with the current culture and written without HtmlEncode, unlike the
    /// date and description cells.
    /// </summary>
    public void __DataBind__control77(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        this.Eval("sys_cost_id")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture));
    }

    /// <summary>
    /// Cost ID link; its text and its URL both derive from sys_cost_id.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control76() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_cost_id";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control77();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control76);
        return link;
    }

    /// <summary>
    /// Cost rows link through GetCostTransactionUrl with sys_cost_id, so the ID, date and
    /// description cells of one row share one URL.
    /// </summary>
    public void __DataBinding__control76(object sender, EventArgs e) {
        HyperLink target = (HyperLink)sender;
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCostTransactionUrl(DataBinder.Eval(container, "DataItem.sys_cost_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Cost ID template body. The whitespace literals differ in indentation from the callback
    /// templates, but the layout is the same.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control75(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                    "));
        HyperLink __ctrl2 = this.__BuildControl__control76();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control78(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "ID";
    }

    /// <summary>
    /// ID column, 10% wide. Together with date at 20% and description at 50%, these cost columns
    /// total 80%.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control74() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control75);
        field.Key = "sys_cost_id";
        field.Width = Unit.Percentage(10);
        this.__BuildControl__control78(field.Header);
        return field;
    }

    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control82() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control82);
        return literal;
    }

    /// <summary>
    /// sys_cost_date is formatted with the current culture before HTML encoding. A DateTime value
    /// therefore appears in the request culture's date order, for example day-month or month-day.
    /// </summary>
    public void __DataBind__control82(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        this.Eval("sys_cost_date")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture)));
    }

    /// <summary>
    /// Date link for a cost row; it shares its URL with the ID link of the same row.
    /// </summary>
    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control81() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_cost_date";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control82();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control81);
        return link;
    }

    /// <summary>
    /// Same cost URL rule: GetCostTransactionUrl applied to the row's sys_cost_id.
    /// </summary>
    public void __DataBinding__control81(object sender, EventArgs e) {
        HyperLink target = (HyperLink)sender;
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCostTransactionUrl(DataBinder.Eval(container, "DataItem.sys_cost_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Cost date template body.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control80(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                    "));
        HyperLink __ctrl2 = this.__BuildControl__control81();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control83(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Date/Time";
    }

    /// <summary>
    /// Cost date column, 20% wide, with the header "Date/Time".
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control79() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control80);
        field.Key = "sys_cost_date";
        field.Width = Unit.Percentage(20);
        this.__BuildControl__control83(field.Header);
        return field;
    }

    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control87() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control87);
        return literal;
    }

    /// <summary>
    /// The cost description is HTML-encoded, so characters such as "&lt;" and "&amp;" in it show as
    /// text.
    /// </summary>
    public void __DataBind__control87(object sender, EventArgs e) {
        DataBoundLiteralControl target = ((DataBoundLiteralControl)(sender));
        Control container = target.BindingContainer;
        target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        this.Eval("sys_cost_description")
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture)));
    }

    [DebuggerNonUserCode()]
    private HyperLink __BuildControl__control86() {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = "lbsys_cost_description";
        DataBoundLiteralControl __ctrl = this.__BuildControl__control87();
        IParserAccessor accessor = link;
        accessor.AddParsedSubObject(__ctrl);
        link.DataBinding += new EventHandler(this.__DataBinding__control86);
        return link;
    }

    /// <summary>
    /// The description link also uses the row's sys_cost_id, not the description, to build its URL.
    /// </summary>
    public void __DataBinding__control86(object sender, EventArgs e) {
        HyperLink target = (HyperLink)sender;
        Control container = target.BindingContainer;
        target.NavigateUrl = Convert.ToString(
        
        #line 1 "probleminfo.aspx"
        GetCostTransactionUrl(DataBinder.Eval(container, "DataItem.sys_cost_id"))
        
        #line default
        #line hidden
        , System.Globalization.CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Cost description template body.
    /// </summary>
    [DebuggerNonUserCode()]
    private void __BuildControl__control85(Control __ctrl) {
        IParserAccessor accessor = __ctrl;
        accessor.AddParsedSubObject(new LiteralControl("\r\n                    "));
        HyperLink __ctrl2 = this.__BuildControl__control86();
        accessor.AddParsedSubObject(__ctrl2);
        accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
    }

    [DebuggerNonUserCode()]
    private void __BuildControl__control88(GridFieldCaption __ctrl) {
        GridFieldCaption caption = __ctrl;
        caption.Text = "Description";
    }

    /// <summary>
    /// Description column, 50% wide, with cells using the Col_Left class.
    /// </summary>
    [DebuggerNonUserCode()]
    private TemplateDataField __BuildControl__control84() {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(this.__BuildControl__control85);
        field.Key = "sys_cost_description";
        field.Width = Unit.Percentage(50);
        field.CssClass = "Col_Left";
        this.__BuildControl__control88(field.Header);
        return field;
    }

    /// <summary>
    /// Literal for one more data-bound cell. Its text is filled by __DataBind__control92, which is
    /// attached here and runs when the row binds.
    /// </summary>
    [DebuggerNonUserCode()]
    private DataBoundLiteralControl __BuildControl__control92() {
        DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
        literal.DataBinding += new EventHandler(this.__DataBind__control92);
        return literal;
    }
}

}
