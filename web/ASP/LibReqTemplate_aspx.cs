/*
 * Builds and renders an admin page that lists request templates in a grid and lets the user add,
 * edit and delete them. FrameworkInitialize sets the string resource pointer and then builds the
 * control tree. That tree uses Admin.master as its master page, puts client script into the head
 * and places a form in the body. The form's UpdatePanel holds a title label, an add button, the
 * grid and four modal dialogs. DataBinding handlers fill each grid row from sys_request_id,
 * sys_requesttemplate and sys_requestclass_id. Deleting runs through client script that stores the
 * row id in textNameH before btnDel posts back.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using System.Drawing;
    using System.Data.Sql;
    using System.Data.SqlClient;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.NavigationControls;

    /// <summary>
    /// Page handler for ~/LibReqTemplate.aspx. Several members used here are not declared in this
    /// class, so they come from the LibReqTemplate base: nReqCnt, strDefReqClass, GetUrl, the click
    /// handlers, and the control fields such as dg, dialogInfo and textNameH. This class assembles
    /// and renders the controls around that base code, and it assigns each named control to its
    /// base field so base code can reach it.
    /// </summary>
    public class libreqtemplate_aspx : global::LibReqTemplate, System.Web.IHttpHandler {

        /// <summary>
        /// Starts false and is set true at the end of the first constructor's setup block. Later
        /// instances skip that block and reuse the two shared objects below.
        /// </summary>
        static bool __initialized;

        /// <summary>
        /// String resource read once and shared by every instance. FrameworkInitialize points each
        /// page at it, so the WriteUTF8ResourceString calls in the render methods have stored
        /// markup to copy.
        /// </summary>
        static object __stringResource;

        /// <summary>
        /// Wrapped form of the four dependency paths listed in the constructor. It is built once
        /// and attached to every instance in FrameworkInitialize.
        /// </summary>
        static object __fileDependencies;
        
        /// <summary>
        /// DebuggerNonUserCode marks this and the other construction helpers as non-user code, so a
        /// debugger treats them as framework code rather than stepping through them line by line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public libreqtemplate_aspx() {
            string[] dependencies;
            // The virtual path is set on every instance, outside the one-time block, because each
            // page object needs its own value whether or not the shared objects were already
            // loaded.
            this.AppRelativeVirtualPath = "~/LibReqTemplate.aspx";
            // Reads the resource and builds the dependency list only while __initialized is false.
            // The flag is set only after both shared fields are assigned.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                // Four paths: the page markup, the Admin master page and its code file, and this
                // page's code file. They are wrapped and stored for FrameworkInitialize to attach
                // to each instance.
                dependencies = new string[4];
                dependencies[0] = "~/LibReqTemplate.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/LibReqTemplate.aspx.cs";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Gives the head placeholder a render delegate, so its output comes from __RenderContent1
        /// at render time rather than from parsed child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head's client script and style. The text is fixed except for the spliced
        /// client IDs and the nReqCnt branch. That branch is decided on the server during
        /// rendering, so the browser receives only one body for btnAddPre_Clicked.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n    \r\n        function " +
                    "btnAddPre_Clicked(sender) {\r\n            ");
            // With exactly one request class, the add button goes straight to the info page; any
            // other count, zero included, opens the class selection dialog. Example: with nReqCnt
            // 1 and strDefReqClass "7", the browser runs window.location =
            // "LibReqTemplateInfo.aspx?reqclass=" + '7' + "&sys_request_id=", so the id parameter
            // is empty.
            if (nReqCnt == 1)
            {
                __w.Write("\r\n                window.location = \"LibReqTemplateInfo.aspx?reqclass=\" + \'");
                __w.Write(strDefReqClass);
                __w.Write("\' + \"&sys_request_id=\";\r\n            ");
            }
            else
            {
                // $find looks up the dialog's client object by its rendered ClientID. That ID
                // depends on the naming containers the dialog sits in, so the server writes the ID
                // here.
                __w.Write("\r\n            var dialog = $find(\'");
                __w.Write(this.dialogSelReqClass.ClientID);
                __w.Write("\');\r\n            dialog.show();\r\n            ");
            }
            // btnDelPre_Clicked copies the clicked image's alt text into the textNameH box. Data
            // binding set that alt text to the row's sys_request_id, so the later delete postback
            // carries the id of the chosen row.
            __w.Write("\r\n        }\r\n        \r\n        function btnDelPre_Clicked(sender) {\r\n\r\n            doc" +
                    "ument.getElementById(\'");
            __w.Write(this.textNameH.ClientID);
            __w.Write("\').value = sender.alt;\r\n            \r\n            var msg = document.getElementById(" +
                    "\'");
            // The confirm label is filled from the same alt value. For a row with id 42 it reads:
            // Do you wish to delete Template '42'?
            __w.Write(this.lbDelMSG.ClientID);
            __w.Write("\');\r\n            msg.innerHTML = \"Do you wish to delete Template \'\" + sender.alt + \"\'" +
                    "?\";\r\n           \r\n            var dialog = $find(\"");
            __w.Write(this.dialogDelConfirm.ClientID);
            // The rest of the script comes from stored resource blocks, with the client IDs of
            // dialogDelConfirm, ddReqClass and dialogSelReqClass written between them. Each ID
            // completes the script text around it, so the write order has to stay as it is.
            this.WriteUTF8ResourceString(__w, 4621, 373, true);
            __w.Write(this.ddReqClass.ClientID);
            this.WriteUTF8ResourceString(__w, 4994, 377, true);
            __w.Write(this.dialogSelReqClass.ClientID);
            // Ends the script block and adds a style1 rule with a 32-pixel height.
            __w.Write("\');\r\n                        dialog.hide();\r\n                    }\r\n                }\r\n" +
                    "            }\r\n        }\r\n\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .style1\r\n" +
                    "        {\r\n            height: 32px;\r\n        }\r\n    </style>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl;
            __ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = __ctrl;
            // Each control is tied to this page as its TemplateControl and given the page's
            // stylesheet skin before its own properties are set. Values assigned afterward, such
            // as ID, ImageUrl or Text, therefore override the skin.
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbTTL";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAddPre() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddPre = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnAddPre";
            __ctrl.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            // The script returns false, which cancels the form submit. This button therefore never
            // posts back, and all of its behaviour lives in btnAddPre_Clicked in the head script.
            __ctrl.OnClientClick = "btnAddPre_Clicked(this);return false;";
            __ctrl.AlternateText = "Add";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "LabelNoRecord";
            __ctrl.Text = "No Templates";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = __BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control6() {
            Infragistics.Web.UI.GridControls.ColumnResizing __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control7() {
            Infragistics.Web.UI.GridControls.ColumnMoving __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            Infragistics.Web.UI.GridControls.ColumnResizing __ctrl1;
            __ctrl1 = __BuildControl__control6();
            ((Infragistics.Web.UI.GridControls.Behaviors)(__ctrl)).Add(__ctrl1);
            Infragistics.Web.UI.GridControls.ColumnMoving __ctrl2;
            __ctrl2 = __BuildControl__control7();
            ((Infragistics.Web.UI.GridControls.Behaviors)(__ctrl)).Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 2);
            __ctrl.SetStaticString(1, " - ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control12);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs as each Name cell is bound. this.Eval reads the data item currently being bound.
        /// Example: sys_request_id 12 and sys_requesttemplate Laptop render as "12 - Laptop". A
        /// null or DBNull value converts to an empty string, which leaves only the separator in its
        /// place.
        /// </summary>
        public void __DataBind__control12(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture));
            __ctrl.SetDataBoundString(1, System.Convert.ToString(this.Eval("sys_requesttemplate"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control11() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "hlName";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = __BuildControl__control12();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the link target with the base class GetUrl, passing the row's sys_request_id and
        /// sys_requestclass_id. Those values are read through DataBinder.Eval on the binding
        /// container's DataItem rather than through this.Eval.
        /// </summary>
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            // The ReqClass link calls GetUrl with the same two arguments, so both link cells in a
            // row point to the same address.
            __ctrl.NavigateUrl = System.Convert.ToString(GetUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"), DataBinder.Eval(Container, "DataItem.sys_requestclass_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = __BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Template";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control9() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "Name";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).CssClass = "Col_Left";
            // Sets the header caption last, through the field's Header object.
            this.__BuildControl__control13(__ctrl.Header);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control17);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills that single slot from the current data item's sys_requestclass_id. A null value
        /// renders as an empty link text.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("sys_requestclass_id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control16() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "hlReqClass";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = __BuildControl__control17();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the same GetUrl address as the Name link, from the row's request id and class id.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            __ctrl.NavigateUrl = System.Convert.ToString(GetUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"), DataBinder.Eval(Container, "DataItem.sys_requestclass_id")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = __BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control14() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "ReqClass";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).CssClass = "Col_Left";
            this.__BuildControl__control18(__ctrl.Header);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control21() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnEdit";
            __ctrl.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnEdit_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Puts the row's sys_request_id into both AlternateText and CommandArgument, so a handler
        /// receiving this button as its sender can tell which row was clicked.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            __ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = __BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "Edit Name";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control19() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "Edit";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control22(__ctrl.Header);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control25() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnDelPre";
            __ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            __ctrl.OnClientClick = "btnDelPre_Clicked(this);return false;";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return __ctrl;
        }
        
        /// <summary>
        /// AlternateText must hold the request id, because the head script reads sender.alt both as
        /// the id stored for deletion and as the name shown in the confirm text. CommandArgument
        /// carries the same value.
        /// </summary>
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.Control Container = __ctrl.BindingContainer;
            __ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_request_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = __BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(__ctrl)).Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control23() {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control26(__ctrl.Header);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl4;
            __ctrl4 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl;
            __ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "dg";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(800, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoGenerateColumns = false;
            // With data view state off, the grid does not keep its bound rows between postbacks.
            __ctrl.EnableDataViewState = false;
            this.__BuildControl__control5(__ctrl.Behaviors);
            this.__BuildControl__control8(__ctrl.Columns);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label1";
            __ctrl.Text = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label2";
            __ctrl.Text = "Name";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextName() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textName = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textName";
            __ctrl.Text = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMSG() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbMSG = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbMSG";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpdate() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpdate = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnUpdate";
            __ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            __ctrl.AlternateText = "Save";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpdate_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltextName();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllbMSG();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnUpdate();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control28));
        }
        
        /// <summary>
        /// Lays out dialogInfo's content as a table, rendering children by index. Label1 comes
        /// first, then Label2 beside textName, then lbMSG, then btnUpdate aligned right.
        /// </summary>
        private void __Render__control28(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        " +
                    "<td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td height=\"5\" colspan=\"2\"></td>\r\n      " +
                    "              </tr>\r\n                    <tr>\r\n                        " +
                    "<td>\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td>\r\n                        </td>\r\n    " +
                    "                    <td>\r\n                            ");
            parameterContainer.Controls[3].RenderControl(__w);
            // After lbMSG comes a stored markup block, then the client IDs of dialogInfo and
            // textName. Together they complete an element whose click hides the dialog and sets
            // the name box back to Name, with no postback.
            this.WriteUTF8ResourceString(__w, 5371, 257, true);
            __w.Write(this.dialogInfo.ClientID);
            __w.Write("\');dialog.hide();document.getElementById(\'");
            __w.Write(this.textName.ClientID);
            __w.Write("\').value = \'Name\';\" />\r\n                        </td>\r\n                       " +
                    " <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "</table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogInfo = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogInfo";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(273, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control27(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Please Confirm";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbDelMSG() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbDelMSG = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbDelMSG";
            __ctrl.Text = "Do you wish to delete?";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnDel() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnDel = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "btnDel";
            __ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            __ctrl.AlternateText = "Delete";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnDel_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbDelMSG();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnDel();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control31));
        }
        
        /// <summary>
        /// Renders the message across both columns. Below it, a close image on the left only hides
        /// the dialog on the client, and the confirm button sits on the right.
        /// </summary>
        private void __Render__control31(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        " +
                    "<td colspan=\"2\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td align=\"left\">\r\n                       " +
                    "     <img title=\"Close\" onclick=\"var dialog = $find(\'");
            __w.Write(this.dialogDelConfirm.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Imag" +
                    "es/24x24/cancel_icon_24px.png\" alt=\"Close\" />\r\n                        </td>\r" +
                    "\n                        <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "</table>\r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogDelConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogDelConfirm = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogDelConfirm";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(118, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(361, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control29(__ctrl.Header);
            this.__BuildControl__control30(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label3";
            __ctrl.Text = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbReqClass() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbReqClass = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "lbReqClass";
            __ctrl.Text = "Name";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddReqClass() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddReqClass = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "ddReqClass";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            this.__BuildControl__control34(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "Label5";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbReqClass();
            __parser.AddParsedSubObject(__ctrl2);
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl3;
            __ctrl3 = this.__BuildControlddReqClass();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control33));
        }
        
        /// <summary>
        /// Renders the selection dialog as a table with stored blocks between the children.
        /// lbReqClass and the drop-down share a row, Label5 sits centered below, and the final
        /// blocks embed dialogSelReqClass's client ID.
        /// </summary>
        private void __Render__control33(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        " +
                    "<td>\r\n                            ");
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 5628, 303, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td>\r\n                   " +
                    "         ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 " +
                    "   <tr>\r\n                        <td width=\"10px\"></td>\r\n                  " +
                    "      <td colspan=\"2\" align=\"center\">\r\n                            ");
            parameterContainer.Controls[3].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 5931, 491, true);
            __w.Write(this.dialogSelReqClass.ClientID);
            this.WriteUTF8ResourceString(__w, 6422, 339, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control33));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogSelReqClass() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogSelReqClass = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogSelReqClass";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(180, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(372, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            this.__BuildControl__control32(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextOP() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textOP = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textOP";
            __ctrl.Text = "Add";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextNameH() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.textNameH = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "textNameH";
            __ctrl.Text = "0";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltextOP();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltextNameH();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl;
            __ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            __ctrl.ID = "dialogHidden";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(255, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(361, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Modal = true;
            __ctrl.Left = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Top = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control35(__ctrl.ContentPane);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td><br /></td>\r\n" +
                    "        </tr>\r\n        <tr>\r\n            <td align=\"right\">\r\n                "));
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnAddPre();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl3;
            __ctrl3 = this.__BuildControldg();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl4;
            // The dialogs are children of the update panel, so postbacks from btnUpdate and btnDel
            // start inside UpdatePanel1.
            __ctrl4 = this.__BuildControldialogInfo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl5;
            __ctrl5 = this.__BuildControldialogDelConfirm();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl6;
            __ctrl6 = this.__BuildControldialogSelReqClass();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow __ctrl7;
            __ctrl7 = this.__BuildControldialogHidden();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script manager is added before UpdatePanel1, because the panel looks for a
            // script manager on the page.
            System.Web.UI.ScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(libreqtemplate_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            // Culture is initialized before any content template is added.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(
                        this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(
                        this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1584782103;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
