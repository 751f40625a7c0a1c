/*
 * Builds and renders the absence type admin page inside Admin.master. The page has a grid of
 * entries keyed by sys_userunavailreason_id, an add/edit dialog with a name box and a color
 * picker, a delete confirmation dialog, and a hidden dialog holding two form fields that carry an
 * operation and a key. A request enters through ProcessRequest. FrameworkInitialize then points
 * the page at a string resource shared by all instances and calls __BuildControlTree, which
 * registers two content templates. Their build methods create each control, store it in its page
 * field and add it in order to its parent. Render delegates write fixed markup and client script
 * around those children, finding them by child index and pasting in ClientIDs. The browser script
 * uses those ids to fill the hidden fields before the Save or Delete buttons post back to the
 * inherited click handlers.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Infragistics.WebUI.WebDataInput;
    
    
    /// <summary>
    /// Page type for ~/UGAbsType.aspx. It inherits page logic and the handlers btnEditPre_Clicked,
    /// btnUpdate_Click and btnDel_Click from Admin_UGAbsType, and adds only control construction
    /// and rendering. As an IHttpHandler it can be handed a request directly.
    /// </summary>
    public class ugabstype_aspx : Admin_UGAbsType, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once an instance has loaded the resource and dependency list into the two static
        /// fields below, so later instances skip that loading.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance. FrameworkInitialize points each page at it,
        /// and every WriteUTF8ResourceString call reads a block from it by offset and length, so
        /// those numbers only make sense against this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the page's file dependencies, passed to AddWrappedFileDependencies on
        /// every FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public ugabstype_aspx() {
            // Application-relative path of the .aspx this type serves, set before the shared
            // fields are loaded.
            this.AppRelativeVirtualPath = "~/UGAbsType.aspx";
            // The resource and dependency list are read only while the flag is false. The flag is
            // set last, after both static fields hold values.
            if ((global::ASP.ugabstype_aspx.@__initialized == false)) {
                // Loads the string resource that the render methods later read blocks from.
                global::ASP.ugabstype_aspx.@__stringResource = this.ReadStringResource();
                // The four paths cover the page, Admin.master and both code files.
                // GetWrappedFileDependencies packs them into the object form that
                // AddWrappedFileDependencies takes.
                global::ASP.ugabstype_aspx.@__fileDependencies = ((object)(this.GetWrappedFileDependencies(new string[] { "~/UGAbsType.aspx", "~/Admin.master", "~/Admin.master.cs", "~/UGAbsType.aspx.cs" })));
                global::ASP.ugabstype_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Build method for the head content. It creates no child controls and only installs
        /// __RenderContent1 as the render delegate, so this content is text written at render time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the client script into the head content. Each control's ClientID is written
        /// between literal script fragments so the script reaches controls by their rendered ids.
        /// Those fields are assigned while the ContentPlaceHolder1 template is built, which happens
        /// before rendering. Two blocks of the script are read from the string resource by offset
        /// and length.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // btnAddPre_Clicked prepares dialogInfo for a new entry. It sets textOP to Add so a
            // later Save carries that operation, and clears textName. It sets textFieldColor's
            // value, background and text color all to #FFFFFF, so the box shows as a plain swatch.
            // It then empties lbMSG, shows the dialog, sets the caption to Add Absence Type and
            // focuses the name box.
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n        functi" +
                    "on btnAddPre_Clicked(sender) {\r\n            document.getElementById(\'");
            @__w.Write(this.textOP.ClientID);
            @__w.Write("\').value = \"Add\";\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'\';\r\n            obj = document.getElementById(\'");
            @__w.Write(this.textFieldColor.ClientID);
            @__w.Write("\');\r\n            obj.value = \'#FFFFFF\';\r\n            obj.style.backgroundColor " +
                    "= \'#FFFFFF\';\r\n            obj.style.color = \'#FFFFFF\';\r\n\r\n            var msg =" +
                    " document.getElementById(\'");
            @__w.Write(this.lbMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML =\"\";\r\n\r\n            var dialog = $find(\'");
            // $find returns the client object for a component by its ClientID. dialogInfo is cast
            // to Control only to read that id.
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            @__w.Write("\');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header()" +
                    ";\r\n            header.setCaptionText(\"Add Absence Type\");\r\n\r\n            document.g" +
                    "etElementById(\'");
            @__w.Write(this.textName.ClientID);
            // btnDelPre_Clicked receives the row's delete ImageButton as sender. Its alt text is
            // the row key set by data binding. The script copies that key into the hidden
            // textNameH so btnDel's postback carries it, builds the question in lbDelMSG from the
            // same value, and makes btnDel visible.
            @__w.Write("\').focus();\r\n        }\r\n        \r\n        function btnDelPre_Clicked(sender) {" +
                    "\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.textNameH.ClientID);
            @__w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElemen" +
                    "tById(\'");
            @__w.Write(this.lbDelMSG.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete Absence Type \'\" + sender" +
                    ".alt + \"\'?\";\r\n\r\n            document.getElementById(\'");
            @__w.Write(this.btnDel.ClientID);
            @__w.Write("\').style.visibility = \"visible\";\r\n\r\n            var dialog = $find(\"");
            // Writes dialogDelConfirm's id into the $find call. The script then continues from the
            // resource block at offset 8073, length 293.
            @__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            this.WriteUTF8ResourceString(@__w, 8073, 293, true);
            // The script that follows takes a sender offering get_selectedColor and copies that
            // color into textFieldColor's value, background and text color, the same swatch style
            // btnAddPre_Clicked uses. It then resizes dialogInfo to 370 by 262 pixels, larger than
            // the 320 by 180 set on the server.
            @__w.Write(this.textFieldColor.ClientID);
            @__w.Write("\');\r\n            obj.style.backgroundColor = sender.get_selectedColor();\r\n    " +
                    "        obj.style.color = sender.get_selectedColor();\r\n            obj.value = s" +
                    "ender.get_selectedColor();\r\n\r\n            var dialog = $find(\'");
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            @__w.Write("\');\r\n            dialog.set_width(\'370px\');\r\n            dialog.set_height(\'2" +
                    "62px\');\r\n            dialog.setSize(\'370px\', \'262px\');\r\n        }\r\n        func" +
                    "tion ResizeDialog(sender, eventArgs) {\r\n            var dialog = $find(\'");
            // Writes the id into ResizeDialog, the function cpField names for OnClientPopUpShow,
            // so it runs when the picker's popup opens. The rest of its body comes from the
            // resource block at offset 8366, length 333.
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            this.WriteUTF8ResourceString(@__w, 8366, 333, true);
        }
        
        /// <summary>
        /// Creates the ScriptManager that loads the ASP.NET AJAX client library, which provides the
        /// $find calls in the head script and which the Telerik and Infragistics controls rely on.
        /// It is added as the first child of form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the other build methods, this creates the control, stores it in the page field that
        /// handlers and render methods use, and returns it for the caller to add to its parent. It
        /// applies the theme skin before setting properties, so the values set after it take
        /// precedence over the skin's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "Manage Analyst Absence Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// OnClientClick runs btnAddPre_Clicked and then returns false, which cancels the button's
        /// own postback. Adding therefore stays in the browser until Save is clicked in dialogInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnAddPre() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddPre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnAddPre";
            @__ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            @__ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            @__ctrl.AlternateText = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with one static slot and one bound slot. __DataBind__control6 fills bound slot 0
        /// with the row key, which becomes the link's visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs as each grid row binds. this.Eval reads sys_userunavailreason_id from the data item
        /// being bound at that moment. Convert.ToString turns null into an empty string, so a row
        /// without a value shows an empty link.
        /// </summary>
        public void @__DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_userunavailreason_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Row link that shows the key as text and carries it as CommandArgument. Unlike the add
        /// and delete icons it has no client script, so a click posts back to btnEditPre_Clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control5() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbsys_userunavailreason_id";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.DataBoundLiteralControl @__control5 = this.@__BuildControl__control6();
            // The bound literal becomes the link's child content, so the link text comes from data
            // binding rather than the Text property.
            @__parser.AddParsedSubObject(@__control5);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            @__ctrl.Click += new System.EventHandler(this.btnEditPre_Clicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives btnEditPre_Clicked the clicked row's key. Example: a row bound to Vacation gets
        /// link text Vacation and CommandArgument Vacation.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_userunavailreason_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for each Name cell: whitespace, the row link, whitespace. The grid runs
        /// the template once per row, so each row gets its own link instance and its own binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__control4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__control4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// Header text for the key column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Name";
        }
        
        /// <summary>
        /// First column: a template field keyed sys_userunavailreason_id, 70% of the grid width,
        /// styled by the Col_Left class, whose cells hold the row link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control3() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template_ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ItemTemplate = @__template_ItemTemplate;
            @__ctrl.Key = "sys_userunavailreason_id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("70%", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control7(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-row delete icon. OnClientClick runs btnDelPre_Clicked and returns false, so the icon
        /// never posts back itself. Deletion posts back only through btnDel inside
        /// dialogDelConfirm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control10() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDelPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both AlternateText and CommandArgument get the row key. AlternateText matters because it
        /// renders as the alt attribute that btnDelPre_Clicked reads as sender.alt. Example: a row
        /// bound to Vacation renders alt Vacation, so the script puts Vacation into textNameH and
        /// asks whether to delete Absence Type 'Vacation'.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container;
            Container = @__ctrl.BindingContainer;
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_userunavailreason_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_userunavailreason_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for each delete cell: whitespace, the row's delete icon, whitespace,
        /// instantiated once per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton @__control9 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__control9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        /// <summary>
        /// The delete column has an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "";
        }
        
        /// <summary>
        /// Second column, keyed Delete and 30% of the grid width, whose cells hold only the delete
        /// icon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control8() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.ITemplate @__template_ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ItemTemplate = @__template_ItemTemplate;
            @__ctrl.Key = "Delete";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("30%", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control11(@__ctrl.Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: the key link column first, then the delete column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__field;
            @__field = this.@__BuildControl__control3();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control8();
            @__ctrl.Add(@__field);
        }
        
        /// <summary>
        /// Grid 300 wide. With AutoGenerateColumns off, only the two template columns appear,
        /// whatever fields the bound data carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dg";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label; it is child 0 of dialogInfo's content and is rendered first by
        /// __Render__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name box in dialogInfo. Its server default is Impact, btnAddPre_Clicked clears it, and
        /// the dialog's close handler sets it to Name. The value posted with Save is whichever of
        /// these ran last, or what the user typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textName";
            @__ctrl.Text = "Impact";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Color";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the chosen color as text. The client script writes the picker's color into its
        /// value and paints its background and text in that color, so it shows as a swatch while
        /// still posting the color string with the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextFieldColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textFieldColor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textFieldColor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Color picker with an icon and all palette modes. It calls the client functions
        /// HandleColorChange when the color changes and ResizeDialog when its popup opens, so both
        /// names must match functions defined on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadColorPicker @__BuildControlcpField() {
            Telerik.Web.UI.RadColorPicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadColorPicker();
            this.cpField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ShowIcon = true;
            @__ctrl.ID = "cpField";
            @__ctrl.PaletteModes = Telerik.Web.UI.PaletteModes.All;
            @__ctrl.OnClientColorChange = "HandleColorChange";
            @__ctrl.OnClientPopUpShow = "ResizeDialog";
            return @__ctrl;
        }
        
        /// <summary>
        /// Red message label in dialogInfo; btnAddPre_Clicked empties it each time the dialog is
        /// opened for adding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbMSG";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button in dialogInfo. It has no OnClientClick, so a click submits form1, including
        /// textOP, textName, textFieldColor and textNameH, and raises btnUpdate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUpdate";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dialogInfo's content in a fixed order: Label1, Label2, textName, Label4,
        /// textFieldColor, cpField, lbMSG, btnUpdate. __Render__control13 renders children by index
        /// 0 to 7 in this order, so adding, removing or reordering a control here shifts every
        /// later index and misplaces the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__control14 = this.@__BuildControlLabel1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__control14);
            System.Web.UI.WebControls.Label @__control15 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__control15);
            System.Web.UI.WebControls.TextBox @__control16 = this.@__BuildControltextName();
            @__parser.AddParsedSubObject(@__control16);
            System.Web.UI.WebControls.Label @__control17 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__control17);
            System.Web.UI.WebControls.TextBox @__control18 = this.@__BuildControltextFieldColor();
            @__parser.AddParsedSubObject(@__control18);
            Telerik.Web.UI.RadColorPicker @__control19 = this.@__BuildControlcpField();
            @__parser.AddParsedSubObject(@__control19);
            System.Web.UI.WebControls.Label @__control20 = this.@__BuildControllbMSG();
            @__parser.AddParsedSubObject(@__control20);
            System.Web.UI.WebControls.ImageButton @__control21 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__control21);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control13));
        }
        
        /// <summary>
        /// Lays out dialogInfo as a table around its eight children, with literal markup and
        /// resource blocks between them. Each Controls[i] is the child added at position i by
        /// __BuildControl__control13.
        /// </summary>
        private void @__Render__control13(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td" +
                    " width=\"10px\"></td>\r\n                        <td class=\"style3\">\r\n              " +
                    "              ");
            // Index 0 is Label1 and index 1 is Label2, with the resource block at offset 8699,
            // length 303, between them.
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 8699, 303, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n            " +
                    "                ");
            // Index 2 is textName and index 3 is Label4, in the second row's first cell.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                  " +
                    "  <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <t" +
                    "d>\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td>\r\n               " +
                    "             <table>\r\n                                <tr>\r\n                " +
                    "                    <td>\r\n                                        ");
            // Indexes 4 and 5 are textFieldColor and cpField, placed in adjacent cells of a nested
            // table so the picker sits beside the color box.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                                    </td>\r\n                                    <td>    " +
                    "\r\n                                        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 9002, 339, true);
            // Index 6 is lbMSG, surrounded by two resource blocks at offsets 9002 and 9341.
            parameterContainer.Controls[6].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 9341, 469, true);
            // Completes an inline handler that finds dialogInfo by id, hides it and sets textName
            // to Name. The written text then closes that element.
            @__w.Write(((System.Web.UI.Control)(this.dialogInfo)).ClientID);
            @__w.Write("\');dialog.hide();document.getElementById(\'");
            @__w.Write(this.textName.ClientID);
            @__w.Write("\').value = \'Name\';\" />\r\n                        </td>\r\n                       " +
                    " <td align=\"right\">                            \r\n                            ");
            // Index 7 is btnUpdate, in a right-aligned cell.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </ta" +
                    "ble>\r\n            ");
        }
        
        /// <summary>
        /// Installs __BuildControl__control13 as the template of dialogInfo's content pane. The
        /// cast reaches the Template property through ControlObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
        }
        
        /// <summary>
        /// Modal add/edit dialog, 320 by 180 at left 150 and top 150. btnAddPre_Clicked shows it,
        /// and the color script can enlarge it to 370 by 262. Its content comes from
        /// __BuildControl__control13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("180", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("320", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            this.@__BuildControl__control12(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header caption of the delete confirmation dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Please Confirm";
        }
        
        /// <summary>
        /// Placeholder question; btnDelPre_Clicked replaces the text in the browser with one naming
        /// the row key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbDelMSG";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirms deletion by posting back to btnDel_Click, with textNameH holding the key that
        /// btnDelPre_Clicked copied in. That script also sets this button's visibility to visible
        /// before showing the dialog.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDel";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds dialogDelConfirm's content: lbDelMSG first, then btnDel. __Render__control16
        /// renders them as indexes 0 and 1, so this order must stay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__control21 = this.@__BuildControllbDelMSG();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__control21);
            System.Web.UI.WebControls.ImageButton @__control22 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__control22);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control16));
        }
        
        /// <summary>
        /// Writes the confirmation table: the message spanning two columns, a resource block, an
        /// image input whose inline handler hides dialogDelConfirm, then btnDel on the right.
        /// </summary>
        private void @__Render__control16(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td" +
                    " width=\"10px\"></td>\r\n                        <td colspan=\"2\">\r\n                   " +
                    "         ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 9810, 403, true);
            // Puts dialogDelConfirm's id into the close input's handler, so Close only hides the
            // dialog by id.
            @__w.Write(((System.Web.UI.Control)(this.dialogDelConfirm)).ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images" +
                    "/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r" +
                    "\n                        \r\n                        <td align=\"right\">\r\n        " +
                    "                    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                            </td>\r\n                    </tr>\r\n                 </" +
                    "table>\r\n            ");
        }
        
        /// <summary>
        /// Installs __BuildControl__control16 as the template of dialogDelConfirm's content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
        }
        
        /// <summary>
        /// Modal confirmation dialog, 350 by 120 at left 150 and top 150. btnDelPre_Clicked fills
        /// its message and looks it up by id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogDelConfirm";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("350", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            this.@__BuildControl__control14(@__ctrl.Header);
            this.@__BuildControl__control15(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Operation field with server default Add. btnAddPre_Clicked sets it to Add again, and
        /// because it sits inside form1, its value reaches the server with any postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextOP() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textOP";
            @__ctrl.Text = "Add";
            return @__ctrl;
        }
        
        /// <summary>
        /// Key of the row to delete. It defaults to 0 until btnDelPre_Clicked copies a row's key
        /// into it, so a delete postback without that script carries 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "textNameH";
            @__ctrl.Text = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden dialog content: textOP then textNameH between whitespace literals. No render
        /// delegate is set, so they render in the order added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.TextBox @__control28 = this.@__BuildControltextOP();
            @__parser.AddParsedSubObject(@__control28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.TextBox @__control29 = this.@__BuildControltextNameH();
            @__parser.AddParsedSubObject(@__control29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control18));
        }
        
        /// <summary>
        /// Modal dialog started in the Hidden state. Its job is to keep textOP and textNameH inside
        /// form1 and out of view, while the script writes to them by ClientID and they post back
        /// with the other fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("255", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150", System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control17(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form that holds every control that posts back. The order is the
        /// ScriptManager first, then the title label, add button, grid and the three dialogs,
        /// separated by literal table markup. With no render delegate, children render in the order
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__control22 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__control22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n      <table>\r\n        <tr>\r\n            <td>\r\n               " +
                    " "));
            System.Web.UI.WebControls.Label @__control23 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__control23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><br /></td>\r\n       " +
                    " </tr>\r\n        <tr>\r\n            <td align=\"right\">\r\n                "));
            System.Web.UI.WebControls.ImageButton @__control24 = this.@__BuildControlbtnAddPre();
            @__parser.AddParsedSubObject(@__control24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n             " +
                    " "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__control25 = this.@__BuildControldg();
            @__parser.AddParsedSubObject(@__control25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__control26 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__control26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__control27 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__control27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__control28 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__control28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ContentPlaceHolder1 with form1, wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__control29 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__control29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets Admin.master as the master page and calls InitializeCulture before any control is
        /// built. It then registers the two content templates by placeholder name, so head and
        /// ContentPlaceHolder1 must match placeholder ids in Admin.master. The two literals added
        /// straight to the page hold only line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.ugabstype_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            System.Web.UI.ITemplate @__template_head = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            this.AddContentTemplate("head", @__template_head);
            System.Web.UI.ITemplate @__template_ContentPlaceHolder1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            this.AddContentTemplate("ContentPlaceHolder1", @__template_ContentPlaceHolder1);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization, then points the page at __stringResource from offset 0, so
        /// render offsets such as 8073 or 9810 are measured from its start. It then builds the
        /// control tree and attaches the shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.ugabstype_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(((object[])(global::ASP.ugabstype_aspx.@__fileDependencies)));
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type to the base page. It is the same
        /// on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 491561136;
        }
        
        /// <summary>
        /// Request entry point. It passes straight to the base page, whose lifecycle calls
        /// FrameworkInitialize and, through it, the build methods above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace ASP {
    using System;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
}
