/*
 * Builds, on each request, the control tree of an admin page that lists analyst users in a
 * nine-column grid with per-row links and edit buttons. It also adds modal dialogs for confirming
 * a delete, choosing a request class, choosing a site, editing skills in a tree and resetting a
 * password, plus a hidden dialog holding two text boxes. FrameworkInitialize calls
 * __BuildControlTree, whose content templates build the form, the ScriptManager and the
 * UpdatePanel, and from there the grids and dialogs. Script written into the head copies the
 * clicked row's username from the button's alt text into textNameH before opening a dialog, so the
 * next postback carries that name. The render methods reach child controls by index, so the build
 * order is fixed.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Grid = Infragistics.Web.UI.GridControls;
    using Layout = Infragistics.Web.UI.LayoutControls;
    using Navigation = Infragistics.Web.UI.NavigationControls;
    using Framework = Infragistics.Web.UI.Framework;

    
    /// <summary>
    /// Page class for ~/UGAnalyst.aspx built on Admin_UGAnalyst, from which it takes the fields it
    /// fills (dg, textPass, textNameH and the rest), the click handlers it wires (btnDel_Click,
    /// btnSavePass_Click and others) and GetUserUrl for the row links. As an IHttpHandler it serves
    /// the request itself through ProcessRequest.
    /// </summary>
    public class uganalyst_aspx : global::Admin_UGAnalyst, System.Web.IHttpHandler {
        
        #pragma warning disable 1591

        /// <summary>
        /// Set to true by the first constructor that runs. Later instances then reuse the two
        /// static values below instead of rebuilding them. Nothing here resets it, so the values
        /// last for the life of the type.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared string resource for the page. FrameworkInitialize points each instance at it, and
        /// every WriteUTF8ResourceString call in the render methods reads its text from this
        /// resource by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the four paths listed in the constructor. It is built once and then
        /// registered on each instance in FrameworkInitialize as that page's file dependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative virtual path on every instance, but fills the shared statics only
        /// on first construction. The dependency list names the page markup, its master page and
        /// the two code files behind them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public uganalyst_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/UGAnalyst.aspx";
            // With the flag already true, later constructors skip ReadStringResource and the
            // dependency array entirely, so all instances share the objects stored by the first
            // one.
            if ((global::ASP.uganalyst_aspx.@__initialized == false)) {
                global::ASP.uganalyst_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/UGAnalyst.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/UGAnalyst.aspx.cs";
                global::ASP.uganalyst_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.uganalyst_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// The "head" region gets no child controls, only a render delegate. Everything it outputs
        /// therefore comes from RenderHeadContent when the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildHeadContent(Control container) {
            container.SetRenderMethodDelegate(new RenderMethod(RenderHeadContent));
        }

        /// <summary>
        /// Writes client script in pieces: fixed text from the string resource and from literals,
        /// with server ClientID values spliced between them, because the client IDs of controls
        /// inside the master page content are only known at run time. The first pieces store
        /// sender.alt in textNameH, clear lbPassMsg, look up dialogSetPass and focus textPass.
        /// btnDelPre_Clicked then does the same for the delete dialog. The write order must follow
        /// the script text exactly, or the emitted JavaScript will not parse.
        /// </summary>
        private void RenderHeadContent(HtmlTextWriter writer, Control container) {
            // Writes the resource slice at offset 9370 with length 272. The script it starts ends
            // inside a document.getElementById(' call, which the next write completes.
            this.WriteUTF8ResourceString(writer, 9370, 272, true);
            // The ID lands inside the quoted argument, because the next literal begins with the
            // closing quote and parenthesis.
            writer.Write(textNameH.ClientID);
            writer.Write("').value = sender.alt;\r\n            \r\n            var msg = document.getElementById('");
            writer.Write(lbPassMsg.ClientID);
            // Emptying lbPassMsg removes any message left from an earlier attempt before the
            // password dialog is looked up again.
            writer.Write("');\r\n            msg.innerHTML = \"\";\r\n            var dialog = $find(\"");
            // $find looks up the client component registered under this ID. The cast to Control is
            // only there to reach the dialog's ClientID.
            writer.Write(((Control)dialogSetPass).ClientID);
            this.WriteUTF8ResourceString(writer, 9642, 346, true);
            // The password script ends by putting focus in textPass, the new-password box.
            writer.Write(textPass.ClientID);
            writer.Write("').focus();\r\n        }\r\n\r\n        function btnDelPre_Clicked(sender) {\r\n\r\n            document.getElementById('");
            writer.Write(textNameH.ClientID);
            writer.Write("').value = sender.alt;\r\n            \r\n            var msg = document.getElementById('");
            // lbDelMSG gets a sentence built in the browser from the fixed prefix, the value of
            // Application["appuserterm"] and the escaped username.
            writer.Write(lbDelMSG.ClientID);
            writer.Write("');\r\n            msg.innerHTML = \"Do you wish to delete \"+\"");
            // Whatever this application entry holds is written straight into the script string. A
            // null entry writes nothing, which leaves two spaces before the quoted name.
            writer.Write(Application["appuserterm"]);
            // The username in sender.alt is HTML-escaped on the client, with & replaced first so
            // that the &lt; and &gt; entities it produces are not escaped a second time. For
            // example, a<b becomes a&lt;b before it is assigned to innerHTML.
            writer.Write("\"+\" '\" + sender.alt.replace(/&/g, \"&amp;\").replace(/</g, \"&lt;\").replace(/>/g, \"&gt;\") + \"'?\";\r\n            \r\n            document.getElementById('");
            // btnDel's visibility is set through its style in the browser just before the
            // confirmation dialog is found and shown.
            writer.Write(btnDel.ClientID);
            writer.Write("').style.visibility = \"visible\";\r\n    \r\n            var dialog = $find(\"");
            writer.Write(((Control)dialogDelConfirm).ClientID);
            // The rest of the script, the resource slice at offset 9988 with length 855, continues
            // right after the confirmation dialog's ClientID.
            this.WriteUTF8ResourceString(writer, 9988, 855, true);
        }

        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1. The form adds it ahead
        /// of the UpdatePanel, which needs one on the page, and it supplies the client library
        /// behind the $find calls in the head script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ScriptManager __BuildControlScriptManager1() {
            ScriptManager manager = new ScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        /// <summary>
        /// Title label above the grid. Its text is fixed here, and the field lbTTL lets the page's
        /// code reach it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllbTTL() {
            Label label = new Label();
            lbTTL = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbTTL";
            label.Text = "Manage Analyst Group";
            return label;
        }

        /// <summary>
        /// Add link shown as a 24-pixel icon with a tooltip. No NavigateUrl is set while the
        /// control is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HyperLink __BuildControlhlAdd() {
            HyperLink link = new HyperLink();
            hlAdd = link;
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlAdd";
            link.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            link.ToolTip = "Add";
            return link;
        }

        /// <summary>
        /// Starts with no text. It sits in the same right-aligned cell as the Add link, so any text
        /// set on it appears beside that icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllbLicMsg() {
            Label label = new Label();
            lbLicMsg = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbLicMsg";
            return label;
        }

        // Username column

        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl BuildUsernameText() {
            // One static and one bound slot render as static 0 then bound 0. Static slot 0 is
            // never set, so the output is just the encoded username filled in by
            // DataBindUsernameText.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(1, 1);
            // The handler runs as each row binds, so every row gets its own username rather than
            // one shared value.
            literal.DataBinding += new EventHandler(DataBindUsernameText);
            return literal;
        }

        /// <summary>
        /// Reads sys_username from the row being bound through this.Eval, converts it with the
        /// current culture and HTML-encodes it. For example, a&lt;b shows as a&amp;lt;b, and a null
        /// value converts to an empty string and shows nothing.
        /// </summary>
        public void DataBindUsernameText(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Prepares a username for a query string inside a single-quoted href. UrlEncode turns a
        /// space into + and other unsafe characters into %XX, and the Replace then turns any
        /// apostrophe left in the result into %27. So o'neil becomes o%27neil and cannot end the
        /// href early. A null value converts to an empty string, which leaves the parameter empty.
        /// </summary>
        private static string EncodeQueryValue(object value) {
            return HttpUtility.UrlEncode(Convert.ToString(value, CultureInfo.CurrentCulture)).Replace("'", "%27");
        }

        /// <summary>
        /// The link's visible text is the encoded-username literal added as its only child. Its URL
        /// is set separately in DataBindUsernameLink, so text and target are bound by two different
        /// handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HyperLink BuildUsernameLink() {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlUsername";
            DataBoundLiteralControl text = BuildUsernameText();
            IParserAccessor accessor = link;
            accessor.AddParsedSubObject(text);
            link.DataBinding += new EventHandler(DataBindUsernameLink);
            return link;
        }

        /// <summary>
        /// Reads the username through the binding container's DataItem rather than this.Eval and
        /// passes it to GetUserUrl. The result, converted to a string, becomes the link target. The
        /// text and the URL both come from the same row.
        /// </summary>
        public void DataBindUsernameLink(object sender, EventArgs e) {
            HyperLink link = (HyperLink)sender;
            Control container = link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetUserUrl(DataBinder.Eval(container, "DataItem.sys_username")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Runs each time the grid instantiates the Username template, so each row gets a new link.
        /// The two literals only add whitespace around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildUsernameTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            HyperLink link = BuildUsernameLink();
            accessor.AddParsedSubObject(link);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildUsernameCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Username";
        }

        /// <summary>
        /// Key "Username", 17% of the grid width, left-aligned through the Col_Left class. With the
        /// Name column at 27% and seven columns at 8%, the widths add up to the whole grid: 17 + 27
        /// + 7 × 8 = 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildUsernameField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            // The builder wraps BuildUsernameTemplate, which is called for every row this column
            // renders.
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUsernameTemplate));
            ((Grid.ControlDataField)field).Key = "Username";
            ((Grid.GridField)field).Width = new Unit(17d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildUsernameCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Name column

        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl BuildFullNameText() {
            // Slots render as static 0, bound 0, static 1, bound 1. With static slot 1 set to
            // &nbsp;, "Ann" and "Lee" render as Ann&nbsp;Lee, and static slot 0 stays empty.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 2);
            literal.SetStaticString(1, "&nbsp;");
            literal.DataBinding += new EventHandler(DataBindFullNameText);
            return literal;
        }

        /// <summary>
        /// Forename and surname are encoded separately, so the &amp;nbsp; in the static slot is the
        /// only markup that gets through. If sys_forename is null, the row shows &amp;nbsp;Lee,
        /// with the space still before the surname.
        /// </summary>
        public void DataBindFullNameText(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(this.Eval("sys_forename"), CultureInfo.CurrentCulture)));
            literal.SetDataBoundString(1, HttpUtility.HtmlEncode(Convert.ToString(this.Eval("sys_surname"), CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Same shape as the username link, but the text is the full name. The target still comes
        /// from sys_username in DataBindFullNameLink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HyperLink BuildFullNameLink() {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hlUserFullName";
            DataBoundLiteralControl text = BuildFullNameText();
            IParserAccessor accessor = link;
            accessor.AddParsedSubObject(text);
            link.DataBinding += new EventHandler(DataBindFullNameLink);
            return link;
        }

        /// <summary>
        /// Passes sys_username, the same value the username column uses, to GetUserUrl, so both
        /// links in a row are built from one key rather than from the displayed name.
        /// </summary>
        public void DataBindFullNameLink(object sender, EventArgs e) {
            HyperLink link = (HyperLink)sender;
            Control container = link.BindingContainer;
            link.NavigateUrl = Convert.ToString(GetUserUrl(DataBinder.Eval(container, "DataItem.sys_username")), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildFullNameTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            HyperLink link = BuildFullNameLink();
            accessor.AddParsedSubObject(link);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildFullNameCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Name";
        }

        /// <summary>
        /// Key "Name", 27% wide and left-aligned, the widest column in the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildFullNameField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildFullNameTemplate));
            ((Grid.ControlDataField)field).Key = "Name";
            ((Grid.GridField)field).Width = new Unit(27d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildFullNameCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Request class column

        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton BuildEditReqClassButton() {
            // This edit button has no OnClientClick, so clicking it posts back. Its Click event is
            // wired to btnEditReqClassPre_Clicked on the server.
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnEditReqClassPre";
            button.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            button.DataBinding += new EventHandler(DataBindEditReqClassButton);
            button.Click += new ImageClickEventHandler(btnEditReqClassPre_Clicked);
            return button;
        }

        /// <summary>
        /// Puts the row's username in CommandArgument, where the server click handler can read it
        /// from the clicked button. A null value becomes an empty string.
        /// </summary>
        public void DataBindEditReqClassButton(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.CommandArgument = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Runs once for each row. The button is wrapped in whitespace literals like the other
        /// single-control templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            ImageButton button = BuildEditReqClassButton();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Request Class";
        }

        /// <summary>
        /// Key "ReqClass", 8% wide. It has no CssClass, unlike the two text columns before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildReqClassField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildReqClassTemplate));
            ((Grid.ControlDataField)field).Key = "ReqClass";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildReqClassCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Skills column

        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton BuildEditSkillsButton() {
            // Posts back to btnEditSkillsPre_Clicked. The row's username is set as its
            // CommandArgument in DataBindEditSkillsButton.
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnEditSkillsPre";
            button.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            button.DataBinding += new EventHandler(DataBindEditSkillsButton);
            button.Click += new ImageClickEventHandler(btnEditSkillsPre_Clicked);
            return button;
        }

        /// <summary>
        /// Same binding as the request class button: the username from this.Eval, with null turned
        /// into an empty string.
        /// </summary>
        public void DataBindEditSkillsButton(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.CommandArgument = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSkillsTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            ImageButton button = BuildEditSkillsButton();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSkillsCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Skills";
        }

        /// <summary>
        /// Key "Skills", one of the seven 8% columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildSkillsField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSkillsTemplate));
            ((Grid.ControlDataField)field).Key = "Skills";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildSkillsCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Site column

        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton BuildEditSiteButton() {
            // Posts back to btnEditSitePre_Clicked, again with the row's username in
            // CommandArgument.
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnEditSitePre";
            button.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            button.DataBinding += new EventHandler(DataBindEditSiteButton);
            button.Click += new ImageClickEventHandler(btnEditSitePre_Clicked);
            return button;
        }

        public void DataBindEditSiteButton(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.CommandArgument = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            ImageButton button = BuildEditSiteButton();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Site";
        }

        /// <summary>
        /// Key "Site", 8% wide, with the caption set by BuildSiteCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildSiteField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSiteTemplate));
            ((Grid.ControlDataField)field).Key = "Site";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildSiteCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Settings column

        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl BuildSettingsLink() {
            // Two static slots and one bound slot render as static 0, bound 0, static 1: the
            // anchor opening up to sys_analgroup=, then the encoded username, then the closing
            // quote, the edit icon and </a>. For the user a b the href ends in sys_analgroup=a+b.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            <a href='UGGrpSetting.aspx?type=user&&sys_analgroup=");
            literal.SetStaticString(1, "'><img src=\"Application_Images/16x16/icons_edit_16px.png\" border=\"0\" /></a>\r\n                        ");
            literal.DataBinding += new EventHandler(DataBindSettingsLink);
            return literal;
        }

        /// <summary>
        /// EncodeQueryValue keeps the username from breaking out of the single-quoted href written
        /// by static slot 0.
        /// </summary>
        public void DataBindSettingsLink(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, EncodeQueryValue(this.Eval("sys_username")));
        }

        /// <summary>
        /// Adds only the literal, with no whitespace controls, because the static strings already
        /// carry the line breaks around the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSettingsTemplate(Control container) {
            DataBoundLiteralControl literal = BuildSettingsLink();
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(literal);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSettingsCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Settings";
        }

        /// <summary>
        /// Key "Settings", 8% wide. The cell contains plain anchor markup rather than a server
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildSettingsField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSettingsTemplate));
            ((Grid.ControlDataField)field).Key = "Settings";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildSettingsCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Copy settings column

        [System.Diagnostics.DebuggerNonUserCode()]
        private DataBoundLiteralControl BuildCopySettingsLink() {
            // Same layout as the settings link, but it targets UGAnalCpySetting.aspx and passes
            // the username as sys_username.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                            <a href='UGAnalCpySetting.aspx?sys_username=");
            literal.SetStaticString(1, "'><img src=\"Application_Images/16x16/icons_edit_16px.png\" border=\"0\" /></a>\r\n                        ");
            literal.DataBinding += new EventHandler(DataBindCopySettingsLink);
            return literal;
        }

        /// <summary>
        /// Uses the same encoding as the settings link, so o'neil again becomes o%27neil inside the
        /// href.
        /// </summary>
        public void DataBindCopySettingsLink(object sender, EventArgs e) {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            literal.SetDataBoundString(0, EncodeQueryValue(this.Eval("sys_username")));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildCopySettingsTemplate(Control container) {
            DataBoundLiteralControl literal = BuildCopySettingsLink();
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(literal);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildCopySettingsCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Copy Settings";
        }

        /// <summary>
        /// Key "CpySettings", 8% wide. The caption "Copy Settings" is set by
        /// BuildCopySettingsCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildCopySettingsField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildCopySettingsTemplate));
            ((Grid.ControlDataField)field).Key = "CpySettings";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildCopySettingsCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Password column

        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton BuildEditPassButton() {
            // OnClientClick calls btnEditPassPre_Clicked(this) and then returns false, which stops
            // the postback. The click is handled only in the browser, where the script opens the
            // password dialog.
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnEditPassPre";
            button.OnClientClick = "btnEditPassPre_Clicked(this);return false;";
            button.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            button.DataBinding += new EventHandler(DataBindEditPassButton);
            return button;
        }

        /// <summary>
        /// Only AlternateText is set, because this button never posts back. The rendered alt
        /// attribute is what the head script reads as sender.alt and copies into textNameH.
        /// </summary>
        public void DataBindEditPassButton(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.AlternateText = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildPasswordTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            ImageButton button = BuildEditPassButton();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildPasswordCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Password";
        }

        /// <summary>
        /// Key "Password", 8% wide. It holds the client-only edit button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildPasswordField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildPasswordTemplate));
            ((Grid.ControlDataField)field).Key = "Password";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildPasswordCaption(((Grid.GridField)field).Header);
            return field;
        }

        // Delete column

        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton BuildDeleteButton() {
            // The delete icon also returns false from its client click, so clicking it only fills
            // and opens the confirmation dialog. The postback that confirms the delete comes from
            // btnDel inside that dialog.
            ImageButton button = new ImageButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnDelPre";
            button.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            button.OnClientClick = "btnDelPre_Clicked(this);return false;";
            button.DataBinding += new EventHandler(DataBindDeleteButton);
            return button;
        }

        /// <summary>
        /// AlternateText carries the username to the head script as sender.alt, and CommandArgument
        /// gets the same value. Both are read from this.Eval for the current row.
        /// </summary>
        public void DataBindDeleteButton(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.AlternateText = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
            button.CommandArgument = Convert.ToString(this.Eval("sys_username"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDeleteTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            ImageButton button = BuildDeleteButton();
            accessor.AddParsedSubObject(button);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDeleteCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "";
        }

        /// <summary>
        /// Key "Delete", 8% wide. BuildDeleteCaption leaves its header text empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildDeleteField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDeleteTemplate));
            ((Grid.ControlDataField)field).Key = "Delete";
            ((Grid.GridField)field).Width = new Unit(8d, UnitType.Percentage);
            BuildDeleteCaption(((Grid.GridField)field).Header);
            return field;
        }

        /// <summary>
        /// Adds the nine columns in display order: Username, Name, Request Class, Skills, Site,
        /// Settings, Copy Settings, Password and Delete. Moving a line here moves that column on
        /// screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildGridColumns(Grid.GridFieldCollection columns) {
            Grid.TemplateDataField usernameField = BuildUsernameField();
            columns.Add(usernameField);
            Grid.TemplateDataField nameField = BuildFullNameField();
            columns.Add(nameField);
            Grid.TemplateDataField reqClassField = BuildReqClassField();
            columns.Add(reqClassField);
            Grid.TemplateDataField skillsField = BuildSkillsField();
            columns.Add(skillsField);
            Grid.TemplateDataField siteField = BuildSiteField();
            columns.Add(siteField);
            Grid.TemplateDataField settingsField = BuildSettingsField();
            columns.Add(settingsField);
            Grid.TemplateDataField copySettingsField = BuildCopySettingsField();
            columns.Add(copySettingsField);
            Grid.TemplateDataField passwordField = BuildPasswordField();
            columns.Add(passwordField);
            Grid.TemplateDataField deleteField = BuildDeleteField();
            columns.Add(deleteField);
        }

        /// <summary>
        /// Main grid, 900 pixels wide, with AutoGenerateColumns off, so only the nine template
        /// columns appear. Their percentage widths are shares of these 900 pixels, so the 17%
        /// username column gets about 153 pixels and each 8% column about 72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.WebDataGrid __BuildControldg() {
            Grid.WebDataGrid grid = new Grid.WebDataGrid();
            dg = grid;
            ((Control)grid).TemplateControl = this;
            ((Control)grid).ApplyStyleSheetSkin(this);
            ((Control)grid).ID = "dg";
            ((WebControl)grid).Width = new Unit(900d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            BuildGridColumns(grid.Columns);
            return grid;
        }

        // Delete confirmation dialog

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmMaximizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Maximize";
        }

        /// <summary>
        /// Like the maximize box, only the alt text is set. Whether the button is shown is left as
        /// it is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmMinimizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Minimize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmCloseBox(Layout.DialogButton button) {
            ((Framework.ImageObject)button).AltText = "Close";
        }

        /// <summary>
        /// Sets the caption and the alt text of the header's three buttons, in the order maximize,
        /// minimize, close.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmHeader(Layout.DialogWindowHeader header) {
            ((Layout.LayoutHeader)header).CaptionText = "Please Confirm";
            BuildDelConfirmMaximizeBox(((Layout.LayoutHeader)header).MaximizeBox);
            BuildDelConfirmMinimizeBox(((Layout.LayoutHeader)header).MinimizeBox);
            BuildDelConfirmCloseBox(((Layout.LayoutHeader)header).CloseBox);
        }

        /// <summary>
        /// This default text stays only until the head script replaces the label's innerHTML with a
        /// message that names the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllbDelMSG() {
            Label label = new Label();
            lbDelMSG = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbDelMSG";
            label.Text = "Do you wish to delete?";
            return label;
        }

        /// <summary>
        /// The button that confirms the delete: a real postback to btnDel_Click. The name to delete
        /// travels in textNameH, which the head script filled before the dialog opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton __BuildControlbtnDel() {
            ImageButton button = new ImageButton();
            btnDel = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnDel";
            button.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            button.AlternateText = "Delete";
            button.Click += new ImageClickEventHandler(btnDel_Click);
            return button;
        }

        /// <summary>
        /// Adds exactly two children, the message and then the button, with no literal controls
        /// between them. RenderDelConfirmContent addresses them as Controls[0] and Controls[1], so
        /// adding anything before them would shift those indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmContent(Control container) {
            Label message = __BuildControllbDelMSG();
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(message);
            ImageButton deleteButton = __BuildControlbtnDel();
            accessor.AddParsedSubObject(deleteButton);
            container.SetRenderMethodDelegate(new RenderMethod(RenderDelConfirmContent));
        }

        /// <summary>
        /// Lays out a table with the message on top, a Close image whose inline onclick finds the
        /// dialog by its ClientID and hides it, and btnDel aligned right. The Close image is plain
        /// HTML, so closing the dialog never posts back.
        /// </summary>
        private void RenderDelConfirmContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                            ");
            container.Controls[0].RenderControl(writer);
            // The resource slice at offset 10843 with length 403 continues the table. It ends
            // inside the $find(' call that the ClientID completes.
            this.WriteUTF8ResourceString(writer, 10843, 403, true);
            writer.Write(((Control)dialogDelConfirm).ClientID);
            writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        \r\n                        <td align=\"right\">\r\n                            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                            </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildDelConfirmPane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDelConfirmContent));
        }

        /// <summary>
        /// Modal, 320 by 120 pixels, placed 150 pixels from the left and from the top. Unlike
        /// dialogHidden, its WindowState is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogDelConfirm() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogDelConfirm = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogDelConfirm";
            ((WebControl)dialog).Height = new Unit(120d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(320d, UnitType.Pixel);
            dialog.Modal = true;
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(150d, UnitType.Pixel);
            BuildDelConfirmHeader(dialog.Header);
            BuildDelConfirmPane(dialog.ContentPane);
            return dialog;
        }

        // Request class selection dialog

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassGridEvents(Grid.GridClientEvents events) {
            ((Framework.ClientEventsBase)events).Initialize = "initGrid";
        }

        /// <summary>
        /// Label shown in each row of dgReqClass. Its text comes from DataBindReqClassLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label BuildReqClassLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbReqClass";
            label.DataBinding += new EventHandler(DataBindReqClassLabel);
            return label;
        }

        /// <summary>
        /// Shows the row's sys_requestclass_id, converted to a string, as the label text. A null
        /// value gives an empty label.
        /// </summary>
        public void DataBindReqClassLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            Control container = label.BindingContainer;
            label.Text = Convert.ToString(DataBinder.Eval(container, "DataItem.sys_requestclass_id"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassLabelTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            Label label = BuildReqClassLabel();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassCompanyCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Company";
        }

        /// <summary>
        /// Key "ReqClass" also appears in the main grid, but this field belongs to dgReqClass, so
        /// the two keys sit in different grids. The single column is 60% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildReqClassCompanyField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildReqClassLabelTemplate));
            ((Grid.ControlDataField)field).Key = "ReqClass";
            ((Grid.GridField)field).Width = new Unit(60d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildReqClassCompanyCaption(((Grid.GridField)field).Header);
            return field;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildReqClassGridColumns(Grid.GridFieldCollection columns) {
            Grid.TemplateDataField companyField = BuildReqClassCompanyField();
            columns.Add(companyField);
        }

        /// <summary>
        /// Request class grid, 300 by 320 pixels, inside a dialog of 315 by 375. Columns are not
        /// generated automatically, so the Company column is the only one shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.WebDataGrid __BuildControldgReqClass() {
            Grid.WebDataGrid grid = new Grid.WebDataGrid();
            dgReqClass = grid;
            ((Control)grid).TemplateControl = this;
            ((Control)grid).ApplyStyleSheetSkin(this);
            ((Control)grid).ID = "dgReqClass";
            ((WebControl)grid).Width = new Unit(300d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            ((WebControl)grid).Height = new Unit(320d, UnitType.Pixel);
            // Initialize names the browser function initGrid, which the grid calls when it starts
            // up on the client. The page's script must define it, and all three picker grids point
            // to the same function.
            BuildReqClassGridEvents(grid.ClientEvents);
            BuildReqClassGridColumns(grid.Columns);
            return grid;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSelReqClassContent(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            Grid.WebDataGrid grid = __BuildControldgReqClass();
            accessor.AddParsedSubObject(grid);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSelReqClassPane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSelReqClassContent));
        }

        /// <summary>
        /// Modal, 315 by 375 pixels, 350 from the left and 100 from the top: the same size and
        /// place as dialogSelSite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogSelReqClass() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogSelReqClass = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogSelReqClass";
            ((WebControl)dialog).Height = new Unit(375d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(315d, UnitType.Pixel);
            dialog.Left = new Unit(350d, UnitType.Pixel);
            dialog.Top = new Unit(100d, UnitType.Pixel);
            dialog.Modal = true;
            BuildSelReqClassPane(dialog.ContentPane);
            return dialog;
        }

        // Site selection dialog

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteListGridEvents(Grid.GridClientEvents events) {
            ((Framework.ClientEventsBase)events).Initialize = "initGrid";
        }

        /// <summary>
        /// Label in the Company column of dgSiteList. Its text comes from DataBindCompanyNameLabel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label BuildCompanyNameLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "ComName";
            label.DataBinding += new EventHandler(DataBindCompanyNameLabel);
            return label;
        }

        /// <summary>
        /// Passes the row's sys_siteid to UserDA.GetComNameFrmDeptId and shows the returned value
        /// as text. This runs once per bound row, so a list of 20 sites makes 20 calls.
        /// </summary>
        public void DataBindCompanyNameLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            Control container = label.BindingContainer;
            label.Text = Convert.ToString(global::UserDA.GetComNameFrmDeptId(DataBinder.Eval(container, "DataItem.sys_siteid")), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildCompanyNameTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            Label label = BuildCompanyNameLabel();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildCompanyNameCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Company";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildCompanyNameField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildCompanyNameTemplate));
            ((Grid.ControlDataField)field).Key = "ComName";
            ((Grid.GridField)field).Width = new Unit(50d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildCompanyNameCaption(((Grid.GridField)field).Header);
            return field;
        }

        /// <summary>
        /// Label in the Site column of dgSiteList. It uses the same site id as the company label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label BuildSiteNameLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "SiteName";
            label.DataBinding += new EventHandler(DataBindSiteNameLabel);
            return label;
        }

        /// <summary>
        /// Resolves the same sys_siteid through UserDA.GetSiteNameFrmSiteId. A null result converts
        /// to an empty label.
        /// </summary>
        public void DataBindSiteNameLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            Control container = label.BindingContainer;
            label.Text = Convert.ToString(global::UserDA.GetSiteNameFrmSiteId(DataBinder.Eval(container, "DataItem.sys_siteid")), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteNameTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            Label label = BuildSiteNameLabel();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteNameCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Site";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildSiteNameField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSiteNameTemplate));
            ((Grid.ControlDataField)field).Key = "SiteName";
            ((Grid.GridField)field).Width = new Unit(40d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildSiteNameCaption(((Grid.GridField)field).Header);
            return field;
        }

        /// <summary>
        /// Two columns, Company at 50% and Site at 40%, so together they take 90% of the 300-pixel
        /// grid, about 270 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteListGridColumns(Grid.GridFieldCollection columns) {
            Grid.TemplateDataField companyField = BuildCompanyNameField();
            columns.Add(companyField);
            Grid.TemplateDataField siteField = BuildSiteNameField();
            columns.Add(siteField);
        }

        /// <summary>
        /// First site grid, 300 by 320 pixels, sharing the initGrid client handler with the other
        /// picker grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.WebDataGrid __BuildControldgSiteList() {
            Grid.WebDataGrid grid = new Grid.WebDataGrid();
            dgSiteList = grid;
            ((Control)grid).TemplateControl = this;
            ((Control)grid).ApplyStyleSheetSkin(this);
            ((Control)grid).ID = "dgSiteList";
            ((WebControl)grid).Width = new Unit(300d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            ((WebControl)grid).Height = new Unit(320d, UnitType.Pixel);
            BuildSiteListGridEvents(grid.ClientEvents);
            BuildSiteListGridColumns(grid.Columns);
            return grid;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteListWithoutComGridEvents(Grid.GridClientEvents events) {
            ((Framework.ClientEventsBase)events).Initialize = "initGrid";
        }

        /// <summary>
        /// Uses the ID SiteName, like the label in dgSiteList, but it shows the site id itself
        /// rather than a looked-up name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Label BuildSiteIdLabel() {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "SiteName";
            label.DataBinding += new EventHandler(DataBindSiteIdLabel);
            return label;
        }

        /// <summary>
        /// this.Eval reads sys_siteid from the row now being bound, the same field the other site
        /// grid passes to UserDA.
        /// </summary>
        public void DataBindSiteIdLabel(object sender, EventArgs e) {
            Label label = (Label)sender;
            label.Text = Convert.ToString(this.Eval("sys_siteid"), CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteIdTemplate(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                            "));
            Label label = BuildSiteIdLabel();
            accessor.AddParsedSubObject(label);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteIdCaption(Grid.GridFieldCaption caption) {
            ((Grid.FieldCaption)caption).Text = "Site";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.TemplateDataField BuildSiteIdField() {
            Grid.TemplateDataField field = new Grid.TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSiteIdTemplate));
            ((Grid.ControlDataField)field).Key = "SiteName";
            ((Grid.GridField)field).Width = new Unit(60d, UnitType.Percentage);
            ((Grid.GridField)field).CssClass = "Col_Left";
            BuildSiteIdCaption(((Grid.GridField)field).Header);
            return field;
        }

        /// <summary>
        /// A single column at 60% of the 300-pixel grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSiteListWithoutComGridColumns(Grid.GridFieldCollection columns) {
            Grid.TemplateDataField siteField = BuildSiteIdField();
            columns.Add(siteField);
        }

        /// <summary>
        /// Second site grid, 300 by 320 pixels, with the same client handler and a single site
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Grid.WebDataGrid __BuildControldgSiteListWithoutCom() {
            Grid.WebDataGrid grid = new Grid.WebDataGrid();
            dgSiteListWithoutCom = grid;
            ((Control)grid).TemplateControl = this;
            ((Control)grid).ApplyStyleSheetSkin(this);
            ((Control)grid).ID = "dgSiteListWithoutCom";
            ((WebControl)grid).Width = new Unit(300d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            ((WebControl)grid).Height = new Unit(320d, UnitType.Pixel);
            BuildSiteListWithoutComGridEvents(grid.ClientEvents);
            BuildSiteListWithoutComGridColumns(grid.Columns);
            return grid;
        }

        /// <summary>
        /// Both site grids go into the same pane, dgSiteList first and dgSiteListWithoutCom second.
        /// Nothing here hides either of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSelSiteContent(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            Grid.WebDataGrid siteGrid = __BuildControldgSiteList();
            accessor.AddParsedSubObject(siteGrid);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            Grid.WebDataGrid siteWithoutComGrid = __BuildControldgSiteListWithoutCom();
            accessor.AddParsedSubObject(siteWithoutComGrid);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSelSitePane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSelSiteContent));
        }

        /// <summary>
        /// Modal site picker, 315 by 375 pixels at 350 left and 100 top. Its content pane holds
        /// both site grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogSelSite() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogSelSite = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogSelSite";
            ((WebControl)dialog).Height = new Unit(375d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(315d, UnitType.Pixel);
            dialog.Left = new Unit(350d, UnitType.Pixel);
            dialog.Top = new Unit(100d, UnitType.Pixel);
            dialog.Modal = true;
            BuildSelSitePane(dialog.ContentPane);
            return dialog;
        }

        // Request types (skills) dialog

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesMaximizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Maximize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesMinimizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Minimize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesCloseBox(Layout.DialogButton button) {
            ((Framework.ImageObject)button).AltText = "Close";
        }

        /// <summary>
        /// Sets the caption to "Skills" and the alt texts of the three header buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesHeader(Layout.DialogWindowHeader header) {
            ((Layout.LayoutHeader)header).CaptionText = "Skills";
            BuildRequestTypesMaximizeBox(((Layout.LayoutHeader)header).MaximizeBox);
            BuildRequestTypesMinimizeBox(((Layout.LayoutHeader)header).MinimizeBox);
            BuildRequestTypesCloseBox(((Layout.LayoutHeader)header).CloseBox);
        }

        /// <summary>
        /// Skills tree, 468 by 466 pixels inside a 501 by 581 dialog. TriState check boxes let a
        /// parent node show checked, unchecked or partly checked according to its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Navigation.WebDataTree __BuildControltreeRequestTypes() {
            Navigation.WebDataTree tree = new Navigation.WebDataTree();
            treeRequestTypes = tree;
            ((Control)tree).TemplateControl = this;
            ((Control)tree).ApplyStyleSheetSkin(this);
            ((Control)tree).ID = "treeRequestTypes";
            ((WebControl)tree).Height = new Unit(466d, UnitType.Pixel);
            ((WebControl)tree).Width = new Unit(468d, UnitType.Pixel);
            tree.CheckBoxMode = Infragistics.Web.UI.CheckBoxMode.TriState;
            return tree;
        }

        /// <summary>
        /// Save button for the skills tree. It posts back to btnUpdateReqTypes_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton __BuildControlbtnUpdateReqTypes() {
            ImageButton button = new ImageButton();
            btnUpdateReqTypes = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnUpdateReqTypes";
            button.AlternateText = "Save";
            button.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            button.Click += new ImageClickEventHandler(btnUpdateReqTypes_Click);
            return button;
        }

        /// <summary>
        /// Adds the tree first and the button second, with no literals between them, to match the
        /// Controls[0] and Controls[1] that RenderRequestTypesContent uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesContent(Control container) {
            Navigation.WebDataTree tree = __BuildControltreeRequestTypes();
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(tree);
            ImageButton saveButton = __BuildControlbtnUpdateReqTypes();
            accessor.AddParsedSubObject(saveButton);
            container.SetRenderMethodDelegate(new RenderMethod(RenderRequestTypesContent));
        }

        /// <summary>
        /// Renders a table with the tree across the top, a close element that ends with an onclick
        /// hiding dialogRequestTypes, and the save button at the right. The resource slice at
        /// offset 11246 with length 271 sits between the tree and the dialog's ClientID.
        /// </summary>
        private void RenderRequestTypesContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            container.Controls[0].RenderControl(writer);
            this.WriteUTF8ResourceString(writer, 11246, 271, true);
            writer.Write(((Control)dialogRequestTypes).ClientID);
            writer.Write("');dialog.hide();\">\r\n                        </td>                            \r\n                        <td align=\"right\">\r\n                            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildRequestTypesPane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildRequestTypesContent));
        }

        /// <summary>
        /// Modal, 501 by 581 pixels, 150 from the left and 50 from the top: the largest of the
        /// dialogs, sized to hold the tree and a row for the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogRequestTypes() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogRequestTypes = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogRequestTypes";
            ((WebControl)dialog).Height = new Unit(581d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(501d, UnitType.Pixel);
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(50d, UnitType.Pixel);
            dialog.Modal = true;
            BuildRequestTypesHeader(dialog.Header);
            BuildRequestTypesPane(dialog.ContentPane);
            return dialog;
        }

        // Reset password dialog

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassMaximizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Maximize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassMinimizeBox(Layout.RestoreDialogButton button) {
            ((Framework.ImageObject)button).AltText = "Minimize";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassCloseBox(Layout.DialogButton button) {
            ((Framework.ImageObject)button).AltText = "Close";
        }

        /// <summary>
        /// Sets the caption "Reset Password" and the alt texts of the header's maximize, minimize
        /// and close buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassHeader(Layout.DialogWindowHeader header) {
            ((Layout.LayoutHeader)header).CaptionText = "Reset Password";
            BuildSetPassMaximizeBox(((Layout.LayoutHeader)header).MaximizeBox);
            BuildSetPassMinimizeBox(((Layout.LayoutHeader)header).MinimizeBox);
            BuildSetPassCloseBox(((Layout.LayoutHeader)header).CloseBox);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControlLabel2() {
            Label label = new Label();
            Label2 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "New Password";
            return label;
        }

        /// <summary>
        /// New-password box in Password mode, so the browser masks the input and the box does not
        /// write its value back into the page after a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltextPass() {
            TextBox textBox = new TextBox();
            textPass = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "textPass";
            textBox.TextMode = TextBoxMode.Password;
            textBox.CausesValidation = true;
            return textBox;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControlLabel3() {
            Label label = new Label();
            Label3 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Retype Password";
            return label;
        }

        /// <summary>
        /// Retype box, also in Password mode. CompareValidator1 checks it against textPass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltextRePass() {
            TextBox textBox = new TextBox();
            textRePass = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "textRePass";
            textBox.TextMode = TextBoxMode.Password;
            textBox.CausesValidation = true;
            return textBox;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Label __BuildControllbPassMsg() {
            Label label = new Label();
            lbPassMsg = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbPassMsg";
            return label;
        }

        /// <summary>
        /// Compares the text of textRePass with textPass as strings, using the default equality
        /// check. Both IDs resolve within the same pane. If the retype box is empty the check is
        /// skipped and counts as valid, and on a mismatch "Don't match" appears where the validator
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private CompareValidator __BuildControlCompareValidator1() {
            CompareValidator validator = new CompareValidator();
            CompareValidator1 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CompareValidator1";
            validator.ControlToCompare = "textPass";
            validator.ControlToValidate = "textRePass";
            validator.ErrorMessage = "Don't match";
            return validator;
        }

        /// <summary>
        /// Posts back to btnSavePass_Click. As a button it causes validation by default, so
        /// CompareValidator1 is checked on that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ImageButton __BuildControlbtnSavePass() {
            ImageButton button = new ImageButton();
            btnSavePass = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSavePass";
            button.AlternateText = "Save";
            button.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            button.Click += new ImageClickEventHandler(btnSavePass_Click);
            return button;
        }

        /// <summary>
        /// Adds seven children in the order RenderSetPassContent indexes them: 0 Label2, 1
        /// textPass, 2 Label3, 3 textRePass, 4 lbPassMsg, 5 CompareValidator1, 6 btnSavePass.
        /// Changing this order means changing every index there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassContent(Control container) {
            Label newPassLabel = __BuildControlLabel2();
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(newPassLabel);
            TextBox passBox = __BuildControltextPass();
            accessor.AddParsedSubObject(passBox);
            Label retypeLabel = __BuildControlLabel3();
            accessor.AddParsedSubObject(retypeLabel);
            TextBox rePassBox = __BuildControltextRePass();
            accessor.AddParsedSubObject(rePassBox);
            Label message = __BuildControllbPassMsg();
            accessor.AddParsedSubObject(message);
            CompareValidator validator = __BuildControlCompareValidator1();
            accessor.AddParsedSubObject(validator);
            ImageButton saveButton = __BuildControlbtnSavePass();
            accessor.AddParsedSubObject(saveButton);
            container.SetRenderMethodDelegate(new RenderMethod(RenderSetPassContent));
        }

        /// <summary>
        /// Builds the dialog's table row by row, starting from the resource slice at offset 11517
        /// and rendering each child by index. The message label and the validator share one cell,
        /// and the Close image hides dialogSetPass without a postback.
        /// </summary>
        private void RenderSetPassContent(HtmlTextWriter writer, Control container) {
            this.WriteUTF8ResourceString(writer, 11517, 309, true);
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td>\r\n                            ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            container.Controls[3].RenderControl(writer);
            // The resource slice at offset 11826 with length 395 closes the retype row and opens
            // the cell that holds the message and the validator.
            this.WriteUTF8ResourceString(writer, 11826, 395, true);
            container.Controls[4].RenderControl(writer);
            writer.Write("\r\n                            ");
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td align=\"left\">\r\n                            <img title=\"Close\" onclick=\"var dialog = $find('");
            writer.Write(((Control)dialogSetPass).ClientID);
            writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            container.Controls[6].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildSetPassPane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildSetPassContent));
        }

        /// <summary>
        /// Modal, 327 by 186 pixels at 150 left and 100 top. The head script looks it up by
        /// ClientID before showing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogSetPass() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogSetPass = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogSetPass";
            ((WebControl)dialog).Height = new Unit(186d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(327d, UnitType.Pixel);
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(100d, UnitType.Pixel);
            dialog.Modal = true;
            BuildSetPassHeader(dialog.Header);
            BuildSetPassPane(dialog.ContentPane);
            return dialog;
        }

        // Hidden dialog holding the operation and selected name

        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltextOP() {
            // Starts as "Add". It lives in the hidden dialog, so the user never sees it, but its
            // value still goes back with each postback from the form.
            TextBox textBox = new TextBox();
            textOP = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "textOP";
            textBox.Text = "Add";
            return textBox;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private TextBox __BuildControltextNameH() {
            // Starts as "0". The head script overwrites it with the clicked row's username before
            // the delete or password dialog opens, so the postback from that dialog carries the
            // chosen name.
            TextBox textBox = new TextBox();
            textNameH = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "textNameH";
            textBox.Text = "0";
            return textBox;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildHiddenContent(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            TextBox operationBox = __BuildControltextOP();
            accessor.AddParsedSubObject(operationBox);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
            TextBox nameBox = __BuildControltextNameH();
            accessor.AddParsedSubObject(nameBox);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildHiddenPane(Layout.DialogWindowContentPane pane) {
            ((Framework.ControlObject)pane).Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHiddenContent));
        }

        /// <summary>
        /// WindowState Hidden keeps this dialog out of view. It only holds textOP and textNameH,
        /// and the size and modal settings matter only if it is ever shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Layout.WebDialogWindow __BuildControldialogHidden() {
            Layout.WebDialogWindow dialog = new Layout.WebDialogWindow();
            dialogHidden = dialog;
            ((Control)dialog).TemplateControl = this;
            ((Control)dialog).ApplyStyleSheetSkin(this);
            ((Control)dialog).ID = "dialogHidden";
            ((WebControl)dialog).Height = new Unit(255d, UnitType.Pixel);
            ((WebControl)dialog).Width = new Unit(361d, UnitType.Pixel);
            dialog.Modal = true;
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(150d, UnitType.Pixel);
            dialog.WindowState = Layout.DialogWindowState.Hidden;
            BuildHiddenPane(dialog.ContentPane);
            return dialog;
        }

        // Page body

        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildUpdatePanelContent(Control container) {
            // Lays out the title, the Add link with the licence message, the main grid, and then
            // the five dialogs after the table. Everything here sits inside the UpdatePanel's
            // template, so postbacks from the grid buttons and dialogs can refresh just this
            // region.
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            Label title = __BuildControllbTTL();
            accessor.AddParsedSubObject(title);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"right\">\r\n                "));
            HyperLink addLink = __BuildControlhlAdd();
            accessor.AddParsedSubObject(addLink);
            accessor.AddParsedSubObject(new LiteralControl("\r\n                "));
            Label licenceMessage = __BuildControllbLicMsg();
            accessor.AddParsedSubObject(licenceMessage);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              "));
            // The grid sits in the last table row, before any dialog, so the dialogs come after it
            // in the control order.
            Grid.WebDataGrid grid = __BuildControldg();
            accessor.AddParsedSubObject(grid);
            accessor.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            Layout.WebDialogWindow delConfirm = __BuildControldialogDelConfirm();
            accessor.AddParsedSubObject(delConfirm);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            Layout.WebDialogWindow selReqClass = __BuildControldialogSelReqClass();
            accessor.AddParsedSubObject(selReqClass);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            Layout.WebDialogWindow selSite = __BuildControldialogSelSite();
            accessor.AddParsedSubObject(selSite);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            Layout.WebDialogWindow requestTypes = __BuildControldialogRequestTypes();
            accessor.AddParsedSubObject(requestTypes);
            accessor.AddParsedSubObject(new LiteralControl("\r\n\r\n    "));
            Layout.WebDialogWindow setPass = __BuildControldialogSetPass();
            accessor.AddParsedSubObject(setPass);
            accessor.AddParsedSubObject(new LiteralControl("\r\n\r\n      "));
            Layout.WebDialogWindow hidden = __BuildControldialogHidden();
            accessor.AddParsedSubObject(hidden);
            accessor.AddParsedSubObject(new LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Content comes from a template built by BuildUpdatePanelContent. No triggers or
        /// UpdateMode are set, so the defaults apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private UpdatePanel __BuildControlUpdatePanel1() {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
            panel.ID = "UpdatePanel1";
            return panel;
        }

        /// <summary>
        /// The form holds the ScriptManager first and the UpdatePanel second. Both the $find calls
        /// and the partial updates need the ScriptManager to be present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlForm __BuildControlform1() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.ID = "form1";
            IParserAccessor accessor = form;
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            ScriptManager manager = __BuildControlScriptManager1();
            accessor.AddParsedSubObject(manager);
            accessor.AddParsedSubObject(new LiteralControl("\r\n    \r\n    "));
            UpdatePanel panel = __BuildControlUpdatePanel1();
            accessor.AddParsedSubObject(panel);
            accessor.AddParsedSubObject(new LiteralControl("\r\n "));
            return form;
        }

        /// <summary>
        /// Content for ContentPlaceHolder1: only the form, with a line break around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void BuildMainContent(Control container) {
            IParserAccessor accessor = container;
            accessor.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm form = __BuildControlform1();
            accessor.AddParsedSubObject(form);
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets the master page before anything else, then the culture, then registers the two
        /// content templates by placeholder name, "head" and "ContentPlaceHolder1". The controls
        /// inside them are built when those templates are instantiated into the master page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(uganalyst_aspx page) {
            page.MasterPageFile = "~/Admin.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
            IParserAccessor accessor = page;
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
            accessor.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The order matters: base setup first, then the resource pointer that every
        /// WriteUTF8ResourceString call relies on, then the control tree, then the file
        /// dependencies shared through the static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.uganalyst_aspx.@__stringResource, 0);
            __BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.uganalyst_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns the same constant on every call, so every instance of this page reports the same
        /// type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1239462906;
        }

        /// <summary>
        /// Hands the whole request to the base page pipeline unchanged. That pipeline runs
        /// FrameworkInitialize and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        #pragma warning restore 1591
    }
}
