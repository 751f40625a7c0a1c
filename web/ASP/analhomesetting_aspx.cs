/*
 * Builds the control tree for a settings page in the analyst area: a title, an auto-refresh
 * interval drop-down, and four home-screen drop-downs with captions. A message label and a save
 * image button sit below them, all in an HTML table inside a form. The class derives from
 * AnalHomeSetting, which holds the fields assigned here (lbTTL, ddHome, imgSave and the rest) and
 * the imgSave_Click handler. FrameworkInitialize drives the build: it attaches the string resource
 * and calls __BuildControlTree, which sets the master page and registers two content templates. It
 * then adds the file dependencies that the constructor prepared on the first construction. The
 * builder delegates handed to those templates run only when the templates are instantiated into
 * the master page's placeholders, not inside __BuildControlTree itself.
 */
namespace ASP {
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
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Events;
    using Infragistics.UltraChart.Shared.Styles;


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class analhomesetting_aspx : global::AnalHomeSetting, System.Web.IHttpHandler {

        /// <summary>
        /// Static flag shared by every instance of this page type. Once it is true, later
        /// constructors skip reading the string resource and rebuilding the dependency list, and
        /// reuse the two static fields below.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever ReadStringResource returned on first construction. It is shared by all
        /// instances and handed to SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the four files the page depends on. It is built once in the constructor
        /// and attached to each new instance in FrameworkInitialize through
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets AppRelativeVirtualPath on every instance. Only while __initialized is still false
        /// does it fill the shared static fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public analhomesetting_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/AnalHomeSetting.aspx";
            if ((global::ASP.analhomesetting_aspx.@__initialized == false)) {
                global::ASP.analhomesetting_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page markup, the Analyst master page and both code-behind files.
                // GetWrappedFileDependencies turns the array into the object that
                // AddWrappedFileDependencies takes later.
                dependencies = new string[4];
                dependencies[0] = "~/AnalHomeSetting.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/AnalHomeSetting.aspx.cs";
                global::ASP.analhomesetting_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both static fields are filled, so later instances skip this block
                // and reuse the stored values.
                global::ASP.analhomesetting_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Fills the "head" content template. It adds nothing but a line break, so this page puts
        /// no markup of its own into that region of the master page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        /// <summary>
        /// Creates the ScriptManager and stores it in the ScriptManager1 field before giving it an
        /// ID. Unlike every other builder here, it does not call ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        /// <summary>
        /// Every label, drop-down and button builder keeps the same order. It creates the control
        /// and assigns it to its field so that code in the base type can reach it. It then applies
        /// the page's stylesheet skin and finally sets the ID and the fixed property values. This
        /// label is the page title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Home Screen";
            return @__ctrl;
        }
        /// <summary>
        /// Caption shown to the left of ddAutoRefresh in the same table row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Auto Refresh Interval";
            return @__ctrl;
        }
        /// <summary>
        /// Only the width of 120 pixels is set here; this builder adds no items and sets no display
        /// mode, unlike the four home-screen drop-downs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAutoRefresh() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddAutoRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAutoRefresh";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        /// <summary>
        /// Caption for ddHome; its text is the same as that of lbTTL and lbReqHome.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Home Screen";
            return @__ctrl;
        }
        /// <summary>
        /// 300 pixels wide, container height 0, maximum container height 500 pixels, shown in
        /// DropDownList mode. ddReqHome, ddProblemHome and ddChgHome repeat exactly these four
        /// settings, so a layout change has to be made in all four builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddHome() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddHome";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        /// <summary>
        /// Caption for ddReqHome, placed in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbReqHome() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbReqHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbReqHome";
            @__ctrl.Text = "Home Screen";
            return @__ctrl;
        }
        /// <summary>
        /// Configured the same way as ddHome; only the field and the ID differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddReqHome() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddReqHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddReqHome";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        /// <summary>
        /// Caption for ddProblemHome, placed in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbProblemHome() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbProblemHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbProblemHome";
            @__ctrl.Text = "View Problems Home Screen";
            return @__ctrl;
        }
        /// <summary>
        /// Configured the same way as ddHome; only the field and the ID differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddProblemHome() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddProblemHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddProblemHome";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        /// <summary>
        /// Caption for ddChgHome, placed in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbChgHome() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbChgHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbChgHome";
            @__ctrl.Text = "View Changes Home Screen";
            return @__ctrl;
        }
        /// <summary>
        /// Configured the same way as ddHome; only the field and the ID differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddChgHome() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddChgHome = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddChgHome";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        /// <summary>
        /// Starts with no text. It sits in the centred, two-column row just above the save button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        /// <summary>
        /// Attaches imgSave_Click, which belongs to the AnalHomeSetting base type, as soon as the
        /// button is created. The image path is a relative URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the form and its whole body in document order. Each child control is added
        /// between LiteralControl chunks that carry the table markup. The sequence of
        /// AddParsedSubObject calls is therefore the render order, and moving a call moves that
        /// control to another place in the table. Setting TemplateControl to this page ties the
        /// form to the page even though the form is built inside a content template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The ScriptManager is the first control inside the form, ahead of the table.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the table. The first row holds only the title label, and the next row is a
            // spacer.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td>
                "));
            // Auto-refresh row: a caption cell, a drop-down cell, then an empty third cell.
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl4 = this.@__BuildControlddAutoRefresh();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
                "));
            // Each of the four home-screen rows puts a caption cell next to a drop-down cell.
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6 = this.@__BuildControlddHome();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbReqHome();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl8 = this.@__BuildControlddReqHome();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllbProblemHome();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl10 = this.@__BuildControlddProblemHome();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbChgHome();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td>
                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12 = this.@__BuildControlddChgHome();
            @__parser.AddParsedSubObject(@__ctrl12);
            // A row holding two line breaks separates the drop-downs from the message row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <br />
            </td>
        </tr>
        <tr>
            <td align=""center"" colspan=""2"">
                "));
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td align=""left"" colspan=""2"">
                "));
            // The save button sits alone in a left-aligned row, and the literal after it closes
            // the table.
            System.Web.UI.WebControls.ImageButton @__ctrl14 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
    "));
            // Returns the filled form so that __BuildControl__control15 can place it in the
            // content placeholder.
            return @__ctrl;
        }
        /// <summary>
        /// Fills the "ContentPlaceHolder1" template. The whole visible body of the page is this one
        /// form, with whitespace literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        /// <summary>
        /// Assigns MasterPageFile here, during FrameworkInitialize, early enough for the page to
        /// take on the Analyst master. It then registers the content templates. The two literals
        /// added straight to the page are only the whitespace outside the content blocks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.analhomesetting_aspx @__ctrl) {
            this.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            // Each template is keyed by the ID of the master page placeholder it fills; the
            // builder delegate runs only when that template is instantiated.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        /// <summary>
        /// Runs the base initialisation, attaches the shared string resource and builds the control
        /// tree on this instance. Last, it registers the shared file dependencies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.analhomesetting_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.analhomesetting_aspx.@__fileDependencies);
        }
        /// <summary>
        /// Returns a fixed constant rather than computing a value, so every instance of this page
        /// type reports the same number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -248731062;
        }
        /// <summary>
        /// Adds no behaviour of its own; the base Page pipeline handles the whole request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
