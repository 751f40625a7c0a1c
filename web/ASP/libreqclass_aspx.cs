/*
 * Builds the control tree and markup for the request-class admin page at ~/LibReqClass.aspx and
 * serves it as an HTTP handler. Fields and event handlers are inherited from Admin_LibReqClass.
 * FrameworkInitialize points the page at a shared string resource, then __BuildControlTree gives
 * two content templates to Admin.master. Those templates expand into a form with a ScriptManager
 * and an UpdatePanel, which holds a four-column WebDataGrid and seven WebDialogWindows. Render
 * delegates write fixed markup around children picked by position, so the order children are added
 * in must match the indices used when rendering.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Implements IHttpHandler so the runtime can call ProcessRequest directly. Every control field
    /// assigned by the builder methods below, and every Click handler they wire, is a member
    /// inherited from Admin_LibReqClass.
    /// </summary>
    public class libreqclass_aspx : global::Admin_LibReqClass, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. Once it is true, later instances skip
        /// reading the resource and reuse the two cached statics below. Because the fields are
        /// static, the cache lasts for the life of the application domain rather than one request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once by ReadStringResource. FrameworkInitialize
        /// hands it to SetStringResourcePointer so that WriteUTF8ResourceString and
        /// CreateResourceBasedLiteralControl can copy markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on. It is built once in the constructor
        /// and registered on every instance by FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public libreqclass_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/LibReqClass.aspx";
            if ((global::ASP.libreqclass_aspx.@__initialized == false)) {
                global::ASP.libreqclass_aspx.@__stringResource = this.ReadStringResource();
                // Four entries: the page markup, its master page, and the code files behind both.
                // A change to any of them is registered against this page through the wrapped
                // dependency list.
                dependencies = new string[4];
                dependencies[0] = "~/LibReqClass.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/LibReqClass.aspx.cs";
                global::ASP.libreqclass_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics have been assigned, so a true value
                // means the resource and the dependency list are both ready for
                // FrameworkInitialize to use.
                global::ASP.libreqclass_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The delete function is called from each grid row's delete icon. sender.alt carries
            // that row's class id because __DataBinding__control22 binds AlternateText to
            // sys_requestclass_id. The id is copied into textCurrClassH so it travels with the
            // form when btnDelete later posts back.
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        " +
                    "\r\n        function btnDeleteClass_Clicked(sender)\r\n        {\r\n            var " +
                    "btnClass = document.getElementById(\"");
            @__w.Write(this.textCurrClassH.ClientID);
            @__w.Write("\");\r\n            btnClass.value = sender.alt;\r\n            \r\n            var ms" +
                    "g = document.getElementById(\'");
            @__w.Write(this.msgPrompt.ClientID);
            @__w.Write("\');\r\n\r\n            msg.innerHTML = \'Are you sure to delete \' + \'");
            // The prompt joins the application-wide value stored under apprequestterm with the
            // row's id. For example, a term of Request and an id of 7 give: Are you sure to delete
            // Request Class '7'?
            @__w.Write(this.Application["apprequestterm"]);
            @__w.Write("\' + \" Class \'\" + sender.alt + \"\'?\";\r\n            \r\n            var dialog = " +
                    "$find(\"");
            // $find resolves the dialogConfirm client object by its ClientID. The next stretch of
            // script, covering the end of the delete function and the start of the following one,
            // is copied from the string resource at offset 18643, 298 bytes long.
            @__w.Write(this.dialogConfirm.ClientID);
            this.WriteUTF8ResourceString(@__w, 18643, 298, true);
            // From here the script prepares dialogInfo for a fresh entry. It blanks textCurrClassH
            // so no old id goes with the save, clears textClass and textDesc, unchecks chkNewUser
            // and chkComplete, and empties lbErrorMsg.
            @__w.Write(this.textCurrClassH.ClientID);
            @__w.Write("\");\r\n            \r\n            btnClass.value = \"\";\r\n            \r\n            doc" +
                    "ument.getElementById(\'");
            @__w.Write(this.textClass.ClientID);
            @__w.Write("\').value = \"\";\r\n            document.getElementById(\'");
            @__w.Write(this.textDesc.ClientID);
            @__w.Write("\').value = \"\";\r\n            document.getElementById(\'");
            @__w.Write(this.chkNewUser.ClientID);
            @__w.Write("\').checked = false;\r\n            document.getElementById(\'");
            @__w.Write(this.chkComplete.ClientID);
            @__w.Write("\').checked = false;\r\n\r\n            var msg = document.getElementById(\'");
            @__w.Write(this.lbErrorMsg.ClientID);
            @__w.Write("\');\r\n            msg.innerHTML = \"\";\r\n            \r\n            var dialog = " +
                    "$find(\"");
            @__w.Write(this.dialogInfo.ClientID);
            // The dialog is shown only when $find returns a client object, so a missing dialogInfo
            // leaves the page without a script error.
            @__w.Write("\");\r\n            if(dialog != null)\r\n            {\r\n                dialog.sho" +
                    "w();\r\n                //document.getElementById(\'");
            @__w.Write(this.textClass.ClientID);
            // The rest of the script, through the end of the block, comes from the string resource
            // at offset 18941, 342 bytes long.
            this.WriteUTF8ResourceString(@__w, 18941, 342, true);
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
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNoRecord";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control9() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += this.@__DataBind__control9;
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads sys_requestclass_id from the row being bound, and Convert.ToString formats it
        /// with the current culture. A null becomes an empty string, and DBNull formats as empty
        /// too, so a missing id renders blank rather than throwing.
        /// </summary>
        public void @__DataBind__control9(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control8() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbsys_requestclass_id";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += this.@__DataBinding__control8;
            @__ctrl.Click += this.btnEditPre_Clicked;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets CommandArgument to the row's class id, so the LinkButton that raises
        /// btnEditPre_Clicked carries the key of the row that was clicked.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "ID";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control6() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.Key = "sys_requestclass_id";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("25%", CultureInfo.InvariantCulture);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control10(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control14() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += this.@__DataBind__control14;
            return @__ctrl;
        }
        
        /// <summary>
        /// Slot 0 receives sys_requestclass_desc. A null or DBNull description shows as an empty
        /// link text.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestclass_desc"), CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control13() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbsys_requestclass_desc";
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.DataBinding += this.@__DataBinding__control13;
            @__ctrl.Click += this.btnEditPre_Clicked;
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds sys_requestclass_id, not the description, into CommandArgument. Both links in a
        /// row therefore pass the same key, while their visible text comes from different fields.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the Description column, wrapping the link from
        /// __BuildControl__control13 in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Description";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control11() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
            @__ctrl.Key = "sys_requestclass_desc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("45%", CultureInfo.InvariantCulture);
            @__ctrl.CssClass = "Col_Left";
            this.@__BuildControl__control15(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control18() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClassRequestTypes";
            @__ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            @__ctrl.DataBinding += this.@__DataBinding__control18;
            @__ctrl.Click += this.btnClassRequestTypes_Click;
            return @__ctrl;
        }
        
        /// <summary>
        /// AlternateText, CommandArgument and ToolTip all get the same class id. Hovering the icon
        /// shows the id, and the postback carries it as the command argument.
        /// </summary>
        public void @__DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the Request Types column, holding one edit icon per row between
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "Request Types";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control16() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.Key = "Class1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("20%", CultureInfo.InvariantCulture);
            this.@__BuildControl__control19(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control22() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteClass";
            @__ctrl.OnClientClick = "btnDeleteClass_Clicked(this);return false;";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.DataBinding += this.@__DataBinding__control22;
            return @__ctrl;
        }
        
        /// <summary>
        /// AlternateText must hold the class id because the client script reads it back as
        /// sender.alt. Without this binding, textCurrClassH and the confirmation text would both
        /// get an empty id.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("sys_requestclass_id"), CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template of the last column, holding one delete icon per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            @__ctrl.Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control20() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.Key = "Class3";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("10%", CultureInfo.InvariantCulture);
            this.@__BuildControl__control23(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgRequestClass() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgRequestClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "dgRequestClass";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("600px", CultureInfo.InvariantCulture);
            @__ctrl.AutoGenerateColumns = false;
            this.@__BuildControl__control5(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Request Class Properties";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Class";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextClass() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textClass = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textClass";
            @__ctrl.Text = "Class";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "textClass";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextDesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textDesc";
            @__ctrl.Text = "Desc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ControlToValidate = "textDesc";
            @__ctrl.ErrorMessage = "Cannot be empty";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbAdd2New() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAdd2New = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAdd2New";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkNewUser() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkNewUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkNewUser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbClose() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbClose";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkComplete() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkComplete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkComplete";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbErrorMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.AlternateText = "Save";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += this.btnUpdate_Click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            @__ctrl.Visible = true;
            // Resulting indices: 0 Label1, 1 textClass, 2 RequiredFieldValidator1, 3 Label2, 4
            // textDesc, 5 RequiredFieldValidator2, 6 lbAdd2New, 7 chkNewUser, 8 lbClose, 9
            // chkComplete, 10 lbErrorMsg, 11 btnUpdate.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControltextClass();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltextDesc();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl6 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllbAdd2New();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CheckBox @__ctrl8 = this.@__BuildControlchkNewUser();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControllbClose();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.CheckBox @__ctrl10 = this.@__BuildControlchkComplete();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllbErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.ImageButton @__ctrl12 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl12);
            // The render delegate replaces the panel's default rendering of its children, which is
            // why each child appears only where __RenderPanel2 asks for it by index.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderPanel2));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__RenderPanel2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 19283, 284, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td width=\"10px\"></td>\r\n                    <td>\r\n            " +
                    "            ");
            // Description row: caption at index 3, then textDesc and its validator at indices 4
            // and 5 in one cell.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td >\r\n                        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("                    </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td width=\"10px\"></td>\r\n                    <td>\r\n            " +
                    "            ");
            // Check box rows: lbAdd2New at 6 with chkNewUser at 7, then lbClose at 8 with
            // chkComplete at 9.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td width=\"10px\"></td>\r\n                    <td>\r\n            " +
                    "            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td >\r\n                        ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n" +
                    "                    <td width=\"10px\"></td>\r\n                    <td colspan=\"2\" " +
                    "align=\"center\">\r\n                        ");
            // lbErrorMsg at index 10 spans two columns. The resource chunk at offset 19567 then
            // opens a Close image whose inline handler finds dialogInfo, restores the Class and
            // Desc defaults and hides the dialog without a postback.
            parameterContainer.Controls[10].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 19567, 359, true);
            @__w.Write(this.dialogInfo.ClientID);
            @__w.Write("\');document.getElementById(\'");
            @__w.Write(this.textClass.ClientID);
            @__w.Write("\').value=\'Class\';document.getElementById(\'");
            @__w.Write(this.textDesc.ClientID);
            @__w.Write("\').value=\'Desc\';dialog.hide();\" \r\n                            src=\"Application_Ima" +
                    "ges/24x24/cancel_icon_24px.png\" value=\"Close\"></img></td>\r\n                    <" +
                    "td align=\"right\">\r\n                        ");
            // btnUpdate at index 11 sits in the right-hand cell. It is the only control in this
            // dialog with a server Click handler.
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n      " +
                    "      ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogInfo";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("210px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("507px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            this.@__BuildControl__control24(@__ctrl.Header);
            this.@__BuildControl__control25(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Please Confirm";
            this.@__BuildControl__control28(@__ctrl.MaximizeBox);
            this.@__BuildControl__control29(@__ctrl.MinimizeBox);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlmsgPrompt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.msgPrompt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "msgPrompt";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnDelete() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelete";
            @__ctrl.AlternateText = "Delete";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.Click += this.btnDeleteClass_Clicked;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlmsgPrompt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control31));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__Render__control31(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 19926, 296, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20222, 391, true);
            @__w.Write(this.dialogConfirm.ClientID);
            @__w.Write("\');dialog.hide();\">\r\n                        </td>\r\n                        <td " +
                    "align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </tab" +
                    "le>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogConfirm";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("412px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            this.@__BuildControl__control27(@__ctrl.Header);
            this.@__BuildControl__control30(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Request Types";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.NavigationControls.WebDataTree @__BuildControltreeRequestTypes() {
            Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl;
            @__ctrl = new Infragistics.Web.UI.NavigationControls.WebDataTree();
            this.treeRequestTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "treeRequestTypes";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("466px", CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("468px", CultureInfo.InvariantCulture);
            @__ctrl.CheckBoxMode = Infragistics.Web.UI.CheckBoxMode.TriState;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpdateReqTypes() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdateReqTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateReqTypes";
            @__ctrl.AlternateText = "Save";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += this.btnUpdateReqTypes_Click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            Infragistics.Web.UI.NavigationControls.WebDataTree @__ctrl1 = this.@__BuildControltreeRequestTypes();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnUpdateReqTypes();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control34));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__Render__control34(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 20613, 272, true);
            @__w.Write(this.dialogRequestTypes.ClientID);
            @__w.Write("\');dialog.hide();\">\r\n                         </td>\r\n                         <td" +
                    " align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                         </td>\r\n                    </tr>\r\n                </" +
                    "table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogRequestTypes() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogRequestTypes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogRequestTypes";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("571px", CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("505px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("50px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            this.@__BuildControl__control32(@__ctrl.Header);
            this.@__BuildControl__control33(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Select altenative";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbBeforeDel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbBeforeDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbBeforeDel";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbBeforeDel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbBeforeDel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbBeforeDel2";
            @__ctrl.Text = "Label";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControllistRequestClass() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.listRequestClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "listRequestClass";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", CultureInfo.InvariantCulture);
            @__ctrl.DropDownContainerMaxHeight = System.Web.UI.WebControls.Unit.Parse("120px", CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnReplaceDelete() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnReplaceDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReplaceDelete";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += this.btnReplaceDelete_Click;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbBeforeDel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbBeforeDel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3 = this.@__BuildControllistRequestClass();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnReplaceDelete();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control37));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__Render__control37(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                     <tr>\r\n                      <" +
                    "td colspan=\"2\"><font style=\"font-family: ");
            @__w.Write(this.Application["appfont"]);
            @__w.Write(";font-size:");
            @__w.Write(this.Application["appdeffontpx"]);
            @__w.Write("px;color:");
            @__w.Write(this.Application["appdeffontcolor"]);
            @__w.Write("\">&nbsp;</font></td>\r\n                     </tr>\r\n                     <tr>\r\n" +
                    "                        <td>\r\n                             ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                     </tr>\r\n                     <tr>\r\n" +
                    "                        <td>\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                         </td>\r\n                     </tr>\r\n                     <" +
                    "tr>\r\n                      <td >\r\n                          ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                     </td>\r\n                     </tr>\r\n                     <tr>\r\n" +
                    "                      <td><font style=\"font-family: ");
            @__w.Write(this.Application["appfont"]);
            @__w.Write(";font-size:");
            @__w.Write(this.Application["appdeffontpx"]);
            @__w.Write("px;color:");
            @__w.Write(this.Application["appdeffontcolor"]);
            @__w.Write("\">&nbsp;</font></td>\r\n                     </tr>\r\n                     <tr>\r\n" +
                    "                      <td align=\"left\">\r\n                          <img title=\"Clo" +
                    "se\" onclick=\"var dialog = $find(\'");
            // The Close image finds dialogReqSelClass by ClientID and hides it on the client, with
            // no postback.
            @__w.Write(this.dialogReqSelClass.ClientID);
            @__w.Write("\');dialog.hide();\" \r\n                              src=\"Application_Images/2" +
                    "4x24/cancel_icon_24px.png\" value=\"Close\"></img>\r\n                      </td" +
                    ">\r\n                      <td align=\"right\">\r\n                          ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                          </td>\r\n                     </tr>\r\n                  " +
                    " </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogReqSelClass() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogReqSelClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogReqSelClass";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("250px", CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("622px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("100px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("100px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            this.@__BuildControl__control35(@__ctrl.Header);
            this.@__BuildControl__control36(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Default Class is not allowed to delete.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("70px", CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("308px", CultureInfo.InvariantCulture);
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderPanel1));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__RenderPanel1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 20885, 300, true);
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 21185, 265, true);
            @__w.Write(this.dialogDefNot.ClientID);
            @__w.Write("\');dialog.hide();\">\r\n                    </td>\r\n                    </tr>\r\n   " +
                    "             </table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogDefNot() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDefNot = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogDefNot";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("139px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("412px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            this.@__BuildControl__control38(@__ctrl.Header);
            this.@__BuildControl__control39(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextCurrClassH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textCurrClassH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textCurrClassH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltextCurrClassH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("300px", CultureInfo.InvariantCulture);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("400px", CultureInfo.InvariantCulture);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control41(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            @__ctrl.AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            @__ctrl.AltText = "Close";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
            this.@__BuildControl__control44(@__ctrl.MaximizeBox);
            this.@__BuildControl__control45(@__ctrl.MinimizeBox);
            this.@__BuildControl__control46(@__ctrl.CloseBox);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control48));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__Render__control48(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <" +
                    "td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                   " +
                    " <tr>\r\n                        <td align=\"left\">\r\n                            <im" +
                    "g title=\"Close\" onclick=\"var dialog = $find(\'");
            @__w.Write(this.dialogMsg.ClientID);
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" />\r\n   " +
                    "                     </td>\r\n                    </tr>\r\n                 </table>" +
                    "\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("118px", CultureInfo.InvariantCulture);
            @__ctrl.Modal = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("361px", CultureInfo.InvariantCulture);
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", CultureInfo.InvariantCulture);
            this.@__BuildControl__control43(@__ctrl.Header);
            this.@__BuildControl__control47(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbTTL();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n         <tr>\r\n" +
                        "          <td>\r\n              "));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The markup between lbTTL and the grid is a literal read from the string resource at
            // offset 21450, 313 bytes long.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(21450, 313, true));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2 = this.@__BuildControldgRequestClass();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>" +
                        "\r\n        \r\n    </table>\r\n\r\n    <table>\r\n        \r\n    </table>\r\n    " +
                        "\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3 = this.@__BuildControldialogInfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4 = this.@__BuildControldialogConfirm();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogRequestTypes();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6 = this.@__BuildControldialogReqSelClass();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl7 = this.@__BuildControldialogDefNot();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl8 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl9 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.libreqclass_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            System.Web.UI.ITemplate @__tmp1;
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1));
            @__ctrl.AddContentTemplate("head", @__tmp1);
            @__tmp1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2));
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", @__tmp1);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.libreqclass_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.libreqclass_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1078165489;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
