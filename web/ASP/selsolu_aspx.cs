/*
 * Builds the control tree for the SelSolu.aspx page on top of the Common.master layout, and
 * handles each request to that page as an HTTP handler. The constructor loads the page's string
 * resource and file dependency list once per AppDomain, and later instances reuse them.
 * FrameworkInitialize then assembles two content templates whose builders create a search bar, a
 * tree, and a hidden panel holding two preview-only editors. Event handlers and control fields
 * live in the SelSolu base class. A custom render delegate writes an inline script before the
 * form, and that script reads the page's XML layout attributes, application-wide font settings and
 * the current request's query string.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI;

namespace ASP
{
    /// <summary>
    /// Every control field this class assigns (ScriptManager1, tree, radProblemDesc and the rest)
    /// and every handler it wires (imgSearch_Click, imgRestore_Click, tree_NodeClick) are members
    /// inherited from SelSolu. Renaming one there breaks the build here.
    /// </summary>
    public class selsolu_aspx : global::SelSolu, System.Web.IHttpHandler{
        
        /// <summary>
        /// Guards the one-time setup in the constructor. It is static, so the setup runs for the
        /// first instance in the AppDomain and is skipped for every later request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString then read markup chunks from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped list of files whose change should invalidate this page.
        /// FrameworkInitialize registers it on each instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public selsolu_aspx() {
            // Later code resolves "~" URLs, such as imgAdd's ImageUrl, against this app-relative
            // path.
            this.AppRelativeVirtualPath = "~/SelSolu.aspx";
            // The flag is set only after both statics are filled, so an instance that sees true
            // also sees the resource and dependencies populated.
            if ((ASP.selsolu_aspx.@__initialized == false)) {
                ASP.selsolu_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/SelSolu.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelSolu.aspx.cs";
                // The four entries cover the page markup, the master page and both code files, so
                // editing any one of them affects this page.
                ASP.selsolu_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.selsolu_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl3 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            // The skin is applied before ID, Text and Font are set, so these explicit values
            // override the skin's defaults. The builders that follow use the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Search";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextKeyWord() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textKeyWord = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textKeyWord";
            // A fixed 120-pixel width keeps the search box, the two image buttons and the add
            // button on one line above the tree.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSearch";
            @__ctrl.ImageUrl = "Application_Images/24x24/search_icon_24px.png";
            // Clicking posts the form back and runs imgSearch_Click in the base class, which
            // presumably reads textKeyWord.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSearch_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgRestore() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgRestore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgRestore";
            @__ctrl.ImageUrl = "Application_Images/24x24/restore_to_default.png";
            @__ctrl.ToolTip = "Refresh";
            // Like imgSearch, this button posts back, here to imgRestore_Click. The tooltip is its
            // only visible label.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgRestore_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgAdd() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgAdd";
            @__ctrl.ImageUrl = "~/Application_Images/24x24/add_icon_24px.png";
            // The client handler calls the AddSolu script function and returns false, which
            // cancels the postback. No server Click handler is attached, so this button acts
            // entirely in the browser.
            @__ctrl.OnClientClick = "Javascript:AddSolu();return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlClear() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlClear";
            // Only the link text "Clear" is set here. With no NavigateUrl assigned in this
            // builder, whatever the link does must be configured elsewhere.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "Clear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.WebDataTree @__BuildControltree() {
            Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.WebDataTree();
            this.tree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tree";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(600);
            // A click both expands the node and, through the NodeClick flag, posts back to
            // tree_NodeClick. Selecting a node is therefore a server round trip.
            @__ctrl.EnableExpandOnClick = true;
            @__ctrl.AutoPostBackFlags.NodeClick = Infragistics.Web.UI.AutoPostBackFlag.On;
            @__ctrl.NodeClick += new Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventHandler(this.tree_NodeClick);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlSel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlSel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlSel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "Select";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Problem Desc:";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control3() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorHtmlInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control4() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorNodeInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control5() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorDomInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control6() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorStatistics";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Telerik.Web.UI.EditorModuleCollection @__ctrl) {
            Telerik.Web.UI.EditorModule @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.EditorModule @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.EditorModule @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.EditorModule @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadEditor @__BuildControlradProblemDesc() {
            Telerik.Web.UI.RadEditor @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadEditor();
            this.radProblemDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radProblemDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(600);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Enabled = true;
            // Preview is the only edit mode, so the editor shows its HTML content without an
            // editing surface, even though Enabled is true.
            @__ctrl.EditModes = Telerik.Web.UI.EditModes.Preview;
            @__ctrl.ToolbarMode = Telerik.Web.UI.EditorToolbarMode.RibbonBar;
            // Names the client function that the render delegate writes into the page. That
            // function applies the application font family and pixel size to the editor's content
            // area.
            @__ctrl.OnClientLoad = "OnClientLoad";
            this.@__BuildControl__control2(@__ctrl.Modules);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbSolDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSolDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSolDesc";
            // No text is assigned here, so the label renders empty unless code elsewhere sets it.
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control8() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorHtmlInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control9() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorNodeInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control10() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorDomInspector";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.EditorModule @__BuildControl__control11() {
            Telerik.Web.UI.EditorModule @__ctrl;
            @__ctrl = new Telerik.Web.UI.EditorModule();
            @__ctrl.Name = "RadEditorStatistics";
            @__ctrl.Enabled = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Telerik.Web.UI.EditorModuleCollection @__ctrl) {
            Telerik.Web.UI.EditorModule @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.EditorModule @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.EditorModule @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.EditorModule @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadEditor @__BuildControlradSolDesc() {
            Telerik.Web.UI.RadEditor @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadEditor();
            this.radSolDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radSolDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(600);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Enabled = true;
            @__ctrl.EditModes = Telerik.Web.UI.EditModes.Preview;
            @__ctrl.ToolbarMode = Telerik.Web.UI.EditorToolbarMode.RibbonBar;
            @__ctrl.OnClientLoad = "OnClientLoad";
            // Apart from its ID and field, the solution editor is configured the same way as
            // radProblemDesc: same size, Preview mode, toolbar mode, client-load function and
            // disabled modules.
            this.@__BuildControl__control7(@__ctrl.Modules);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphInfo() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phInfo = @__ctrl;
            @__ctrl.ID = "phInfo";
            // The whole info panel starts hidden: the Select link, both labels and both editors.
            // None of it renders until something sets phInfo.Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Literal HTML strings interleave with the child controls so that each control lands
            // in its own row of a single-column table: Select link, problem label, problem editor,
            // solution label, solution editor.
            @__ctrl2.Text = "\r\n                                <table>\r\n                                    <tr>\r\n                                        <td align=\"right\">\r\n                                                ";
            System.Web.UI.WebControls.HyperLink @__ctrl3 = this.@__BuildControlhlSel();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl8.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";
            Telerik.Web.UI.RadEditor @__ctrl9 = this.@__BuildControlradProblemDesc();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The markup between the problem editor and the solution label comes from the page's
            // string resource at the given offset and length, not from an inline string. It
            // depends on the pointer set in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1256, 454, true));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllbSolDesc();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl14.Text = "\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ";
            Telerik.Web.UI.RadEditor @__ctrl15 = this.@__BuildControlradSolDesc();
            @__parser.AddParsedSubObject(@__ctrl15);
            // The closing markup after the solution editor is also read from the string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1710, 448, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Setting TemplateControl to the page lets the form resolve relative URLs and events
            // against this page rather than the master.
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = " \r\n";
            // The ScriptManager is the first control in the form, ahead of the Telerik and
            // Infragistics controls that need the AJAX client library during rendering.
            System.Web.UI.ScriptManager @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n\r\n        <table>\r\n            <tr>\r\n                <td valign=\"top\">\r\n                    ";
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl8.Text = "\r\n                    ";
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltextKeyWord();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = "\r\n                    ";
            System.Web.UI.WebControls.ImageButton @__ctrl12 = this.@__BuildControlimgSearch();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__ctrl14.Text = "\r\n                    ";
            System.Web.UI.WebControls.ImageButton @__ctrl15 = this.@__BuildControlimgRestore();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl17.Text = "\r\n                    ";
            System.Web.UI.WebControls.ImageButton @__ctrl18 = this.@__BuildControlimgAdd();
            @__parser.AddParsedSubObject(@__ctrl18);
            // The markup between the add button and the Clear link is read from the string
            // resource, so this part of the table layout is not visible inline.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2158, 350, true));
            System.Web.UI.WebControls.HyperLink @__ctrl21 = this.@__BuildControlhlClear();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl23.Text = "\r\n                                ";
            // The tree sits in the left column beneath the search controls, and phInfo occupies
            // the right column.
            Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl24 = this.@__BuildControltree();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__ctrl26.Text = "\r\n                            </td>\r\n                            <td valign=\"top\">\r\n                                ";
            System.Web.UI.WebControls.PlaceHolder @__ctrl27 = this.@__BuildControlphInfo();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__ctrl29.Text = "\r\n                            </td>\r\n                        </tr>\r\n                        \r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    \r\n";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Builds the main content placeholder. The form is its only parsed child, which is why
            // __RenderContent2 can reach the form as Controls[0].
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Replacing the placeholder's render method lets the page write its inline script
            // before the form's markup, instead of rendering the children only.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes a script block and then the form. The script can set the body background and
        /// colour, defines OnClientLoad for both editors, and defines AddSolu, which the add button
        /// calls.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    ");
 // Each attribute is read once for the test and again for the output. An attribute that is empty
 // or absent on the layout's root element produces no script line.
 if (LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg") !=""){ 
            @__w.Write("\r\n        document.body.background = \'");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg"));
            @__w.Write("\';\r\n    ");
 } 
 if (LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor") !=""){ 
            @__w.Write("\r\n        document.body.bgColor = \'");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
            @__w.Write("\';\r\n    ");
 } 
            // The JavaScript text is split across two concatenated C# literals. The resulting
            // string is written out unchanged.
            @__w.Write("\r\n    function OnClientLoad(editor) {\r\n       \r\n        var styl" +
"e = editor.get_contentArea().style;\r\n        style.fontFamily = \'");
            // Both application keys must be set before the first render, because ToString on a
            // missing Application entry throws NullReferenceException and the request fails.
            @__w.Write(Application["appfont"].ToString());
            @__w.Write("\';\r\n        style.fontSize = \'");
            // Appends "px" to the stored number, so a stored value of 12 becomes the CSS size
            // "12px".
            @__w.Write(Application["appdeffontpx"].ToString()+"px");
            @__w.Write("\';\r\n\r\n    } \r\n    \r\n    function AddSolu(){\r\n        var tree = $find(\'");
            // Inserts the tree's rendered client ID into the $find call, so the script locates the
            // tree even when the master page prefixes control IDs.
            @__w.Write(tree.ClientID);
            // The middle of the AddSolu function comes from the string resource. It must define
            // the client variable txt that the reqtype parameter below concatenates.
            this.WriteUTF8ResourceString(@__w, 2508, 280, true);
            // Each forwarded query value from the current request is URL-encoded before it is
            // placed inside a quoted script string, so for example "a b" becomes "a+b". Parameters
            // reqtype and frmsel=true are added alongside sys_request_id, summary, problemdesc and
            // soludesc.
            @__w.Write(Server.UrlEncode(LayUtil.GetQueryString(Request,"sys_request_id")));
            @__w.Write("\'+\"&reqtype=\" + txt + \"&frmsel=true&summary=\" + \'");
            @__w.Write(Server.UrlEncode(LayUtil.GetQueryString(Request,"summary")));
            @__w.Write("\'+\"&problemdesc=\" + \'");
            @__w.Write(Server.UrlEncode(LayUtil.GetQueryString(Request,"problemdesc")));
            @__w.Write("\'+\"&soludesc=\" + \'");
            @__w.Write(Server.UrlEncode(LayUtil.GetQueryString(Request,"soludesc")));
            @__w.Write("\';\r\n        }          \r\n        \r\n    }\r\n</script>\r\n\r\n\r\n");
            // Renders the form that __BuildControlContent2 added, after the script. Adding another
            // child to the placeholder ahead of the form would change what Controls[0] refers to.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.selsolu_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.MasterPageFile = "~/Common.master";
            // Culture is initialized before any content template is built, so culture-sensitive
            // formatting in the controls uses the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The templates are stored here as builders and run later, when the master page
            // instantiates its placeholders. No control in this page exists until then.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            // These whitespace literals sit outside any content region and carry no markup.
            @__ctrl4.Text = "\r\n\r\n";
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Hands over the resource object filled by the constructor, starting at offset 0.
            this.SetStringResourcePointer(ASP.selsolu_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.selsolu_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -867128870;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
