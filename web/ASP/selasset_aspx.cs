/*
 * Builds the control tree of a page for finding an asset and handing the chosen one back to the
 * window that opened it. The page has a search panel with a key text box and five radio buttons in
 * the FindBy group, and a result panel with a WebDataGrid whose five template columns render each
 * row as an icon cell and four link cells. Construction starts in FrameworkInitialize, which calls
 * __BuildControlTree; that method registers two content templates for Common.master, and those
 * reach every other builder. Each builder stores its control in the matching field of the SelAsset
 * base, so the base code can work with pnlSrch, pnlResult, textKey, the radios and dgResult. Row
 * values are escaped when rows bind, and each link's render step inserts ViewState["element"] as a
 * third call argument.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// selasset_aspx 的类。
    ///</summary>
    public class selasset_aspx : global::SelAsset, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised by the constructor only after the shared string resource and dependency list
        /// below are both filled; while it is false, each new instance loads them again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by an early instance and shared by all later ones;
        /// FrameworkInitialize passes it to SetStringResourcePointer with offset 0, so it must hold
        /// a value before any instance is initialized.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor, added to every page
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once for each page object. The virtual path is set on every instance, but the
        /// static resource and dependencies are built only while __initialized is false, so later
        /// instances reuse what an earlier one stored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public selasset_aspx() {
            string[] dependencies;
            // Per-object state, so it sits outside the flag check and is set on every instance.
            this.AppRelativeVirtualPath = "~/SelAsset.aspx";
            if ((global::ASP.selasset_aspx.@__initialized == false)) {
                global::ASP.selasset_aspx.@__stringResource = this.ReadStringResource();
                // The set of paths is fixed at four: the page markup, the master page markup, and
                // the code files of both.
                dependencies = new string[4];
                dependencies[0] = "~/SelAsset.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelAsset.aspx.cs";
                global::ASP.selasset_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics hold values, so an instance that sees true in this
                // thread finds both already filled.
                global::ASP.selasset_aspx.@__initialized = true;
            }
        }
        
        private static string @__JsStringArg(object value) {
            string s = System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            // The capacity starts at the input length, which is exact when nothing needs escaping;
            // each escaped char takes six output characters, so the result can grow to six times
            // the input.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length);
            foreach (char c in s) {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')) {
                    sb.Append(c);
                }
                else {
                    // A char is one UTF-16 unit, at most 0xFFFF, so four hex digits always fit; a
                    // character outside the Basic Multilingual Plane becomes two escapes, one for
                    // each surrogate.
                    sb.AppendFormat("\\u{0:x4}", (int)c);
                }
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Converts a value with the current culture and HTML-encodes it. The visible link text
        /// uses it, so characters such as &lt; and &amp; show as text and do not form markup; a
        /// null value gives an empty string.
        /// </summary>
        private static string @__HtmlText(object value) {
            return System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Content for the master page's head placeholder: a single line break with no controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the page's ScriptManager; form1 adds it as its first child, ahead of both
        /// panels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Title label of the search panel. Like the other builders, it stores the control in its
        /// field first and applies the page's stylesheet skin before setting ID and Text, so values
        /// set afterwards replace any the skin gave.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Find Asset";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption placed in the row above the key text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Criteria";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the search key. It starts empty, and nothing here limits its length or content;
        /// whatever reads it receives the raw posted text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextKey() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textKey";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption placed above the five FindBy radio buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Find By";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// First of five radio buttons that share GroupName FindBy, so the browser lets only one of
        /// them be checked. This one starts checked, which makes Asset Name the default criterion
        /// on a fresh page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradioAssetName() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioAssetName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioAssetName";
            @__ctrl.Text = "Asset Name";
            @__ctrl.GroupName = "FindBy";
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same FindBy group as radioAssetName; it starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradioIPAddr() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioIPAddr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioIPAddr";
            @__ctrl.Text = "IP Address";
            @__ctrl.GroupName = "FindBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same FindBy group; it starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradioUserName() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioUserName";
            @__ctrl.Text = "Username";
            @__ctrl.GroupName = "FindBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same FindBy group; it starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradioAssetTagName() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioAssetTagName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioAssetTagName";
            @__ctrl.Text = "Asset Tag Name";
            @__ctrl.GroupName = "FindBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the five FindBy radio buttons; it starts unchecked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradioSite() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioSite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioSite";
            @__ctrl.Text = "Site";
            @__ctrl.GroupName = "FindBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label shown next to hlLastAsset in the same table cell; the text Label renders unless
        /// something assigns Text before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbLastAsset() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbLastAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbLastAsset";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        /// <summary>
        /// The link text is added as a literal child, not set through Text. No NavigateUrl is set
        /// here, so the anchor has no target until code assigns one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlLastAsset() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlLastAsset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hlLastAsset";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("HyperLink"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button. A click posts back and runs imgSearch_Click, which gets the click
        /// coordinates in ImageClickEventArgs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSearch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSearch";
            @__ctrl.ImageUrl = "Application_Images/24x24/search_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSearch_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search panel as a one-column table. Literal HTML fragments and controls are
        /// added in turn, and each literal closes the previous cell and opens the next one. The
        /// call order is therefore the render order, and inserting a control means splitting a
        /// neighbouring literal, not only adding one call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSrch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSrch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSrch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table and its first cell; the matching closing tags come in the last
            // literal of this method.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControllbTTL());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControltextKey());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlradioAssetName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlradioIPAddr());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlradioUserName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlradioAssetTagName());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlradioSite());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControllbLastAsset());
            // Only an indent separates lbLastAsset and hlLastAsset, so both render in the same
            // cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlhlLastAsset());
            // This centered cell holds the search button alone.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgSearch());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            \r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading of the result panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL2";
            @__ctrl.Text = "Asset";
            return @__ctrl;
        }
        
        /// <summary>
        /// Message label for the grid's empty-rows template. It has no field, and its
        /// TemplateControl is set to this page because it is created inside a template, not
        /// directly in the page tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "No Assets Match Your Criteria";
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of dgResult.EmptyRowsTemplate: the message label between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            @__parser.AddParsedSubObject(this.@__BuildControl__control3());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Icon cell literal with two static parts and one bound slot, rendered as static 0, bound
        /// 0, static 1. If GetIcon returns a.png for a row, the output is &lt;img border="0"
        /// src='a.png' title="Asset"/&gt;, with the src in single quotes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <img border=\"0\" src=\'");
            @__ctrl.SetStaticString(1, "\' title=\"Asset\"/>\r\n                    ");
            // The bound slot stays unset until the literal's DataBinding event runs for its row.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row binds. BindingContainer is the row's template container, and
        /// DataBinder.Eval reads DataItem.ICON from it by reflection; it throws if the data item
        /// has no such member. GetIcon's result is converted with the current culture, so a null
        /// result gives an empty src.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetIcon(System.Web.UI.DataBinder.Eval(Container, "DataItem.ICON")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the Icon column. Each row gets its own literal from a new call to
        /// __BuildControl__control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__literal = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__literal);
        }
        
        /// <summary>
        /// Header text of the Icon column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Assets";
        }
        
        /// <summary>
        /// Icon column with key Icon and 10% width. The other four columns take 15%, 25%, 35% and
        /// 15%, so the five widths add up to 100%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control5() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            // CompiledTemplateBuilder wraps __BuildControl__control6 so the grid can call it for
            // each row's cell.
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl1.Key = "Icon";
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Parse("10%");
            this.@__BuildControl__control8(@__ctrl1.Header);
            return @__ctrl1;
        }
        
        /// <summary>
        /// First half of the link in the Asset Name column. It renders static 0, bound 0, static 1,
        /// bound 1, static 2, and ends with the third argument's quote still open. Example: for
        /// name PC1, with GetLocName returning HQ, it writes &lt;a
        /// href="javascript:window.opener.effect_awasset('PC1','HQ',' and __Render__control10 goes
        /// on from there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a href=\"javascript:window.opener.effect_awasset(\'");
            @__ctrl.SetStaticString(1, "\',\'");
            @__ctrl.SetStaticString(2, "\',\'");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both call arguments go through __JsStringArg. The location first passes through
        /// GetLocName, so the escaping applies to GetLocName's output, not to FULLLOCATIONNAME
        /// itself.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__JsStringArg(System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")));
            @__ctrl.SetDataBoundString(1, @__JsStringArg(this.GetLocName(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME"))));
        }
        
        /// <summary>
        /// Second half of the link. It closes the third argument and the call, adds self.close() so
        /// the window closes after passing the choice to its opener, then writes the link text and
        /// &lt;/a&gt;.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\');self.close()\">");
            @__ctrl.SetStaticString(1, "</a>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// The link text is the asset name, HTML-encoded because it is element content, while the
        /// href parts use JavaScript escaping; each context needs its own encoding.
        /// </summary>
        public void @__DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__HtmlText(System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")));
        }
        
        /// <summary>
        /// Item template of the Asset Name column. The two literals become Controls[0] and
        /// Controls[1] of the row container. SetRenderMethodDelegate replaces the container's
        /// normal child rendering with __Render__control10, which relies on exactly this order and
        /// count.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control11());
            @__parser.AddParsedSubObject(this.@__BuildControl__control12());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control10));
        }
        
        /// <summary>
        /// Writes the first link half, then ViewState["element"] as plain text, then the second
        /// half, so the stored value becomes the third effect_awasset argument between the quotes
        /// that the two halves open and close. The value comes from the page's ViewState, so every
        /// row and every column gets the same one. The key must be set before any row renders,
        /// because ToString is called on it directly.
        /// </summary>
        private void @__Render__control10(System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Controls[0] is the literal that __BuildControl__control10 added first.
            parameterContainer.Controls[0].RenderControl(@__w);

            @__w.Write(this.ViewState["element"].ToString());
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        /// <summary>
        /// Header text of the Asset Name column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Asset Name";
        }
        
        /// <summary>
        /// The column key Assets Name differs from the header text Asset Name, so code that finds
        /// this column by key must use the key. Width is 15% and cells use the Col_Left class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control9() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl1.Key = "Assets Name";
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Parse("15%");
            @__ctrl1.CssClass = "Col_Left";
            this.@__BuildControl__control13(@__ctrl1.Header);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Same link opening as in the Asset Name column. In the IP Address column the call also
        /// carries the asset name and location, not the IP.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control16() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a href=\"javascript:window.opener.effect_awasset(\'");
            @__ctrl.SetStaticString(1, "\',\'");
            @__ctrl.SetStaticString(2, "\',\'");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control16);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the same two escaped values as __DataBind__control11.
        /// </summary>
        public void @__DataBind__control16(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__JsStringArg(System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")));
            @__ctrl.SetDataBoundString(1, @__JsStringArg(this.GetLocName(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME"))));
        }
        
        /// <summary>
        /// Same closing link half as __BuildControl__control12; only its bound text differs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\');self.close()\">");
            @__ctrl.SetStaticString(1, "</a>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// The visible text here is DataItem._IPADDRESS, HTML-encoded.
        /// </summary>
        public void @__DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__HtmlText(System.Web.UI.DataBinder.Eval(Container, "DataItem._IPADDRESS")));
        }
        
        /// <summary>
        /// Item template of the IP Address column, with the same two-literal layout and render step
        /// as the Asset Name column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control16());
            @__parser.AddParsedSubObject(this.@__BuildControl__control17());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control15));
        }
        
        /// <summary>
        /// Same insertion as __Render__control10, using the same page-wide ViewState value.
        /// </summary>
        private void @__Render__control15(System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);

            @__w.Write(this.ViewState["element"].ToString());
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        /// <summary>
        /// Header text of the IP Address column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "IP Address";
        }
        
        /// <summary>
        /// Here the key and the header text are the same, IP Address; width is 25%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control14() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl1.Key = "IP Address";
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Parse("25%");
            @__ctrl1.CssClass = "Col_Left";
            this.@__BuildControl__control18(@__ctrl1.Header);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Link opening for the Location column, with the same name and location arguments as the
        /// other link columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a href=\"javascript:window.opener.effect_awasset(\'");
            @__ctrl.SetStaticString(1, "\',\'");
            @__ctrl.SetStaticString(2, "\',\'");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two escaped values as the other link columns.
        /// </summary>
        public void @__DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__JsStringArg(System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")));
            @__ctrl.SetDataBoundString(1, @__JsStringArg(this.GetLocName(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME"))));
        }
        
        /// <summary>
        /// Closing link half for the Location column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control22() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\');self.close()\">");
            @__ctrl.SetStaticString(1, "</a>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// The link text is the raw FULLLOCATIONNAME, HTML-encoded, while the href argument for the
        /// same row uses GetLocName's output, so the shown location and the passed location can
        /// differ.
        /// </summary>
        public void @__DataBind__control22(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__HtmlText(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME")));
        }
        
        /// <summary>
        /// Item template of the Location column, built like the other link columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control21());
            @__parser.AddParsedSubObject(this.@__BuildControl__control22());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control20));
        }
        
        /// <summary>
        /// Same ViewState insertion as the other link columns.
        /// </summary>
        private void @__Render__control20(System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);

            @__w.Write(this.ViewState["element"].ToString());
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        /// <summary>
        /// Header text of the Location column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Location";
        }
        
        /// <summary>
        /// The key is Site while the header reads Location. At 35% it is the widest column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control19() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));
            @__ctrl1.Key = "Site";
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Parse("35%");
            @__ctrl1.CssClass = "Col_Left";
            this.@__BuildControl__control23(@__ctrl1.Header);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Link opening for the Asset Tag column; the call still carries name and location.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control26() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                        <a href=\"javascript:window.opener.effect_awasset(\'");
            @__ctrl.SetStaticString(1, "\',\'");
            @__ctrl.SetStaticString(2, "\',\'");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same two escaped values as the other link columns.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__JsStringArg(System.Web.UI.DataBinder.Eval(Container, "DataItem._NAME")));
            @__ctrl.SetDataBoundString(1, @__JsStringArg(this.GetLocName(System.Web.UI.DataBinder.Eval(Container, "DataItem.FULLLOCATIONNAME"))));
        }
        
        /// <summary>
        /// Closing link half for the Asset Tag column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control27() {
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\');self.close()\">");
            @__ctrl.SetStaticString(1, "</a>\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// The visible text is DataItem._ASSETTAG, HTML-encoded.
        /// </summary>
        public void @__DataBind__control27(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, @__HtmlText(System.Web.UI.DataBinder.Eval(Container, "DataItem._ASSETTAG")));
        }
        
        /// <summary>
        /// Item template of the Asset Tag column, built like the other link columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control26());
            @__parser.AddParsedSubObject(this.@__BuildControl__control27());
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control25));
        }
        
        /// <summary>
        /// Same ViewState insertion as the other link columns.
        /// </summary>
        private void @__Render__control25(System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);

            @__w.Write(this.ViewState["element"].ToString());
            parameterContainer.Controls[1].RenderControl(@__w);
        }
        
        /// <summary>
        /// Header text of the Asset Tag column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Asset Tag";
        }
        
        /// <summary>
        /// The key Assets Tag Name differs from the header Asset Tag; width is 15%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control24() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl1.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            @__ctrl1.Key = "Assets Tag Name";
            @__ctrl1.Width = System.Web.UI.WebControls.Unit.Parse("15%");
            @__ctrl1.CssClass = "Col_Left";
            this.@__BuildControl__control28(@__ctrl1.Header);
            return @__ctrl1;
        }
        
        /// <summary>
        /// Adds the five columns in display order: icon, name, IP, location and tag. Each builder
        /// call makes a new field object, so no field is shared between columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control5());
            @__ctrl.Add(this.@__BuildControl__control9());
            @__ctrl.Add(this.@__BuildControl__control14());
            @__ctrl.Add(this.@__BuildControl__control19());
            @__ctrl.Add(this.@__BuildControl__control24());
        }
        
        /// <summary>
        /// Result grid, 600px wide. AutoGenerateColumns is false, so only the five template columns
        /// appear, whatever other members the data items have. The empty-rows template supplies the
        /// no-match message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgResult() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "dgResult";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("600px");
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control4(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the result panel's button row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgClear() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgClear";
            @__ctrl.ImageUrl = "Application_Images/24x24/clear_icon_24px.png";
            @__ctrl.ToolTip = "Clear Selection";
            return @__ctrl;
        }
        
        /// <summary>
        /// Close button; its OnClientClick script closes the browser window on the client, and no
        /// server Click handler is attached to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.OnClientClick = "javascript:self.close();";
            @__ctrl.ImageUrl = "Application_Images/24x24/cancel_icon_24px.png";
            @__ctrl.ToolTip = "Close";
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back to imgNewSrch_Click. It uses the same icon as imgSearch but is a separate
        /// control with its own handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgNewSrch() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgNewSrch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgNewSrch";
            @__ctrl.ToolTip = "New Search";
            @__ctrl.ImageUrl = "Application_Images/24x24/search_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgNewSrch_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Result panel: a table whose heading and grid each span all three columns (colspan 3),
        /// followed by one row with the Clear, Close and New Search buttons aligned left, center
        /// and right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlResult() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlResult";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td colspan=\"3\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControllbTTL2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"3\">\r\n                \r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControldgResult());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    \r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td align=\"left\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgClear());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlImageButton2());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td align=\"right\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgNewSrch());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Server form that holds ScriptManager1, pnlSrch and pnlResult in that order. A
        /// ScriptManager must sit inside a server form, ahead of controls that rely on it, and this
        /// order keeps it that way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlScriptManager1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("    \r\n   \r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlSrch());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlResult());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("    \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the ContentPlaceHolder1 placeholder: form1 between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.@__BuildControlform1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Root builder. The master page file is set before the content templates are registered.
        /// The names head and ContentPlaceHolder1 must match placeholder IDs in Common.master.
        /// InitializeCulture runs before any control is built, so a culture it sets applies to the
        /// current-culture conversions done when rows bind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.selasset_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Common.master";
            @__ctrl.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals from the page markup around its content blocks.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework before the request lifecycle. The base call comes first,
        /// then the shared string resource is attached, then the whole tree is built, then the
        /// dependencies are added. It reads the statics, so it relies on the constructor having
        /// filled them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.selasset_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.selasset_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type, the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 473537695;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It only delegates to Page.ProcessRequest, which runs the
        /// page lifecycle for the request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
