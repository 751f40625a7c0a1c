/*
 * Builds and renders the FormEditRSPrv.aspx layout editor page inside the Admin.master head and
 * ContentPlaceHolder1 slots. Static text comes from one shared string resource, and dynamic markup
 * comes from the children of xmlForm's root element. Each child whose name does not start with
 * "result" becomes an absolutely positioned div with id "ele_" plus its name; filNode and dgNode
 * get their own positioned divs holding the filter dropdown and the result grid. Head script
 * copies each div's top and left into a hidden form input named after the same node, so divs,
 * inputs and script must keep the same names. FrameworkInitialize builds the control tree once per
 * request before rendering.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    ///formeditrsprv_aspx 的类文件
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class formeditrsprv_aspx : global::Admin_FormEditRSPrv, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Process-wide flag, shared by every instance of the page. It turns true after the first
        /// constructor has loaded the string resource and the file dependency list, so later
        /// instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Resource handle loaded once by the first constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the WriteUTF8ResourceString calls read their static markup
        /// slices from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once from the four paths in the constructor and attached
        /// to each instance in FrameworkInitialize. A change to any of those files then invalidates
        /// the compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public formeditrsprv_aspx() {
            // Every instance reports the same app-relative path, and ReadStringResource and
            // GetWrappedFileDependencies resolve against the same page location.
            this.AppRelativeVirtualPath = "~/FormEditRSPrv.aspx";
            // Only the first construction in the process fills the static resource and dependency
            // fields. Every later request reads the cached values, so editing this block has no
            // effect after the first request until the application restarts.
            if ((global::ASP.formeditrsprv_aspx.@__initialized == false)) {
                global::ASP.formeditrsprv_aspx.@__stringResource = this.ReadStringResource();
                // There are four entries: the page markup, the master page, and their two code
                // files. If the master page or its code changes, this page is rebuilt as well.
                string[] dependencies = new string[4];
                dependencies[0] = "~/FormEditRSPrv.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/FormEditRSPrv.aspx.cs";
                global::ASP.formeditrsprv_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.formeditrsprv_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///填充占位符所包含的控件的内容。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            // Content in the "head" slot is not built as child controls. The container is given a
            // render delegate instead, so at render time __RenderContent1 writes the slot's script
            // directly to the output.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head script in fixed order: a static resource slice, then two loops that emit
        /// position-capture statements for every root child of xmlForm, then more static text. The
        /// URL-encoded query values and the ClientIDs of four hidden text boxes are woven between
        /// further slices. The ClientIDs are read here at render time, after the dialog template
        /// that creates those text boxes has been built.
        /// </summary>
        private void @__RenderContent1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            // Copies 1926 bytes starting at offset 4072 of the page's string resource. The slices
            // written by this method are contiguous: 4072+1926=5998, 5998+363=6361, 6361+702=7063
            // and 7063+287=7350. The form render then continues at 7350, so the offsets must stay
            // in step with the resource.
            this.WriteUTF8ResourceString(@__w, 4072, 1926, true);
            
            #line 142 "FormEditRSPrv.aspx"
            // Visits every child node of the root, not only element nodes. A text or comment child
            // would contribute its node name, such as "#text", to the script, so the root is
            // expected to hold element children only.
            foreach (System.Xml.XmlNode ele_node in xmlForm.DocumentElement.ChildNodes)
            {

            
            #line default
            #line hidden
            // For a child named label1, this loop writes: document.aspnetForm.ele_label1.value =
            // document.getElementById("ele_label1").style.top + ',' +
            // document.getElementById("ele_label1").style.left; The hidden input written by
            // __RenderaspnetForm and the div written by __RenderContent2 must both exist under
            // that same ele_ name, and node names must be usable as script property names and
            // element ids.
            @__w.Write("\r\n        document.aspnetForm.ele_");
            
            #line 143 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write(".value = document.getElementById(\"ele_");
            
            #line 143 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\").style.top + \',\' + document.getElementById(\"ele_");
            
            #line 143 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\").style.left;\r\n        ");
            
            #line 144 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden
            // Captures the toolbox position the same way, then closes the first script branch and
            // opens its else branch. The first loop therefore runs in one branch of a client-side
            // condition and the second loop in the other.
            @__w.Write("\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_to" +
                    "olbox\").style.top + \',\' + \r\n        document.getElementById(\"ele_toolbox\").style" +
                    ".left;\r\n        }\r\n        else{\r\n        ");
            
            #line 148 "FormEditRSPrv.aspx"
            // Same set of nodes as the first loop, but this branch reads the style's pixeltop and
            // pixelleft attributes rather than top and left. Both branches fill the same hidden
            // inputs, so the two loops must visit the same nodes to keep the inputs in step.
            foreach (System.Xml.XmlNode ele_node in xmlForm.DocumentElement.ChildNodes)
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n        document.aspnetForm.ele_");
            
            #line 149 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write(".value = document.getElementById(\"ele_");
            
            #line 149 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\").style.getAttribute(\"pixeltop\") + \',\' + document.getElementById(\"ele_");
            
            #line 149 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\").style.getAttribute(\"pixelleft\");\r\n        ");
            
            #line 150 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden
            // Next resource slice, 363 bytes from offset 5998, which is exactly where the previous
            // 4072/1926 slice ended.
            this.WriteUTF8ResourceString(@__w, 5998, 363, true);
            
            #line 172 "FormEditRSPrv.aspx"
            // The resultset and global query values are URL-encoded before they go into a script
            // URL, separated by the literal "&global=". HttpUtility.UrlEncode returns null for a
            // missing parameter, and writing a null string emits nothing, so an absent value
            // becomes an empty one.
            @__w.Write(global::System.Web.HttpUtility.UrlEncode(Request.QueryString["resultset"]));
            
            #line default
            #line hidden
            @__w.Write("&global=");
            
            #line 172 "FormEditRSPrv.aspx"
            @__w.Write(global::System.Web.HttpUtility.UrlEncode(Request.QueryString["global"]));
            
            #line default
            #line hidden
            // Static text from offset 6361, 702 bytes long, which ends at 7063 where the following
            // slice starts.
            this.WriteUTF8ResourceString(@__w, 6361, 702, true);
            
            #line 211 "FormEditRSPrv.aspx"
            // The client script must address the server text box by its rendered ClientID. That id
            // depends on the naming containers around the dialog content pane, so it is read here
            // rather than hard-coded. The script stores the column key in it and then targets the
            // width box the same way.
            @__w.Write(textColNameH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = key;\r\n            document.getElementById(\'");
            
            #line 212 "FormEditRSPrv.aspx"
            @__w.Write(textColWidthH.ClientID);
            
            #line default
            #line hidden
            // Static text from offset 7063, 287 bytes long, ending at 7350, where the form's
            // toolbox slice picks up.
            this.WriteUTF8ResourceString(@__w, 7063, 287, true);
            
            #line 353 "FormEditRSPrv.aspx"
            // Column-move script writes the moved column's key into textMoveColH and the drop
            // target index into textTargetIndexH. The server reads both boxes on postback, and
            // both live in the hidden dialog.
            @__w.Write(textMoveColH.ClientID);
            
            #line default
            #line hidden
            @__w.Write("\').value = key;\r\n            document.getElementById(\'");
            
            #line 354 "FormEditRSPrv.aspx"
            @__w.Write(textTargetIndexH.ClientID);
            
            #line default
            #line hidden
            // Ends the column-move handler and closes the script block. It also sets window.status
            // to a message built from the key and the target index.
            @__w.Write("\').value = e._targetIndex;\r\n            window.status = \"The width of the col" +
                    "umn \'\" + key + \"\'is  \" + e._targetIndex;\r\n        \r\n        }\r\n    //  End -" +
                    "->\r\n</script>\r\n");
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddFilter() {
            // Creates the filter dropdown and stores it in the ddFilter field before returning it.
            // Callers add it to the form as the form's first child, which __RenderaspnetForm
            // reaches as Controls[0].
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            
            #line 366 "FormEditRSPrv.aspx"
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            
            #line default
            #line hidden

            
            #line 366 "FormEditRSPrv.aspx"
            this.ddFilter = @__ctrl;
            
            #line default
            #line hidden
            
            #line 366 "FormEditRSPrv.aspx"
            // Theme skins are applied before the ID and width are set, so the explicit 200 px
            // width below overrides any width from a skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 366 "FormEditRSPrv.aspx"
            @__ctrl.ID = "ddFilter";
            
            #line default
            #line hidden

            
            #line 366 "FormEditRSPrv.aspx"
            // Fixed pixel width. The div around this control in __RenderaspnetForm takes its width
            // separately from filNode's "width" attribute.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.GridControls.ColumnMovingClientEvents @__ctrl) {

            
            #line 200 "FormEditRSPrv.aspx"
            // Names the client function the grid calls when a column header is dropped. That
            // function must exist in the head script, where it writes into textMoveColH and
            // textTargetIndexH.
            @__ctrl.HeaderDropped = "dgResult_ColDropped";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnMoving @__BuildControl__control3() {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl;
            
            #line 198 "FormEditRSPrv.aspx"
            // Column-moving behavior with an empty drag markup class and slide drag style. Its
            // client events are configured before it is returned to __BuildControl__control2.
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            
            #line default
            #line hidden

            
            #line 198 "FormEditRSPrv.aspx"
            @__ctrl.DragMarkupCssClass = "";
            
            #line default
            #line hidden

            
            #line 198 "FormEditRSPrv.aspx"
            // Slide style only affects how the header moves while it is dragged. The drop itself
            // is reported through the HeaderDropped client event.
            @__ctrl.DragStyle = Infragistics.Web.UI.GridControls.HeaderDragStyle.Slide;
            
            #line default
            #line hidden

            
            #line 200 "FormEditRSPrv.aspx"
            this.@__BuildControl__control4(@__ctrl.ColumnMovingClientEvents);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Infragistics.Web.UI.GridControls.ColumnResizingClientEvents @__ctrl) {

            
            #line 205 "FormEditRSPrv.aspx"
            // Client function called after a column resize. It must exist in the head script,
            // where it stores the column key and width in the hidden text boxes before the
            // postback.
            @__ctrl.ColumnResized = "dgResult_ColResized";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.GridControls.ColumnResizingAutoPostBackFlags @__ctrl) {

            
            #line 210 "FormEditRSPrv.aspx"
            // Enabling the auto-postback flag for ColumnResized makes a resize post back to the
            // server. That postback is what lets the server-side dgResult_ColumnResized handler
            // attached in __BuildControldgResult run.
            @__ctrl.ColumnResized = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the resizing behavior, wiring both its client event name and its auto-postback
        /// flag before returning it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.ColumnResizing @__BuildControl__control5() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl;
            
            #line 203 "FormEditRSPrv.aspx"
            @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            
            #line default
            #line hidden

            
            #line 205 "FormEditRSPrv.aspx"
            this.@__BuildControl__control6(@__ctrl.ColumnResizingClientEvents);
            
            #line default
            #line hidden

            
            #line 210 "FormEditRSPrv.aspx"
            this.@__BuildControl__control7(@__ctrl.AutoPostBackFlags);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.Paging @__BuildControl__control8() {
            Infragistics.Web.UI.GridControls.Paging @__ctrl;
            
            #line 219 "FormEditRSPrv.aspx"
            // Paging is added with all its default settings. No page size or pager options are set
            // here.
            @__ctrl = new Infragistics.Web.UI.GridControls.Paging();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.GridControls.Behaviors @__ctrl) {
            // Adds the behaviors in a fixed order: column moving, column resizing, then paging.
            // Each one is fully configured by its own builder before it is added.
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl1;
            
            #line 200 "FormEditRSPrv.aspx"
            @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden

            
            #line 200 "FormEditRSPrv.aspx"
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(@__ctrl1);
            
            #line default
            #line hidden
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl2;
            
            #line 202 "FormEditRSPrv.aspx"
            @__ctrl2 = this.@__BuildControl__control5();
            
            #line default
            #line hidden

            
            #line 202 "FormEditRSPrv.aspx"
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(@__ctrl2);
            
            #line default
            #line hidden
            Infragistics.Web.UI.GridControls.Paging @__ctrl3;
            
            #line 219 "FormEditRSPrv.aspx"
            @__ctrl3 = this.@__BuildControl__control8();
            
            #line default
            #line hidden

            
            #line 219 "FormEditRSPrv.aspx"
            ((Infragistics.Web.UI.GridControls.GridBehaviorCollection)(@__ctrl)).Add(@__ctrl3);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgResult() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            
            #line 195 "FormEditRSPrv.aspx"
            // Creates the result grid and stores it in the dgResult field. The form adds it as its
            // second child, which __RenderaspnetForm reaches as Controls[1], drawn only when
            // dgNode is not null.
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            
            #line default
            #line hidden

            
            #line 195 "FormEditRSPrv.aspx"
            this.dgResult = @__ctrl;
            
            #line default
            #line hidden
            
            #line 195 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 195 "FormEditRSPrv.aspx"
            @__ctrl.ID = "dgResult";
            
            #line default
            #line hidden

            
            #line 195 "FormEditRSPrv.aspx"
            // Columns are not generated from the data source. Any columns the grid shows have to
            // be defined in code before binding.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden

            
            #line 195 "FormEditRSPrv.aspx"
            // With view state off, the grid keeps no column or data state between postbacks.
            // Anything it displays has to be set up again on every request, postbacks included.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden

            
            #line 198 "FormEditRSPrv.aspx"
            this.@__BuildControl__control2(@__ctrl.Behaviors);
            
            #line default
            #line hidden

            
            #line 222 "FormEditRSPrv.aspx"
            // Server handler for the resize postback enabled by the ColumnResized auto-postback
            // flag. It is attached after the behaviors are built, so the grid is fully configured
            // before any event is wired.
            @__ctrl.ColumnResized += new Infragistics.Web.UI.GridControls.ColumnResizedEventHandler(this.dgResult_ColumnResized);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlimgBack() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 30 "FormEditRSPrv.aspx"
            // Creates the image button stored in imgBack. It is the form's third child and is
            // drawn inside the toolbox markup as Controls[2].
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden

            
            #line 30 "FormEditRSPrv.aspx"
            this.imgBack = @__ctrl;
            
            #line default
            #line hidden
            
            #line 30 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 30 "FormEditRSPrv.aspx"
            @__ctrl.ID = "imgBack";
            
            #line default
            #line hidden

            
            #line 30 "FormEditRSPrv.aspx"
            @__ctrl.AlternateText = "Design Mode";
            
            #line default
            #line hidden

            
            #line 30 "FormEditRSPrv.aspx"
            @__ctrl.ImageUrl = "Application_Images/32x32/Tb_exit_32px.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            
            #line 222 "FormEditRSPrv.aspx"
            // Creates the script manager stored in ScriptManager1. It is the form's fourth child,
            // rendered as Controls[3] after the toolbox.
            @__ctrl = new System.Web.UI.ScriptManager();
            
            #line default
            #line hidden

            
            #line 222 "FormEditRSPrv.aspx"
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden

            
            #line 222 "FormEditRSPrv.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextRessetH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 348 "FormEditRSPrv.aspx"
            // Creates the first of six text boxes placed in the hidden dialog. Each builder stores
            // its box in the matching page field, so server code and the head script's ClientID
            // lookups reach the same instance.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 348 "FormEditRSPrv.aspx"
            this.textRessetH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 348 "FormEditRSPrv.aspx"
            // TemplateControl is set to the page because the box is created inside a template.
            // This ties it to the page rather than to the template container that instantiates it.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 348 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 348 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textRessetH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextGlobalH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 349 "FormEditRSPrv.aspx"
            // Same pattern as textRessetH: stored in the textGlobalH field, skinned, then given
            // its ID.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 349 "FormEditRSPrv.aspx"
            this.textGlobalH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 349 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 349 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 349 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textGlobalH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextColNameH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 350 "FormEditRSPrv.aspx"
            // Creates the box that receives the resized or moved column's key from client script
            // through its ClientID.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 350 "FormEditRSPrv.aspx"
            this.textColNameH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 350 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 350 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 350 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textColNameH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextColWidthH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 351 "FormEditRSPrv.aspx"
            // Creates the box that receives the new column width from the resize script.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 351 "FormEditRSPrv.aspx"
            this.textColWidthH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 351 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 351 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 351 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textColWidthH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextMoveColH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 352 "FormEditRSPrv.aspx"
            // Creates the box that receives the moved column's key from the HeaderDropped script.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 352 "FormEditRSPrv.aspx"
            this.textMoveColH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 352 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 352 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 352 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textMoveColH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltextTargetIndexH() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 353 "FormEditRSPrv.aspx"
            // Creates the box that receives the column's target index after a header drop.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden

            
            #line 353 "FormEditRSPrv.aspx"
            this.textTargetIndexH = @__ctrl;
            
            #line default
            #line hidden

            
            #line 353 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 353 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 353 "FormEditRSPrv.aspx"
            @__ctrl.ID = "textTargetIndexH";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the dialog's content pane. It adds the six text boxes in a fixed
        /// order, each preceded by a whitespace literal and followed at the end by one more, so the
        /// container's child order alternates literal, box, literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 348 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 348 "FormEditRSPrv.aspx"
            // This local has the same name as the page field, but it only holds the reference that
            // the builder has already stored in the field, so both name the same control.
            global::System.Web.UI.WebControls.TextBox textRessetH;
            
            #line default
            #line hidden
            
            #line 348 "FormEditRSPrv.aspx"
            textRessetH = this.@__BuildControltextRessetH();
            
            #line default
            #line hidden
            
            #line 348 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textRessetH);
            
            #line default
            #line hidden
            
            #line 348 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 349 "FormEditRSPrv.aspx"
            global::System.Web.UI.WebControls.TextBox textGlobalH;
            
            #line default
            #line hidden
            
            #line 349 "FormEditRSPrv.aspx"
            textGlobalH = this.@__BuildControltextGlobalH();
            
            #line default
            #line hidden
            
            #line 349 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textGlobalH);
            
            #line default
            #line hidden
            
            #line 349 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 350 "FormEditRSPrv.aspx"
            global::System.Web.UI.WebControls.TextBox textColNameH;
            
            #line default
            #line hidden
            
            #line 350 "FormEditRSPrv.aspx"
            textColNameH = this.@__BuildControltextColNameH();
            
            #line default
            #line hidden
            
            #line 350 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textColNameH);
            
            #line default
            #line hidden
            
            #line 350 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 351 "FormEditRSPrv.aspx"
            global::System.Web.UI.WebControls.TextBox textColWidthH;
            
            #line default
            #line hidden
            
            #line 351 "FormEditRSPrv.aspx"
            textColWidthH = this.@__BuildControltextColWidthH();
            
            #line default
            #line hidden
            
            #line 351 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textColWidthH);
            
            #line default
            #line hidden
            
            #line 351 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 352 "FormEditRSPrv.aspx"
            global::System.Web.UI.WebControls.TextBox textMoveColH;
            
            #line default
            #line hidden
            
            #line 352 "FormEditRSPrv.aspx"
            textMoveColH = this.@__BuildControltextMoveColH();
            
            #line default
            #line hidden
            
            #line 352 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textMoveColH);
            
            #line default
            #line hidden
            
            #line 352 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 353 "FormEditRSPrv.aspx"
            global::System.Web.UI.WebControls.TextBox textTargetIndexH;
            
            #line default
            #line hidden
            
            #line 353 "FormEditRSPrv.aspx"
            textTargetIndexH = this.@__BuildControltextTargetIndexH();
            
            #line default
            #line hidden
            
            #line 353 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(textTargetIndexH);
            
            #line default
            #line hidden
            
            #line 353 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {

            
            #line 347 "FormEditRSPrv.aspx"
            // Content is supplied as a compiled template rather than as direct children. The text
            // boxes only exist once the dialog instantiates this template.
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            
            #line 356 "FormEditRSPrv.aspx"
            // Creates the dialog stored in dialogHidden. It is the form's fifth child, rendered
            // last inside the form as Controls[4].
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            
            #line default
            #line hidden

            
            #line 356 "FormEditRSPrv.aspx"
            this.dialogHidden = @__ctrl;
            
            #line default
            #line hidden
            
            #line 356 "FormEditRSPrv.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden

            
            #line 356 "FormEditRSPrv.aspx"
            @__ctrl.ID = "dialogHidden";
            
            #line default
            #line hidden

            
            #line 356 "FormEditRSPrv.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            
            #line 356 "FormEditRSPrv.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            
            #line 356 "FormEditRSPrv.aspx"
            // The dialog is 400 by 300 px but starts hidden. The text boxes inside it still
            // render, so client script can fill them and post them back without showing the
            // dialog.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            
            #line default
            #line hidden

            
            #line 347 "FormEditRSPrv.aspx"
            this.@__BuildControl__control9(@__ctrl.ContentPane);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlaspnetForm() {
            // Builds the server form and adds five children in a fixed order. __RenderaspnetForm
            // then draws them by index, so this order and those indices must change together.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            #line 184 "FormEditRSPrv.aspx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden

            
            #line 184 "FormEditRSPrv.aspx"
            this.aspnetForm = @__ctrl;
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            
            #line 184 "FormEditRSPrv.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            
            #line 185 "FormEditRSPrv.aspx"
            // Name and ID are both "aspnetForm" because the head script reaches the hidden inputs
            // through document.aspnetForm. Another name would break every position-capture
            // statement.
            @__ctrl.Name = "aspnetForm";
            
            #line default
            #line hidden

            
            #line 186 "FormEditRSPrv.aspx"
            @__ctrl.ID = "aspnetForm";
            
            #line default
            #line hidden

            // The five children are added in the order ddFilter, dgResult, imgBack,
            // ScriptManager1, dialogHidden. With no literals between them, their indices are 0 to
            // 4, and __RenderaspnetForm relies on exactly these indices.
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.@__BuildControlddFilter();
            @__parser.AddParsedSubObject(@__ctrl1);

            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2;
            @__ctrl2 = this.@__BuildControldgResult();
            @__parser.AddParsedSubObject(@__ctrl2);

            System.Web.UI.WebControls.ImageButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlimgBack();
            @__parser.AddParsedSubObject(@__ctrl3);

            System.Web.UI.ScriptManager @__ctrl4;
            @__ctrl4 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl4);

            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            @__ctrl5 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl5);

            // The form renders through __RenderaspnetForm instead of drawing its children in
            // sequence. This lets children be skipped or wrapped in positioned markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderaspnetForm));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body: optional positioned divs for the filter and the grid, the toolbox
        /// containing imgBack, the script manager, one hidden input per root child plus one for the
        /// toolbox, and finally the hidden dialog. Children are reached through
        /// parameterContainer.Controls by the indices fixed in __BuildControlaspnetForm.
        /// </summary>
        private void @__RenderaspnetForm(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            
            #line 186 "FormEditRSPrv.aspx"
            @__w.Write(" \r\n");

            
            #line default
            #line hidden

            
            #line 190 "FormEditRSPrv.aspx"
            // When filNode is null, no filter markup is written at all. ddFilter still stays in
            // the control tree.
            if ((filNode != null))
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n<div id=\"ele_");
            
            #line 191 "FormEditRSPrv.aspx"
            @__w.Write(filNode.Name);
            
            #line default
            #line hidden
            @__w.Write("\" style=\"width:");
            
            #line 191 "FormEditRSPrv.aspx"
            // The div's width comes from filNode's "width" attribute. Left and top come from the
            // same node, and the "px" units are appended here, so the attributes are expected to
            // hold bare numbers.
            @__w.Write(LayUtil.GetAttribute(filNode, "width"));
            
            #line default
            #line hidden
            @__w.Write("px;position:absolute;left:");
            
            #line 191 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(filNode, "left"));
            
            #line default
            #line hidden
            @__w.Write("px;top:");
            
            #line 191 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(filNode, "top"));
            
            #line default
            #line hidden
            @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>\r" +
                    "\n        ");
            
            #line 194 "FormEditRSPrv.aspx"
            // Index 0 is ddFilter, the first child added to the form.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            
            #line 211 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden

            
            #line 214 "FormEditRSPrv.aspx"
            // The grid div is written only when dgNode is not null. Unlike the filter div it takes
            // no width attribute, only left and top.
            if ((dgNode != null))
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n<div id=\"ele_");
            
            #line 215 "FormEditRSPrv.aspx"
            @__w.Write(dgNode.Name);
            
            #line default
            #line hidden
            @__w.Write("\" style=\"position:absolute;left:");
            
            #line 215 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(dgNode, "left"));
            
            #line default
            #line hidden
            @__w.Write("px;top:");
            
            #line 215 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(dgNode, "top"));
            
            #line default
            #line hidden
            @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n    <td>\r" +
                    "\n        ");
            
            #line 218 "FormEditRSPrv.aspx"
            // Index 1 is dgResult, the second child added to the form.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
            
            #line 234 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden
            // The toolbox is always written. Its position comes from the root's "toolboxleft" and
            // "toolboxtop" attributes, and it uses the fixed id "ele_toolbox" that the head script
            // reads.
            @__w.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:");
            
            #line 235 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft"));
            
            #line default
            #line hidden
            @__w.Write("px;top:");
            
            #line 235 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
            
            #line default
            #line hidden
            // Toolbox markup, 400 bytes from offset 7350, which continues directly from the last
            // head slice that ended at 7350.
            this.WriteUTF8ResourceString(@__w, 7350, 400, true);
            
            #line 236 "FormEditRSPrv.aspx"
            // Index 2 is imgBack, drawn inside the toolbox table.
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("</td>\r\n        <td width=\"15\"></td>\r\n      </tr>\r\n    </table>\r\n\r\n  </td>\r" +
                    "\n</tr>\r\n<tr>\r\n<td height=\"7\" width=\"62\" background=\"Application_Images/Custom/s" +
                    "mall_bottom.png\"></td>\r\n</tr>\r\n</table>\r\n\r\n</div>\r\n\r\n");
            
            #line 317 "FormEditRSPrv.aspx"
            // Index 3 is ScriptManager1, written after the toolbox markup.
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n");
            
            #line 322 "FormEditRSPrv.aspx"
            // Writes one hidden input named "ele_" plus each root child's name. These are the
            // fields the head script fills through document.aspnetForm. The loop covers all root
            // children, including those starting with "result" that get no div in
            // __RenderContent2.
            foreach (System.Xml.XmlNode ele_node in xmlForm.DocumentElement.ChildNodes)
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
            
            #line 323 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\" id=\"Hidden1\"/>\r\n");
            
            #line 324 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden
            // Hidden input that receives the toolbox position string built by the head script.
            @__w.Write("\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n\r\n");
            
            #line 347 "FormEditRSPrv.aspx"
            // Index 4 is dialogHidden. Its text boxes are therefore inside the form and post back
            // with it.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n");

        }
        
        /// <summary>
        ///填充占位符所包含的控件的内容。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control __ctrl) {
            // ContentPlaceHolder1 gets a single real child, aspnetForm, so __RenderContent2 can
            // reach the form as Controls[0].
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 184 "FormEditRSPrv.aspx"
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            
            #line default
            #line hidden
            
            #line 184 "FormEditRSPrv.aspx"
            @__ctrl1 = this.@__BuildControlaspnetForm();
            
            #line default
            #line hidden
            
            #line 184 "FormEditRSPrv.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            // A render delegate replaces default rendering, so the element divs are written before
            // the form and the UpdateForm call after it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes the page background script, then one positioned div per root child whose name
        /// does not start with "result", then the form, then a call to UpdateForm. The markup
        /// inside each div is chosen by the child's name prefix, tested in a fixed order.
        /// </summary>
        private void @__RenderContent2(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.b" +
                    "gColor = \'");
            
            #line 129 "FormEditRSPrv.aspx"
            // Body colour comes from the root's "pagecolor" attribute and is written into the
            // script inside single quotes.
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
            
            #line default
            #line hidden
            @__w.Write("\';\r\n</script>\r\n\r\n");
            
            #line 284 "FormEditRSPrv.aspx"
            foreach (System.Xml.XmlNode ele_node in xmlForm.DocumentElement.ChildNodes)
            {
                // Skips children whose name starts with "result" in any case. The length test
                // comes first so Substring never reads past a short name. For example "ResultSet"
                // is skipped, "res" (length 3) is rendered, and "label1" gives "label1", which is
                // not "result", so it is rendered.
                if ((ele_node.Name.Length < 6 || ele_node.Name.Substring(0, 6).ToLower() != "result"))
                {

            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n<div id=\"ele_");
            
            #line 286 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.Name);
            
            #line default
            #line hidden
            @__w.Write("\" style=\"position:absolute;left:");
            
            #line 286 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "left"));
            
            #line default
            #line hidden
            @__w.Write("px;top:");
            
            #line 286 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "top"));
            
            #line default
            #line hidden
            @__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  ");
            
            #line 288 "FormEditRSPrv.aspx"
            // Prefixes are tested in this order: label, hyperlink, field, image, sys_b, sys_stat,
            // readonlyfield, sys_. The first match wins, so "sys_b" and "sys_stat" must stay ahead
            // of the broader "sys_". A name that matches none still gets an empty row inside its
            // div.
            if (((ele_node.Name.Length >= 5) 
                        && (ele_node.Name.Substring(0, 5).ToLower() == "label")))
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n  <td><font style=\"font-family:");
            
            #line 290 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 290 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;");
            
            #line 290 "FormEditRSPrv.aspx"
 // Only the exact string "true" in "font-bold" adds bold. Other values, including "True", leave
 // the label at normal weight.
 if (LayUtil.GetAttribute(ele_node, "font-bold") == "true")
      {
            
            #line default
            #line hidden
            @__w.Write(" font-weight:bold;");
            
            #line 292 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            @__w.Write("color:");
            
            #line 292 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\">");
            
            #line 293 "FormEditRSPrv.aspx"
 // RplTm is called once for the test and again for the output. When its result is empty, the
 // placeholder "(Blank)" is shown so the label stays visible and can still be positioned.
 if (LayUtil.RplTm(Application, ele_node.InnerText).Length > 0)
      {
            
            #line default
            #line hidden
            
            #line 294 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.RplTm(Application, ele_node.InnerText));
            
            #line default
            #line hidden
            
            #line 295 "FormEditRSPrv.aspx"
 } else { 
            
            #line default
            #line hidden
            @__w.Write("(Blank)");
            
            #line 296 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            @__w.Write("</font></td>\r\n  ");
            
            #line 297 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 298 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 9) 
                        && (ele_node.Name.Substring(0, 9).ToLower() == "hyperlink")))
            {
                
            #line default
            #line hidden
                // A hyperlink with no "image" attribute shows its styled inner text. Otherwise it
                // shows the image, with "imagealt" as the tooltip.
                if ((LayUtil.GetAttribute(ele_node, "image").Length == 0))
                {

            
            #line default
            #line hidden
            @__w.Write("\r\n      <td><font style=\"font-family:");
            
            #line 300 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 300 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 300 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\">");
            
            #line 300 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.RplTm(Application, ele_node.InnerText));
            
            #line default
            #line hidden
            @__w.Write("</font></td>\r\n    ");
            
            #line 301 "FormEditRSPrv.aspx"
            
                }
                else
                {
            
            #line default
            #line hidden
            @__w.Write("\r\n      <td><img src=\"");
            
            #line 305 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "image"));
            
            #line default
            #line hidden
            @__w.Write("\" border=\"0\" title=\"");
            
            #line 305 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "imagealt"));
            
            #line default
            #line hidden
            @__w.Write("\"></td>\r\n    ");
            
            #line 306 "FormEditRSPrv.aspx"

                }
            }
            
            #line default
            #line hidden
            
            #line 307 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 5) 
                        && (ele_node.Name.Substring(0, 5).ToLower() == "field")))
            {
                // Names starting with "fieldc" are tested inside the field branch and drawn as a
                // one-option select that shows the inner text. All other field names get a
                // read-only text input.
                if (((ele_node.Name.Length >= 6) 
                            && (ele_node.Name.Substring(0, 6).ToLower() == "fieldc")))
                {

            
            #line default
            #line hidden
            @__w.Write("\r\n      <td><select style=\"");
            
            #line 311 "FormEditRSPrv.aspx"
            // The width is used only when IsNumeric accepts the "width" attribute. Otherwise
            // LayUtil.DDDefWidth is used, so a select always has a width.
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "width")))
            {
            
            #line default
            #line hidden
            @__w.Write(" width:");
            
            #line 312 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "width"));
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 312 "FormEditRSPrv.aspx"
            } else { 
            
            #line default
            #line hidden
            @__w.Write("width:");
            
            #line 314 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.DDDefWidth);
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 314 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write(" font-family:");
            
            #line 314 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 314 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 314 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write(";\"><option>");
            
            #line 314 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("</option></select></td>\r\n    ");
            
            #line 315 "FormEditRSPrv.aspx"

                }else{
            
            #line default
            #line hidden
            // Other field elements get a read-only input. Its width falls back to
            // LayUtil.TextDefWidth, and its height is set only when the "height" attribute is
            // numeric.
            @__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
            
            #line 317 "FormEditRSPrv.aspx"
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "width")))
            {
            
            #line default
            #line hidden
            @__w.Write(" width:");
            
            #line 319 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "width"));
            
            #line default
            #line hidden
            @__w.Write("px;  ");
            
            #line 319 "FormEditRSPrv.aspx"
            } else { 
            
            #line default
            #line hidden
            @__w.Write("width:");
            
            #line 322 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.TextDefWidth);
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 322 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 324 "FormEditRSPrv.aspx"
 // Unlike width, height has no fallback. When the attribute is not numeric, no height is written
 // at all.
 if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "height")))
            {
            
            #line default
            #line hidden
            @__w.Write(" height:");
            
            #line 325 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "height"));
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 325 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\" name=\"");
            
            #line 327 "FormEditRSPrv.aspx"
            // The node's inner text is used both as the input's name and, further on, as its
            // displayed value.
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("\" tabindex=\"");
            
            #line 327 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "tabindex"));
            
            #line default
            #line hidden
            @__w.Write("\" style=\"font-family:");
            
            #line 327 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 327 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 327 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\" value=\"");
            
            #line 327 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("\"></td>\r\n    ");
            
            #line 328 "FormEditRSPrv.aspx"

            }
            }
            
            #line default
            #line hidden
            
            #line 329 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 5) 
                        && (ele_node.Name.Substring(0, 5).ToLower() == "image")))
            {
                
            #line default
            #line hidden
            
            #line 330 "FormEditRSPrv.aspx"
                // An image with no inner text shows "hb_blankimg.gif" so that it still has a box
                // to position. Otherwise the inner text is used as the image source.
                string ImgSrc = "";

                
            #line default
            #line hidden

            
            #line 331 "FormEditRSPrv.aspx"
                if ((ele_node.InnerText.Length == 0))
                {
                    
            #line default
            #line hidden
            
            #line 332 "FormEditRSPrv.aspx"
                    ImgSrc = "hb_blankimg.gif";

                    
            #line default
            #line hidden
            
            #line 333 "FormEditRSPrv.aspx"
                }
                else
                {
                    
            #line default
            #line hidden
            
            #line 334 "FormEditRSPrv.aspx"
                    ImgSrc = ele_node.InnerText;

                    
            #line default
            #line hidden
            
            #line 335 "FormEditRSPrv.aspx"
                }
            
            #line default
            #line hidden
            @__w.Write("\r\n    <td><img src=\"");
            
            #line 336 "FormEditRSPrv.aspx"
            @__w.Write(ImgSrc);
            
            #line default
            #line hidden
            @__w.Write("\" border=\"0\" ");
            
            #line 336 "FormEditRSPrv.aspx"
 // Width and height are written as img attributes only when numeric. When they are absent, the
 // image keeps its natural size.
 if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "width")))
      {
            
            #line default
            #line hidden
            @__w.Write("width=\"");
            
            #line 338 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "width"));
            
            #line default
            #line hidden
            @__w.Write("\" ");
            
            #line 338 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            
            #line 339 "FormEditRSPrv.aspx"
 if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "height")))
            {
            
            #line default
            #line hidden
            @__w.Write("height=\"");
            
            #line 340 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "height"));
            
            #line default
            #line hidden
            @__w.Write("\" ");
            
            #line 340 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            @__w.Write("></td>\r\n  ");
            
            #line 341 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 342 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 5) 
                        && (ele_node.Name.Substring(0, 5).ToLower() == "sys_b")))
            {
                
            #line default
            #line hidden
                // A sys_b element whose "hide" attribute is exactly "true" gets only the closing
                // row, table and div tags. Its div is therefore still present, empty, so the head
                // script can still read its position.
                if ((LayUtil.GetAttribute(ele_node, "hide") == "true"))
                {
                    
            #line default
            #line hidden
            
            #line 344 "FormEditRSPrv.aspx"
                    @__w.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
                    // Skips the shared closing write at the end of the loop body. That is why this
                    // branch writes its own closing tags first.
                    continue;
                    
            #line default
            #line hidden
            
            #line 346 "FormEditRSPrv.aspx"
                }
            
            #line default
            #line hidden
                // "sys_button7" is drawn as a grey inline placeholder only when the root's
                // "commentsinline" attribute is "true". Otherwise it falls through to the image or
                // submit cases like any other sys_b element.
                if ((((ele_node.Name.Length >= 11) 
                            && (ele_node.Name.Substring(0, 11).ToLower() == "sys_button7")) 
                            && (LayUtil.GetAttribute(xmlForm.DocumentElement, "commentsinline") == "true")))
                {

            
            #line default
            #line hidden
            @__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><div style=\"cursor:hand;");
            
            #line 348 "FormEditRSPrv.aspx"
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "width")))
            {
            
            #line default
            #line hidden
            @__w.Write(" width:");
            
            #line 349 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "width"));
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 349 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 350 "FormEditRSPrv.aspx"
 if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "height")))
            {
            
            #line default
            #line hidden
            @__w.Write(" height:");
            
            #line 351 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "height"));
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 351 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\" ><font style=\"font-family:");
            
            #line 352 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 352 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 352 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\">&lt;Inline ");
            
            #line 352 "FormEditRSPrv.aspx"
            // The placeholder label needs an "appcommentterm" entry in application state. Calling
            // ToString on a missing entry raises NullReferenceException.
            @__w.Write(Application["appcommentterm"].ToString());
            
            #line default
            #line hidden
            @__w.Write("s Frame&gt;</font></div></td>\r\n\t");
            
            #line 353 "FormEditRSPrv.aspx"

                }
                else if ((LayUtil.GetAttribute(ele_node, "image").Length > 0))
                {
            
            #line default
            #line hidden
            // A sys_b element with an "image" attribute becomes an image input. Its tooltip is
            // taken from "imagealt" after passing through RplTm.
            @__w.Write("\r\n    <td><input type=\"image\" src=\"");
            
            #line 356 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "image"));
            
            #line default
            #line hidden
            @__w.Write("\" title=\"");
            
            #line 356 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.RplTm(Application, LayUtil.GetAttribute(ele_node, "imagealt")));
            
            #line default
            #line hidden
            @__w.Write("\" ></td>\r\n      ");
            
            #line 357 "FormEditRSPrv.aspx"

                }else{
            
            #line default
            #line hidden
            // The fallback for sys_b is a submit button labelled with the node's inner text and
            // styled from its font attributes.
            @__w.Write("\r\n    <td><input type=\"submit\" value=\"");
            
            #line 359 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("\" style=\"font-family:");
            
            #line 360 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 360 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 360 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\"></td>\r\n      ");
            
            #line 361 "FormEditRSPrv.aspx"

                }
            }
            
            #line default
            #line hidden
            
            #line 362 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 8) 
                        && (ele_node.Name.Substring(0, 8).ToLower() == "sys_stat")))
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n    <td><font style=\"font-family:");
            
            #line 364 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 364 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 364 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\">");
            
            #line 364 "FormEditRSPrv.aspx"
            // The inner text is wrapped in escaped angle brackets before RplTm is applied, so the
            // status element shows as <Status> for inner text "Status".
            @__w.Write(LayUtil.RplTm(Application, ("&lt;" + (ele_node.InnerText + "&gt;"))));
            
            #line default
            #line hidden
            @__w.Write("</font></td>\r\n  ");
            
            #line 365 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 366 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 13) 
                        && (ele_node.Name.Substring(0, 13).ToLower() == "readonlyfield")))
            {

            
            #line default
            #line hidden
            @__w.Write("\r\n    <td><font style=\"font-family:");
            
            #line 368 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 368 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 368 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\">\r\n        ");
            
            #line 369 "FormEditRSPrv.aspx"
 // Same blank handling as labels, with "(Blank)" shown when RplTm returns nothing. Readonlyfield
 // has no bold option.
 if (LayUtil.RplTm(Application, ele_node.InnerText).Length > 0)
            {
            
            #line default
            #line hidden
            
            #line 370 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.RplTm(Application, ele_node.InnerText));
            
            #line default
            #line hidden
            
            #line 371 "FormEditRSPrv.aspx"
 } else { 
            
            #line default
            #line hidden
            @__w.Write("(Blank)");
            
            #line 372 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            @__w.Write("</font></td>\r\n  ");
            
            #line 373 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 374 "FormEditRSPrv.aspx"
            else if (((ele_node.Name.Length >= 4) 
                        && (ele_node.Name.Substring(0, 4).ToLower() == "sys_")))
            {

            
            #line default
            #line hidden
            // Catch-all for any remaining "sys_" name, drawn like a plain field as a read-only
            // input. It must stay after the sys_b and sys_stat tests.
            @__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
            
            #line 376 "FormEditRSPrv.aspx"
            if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "width")))
            {
            
            #line default
            #line hidden
            @__w.Write(" width:");
            
            #line 378 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "width"));
            
            #line default
            #line hidden
            @__w.Write("px;  ");
            
            #line 378 "FormEditRSPrv.aspx"
            } else { 
            
            #line default
            #line hidden
            @__w.Write("width:");
            
            #line 381 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.TextDefWidth);
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 381 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            
            #line 383 "FormEditRSPrv.aspx"
 if (LayUtil.IsNumeric(LayUtil.GetAttribute(ele_node, "height")))
            {
            
            #line default
            #line hidden
            @__w.Write(" height:");
            
            #line 384 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "height"));
            
            #line default
            #line hidden
            @__w.Write("px; ");
            
            #line 384 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            @__w.Write("\" name=\"");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("\" tabindex=\"");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "tabindex"));
            
            #line default
            #line hidden
            @__w.Write("\" style=\"font-family:");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-family"));
            
            #line default
            #line hidden
            @__w.Write(";font-size:");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "font-size"));
            
            #line default
            #line hidden
            @__w.Write("px;color:");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(LayUtil.GetAttribute(ele_node, "color"));
            
            #line default
            #line hidden
            @__w.Write("\" value=\"");
            
            #line 386 "FormEditRSPrv.aspx"
            @__w.Write(ele_node.InnerText);
            
            #line default
            #line hidden
            @__w.Write("\"></td>\r\n   ");
            
            #line 387 "FormEditRSPrv.aspx"
            }
            
            #line default
            #line hidden
            // Shared close for every rendered element's row, table and div. Only the hidden sys_b
            // case skips it, because it writes its own close.
            @__w.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
            
            #line 393 "FormEditRSPrv.aspx"
 }
            
            #line default
            #line hidden
            
            #line 394 "FormEditRSPrv.aspx"
            }

            
            #line default
            #line hidden
            
            #line 445 "FormEditRSPrv.aspx"
            // Index 0 is aspnetForm, the only child added by __BuildControlContent2. It is written
            // after all element divs, so the hidden inputs and dialog come after them in the
            // document.
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            // The client UpdateForm function is called last, after every element div, the form and
            // its hidden inputs are already in the document.
            @__w.Write("\r\n\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();\r" +
                    "\n</script>\r\n\r\n");

        }
        
        /// <summary>
        ///构建控件树。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.formeditrsprv_aspx @__ctrl) {

            
            #line 1 "FormEditRSPrv.aspx"
            // The master page is set before the content templates are registered. The template
            // keys "head" and "ContentPlaceHolder1" must match placeholders in Admin.master.
            @__ctrl.MasterPageFile = "~/Admin.master";
            
            #line default
            #line hidden

            
            #line 1 "FormEditRSPrv.aspx"
            // Culture is initialized during tree construction, before any content template is
            // registered or built.
            this.InitializeCulture();
            
            #line default
            #line hidden

            
            #line 125 "FormEditRSPrv.aspx"
            // The head slot gets a template whose only job is to attach __RenderContent1 as the
            // render delegate.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            
            #line default
            #line hidden

            
            #line 125 "FormEditRSPrv.aspx"
            // The main slot gets a template that builds the form and attaches __RenderContent2.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 411 "FormEditRSPrv.aspx"
            // Whitespace literals are added directly to the page after the content templates are
            // registered.
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 412 "FormEditRSPrv.aspx"
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            
            #line default
            #line hidden

        }
        
        /// <summary>
        /// Sets the string resource pointer before building the control tree, so every
        /// WriteUTF8ResourceString call in the render methods reads from the resource loaded by the
        /// constructor. File dependencies are attached after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.formeditrsprv_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.formeditrsprv_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash code for this page type, the same value for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1671344467;
        }
        
        /// <summary>
        /// Hands request processing to the base page without any extra steps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
