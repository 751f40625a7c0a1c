/*
 * Builds and renders the layout designer for a form's result set inside the Admin master page,
 * streaming its markup through render delegates that walk the XML form definition held in xmlForm.
 * FrameworkInitialize does the wiring: it points the page at a shared string resource, builds the
 * control tree, and registers file dependencies. The head content emits client script that snaps
 * element positions to a grid and copies each element's position into hidden inputs. The main
 * content draws every non-result element at its stored coordinates and wraps a movable, resizable
 * data grid in the server form. Grid, resize and drop events hand values back to the server
 * through text boxes held in a hidden dialog window.
 */
namespace ASP {
    using System;
    using System.Net.Mail;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml;
    using System.Xml.XPath;
    using Telerik.Web.UI;

    /// <summary>
    /// Page handler built on Admin_FormDesignerResultSet, which declares xmlForm, dgNode, the
    /// control fields assigned below and the dgResult_ColumnResized handler; this class contributes
    /// only control construction and rendering.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class formdesignerresultset_aspx : global::Admin_FormDesignerResultSet, System.Web.IHttpHandler {

        /// <summary>
        /// Set once the first instance has loaded the shared resource and dependency list, so later
        /// instances skip that work and reuse the static fields.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// The page's string resource, read once and shared by every instance; FrameworkInitialize
        /// points each instance at it so WriteUTF8ResourceString can copy spans of it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the files whose change invalidates this page: the .aspx, its code file,
        /// the master page and the master's code file.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, but fills the static resource and
        /// dependency fields only on the first construction, guarded by __initialized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public formdesignerresultset_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/FormDesignerResultSet.aspx";
            if ((global::ASP.formdesignerresultset_aspx.@__initialized == false)) {
                // ReadStringResource is called only here, so the resource is loaded once per
                // application domain and then reused by all requests.
                global::ASP.formdesignerresultset_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/FormDesignerResultSet.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/FormDesignerResultSet.aspx.cs";
                // Dependencies are wrapped once and stored, so FrameworkInitialize can hand the
                // same object to AddWrappedFileDependencies on each request.
                global::ASP.formdesignerresultset_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.formdesignerresultset_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Renders the head content: client script assembled from fixed spans of the string
        /// resource, interleaved with values known only at request time (snap size, element names,
        /// query values and the client IDs of the hidden text boxes). The spans are contiguous and
        /// ascending, e.g. 8112 + 999 = 9111 and 9111 + 350 = 9461, so any change to the resource
        /// shifts every later offset here and in __RenderaspnetForm.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            this.WriteUTF8ResourceString(@__w, 8112, 999, true);
            // Snapping code is emitted when SnapGrid is absent from the session or equals "false";
            // any other value emits nothing, leaving positions unrounded. Each coordinate is
            // rounded down to a multiple of the snap size: with a snap of 10, xt = 47 becomes 47 -
            // 47 % 10 = 40.
            if ((Session["SnapGrid"] == null)) {
                @__w.Write("\r\n                xt = xt - xt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                yt = yt - yt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                ");
            } else if ((Session["SnapGrid"].ToString() == "false")) {
                @__w.Write("\r\n                xt = xt - xt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                yt = yt - yt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                ");
            }
            // A second, identical snapping block follows the next resource span, so both places in
            // the client script round coordinates the same way; changing the rule means changing
            // both blocks.
            this.WriteUTF8ResourceString(@__w, 9111, 350, true);
            if ((Session["SnapGrid"] == null)) {
                @__w.Write("\r\n                xt = xt - xt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                yt = yt - yt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                ");
            } else if ((Session["SnapGrid"].ToString() == "false")) {
                @__w.Write("\r\n                xt = xt - xt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                yt = yt - yt % ");
                @__w.Write(LayUtil.GetSnapPixel(Application));
                @__w.Write(";\r\n                ");
            }
            this.WriteUTF8ResourceString(@__w, 9461, 587, true);
            // For each child element of the form definition, script is emitted that copies the
            // element's current top and left into the hidden input ele_<name> as a comma-joined
            // pair such as "120px,40px". The matching inputs are written near the end of
            // __RenderaspnetForm, so the two lists stay in step only because both walk the same
            // ChildNodes.
            foreach (System.Xml.XmlNode dgNode in xmlForm.DocumentElement.ChildNodes)
            {
                @__w.Write("\r\n        document.aspnetForm.ele_");
                @__w.Write(dgNode.Name);
                @__w.Write(".value = document.getElementById(\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\").style.top + \',\' + document.getElementById(\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\").style.left;\r\n        ");
            }
            // The toolbox position is stored the same way; this literal also closes one branch of
            // a client-side condition begun earlier in the script and opens its else branch.
            @__w.Write("\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_too" +
                    "lbox\").style.top + \',\' + \r\n        document.getElementById(\"ele_toolbox\").style.l" +
                    "eft;\r\n        }\r\n        else{\r\n        ");
            // The else branch repeats the copy for every element, but reads
            // style.getAttribute("pixeltop") and "pixelleft" instead of style.top and style.left.
            foreach (System.Xml.XmlNode dgNode in xmlForm.DocumentElement.ChildNodes)
            {
                @__w.Write("\r\n        document.aspnetForm.ele_");
                @__w.Write(dgNode.Name);
                @__w.Write(".value = document.getElementById(\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\").style.getAttribute(\"pixeltop\") + \',\' + document.getElementById(\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\").style.getAttribute(\"pixelleft\");\r\n        ");
            }
            this.WriteUTF8ResourceString(@__w, 10048, 361, true);
            // The resultset and global query values, each passed through LayUtil.ScriptArg, are
            // written into the script as a resultset value followed by an &global= pair.
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
            @__w.Write("&global=");
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["global"]));
            this.WriteUTF8ResourceString(@__w, 10409, 702, true);
            // Client IDs are written rather than server IDs because the page sits in a master
            // page, whose content placeholder is a naming container, so each text box's client ID
            // carries a prefix; a hard-coded plain ID would not match the element.
            @__w.Write(this.textColNameH.ClientID);
            @__w.Write("\').value = key;\r\n            document.getElementById(\'");
            @__w.Write(this.textColWidthH.ClientID);
            this.WriteUTF8ResourceString(@__w, 11111, 287, true);
            // When a column header is dropped, the script stores the moved column's key and its
            // target index in textMoveColH and textTargetIndexH and also shows the index in the
            // status bar.
            @__w.Write(this.textMoveColH.ClientID);
            @__w.Write("\').value = key;\r\n            document.getElementById(\'");
            @__w.Write(this.textTargetIndexH.ClientID);
            @__w.Write("\').value = e._targetIndex;\r\n            window.status = \"The width of the column \'\" + key + \"\'is  \" + e._targetIndex;\r\n        \r\n        }\r\n    function myResizeFnc(sender, args) {\r\n        document.getElementById(\'");
            // myResizeFnc, named as the resizing extender's OnClientResize handler, writes the
            // grid's new width and height into textWidthH and textHeightH and then submits the
            // first form, so the new size reaches the server on that postback.
            @__w.Write(this.textWidthH.ClientID);
            @__w.Write("\').value = args.getWidth();\r\n        document.getElementById(\'");
            @__w.Write(this.textHeightH.ClientID);
            @__w.Write("\').value = args.getHeight();\r\n\r\n        document.forms[0].submit();\r\n    }\r\n        \r\n    //  End -->\r\n</script>\r\n");
        }

        /// <summary>
        /// Points the grid's client header-drop event at dgResult_ColDropped, a function that must
        /// exist in the page's client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(Infragistics.Web.UI.GridControls.ColumnMovingClientEvents @__ctrl) {
            @__ctrl.HeaderDropped = "dgResult_ColDropped";
        }

        /// <summary>
        /// Creates the column-moving behaviour with slide-style dragging and no extra drag CSS
        /// class, then attaches its client events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnMoving @__BuildControl__control3() {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            @__ctrl.DragMarkupCssClass = "";
            @__ctrl.DragStyle = Infragistics.Web.UI.GridControls.HeaderDragStyle.Slide;
            this.@__BuildControl__control4(@__ctrl.ColumnMovingClientEvents);
            return @__ctrl;
        }

        /// <summary>
        /// Names the client script function called after a column resize finishes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Infragistics.Web.UI.GridControls.ColumnResizingClientEvents @__ctrl) {
            @__ctrl.ColumnResized = "dgResult_ColResized";
        }

        /// <summary>
        /// Requests an automatic postback after a column resize, so the server-side
        /// dgResult_ColumnResized handler attached in __BuildControldgResult can run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Infragistics.Web.UI.GridControls.ColumnResizingAutoPostBackFlags @__ctrl) {
            @__ctrl.ColumnResized = true;
        }

        /// <summary>
        /// Builds the resizing behaviour; its client handler and postback flag are both set before
        /// it joins the behaviour collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control5() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            this.@__BuildControl__control6(@__ctrl.ColumnResizingClientEvents);
            this.@__BuildControl__control7(@__ctrl.AutoPostBackFlags);
            return @__ctrl;
        }

        /// <summary>
        /// Paging behaviour is added with its default settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.Paging @__BuildControl__control8() {
            Infragistics.Web.UI.GridControls.Paging @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.Paging();
            return @__ctrl;
        }

        /// <summary>
        /// Adds the grid's three behaviours in order: column moving, column resizing, then paging.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control3();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl18)));
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control5();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl19)));
            Infragistics.Web.UI.GridControls.Paging @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control8();
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(((Infragistics.Web.UI.GridControls.GridBehavior)(@__ctrl20)));
        }

        /// <summary>
        /// Creates the result-set grid and stores it in dgResult before anything else, so the field
        /// already refers to it when later builders and handlers use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgResult() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dgResult";
            // With automatic column generation off, the grid shows only columns added to it
            // explicitly.
            @__ctrl.AutoGenerateColumns = false;
            // View state is off for the grid, so nothing about its contents is kept in view state
            // between requests.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control2(@__ctrl.Behaviors);
            // Server-side resize handling; it runs on the postback enabled in
            // __BuildControl__control7.
            @__ctrl.ColumnResized += new Infragistics.Web.UI.GridControls.ColumnResizedEventHandler(this.dgResult_ColumnResized);
            return @__ctrl;
        }

        /// <summary>
        /// The extender finds the grid through TargetControlID "dgResult", the grid's server ID,
        /// and calls myResizeFnc on the client after a resize; renaming the grid means updating
        /// this ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.WebUI.WebResizingExtender @__BuildControlext() {
            Infragistics.WebUI.WebResizingExtender @__ctrl;
            @__ctrl = new Infragistics.WebUI.WebResizingExtender();
            this.ext = @__ctrl;
            @__ctrl.ID = "ext";
            @__ctrl.TargetControlID = "dgResult";
            @__ctrl.OnClientResize = "myResizeFnc";
            return @__ctrl;
        }

        /// <summary>
        /// Image button placed in the toolbox; __RenderaspnetForm renders it as the form's third
        /// child, at index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgGridSwitch4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgGridSwitch4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgGridSwitch4";
            return @__ctrl;
        }

        /// <summary>
        /// Script manager rendered as the form's fourth child, at index 3, after the toolbox
        /// markup.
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
        /// Each text box in the hidden dialog follows the same steps: assign the field, set
        /// TemplateControl to this page, apply the skin, then set the ID. The Text of textRessetH
        /// feeds the ListView Properties and Add Column links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextRessetH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textRessetH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textRessetH";
            return @__ctrl;
        }

        /// <summary>
        /// The Text of textGlobalH becomes the URL-encoded global parameter of the Add Column link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextGlobalH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textGlobalH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textGlobalH";
            return @__ctrl;
        }

        /// <summary>
        /// Receives a column key from client script; its client ID is embedded in the head script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextColNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textColNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColNameH";
            return @__ctrl;
        }

        /// <summary>
        /// Its client ID is embedded just after that of textColNameH in the head script, so the two
        /// are filled by the same client handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextColWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textColWidthH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColWidthH";
            return @__ctrl;
        }

        /// <summary>
        /// Receives the key of a column dragged to a new position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextMoveColH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textMoveColH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textMoveColH";
            return @__ctrl;
        }

        /// <summary>
        /// Receives the drop target index (e._targetIndex) of the moved column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextTargetIndexH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textTargetIndexH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textTargetIndexH";
            return @__ctrl;
        }

        /// <summary>
        /// Receives the grid's new height from myResizeFnc before the form is submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextHeightH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textHeightH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textHeightH";
            return @__ctrl;
        }

        /// <summary>
        /// Receives the grid's new width from myResizeFnc before the form is submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textWidthH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textWidthH";
            return @__ctrl;
        }

        /// <summary>
        /// Body of the hidden dialog's template: the eight text boxes, separated by whitespace
        /// literals, in a fixed order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControltextRessetH();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.@__BuildControltextGlobalH();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControltextColNameH();
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.@__BuildControltextColWidthH();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl30;
            @__ctrl30 = this.@__BuildControltextMoveColH();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.@__BuildControltextTargetIndexH();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl32;
            @__ctrl32 = this.@__BuildControltextHeightH();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl33;
            @__ctrl33 = this.@__BuildControltextWidthH();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Installs __BuildControl__control10 as the content pane's template, so the text boxes are
        /// created when that template is instantiated, not at this point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
        }

        /// <summary>
        /// A 400 by 300 pixel dialog that starts in the Hidden state; it carries the text boxes
        /// that the head script fills by client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control9(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the server form and its five children in a fixed order (grid, resizing extender,
        /// toolbox image button, script manager, hidden dialog), then hands rendering to
        /// __RenderaspnetForm. That method addresses the children by index 0 to 4, so adding,
        /// removing or reordering a child here shifts those indices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlaspnetForm() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.aspnetForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The client script refers to this form as document.aspnetForm, so its name must stay
            // aspnetForm.
            @__ctrl.Name = "aspnetForm";
            @__ctrl.ID = "aspnetForm";
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl10;
            @__ctrl10 = this.@__BuildControldgResult();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl10);
            Infragistics.WebUI.WebResizingExtender @__ctrl11;
            @__ctrl11 = this.@__BuildControlext();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.ImageButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlimgGridSwitch4();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.ScriptManager @__ctrl21;
            @__ctrl21 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl21);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl25;
            @__ctrl25 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderaspnetForm));
            return @__ctrl;
        }

        /// <summary>
        /// Custom renderer for the form: the result-set block, then the toolbox, the script
        /// manager, a hidden input per form element, and finally the hidden dialog. Child controls
        /// appear only where this method calls RenderControl on them.
        /// </summary>
        private void @__RenderaspnetForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(" \r\n");
            // The result-set block, including the grid (child 0) and its extender (child 1), is
            // drawn only when dgNode is set; otherwise neither renders, although both remain in
            // the control tree.
            if ((dgNode != null)) {
                @__w.Write("\r\n<div id=\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\" style=\"position:absolute;left:");
                // The block is positioned absolutely from the node's left and top attributes:
                // left="40" and top="120" give left:40px;top:120px.
                @__w.Write(LayUtil.GetAttribute(dgNode, "left"));
                @__w.Write("px;top:");
                @__w.Write(LayUtil.GetAttribute(dgNode, "top"));
                @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valign=\"top" +
                        "\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
                // The div ID and the handle image name are both ele_ plus the node name, the same
                // key used by the hidden input and the position-copying script.
                @__w.Write(dgNode.Name);
                @__w.Write("\" height=\"7\" width=\"8\"></td>\r\n    <td>\r\n        <a style=\'color:");
                @__w.Write(LayUtil.GetAttribute(dgNode, "color"));
                @__w.Write("\'" +
                        " href=\"javascript:saveredirect(\'resultset\',\'");
                // The ListView Properties link passes the result-set value held in textRessetH,
                // together with the node name, to saveredirect.
                @__w.Write(LayUtil.ScriptArg(this.textRessetH.Text));
                @__w.Write("\',\'");
                @__w.Write(dgNode.Name);
                @__w.Write("\');\">ListView Properties</a>\r\n        <a style=\'color:");
                @__w.Write(LayUtil.GetAttribute(dgNode, "color"));
                // Add Column navigates straight to FormEditRSField.aspx; the global and result-set
                // values are URL-encoded so characters such as & or spaces survive in the query
                // string.
                @__w.Write("\' href=\"FormEditRSField.aspx?global=");
                @__w.Write(HttpUtility.UrlEncode(this.textGlobalH.Text));
                @__w.Write("&resultset=");
                @__w.Write(HttpUtility.UrlEncode(this.textRessetH.Text));
                @__w.Write("\">Add Column</a>\r\n        ");
                parameterContainer.Controls[0].RenderControl(@__w);
                @__w.Write("\r\n        ");
                parameterContainer.Controls[1].RenderControl(@__w);
                @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            }
            // The toolbox position comes from the toolboxleft and toolboxtop attributes on the
            // root element.
            @__w.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft"));
            @__w.Write("px;top:");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
            // The toolbox body continues the resource spans right after the head content's last
            // one (11111 + 287 = 11398), with the resultset query value inserted between spans.
            this.WriteUTF8ResourceString(@__w, 11398, 430, true);
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
            this.WriteUTF8ResourceString(@__w, 11828, 281, true);
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
            // Each toolbar link calls saveredirect with an action name, the resultset value and an
            // empty element name.
            @__w.Write("\',\'\');\"><img src=\"Application_Images/32x32/Tb_image_32px.png\" border=\"0\" title=\"Add Ima" +
                    "ge\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32\"><a h" +
                    "ref=\"javascript:saveredirect(\'page\',\'");
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
            @__w.Write("\',\'\');\"><img src=\"Application_Images/32x32/Tb_page_32px.png\" border=\"0\" title=\"Page Pro" +
                    "perties\" height=\"32\" width=\"32\"></a></td>\r\n  </tr>\r\n  <tr>\r\n    <td width=\"15\"></td>\r\n" +
                    "    <td width=\"32\"><a href=\"javascript:saveredirect(\'preview\',\'");
            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
            @__w.Write("\',\'\');\"><img src=\"Application_Images/32x32/Tb_preview_32px.png\" border=\"0\" title=\"Previ" +
                    "ew Mode\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32px\">");
            // The toolbox image button (child 2) sits in the last toolbar cell.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write(@"</td>
  </tr>
