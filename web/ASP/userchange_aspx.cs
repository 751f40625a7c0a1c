/*
 * Builds and renders a page that sits inside the Analyst.master layout. The constructor fixes the
 * page path and, for the first instance only, loads a string resource and a dependency list into
 * static fields. FrameworkInitialize binds that resource and builds the control tree: a "head"
 * template that may emit a refresh tag, and a form holding a script manager, placeholder, filter
 * dropdown, style div and a hidden dialog of six textboxes. The form's render step writes those
 * children by position and then emits inline JavaScript that copies client-side grid and window
 * measurements into the textboxes, so a postback carries them to the server.
 */
namespace ASP {
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    
    
    using System.Web.Caching;
    
    
    using System.Web.SessionState;
    
    
    using System.Web.UI;
    
    
    using System.Web.UI.WebControls;
    
    
    using System.Web.UI.WebControls.WebParts;
    
    
    using System.Web.UI.HtmlControls;
    
    
    
    
    
    
    
    
    using System.Web.UI.WebControls.Expressions;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI;

    
    /// <summary>
    /// Fields assigned here (ScriptManager1, phCtrls, ddFilter, StyleArea, dialogHidden, the six
    /// text boxes, form1) and members read here (AutoRefresh, xmlForm, LayUtil,
    /// Filter_ValueChanged) belong to the base class UserChange.
    /// </summary>
    public class userchange_aspx : global::UserChange, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it once both fields
        /// below are filled.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Set once from ReadStringResource; FrameworkInitialize binds it so
        /// WriteUTF8ResourceString can copy slices of it into the output.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the files the page depends on, attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public userchange_aspx() {
            string[] dependencies;
            // Runs for every instance, unlike the one-time block below.
            this.AppRelativeVirtualPath = "~/UserChange.aspx";
            if ((global::ASP.userchange_aspx.__initialized == false)) {
                global::ASP.userchange_aspx.__stringResource = this.ReadStringResource();
                // Six entries: the page, the master page, the two code files, and the CustomPager
                // user control with its code file.
                dependencies = new string [6];
                dependencies[0] = "~/UserChange.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/UserChange.aspx.cs";
                dependencies[4] = "~/CustomPager.ascx";
                dependencies[5] = "~/CustomPager.ascx.cs";
                global::ASP.userchange_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so if either call above throws the flag stays false and the next
                // instance repeats the setup.
                global::ASP.userchange_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The head template adds no child controls; instead it installs a delegate that writes
        /// markup directly when the content renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

    
            __w.Write("\r\n    ");

            // The tag is emitted only when AutoRefresh is non-empty, and its value goes unchanged
            // into the content attribute; for example "30" produces <META http-equiv="Refresh"
            // content="30">.
            if (AutoRefresh != "") {
            
                __w.Write("\r\n    <META http-equiv=\"Refresh\" content=\"");

                __w.Write(AutoRefresh);

                __w.Write("\"> \r\n    ");

            }

        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;

            @__ctrl = new System.Web.UI.ScriptManager();

            // The base-class field is assigned before the ID is set, so code-behind refers to this
            // same instance.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();

            this.phCtrls = @__ctrl;
            @__ctrl.ID = "phCtrls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            // Switching the ValueChanged flag on makes a selection change post the page back to
            // the server, where Filter_ValueChanged handles it.
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddFilter() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;

            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();

            this.ddFilter = @__ctrl;
            // The stylesheet skin is applied before the explicit properties, so the width set
            // below overrides any width from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control2(@__ctrl.AutoPostBackFlags);

            // Filter_ValueChanged runs on the postback that the flag above triggers.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.Filter_ValueChanged);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlStyleArea() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.StyleArea = @__ctrl;

            @__ctrl.ID = "StyleArea";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextColNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textColNameH = @__ctrl;
            // Each text box records the page as its template control before the skin is applied.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColNameH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextColWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textColWidthH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColWidthH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextMoveColH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textMoveColH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textMoveColH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextTargetIndexH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textTargetIndexH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textTargetIndexH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextHeightH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textHeightH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textHeightH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltextWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.textWidthH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textWidthH";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the dialog's content pane with the six text boxes, separated by whitespace
        /// literals. The script written by __Renderform1 finds these boxes by field and ClientID,
        /// not by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl1;

            @__ctrl1 = this.__BuildControltextColNameH();
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl2;

            @__ctrl2 = this.__BuildControltextColWidthH();
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl3;

            @__ctrl3 = this.__BuildControltextMoveColH();
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl4;

            @__ctrl4 = this.__BuildControltextTargetIndexH();
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl5;

            @__ctrl5 = this.__BuildControltextHeightH();
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TextBox @__ctrl6;

            @__ctrl6 = this.__BuildControltextWidthH();
            __parser.AddParsedSubObject(@__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            // The pane receives a template, so __BuildControl__control4 runs when the pane
            // instantiates its content rather than here.
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;

            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();

            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // The dialog starts hidden. Its content pane holds the text boxes that the page script
            // fills in.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control3(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";

            System.Web.UI.ScriptManager @__ctrl1;

            @__ctrl1 = this.__BuildControlScriptManager1();

            // The five children are added with no literals between them, so they take indexes 0 to
            // 4 in this order: script manager, placeholder, dropdown, style div, dialog.
            // __Renderform1 depends on these positions, so reordering or inserting a child here
            // changes what each render call writes.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.PlaceHolder @__ctrl2;

            @__ctrl2 = this.__BuildControlphCtrls();

            __parser.AddParsedSubObject(@__ctrl2);

            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;

            @__ctrl3 = this.__BuildControlddFilter();

            __parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;

            @__ctrl4 = this.__BuildControlStyleArea();

            __parser.AddParsedSubObject(@__ctrl4);

            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;

            @__ctrl5 = this.__BuildControldialogHidden();

            __parser.AddParsedSubObject(@__ctrl5);

            // With this delegate installed, the form renders through __Renderform1, which places
            // the whitespace between children itself.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return @__ctrl;
        }

        /// <summary>
        /// Writes the five form children by index with fixed whitespace between them, then appends
        /// one script block whose text depends on xmlForm, the application term, a resource slice
        /// and the text boxes' ClientIDs.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {

    
            __w.Write(" \r\n");
            // Index 0 is ScriptManager1; see the ordering in __BuildControlform1.
            parameterContainer.Controls[0].RenderControl(__w);

    
            __w.Write("\r\n\r\n    ");
            parameterContainer.Controls[1].RenderControl(__w);

    
            __w.Write("\r\n\r\n        ");
            parameterContainer.Controls[2].RenderControl(__w);

    
            __w.Write("\r\n       \r\n        ");
            parameterContainer.Controls[3].RenderControl(__w);

    
            __w.Write("\r\n\r\n\r\n");
            // Index 4 is dialogHidden.
            parameterContainer.Controls[4].RenderControl(__w);

    
            __w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n");

            // The root element's backimg attribute is read twice, once for the test and once for
            // the output. When it is empty, no background assignment is emitted.
            if ((LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg") != "")) {
                
                __w.Write("\r\ndocument.body.background = \'");

                __w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg"));

                __w.Write("\'; ");

            }

            // Same pattern for pagecolor; a value of "#FFFFFF" emits document.body.bgColor =
            // '#FFFFFF';.
            if ((LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor") != "")) {
                
                __w.Write("\r\ndocument.body.bgColor = \'");

                __w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));

                __w.Write("\'; ");

            }

    
            // dgResult_ColResized puts the resized column's key and width into textColNameH and
            // textColWidthH. The server-side ClientIDs are spliced into the script so
            // getElementById matches the rendered ids.
            __w.Write("\r\nfunction dgResult_ColResized(sender, e) { var column = e.get_column(); var key = " +
                    "column.get_key(); var width = column.get_width(); document.getElementById(\'");

    
            __w.Write(textColNameH.ClientID);

    
            __w.Write("\').value = key; document.getElementById(\'");

    
            __w.Write(textColWidthH.ClientID);

    
            // dgResult_ColDropped puts the moved column's key and its target index into
            // textMoveColH and textTargetIndexH, and shows the index in the status bar.
            __w.Write("\').value = width;}\r\nfunction dgResult_ColDropped(sender, e) { var column = e.ge" +
                    "t_column(); var key = column.get_key(); document.getElementById(\'");

    
            __w.Write(textMoveColH.ClientID);

    
            __w.Write("\').value = key; document.getElementById(\'");

    
            __w.Write(textTargetIndexH.ClientID);

    
            // quickinfolinkspawn reads the value of the element whose id it is given and raises an
            // alert when that value is empty.
            __w.Write("\').value = e._targetIndex; window.status = \"The width of the column \'\" + k" +
                    "ey + \"\'is  \" + e._targetIndex;}\r\nfunction quickinfolinkspawn(element, reqid) { v" +
                    "ar txt = document.getElementById(element).value; if (txt == \'\') { alert(\'There" +
                    " is no link for this ");

    
            // The application-level apprequestterm value is written into the alert text at this
            // point.
            __w.Write(Application["apprequestterm"]);

            // The remaining script text between the two writes is a stored UTF-8 resource slice,
            // starting at offset 0 with length 628.
            this.WriteUTF8ResourceString(__w, 0, 628, true);

    
            // Script text from the resource slice runs up to this point. What follows writes the
            // size from args into textWidthH and textHeightH and then submits the first form on
            // the page.
            __w.Write(textWidthH.ClientID);

    
            __w.Write("\').value = args.getWidth(); document.getElementById(\'");

    
            __w.Write(textHeightH.ClientID);

    
            __w.Write("\').value = args.getHeight(); document.forms[0].submit();}\r\n</script>\r\n");

        }
        
        /// <summary>
        /// The content for ContentPlaceHolder1 is a newline literal, form1 and a trailing literal,
        /// so form1 sits at index 1 of this container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;

            @__ctrl1 = this.__BuildControlform1();

            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.userchange_aspx __ctrl) {
            // The master page and the culture are set while the tree is being built, before the
            // page's init events run.
            this.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            // Both keys must match ContentPlaceHolder IDs in Analyst.master; the templates are
            // instantiated when the master page builds its placeholders.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the string resource must be bound before any rendering calls
        /// WriteUTF8ResourceString, and the tree must exist before later page stages use the fields
        /// set while building it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.userchange_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.userchange_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value that the override returns for this page type.
            return -1570117062;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request handling is left entirely to the base class.
            base.ProcessRequest(context);
        }
    }
}
