/*
 * Builds the control tree and the rendered markup of SysAppearance.aspx, a page inside
 * Admin.master that fills its "head" and "ContentPlaceHolder1" regions. FrameworkInitialize points
 * the page at a shared string resource and then calls BuildControlTree, which registers content
 * templates; their builders create a form holding a title label, a two-tab WebTab, a message label
 * and a save button. The Colour Theme tab pairs fifteen styled sample grids with radio buttons in
 * a single group, fed by two SQL sources returning at most three or two request rows. The Font
 * tab's labels, text boxes and drop-downs are drawn by a custom render delegate. Every builder
 * also stores its controls in the protected fields of the partial SysAppearance class, so
 * code-behind handlers such as imgSave_Click can read them.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

namespace ASP {

    /// <summary>
    /// Page layout of SysAppearance.aspx.
    /// </summary>
    public class sysappearance_aspx : global::SysAppearance, IHttpHandler {

        /// <summary>
        /// Markup placed between a theme grid and its radio button: it closes the grid's cell and
        /// row and opens a centred cell, so each radio button sits under its grid.
        /// </summary>
        private const string ThemeRowBreak = "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td align=\"center\">\r\n                                        ";

        /// <summary>
        /// Markup that opens a javascript href calling btnColor_Clicked; the caller must write a
        /// text box's ClientID straight after it, inside the quoted argument.
        /// </summary>
        private const string ColorLinkStart = "\r\n                                        </td>\r\n                                        <td>    \r\n                                             <a href='javascript:btnColor_Clicked(\"";

        /// <summary>
        /// Markup that closes a label cell and opens the "style2" cell that holds the next
        /// drop-down in the Font tab.
        /// </summary>
        private const string DropDownCellStart = "\r\n                            </td>\r\n                            <td class=\"style2\">\r\n                                ";

        /// <summary>
        /// Static, so the resource read and the dependency list are built once per application
        /// domain by the first instance and then reused by every later request.
        /// </summary>
        private static bool initialized;

        /// <summary>
        /// The page's string resource; the numeric offset and length pairs used throughout this
        /// class slice their markup out of it.
        /// </summary>
        private static object stringResource;

        private static object fileDependencies;

        public sysappearance_aspx() {
            AppRelativeVirtualPath = "~/SysAppearance.aspx";
            if (!initialized) {
                stringResource = ReadStringResource();
                // These four paths are handed to AddWrappedFileDependencies in
                // FrameworkInitialize, so a change to the page, its master or either code-behind
                // file invalidates the compiled page.
                fileDependencies = GetWrappedFileDependencies(new string[] {
                    "~/SysAppearance.aspx",
                    "~/Admin.master",
                    "~/Admin.master.cs",
                    "~/SysAppearance.aspx.cs"
                });
                initialized = true;
            }
        }

        /// <summary>
        /// All of the head content is one resource slice, starting at 8862 with length 1099; the
        /// slices are contiguous, so the first theme slice begins at 8862 + 1099 = 9961.
        /// </summary>
        private void BuildHeadContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(8862, 1099, true));
        }

        /// <summary>
        /// Every theme grid gets the same 180 x 120 pixel size and the same two columns, and
        /// differs only by ID, data source and style set; AutoGenerateColumns is off so that only
        /// those two columns appear.
        /// </summary>
        private WebDataGrid BuildThemeGrid(string id, string dataSourceId, string styleSetName) {
            WebDataGrid grid = new WebDataGrid();
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = id;
            grid.Height = new Unit(120d, UnitType.Pixel);
            grid.Width = new Unit(180d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            // The source is found by ID rather than by reference, so the grids can be created
            // before SqlDataSource1 and SqlDataSource2, which are added after them.
            grid.DataSourceID = dataSourceId;
            grid.StyleSetName = styleSetName;
            grid.Columns.Add(BuildBoundField("sys_eusername", "Name"));
            grid.Columns.Add(BuildBoundField("sys_ownedby", "Owner"));
            return grid;
        }

        /// <summary>
        /// The key is set to the field name itself, so a column is looked up by the same string it
        /// binds to, for example "sys_ownedby".
        /// </summary>
        private static BoundDataField BuildBoundField(string fieldName, string caption) {
            BoundDataField field = new BoundDataField();
            field.DataFieldName = fieldName;
            field.Key = fieldName;
            field.Header.Text = caption;
            return field;
        }

        /// <summary>
        /// IDs follow "radio" + theme name (for example "radioPear") and must match the designer
        /// fields; the shared "LTTheme" group lets only one theme be checked at a time.
        /// </summary>
        private RadioButton BuildThemeRadio(string themeName) {
            RadioButton radio = new RadioButton();
            radio.TemplateControl = this;
            radio.ApplyStyleSheetSkin(this);
            radio.ID = "radio" + themeName;
            radio.Text = themeName;
            radio.GroupName = "LTTheme";
            return radio;
        }

        /// <summary>
        /// rowCount goes into the TOP clause as text; rowCount 3 yields "SELECT top 3
        /// [sys_request_id], [sys_eusername], [sys_ownedby] FROM [request]".
        /// </summary>
        private SqlDataSource BuildSampleDataSource(string id, int rowCount) {
            SqlDataSource dataSource = new SqlDataSource();
            dataSource.TemplateControl = this;
            dataSource.ID = id;
            dataSource.SelectCommand = "SELECT top " + rowCount + " [sys_request_id], [sys_eusername], [sys_ownedby] FROM [request]";
            return dataSource;
        }

        /// <summary>
        /// Adds one theme's controls in order: grid, row break, radio button, then the resource
        /// slice that follows. The offsets chain, since each one equals the previous offset plus
        /// its length, for example 9961 + 344 = 10305 for Caribbean.
        /// </summary>
        private void AddThemeOption(IParserAccessor parser, WebDataGrid grid, RadioButton radio, int resourceOffset, int resourceLength) {
            parser.AddParsedSubObject(grid);
            parser.AddParsedSubObject(new LiteralControl(ThemeRowBreak));
            parser.AddParsedSubObject(radio);
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(resourceOffset, resourceLength, true));
        }

        /// <summary>
        /// Each of the fifteen themes is built the same way. ElectricBlue, Office2007Black and
        /// Office2007Blue use SqlDataSource2 (two rows); all the others use SqlDataSource1 (three
        /// rows).
        /// </summary>
        private void BuildColourThemeTab(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    <table>\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));

            WebDataGrid1 = BuildThemeGrid("WebDataGrid1", "SqlDataSource1", "Appletini");
            radioAppletini = BuildThemeRadio("Appletini");
            AddThemeOption(parser, WebDataGrid1, radioAppletini, 9961, 344);

            WebDataGrid2 = BuildThemeGrid("WebDataGrid2", "SqlDataSource1", "Caribbean");
            radioCaribbean = BuildThemeRadio("Caribbean");
            AddThemeOption(parser, WebDataGrid2, radioCaribbean, 10305, 344);

            WebDataGrid3 = BuildThemeGrid("WebDataGrid3", "SqlDataSource1", "Claymation");
            radioClaymation = BuildThemeRadio("Claymation");
            AddThemeOption(parser, WebDataGrid3, radioClaymation, 10649, 343);

            WebDataGrid4 = BuildThemeGrid("WebDataGrid4", "SqlDataSource2", "ElectricBlue");
            radioElectricBlue = BuildThemeRadio("ElectricBlue");
            AddThemeOption(parser, WebDataGrid4, radioElectricBlue, 10992, 397);

            WebDataGrid5 = BuildThemeGrid("WebDataGrid5", "SqlDataSource1", "Harvest");
            radioHarvest = BuildThemeRadio("Harvest");
            AddThemeOption(parser, WebDataGrid5, radioHarvest, 11389, 344);

            WebDataGrid6 = BuildThemeGrid("WebDataGrid6", "SqlDataSource1", "LucidDream");
            radioLucidDream = BuildThemeRadio("LucidDream");
            AddThemeOption(parser, WebDataGrid6, radioLucidDream, 11733, 344);

            WebDataGrid7 = BuildThemeGrid("WebDataGrid7", "SqlDataSource1", "Nautilus");
            radioNautilus = BuildThemeRadio("Nautilus");
            AddThemeOption(parser, WebDataGrid7, radioNautilus, 12077, 343);

            WebDataGrid8 = BuildThemeGrid("WebDataGrid8", "SqlDataSource2", "Office2007Black");
            radioOffice2007Black = BuildThemeRadio("Office2007Black");
            AddThemeOption(parser, WebDataGrid8, radioOffice2007Black, 12420, 401);

            WebDataGrid9 = BuildThemeGrid("WebDataGrid9", "SqlDataSource2", "Office2007Blue");
            radioOffice2007Blue = BuildThemeRadio("Office2007Blue");
            AddThemeOption(parser, WebDataGrid9, radioOffice2007Blue, 12821, 344);

            WebDataGrid10 = BuildThemeGrid("WebDataGrid10", "SqlDataSource1", "Office2007Silver");
            radioOffice2007Silver = BuildThemeRadio("Office2007Silver");
            AddThemeOption(parser, WebDataGrid10, radioOffice2007Silver, 13165, 344);

            WebDataGrid11 = BuildThemeGrid("WebDataGrid11", "SqlDataSource1", "Pear");
            radioPear = BuildThemeRadio("Pear");
            AddThemeOption(parser, WebDataGrid11, radioPear, 13509, 343);

            WebDataGrid12 = BuildThemeGrid("WebDataGrid12", "SqlDataSource1", "RedPlanet");
            radioRedPlanet = BuildThemeRadio("RedPlanet");
            AddThemeOption(parser, WebDataGrid12, radioRedPlanet, 13852, 397);

            WebDataGrid13 = BuildThemeGrid("WebDataGrid13", "SqlDataSource1", "RubberBlack");
            radioRubberBlack = BuildThemeRadio("RubberBlack");
            AddThemeOption(parser, WebDataGrid13, radioRubberBlack, 14249, 344);

            WebDataGrid14 = BuildThemeGrid("WebDataGrid14", "SqlDataSource1", "Trendy");
            radioTrendy = BuildThemeRadio("Trendy");
            AddThemeOption(parser, WebDataGrid14, radioTrendy, 14593, 344);

            // The last theme slice ends at 14937 + 461 = 15398, which is where RenderFontTab's
            // first slice begins.
            WebDataGrid15 = BuildThemeGrid("WebDataGrid15", "SqlDataSource1", "Layton");
            radioLayton = BuildThemeRadio("Layton");
            AddThemeOption(parser, WebDataGrid15, radioLayton, 14937, 461);

            // The data sources are added after every grid that names them; this works because the
            // grids hold only their IDs.
            SqlDataSource1 = BuildSampleDataSource("SqlDataSource1", 3);
            parser.AddParsedSubObject(SqlDataSource1);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            SqlDataSource2 = BuildSampleDataSource("SqlDataSource2", 2);
            parser.AddParsedSubObject(SqlDataSource2);
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// The tab's content is built by the given method only when the template is instantiated,
        /// not when the tab is created here.
        /// </summary>
        private ContentTabItem BuildTab(string text, BuildTemplateMethod buildContent) {
            ContentTabItem tab = new ContentTabItem();
            tab.ApplyStyleSheetSkin(this);
            tab.Template = new CompiledTemplateBuilder(buildContent);
            tab.Text = text;
            tab.AutoSize = Infragistics.Web.UI.DefaultableBoolean.True;
            return tab;
        }

        private Label BuildLabel(string id, string text) {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Text = text;
            return label;
        }

        private TextBox BuildTextBox(string id) {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            return textBox;
        }

        /// <summary>
        /// Pass the drop-down container height in pixels: ddFont gets 0 and the two size lists get
        /// 160. Each drop-down calls the client function "initDropDown" on initialization, so that
        /// script function must exist on the page.
        /// </summary>
        private WebDropDown BuildDropDown(string id, double containerHeight) {
            WebDropDown dropDown = new WebDropDown();
            dropDown.TemplateControl = this;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = id;
            dropDown.Width = new Unit(160d, UnitType.Pixel);
            dropDown.DisplayMode = DropDownDisplayMode.DropDown;
            dropDown.EnableDropDownAsChild = false;
            dropDown.DropDownContainerHeight = new Unit(containerHeight, UnitType.Pixel);
            dropDown.ClientEvents.Initialize = "initDropDown";
            return dropDown;
        }

        /// <summary>
        /// The order in which controls are added here fixes the indexes that RenderFontTab uses: 0
        /// Label52, 1 ddFont, 2 Label53, 3 textFontColor, 4 Label54, 5 ddFontSize, 6 Label57, 7
        /// textTTLFontColor, 8 Label58, 9 ddTTLFontSize. Adding any control, literal ones included,
        /// shifts them.
        /// </summary>
        private void BuildFontTab(Control container) {
            IParserAccessor parser = container;
            Label52 = BuildLabel("Label52", "Font");
            parser.AddParsedSubObject(Label52);
            ddFont = BuildDropDown("ddFont", 0d);
            parser.AddParsedSubObject(ddFont);
            Label53 = BuildLabel("Label53", "Font Color");
            parser.AddParsedSubObject(Label53);
            textFontColor = BuildTextBox("textFontColor");
            parser.AddParsedSubObject(textFontColor);
            Label54 = BuildLabel("Label54", "Font Size");
            parser.AddParsedSubObject(Label54);
            ddFontSize = BuildDropDown("ddFontSize", 160d);
            parser.AddParsedSubObject(ddFontSize);
            Label57 = BuildLabel("Label57", "Title Font Color");
            parser.AddParsedSubObject(Label57);
            textTTLFontColor = BuildTextBox("textTTLFontColor");
            parser.AddParsedSubObject(textTTLFontColor);
            Label58 = BuildLabel("Label58", "Title Font Size");
            parser.AddParsedSubObject(Label58);
            ddTTLFontSize = BuildDropDown("ddTTLFontSize", 160d);
            parser.AddParsedSubObject(ddTTLFontSize);
            // Swaps the container's default child rendering for RenderFontTab, which interleaves
            // the table markup with the ten controls.
            container.SetRenderMethodDelegate(RenderFontTab);
        }

        /// <summary>
        /// Writes resource slices and literal markup around each child, taken by index. The slices
        /// run contiguously from 15398 through 17426 + 344 = 17770.
        /// </summary>
        private void RenderFontTab(HtmlTextWriter writer, Control container) {
            WriteUTF8ResourceString(writer, 15398, 467, true);
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                            </td>\r\n                            <td class=\"style12\">\r\n                                ");
            container.Controls[1].RenderControl(writer);
            WriteUTF8ResourceString(writer, 15865, 433, true);
            container.Controls[2].RenderControl(writer);
            WriteUTF8ResourceString(writer, 16298, 260, true);
            container.Controls[3].RenderControl(writer);
            // The text box's ClientID becomes the btnColor_Clicked argument, so the colour link
            // points at the box as it was rendered, whatever the naming-container prefix.
            writer.Write(ColorLinkStart);
            writer.Write(textFontColor.ClientID);
            WriteUTF8ResourceString(writer, 16558, 344, true);
            container.Controls[4].RenderControl(writer);
            writer.Write(DropDownCellStart);
            container.Controls[5].RenderControl(writer);
            WriteUTF8ResourceString(writer, 16902, 264, true);
            container.Controls[6].RenderControl(writer);
            WriteUTF8ResourceString(writer, 17166, 260, true);
            container.Controls[7].RenderControl(writer);
            writer.Write(ColorLinkStart);
            writer.Write(textTTLFontColor.ClientID);
            WriteUTF8ResourceString(writer, 17426, 344, true);
            container.Controls[8].RenderControl(writer);
            writer.Write(DropDownCellStart);
            container.Controls[9].RenderControl(writer);
            writer.Write("\r\n                            </td>\r\n                        </tr>\r\n\r\n                    </table>\r\n                ");
        }

        /// <summary>
        /// Tab order matters for display: Colour Theme is the first tab and Font the second. The
        /// field wtSetting is assigned before the tab is configured.
        /// </summary>
        private WebTab BuildSettingTabs() {
            WebTab tabs = new WebTab();
            wtSetting = tabs;
            tabs.ApplyStyleSheetSkin(this);
            tabs.ID = "wtSetting";
            tabs.EnableOverlappingTabs = true;
            tabs.Tabs.Add(BuildTab("Colour Theme", BuildColourThemeTab));
            tabs.Tabs.Add(BuildTab("Font", BuildFontTab));
            return tabs;
        }

        /// <summary>
        /// Each control is assigned to its designer field as it is created, and the literals in
        /// between supply the surrounding table markup in document order.
        /// </summary>
        private HtmlForm BuildForm() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));

            ScriptManager1 = new ScriptManager();
            ScriptManager1.ID = "ScriptManager1";
            parser.AddParsedSubObject(ScriptManager1);
            parser.AddParsedSubObject(new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));

            lbTTL = new Label();
            lbTTL.ApplyStyleSheetSkin(this);
            lbTTL.ID = "lbTTL";
            lbTTL.Text = "Application Appearance";
            parser.AddParsedSubObject(lbTTL);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    "));

            parser.AddParsedSubObject(BuildSettingTabs());
            parser.AddParsedSubObject(new LiteralControl("\r\n   \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"center\">\r\n                "));

            lbMsg = new Label();
            lbMsg.ApplyStyleSheetSkin(this);
            lbMsg.ID = "lbMsg";
            parser.AddParsedSubObject(lbMsg);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));

            imgSave = new ImageButton();
            imgSave.ApplyStyleSheetSkin(this);
            imgSave.ID = "imgSave";
            imgSave.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            // Wires the save button to imgSave_Click, which the base page class must provide.
            imgSave.Click += imgSave_Click;
            parser.AddParsedSubObject(imgSave);
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return form;
        }

        private void BuildMainContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(BuildForm());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The content template names "head" and "ContentPlaceHolder1" must match placeholder IDs
        /// in Admin.master, and the master page file is set before the templates are registered.
        /// </summary>
        private void BuildControlTree(sysappearance_aspx page) {
            page.MasterPageFile = "~/Admin.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// SetStringResourcePointer has to run before BuildControlTree, because the head content
        /// and font tab read their markup from that resource.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        /// <summary>
        /// Returns a fixed number that identifies this page type to the framework.
        /// </summary>
        public override int GetTypeHashCode() {
            return 2107492153;
        }

        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