</table>


</td>
</tr>
<tr>
<td height=""14"" width=""109"" background=""Application_Images/Custom/Bottom_Toolbar.png""></td>
</tr>
</table>
</div>
");
            // Script manager (child 3) renders after the toolbox markup.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n");
            // One hidden input per form element, named ele_<name>, receives the position pair
            // posted by the head script. Here dgNode is the loop variable for each child node, not
            // the field tested above. A form with no child elements emits no such inputs.
            foreach (System.Xml.XmlNode dgNode in xmlForm.DocumentElement.ChildNodes) {
                @__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
                @__w.Write(dgNode.Name);
                @__w.Write("\" id=\"Hidden1\"/>\r\n");
            }
            // The ele_toolbox input is written regardless of how many elements the form has.
            @__w.Write("\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n\r\n");
            // The hidden dialog (child 4) renders last, after all hidden inputs.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        /// <summary>
        /// The head placeholder has no child controls; it is drawn entirely by __RenderContent1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Renders the main placeholder content. It sets the page background and colour from the
        /// root's pagecolor attribute, then draws each non-result element as an absolutely
        /// positioned preview that calls saveredirect when clicked. Finally it renders the form and
        /// calls the client UpdateForm function.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.background" +
                    " = \"Application_Images/Custom/BG_Grid.gif\";\r\n    document.body.bgColor = \'");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
            @__w.Write("\';\r\n</script>\r\n\r\n");
            foreach (System.Xml.XmlNode childNode in xmlForm.DocumentElement.ChildNodes) {
                // Elements whose names start with "result", in any case, are skipped here. The
                // length test runs first so Substring never reads past a short name: "Res" (length
                // 3) is not skipped, while "ResultSet1" is.
                if ((childNode.Name.Length < 6 || childNode.Name.Substring(0, 6).ToLower() != "result")) {
                    @__w.Write("\r\n\r\n<div id=\"ele_");
                    @__w.Write(childNode.Name);
                    @__w.Write("\" style=\"position:absolute;left:");
                    @__w.Write(LayUtil.GetAttribute(childNode, "left"));
                    @__w.Write("px;top:");
                    @__w.Write(LayUtil.GetAttribute(childNode, "top"));
                    @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td valign=\"top" +
                            "\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
                    @__w.Write(childNode.Name);
                    @__w.Write("\" height=\"7\" width=\"8\"></td>\r\n  ");
                    // Element kind is chosen by a case-insensitive name prefix, tested in this
                    // order: label, filter, hyperlink, field (with fieldc checked first inside
                    // it), image, sys_b, sys_stat, readonlyfield, then any other sys_. The order
                    // matters where prefixes overlap, since sys_b and sys_stat must come before
                    // the general sys_. A name matching none of them gets only the handle cell.
                    if ((childNode.Name.Length >= 5 && childNode.Name.Substring(0, 5).ToLower() == "label")) {
                        @__w.Write("\r\n  <td bgcolor=\"#aaaaa\"><a href=\"javascript:saveredirect(\'label\',\'");
                        // Label, plain field, image and sys_ field previews pass the form query
                        // value to saveredirect; all other kinds pass resultset.
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\"><font style=\"font-family:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                        @__w.Write(";font-size:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                        @__w.Write("px;");
                        // Bold is added only when font-bold is exactly "true"; any other text,
                        // including "True", leaves normal weight.
                        if ((LayUtil.GetAttribute(childNode, "font-bold") == "true")) {
                            @__w.Write(" font-weight:bold;");
                        }
                        @__w.Write("color:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                        @__w.Write("\">");
                        // Text that RplTm turns into an empty string is shown as (Blank), so the
                        // label still has visible, clickable content.
                        if ((LayUtil.RplTm(Application, childNode.InnerText).Length > 0)) {
                            @__w.Write(global::System.Convert.ToString(LayUtil.RplTm(Application, childNode.InnerText)));
                        } else {
                            @__w.Write("(Blank)");
                        }
                        @__w.Write("</font></a></td>\r\n  ");
                    } else if ((childNode.Name.Length >= 6 && childNode.Name.Substring(0, 6).ToLower() == "filter")) {
                        // A filter previews as a single-option select showing the node text, sized
                        // by the width attribute as given.
                        @__w.Write("\r\n  <td bgcolor=\"#aaaaaa\"><select readonly style=\"cursor:hand; width:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                        @__w.Write("px;\" onclick=\"javascript:saveredirect(\'filter\',\'");
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\" style=\"font-family:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                        @__w.Write(";font-size:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                        @__w.Write("px;width:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                        @__w.Write("px;color:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                        @__w.Write(";\"><option>");
                        @__w.Write(childNode.InnerText);
                        @__w.Write("</option></select></td>\r\n  ");
                    } else if ((childNode.Name.Length >= 9 && childNode.Name.Substring(0, 9).ToLower() == "hyperlink")) {
                        // A hyperlink without an image attribute shows its RplTm-processed text;
                        // one with an image shows the image, titled with imagealt.
                        if ((LayUtil.GetAttribute(childNode, "image").Length == 0)) {
                            @__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'hyperlink\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\"><font style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                            @__w.Write("\">");
                            @__w.Write(LayUtil.RplTm(Application, childNode.InnerText));
                            @__w.Write("</font></a></td>\r\n    ");
                        } else {
                            @__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'hyperlink\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\"><img src=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "image"));
                            @__w.Write("\" border=\"0\" title=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "imagealt"));
                            @__w.Write("\"></a></td>\r\n    ");
                        }
                    } else if ((childNode.Name.Length >= 5 && childNode.Name.Substring(0, 5).ToLower() == "field")) {
                        // Names beginning with fieldc preview as a drop-down; other field names
                        // preview as a read-only text input.
                        if ((childNode.Name.Length >= 6 && childNode.Name.Substring(0, 6).ToLower() == "fieldc")) {
                            @__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><select readonly style=\"cursor:hand; ");
                            // Width is copied only when IsNumeric accepts the attribute, e.g.
                            // width="150" gives width:150px; otherwise the drop-down default
                            // LayUtil.DDDefWidth is used.
                            if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                                @__w.Write(" width:");
                                @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                                @__w.Write("px; ");
                            } else {
                                @__w.Write("width:");
                                @__w.Write(LayUtil.DDDefWidth);
                                @__w.Write("px; ");
                            }
                            @__w.Write("\" onclick=\"javascript:saveredirect(\'fieldcombo\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\" style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                            @__w.Write(";\"><option>");
                            @__w.Write(childNode.InnerText);
                            @__w.Write("</option></select></td>\r\n    ");
                        } else {
                            @__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
                            // Text inputs fall back to LayUtil.TextDefWidth for a non-numeric
                            // width, while a non-numeric height is simply left out.
                            if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                                @__w.Write(" width:");
                                @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                                @__w.Write("px;  ");
                            } else {
                                @__w.Write("width:");
                                @__w.Write(global::System.Convert.ToString(LayUtil.TextDefWidth));
                                @__w.Write("px; ");
                            }
                            if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "height")) == true)) {
                                @__w.Write(" height:");
                                @__w.Write(LayUtil.GetAttribute(childNode, "height"));
                                @__w.Write("px; ");
                            }
                            @__w.Write(" \" onclick=\"javascript:saveredirect(\'field\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\" name=\"");
                            // The node's text serves both as the input's name and as its displayed
                            // value.
                            @__w.Write(childNode.InnerText);
                            @__w.Write("\" tabindex=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "tabindex"));
                            @__w.Write("\" style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                            @__w.Write("\" value=\"");
                            @__w.Write(childNode.InnerText);
                            @__w.Write("\"></td>\r\n    ");
                        }
                    } else if ((childNode.Name.Length >= 5 && childNode.Name.Substring(0, 5).ToLower() == "image")) {
                        // An image element with empty text uses hb_blankimg.gif, so there is still
                        // something to click; width and height are written only when numeric.
                        string imgsrc = "";
                        if ((childNode.InnerText.Length == 0)) {
                            imgsrc = "hb_blankimg.gif";
                        } else {
                            imgsrc = childNode.InnerText;
                        }
                        @__w.Write("\r\n   <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'image\',\'");
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\"><img src=\"");
                        @__w.Write(global::System.Convert.ToString(imgsrc));
                        @__w.Write("\" border=\"0\" ");
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                            @__w.Write("width=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                            @__w.Write("\" ");
                        }
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "height")) == true)) {
                            @__w.Write("height=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "height"));
                            @__w.Write("\" ");
                        }
                        @__w.Write("></a></td>\r\n  ");
                    } else if ((childNode.Name.Length >= 5 && childNode.Name.Substring(0, 5).ToLower() == "sys_b")) {
                        // sys_button7 gets an inline-comments placeholder only when the root's
                        // commentsinline attribute is "true"; otherwise it falls through to the
                        // ordinary button handling below.
                        if ((childNode.Name.Length >= 11 && childNode.Name.Substring(0, 11).ToLower() == "sys_button7" && LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true")) {
                            @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><div style=\"cursor:hand;");
                            if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                                @__w.Write(" width:");
                                @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                                @__w.Write("px; ");
                            }
                            if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "height")) == true)) {
                                @__w.Write(" height:");
                                @__w.Write(LayUtil.GetAttribute(childNode, "height"));
                                @__w.Write("px; ");
                            }
                            @__w.Write("\" onclick=\"javascript:saveredirect(\'sys_button_inlinecomments\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\"><font style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                            @__w.Write("\">&lt;Inline Comments Frame&gt;</font></div></td>\r\n\t");
                        } else if ((LayUtil.GetAttribute(childNode, "image").Length > 0)) {
                            @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"image\" src=\"");
                            @__w.Write(LayUtil.GetAttribute(childNode, "image"));
                            @__w.Write("\" title=\"");
                            @__w.Write(LayUtil.RplTm(Application, LayUtil.GetAttribute(childNode, "imagealt")));
                            @__w.Write("\" onclick=\"javascript:saveredirect(\'sys_button\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\"></td>\r\n      ");
                        } else {
                            @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><input style=\"cursor:hand\" type=\"submit\" value=\"");
                            @__w.Write(childNode.InnerText);
                            @__w.Write("\" onclick=\"javascript:saveredirect(\'sys_button\',\'");
                            @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                            @__w.Write("\',\'");
                            @__w.Write(childNode.Name);
                            @__w.Write("\');\" style=\"font-family:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                            @__w.Write(";font-size:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                            @__w.Write("px;color:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                            @__w.Write("\"></td>\r\n      ");
                        }
                    } else if ((childNode.Name.Length >= 8 && childNode.Name.Substring(0, 8).ToLower() == "sys_stat")) {
                        @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'sysstat\',\'");
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\"><font style=\"font-family:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                        @__w.Write(";font-size:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                        @__w.Write("px;color:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                        @__w.Write("\">");
                        // The status text is wrapped in escaped angle brackets before RplTm, so
                        // text "Status" displays as <Status>.
                        @__w.Write(LayUtil.RplTm(Application, ("&lt;" + (childNode.InnerText + "&gt;"))));
                        @__w.Write("</font></a></td>\r\n  ");
                    } else if ((childNode.Name.Length >= 13 && childNode.Name.Substring(0, 13).ToLower() == "readonlyfield")) {
                        // Read-only fields use the same width and height fallbacks as text inputs,
                        // but render as styled link text, showing (Blank) when the processed text
                        // is empty.
                        @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'readonlyfield\',\'");
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\"><font style=\"");
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                            @__w.Write(" width:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                            @__w.Write("px;  ");
                        } else {
                            @__w.Write("width:");
                            @__w.Write(global::System.Convert.ToString(LayUtil.TextDefWidth));
                            @__w.Write("px; ");
                        }
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "height")) == true)) {
                            @__w.Write(" height:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "height"));
                            @__w.Write("px; ");
                        }
                        @__w.Write(" font-family:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                        @__w.Write(";font-size:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                        @__w.Write("px;color:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                        @__w.Write("\">\r\n        ");
                        if ((LayUtil.RplTm(Application, childNode.InnerText).Length > 0)) {
                            @__w.Write(global::System.Convert.ToString(LayUtil.RplTm(Application, childNode.InnerText)));
                        } else {
                            @__w.Write("(Blank)");
                        }
                        @__w.Write("</font></a></td>\r\n  ");
                    } else if ((childNode.Name.Length >= 4 && childNode.Name.Substring(0, 4).ToLower() == "sys_")) {
                        // Any remaining sys_ name previews as a read-only text input that clicks
                        // through with the sys_field action.
                        @__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "width")) == true)) {
                            @__w.Write(" width:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "width"));
                            @__w.Write("px;  ");
                        } else {
                            @__w.Write("width:");
                            @__w.Write(global::System.Convert.ToString(LayUtil.TextDefWidth));
                            @__w.Write("px; ");
                        }
                        if ((LayUtil.IsNumeric(LayUtil.GetAttribute(childNode, "height")) == true)) {
                            @__w.Write(" height:");
                            @__w.Write(LayUtil.GetAttribute(childNode, "height"));
                            @__w.Write("px; ");
                        }
                        @__w.Write("\" onclick=\"javascript:saveredirect(\'sys_field\',\'");
                        @__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
                        @__w.Write("\',\'");
                        @__w.Write(childNode.Name);
                        @__w.Write("\');\" name=\"");
                        @__w.Write(childNode.InnerText);
                        @__w.Write("\" tabindex=\"");
                        @__w.Write(LayUtil.GetAttribute(childNode, "tabindex"));
                        @__w.Write("\" style=\"font-family:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-family"));
                        @__w.Write(";font-size:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "font-size"));
                        @__w.Write("px;color:");
                        @__w.Write(LayUtil.GetAttribute(childNode, "color"));
                        @__w.Write("\" value=\"");
                        @__w.Write(childNode.InnerText);
                        @__w.Write("\"></td>\r\n   ");
                    }
                    @__w.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
                }
            }
            // The server form, this content's only child, renders after the element previews, and
            // UpdateForm then runs in the browser once the markup above it has been parsed.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();\r\n" +
                    "</script>\r\n\r\n");
        }

        /// <summary>
        /// Builds the form first so it becomes child 0 of this content, then sets __RenderContent2
        /// as the renderer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl37;
            @__ctrl37 = this.@__BuildControlaspnetForm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl37);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }

        /// <summary>
        /// The master page is set before the content templates are added; "head" and
        /// "ContentPlaceHolder1" must match placeholder IDs in Admin.master, or the content cannot
        /// be placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.formdesignerresultset_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Admin.master";
            @__ctrl.InitializeCulture();
            @__ctrl.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Order matters here. The base initialisation runs first. The string resource pointer is
        /// set before the control tree is built, because its render methods read resource spans by
        /// offset. File dependencies are registered last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.formdesignerresultset_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.formdesignerresultset_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed value identifying this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1057693072;
        }

        /// <summary>
        /// Request processing is left entirely to the base page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
