namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.LayoutControls;
    using System.Data.SqlClient;
    using Infragistics;
    using Telerik;
    using Infragistics.Web;
    
    
    /// <summary>
    /// Page handler for ~/SysSecurity.aspx. It builds a settings screen inside Admin.master with
    /// three tabs of label and drop-down pairs, a status label and a save button. The fields it
    /// assigns and imgSave_Click are not declared in this class, so they come from SysSecurity or
    /// its bases.
    /// </summary>
    public class syssecurity_aspx : global::SysSecurity, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor. It is set only after both other
        /// statics are filled, so if that setup throws, the flag stays false and the next instance
        /// runs it again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Read once and shared by every instance of the page. FrameworkInitialize hands it to each
        /// new instance at offset 0.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped list of the files whose change must invalidate this page: the markup, the master
        /// page and the two code files. Every instance adds this list back in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs on every request that creates the page. Only the first construction in the
        /// application domain does the static setup; later instances reuse it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public syssecurity_aspx() {
            // Set on every instance, outside the static guard, so each page resolves relative URLs
            // such as the save button image against its own path.
            this.AppRelativeVirtualPath = "~/SysSecurity.aspx";
            if ((global::ASP.syssecurity_aspx.__initialized == false)) {
                global::ASP.syssecurity_aspx.__stringResource = this.ReadStringResource();
                // Any further file this page comes to depend on has to be added to this array. A
                // file left out will not invalidate the page when it changes.
                string[] values = new string[4];
                values[0] = "~/SysSecurity.aspx";
                values[1] = "~/Admin.master";
                values[2] = "~/Admin.master.cs";
                values[3] = "~/SysSecurity.aspx.cs";
                global::ASP.syssecurity_aspx.__fileDependencies = this.GetWrappedFileDependencies(values);
                // Set last so that the statics are never marked ready while half-filled.
                global::ASP.syssecurity_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Content for the "head" placeholder of Admin.master. It holds the CSS classes used by the
        /// tab tables and the initDropDown script. All 32 WebDropDowns on the page name
        /// initDropDown as their client Initialize handler, so renaming or removing this function
        /// affects every one of them. The script sets each list table to 155px, which is 5px
        /// narrower than the 160px drop-downs and the same width as the default login text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
		        .barbutton
		        {
			        font-family: Microsoft Sans Serif;
                    font-weight:bold;
                    font-size:x-small;
                    height:70px;
		        }
                .style4
                {
                    width: 940px;
                }
                .style6
                {
                    width: 191px;
                }
		        .style9
                {
                    width: 212px;
                }
                .style10
                {
                    width: 210px;
                }
                .style12
                {
                    width: 25px;
                }
            </style>  
<SCRIPT language=""javascript"">     
      
      function initDropDown(dropDown, evnt) {
	    dropDown._table.style.width=""155px"";
      }
          
     </SCRIPT>
"));
        }
        
        /// <summary>
        /// ASP.NET AJAX allows one ScriptManager per page, and it must come before any control that
        /// registers client script through it. That is why the form adds it as its first child,
        /// ahead of the tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// No Text is set here, so the label renders empty unless code sets it at runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            // The style sheet theme skin is applied before ID and the other properties. This lets
            // values set afterwards override the skin. If the call moved below them, the skin
            // could overwrite those values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        /// <summary>
        /// One of three labels on the page with fixed text. The other labels in the tabs start
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            // Ties the label to this page, so paths and event wiring resolve against the page
            // rather than the tab container the template is instantiated into.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "Audit Full Problem Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the drop-down's client Initialize event at initDropDown from the head content.
        /// The name must match that function exactly, because it is only looked up in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// First of four drop-downs in the General Security tab. Unlike the drop-downs in the other
        /// two tabs, these four leave DisplayMode at the control default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAuditFullPromDesc() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAuditFullPromDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAuditFullPromDesc";
            // Every drop-down on the page is 160px wide. Keep that in step with the 155px list
            // width set by initDropDown if either changes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            // Every drop-down uses a 0px container height except ddEUserMinPassLen and
            // ddUserMinPassLen, which use 160px. Copying one block to make a new drop-down carries
            // its height with it.
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // ClientEvents must be filled after the drop-down exists and before it is returned
            // into the template, so the handler name is present when the control renders.
            this.__BuildControl__control5(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowReqDateEdit. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowReqDateEdit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowReqDateEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowReqDateEdit";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Second drop-down in the first row of the General Security table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowReqDateEdit() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowReqDateEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowReqDateEdit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control6(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed-text label for ddClsWTInComTask.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Close With Incomplete Tasks";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// First drop-down in the second row of the General Security table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddClsWTInComTask() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddClsWTInComTask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddClsWTInComTask";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control7(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserLogin. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserLogin() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserLogin";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Last cell of the General Security table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserLogin() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserLogin";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control8(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the General Security tab: a 2-row table with two label and drop-down pairs per
        /// row. The page fields assigned here stay null until the tab instantiates this template,
        /// so reading them earlier yields null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Each literal opens or closes the cells around the next control. The order of these
            // calls is the render order, so a control moved without its literals breaks the table
            // markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table class=\"style4\">\r\n                        <tr>\r\n                            <" +
                        "td class=\"style6\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel25();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style6\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;
            @__ctrl3 = this.__BuildControlddAuditFullPromDesc();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style5\">" +
                        "\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllbAllowReqDateEdit();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl5;
            @__ctrl5 = this.__BuildControlddAllowReqDateEdit();
            __parser.AddParsedSubObject(@__ctrl5);
            // This literal ends the first row and opens the second. Both rows must keep four cells
            // for the columns to line up.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style6" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl7;
            @__ctrl7 = this.__BuildControlddClsWTInComTask();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style5" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllbAllowEUserLogin();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl9;
            @__ctrl9 = this.__BuildControlddAllowEUserLogin();
            __parser.AddParsedSubObject(@__ctrl9);
            // This literal closes the second row and the table. It is the only place the General
            // Security table is closed.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    " +
                        "</table>\r\n                "));
        }
        
        /// <summary>
        /// First tab, "General Security". Its content is held as a template rather than built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control3() {
            Infragistics.Web.UI.LayoutControls.ContentTabItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.ContentTabItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            // Wrapping the method in a template builder defers it. None of the tab's controls
            // exist until the template is instantiated.
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.Text = "General Security";
            @__ctrl.AutoSize = Infragistics.Web.UI.DefaultableBoolean.True;
            return @__ctrl;
        }
        
        /// <summary>
        /// Start of the "Global End User Security" controls. Each label and drop-down pair below
        /// fills one pair of cells in that tab's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserPageIntvl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserPageIntvl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserPageIntvl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// From here on, the drop-downs set DisplayMode to DropDown explicitly. The General
        /// Security drop-downs do not.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserPageIntvl() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserPageIntvl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserPageIntvl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control11(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserDefLogin() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserDefLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserDefLogin";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only free-text input on the page. At 155px it is 5px narrower than the 160px
        /// drop-downs beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextEUserDefLogin() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textEUserDefLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textEUserDefLogin";
            // 155px, the same width initDropDown gives the drop-down lists.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserOwnReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserOwnReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserOwnReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserOwnReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserOwnReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserOwnReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserOwnReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control12(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserAttch. It has no Text, so it renders empty unless it is set at runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserAttch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserAttch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserAttch";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserAttch() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserAttch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserAttch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control13(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserAttchDel. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserAttchDel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserAttchDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserAttchDel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserAttchDel() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserAttchDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserAttchDel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control14(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserAttchOvrWrt. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserAttchOvrWrt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserAttchOvrWrt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserAttchOvrWrt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserAttchOvrWrt() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserAttchOvrWrt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserAttchOvrWrt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control15(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserHideLogoff. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserHideLogoff() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserHideLogoff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserHideLogoff";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserHideLogoff() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserHideLogoff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserHideLogoff";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control16(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserSelfSv. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserSelfSv() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserSelfSv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserSelfSv";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserSelfSv() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserSelfSv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserSelfSv";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control17(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserSelfReg. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserSelfReg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserSelfReg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserSelfReg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserSelfReg() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserSelfReg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserSelfReg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control18(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserMtDetl. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserMtDetl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserMtDetl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserMtDetl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserMtDetl() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserMtDetl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserMtDetl";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control19(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserChgPass. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserChgPass() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserChgPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserChgPass";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserChgPass() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserChgPass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserChgPass";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control20(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserMinPassLen. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserMinPassLen() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserMinPassLen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserMinPassLen";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// One of the two drop-downs with a 160px container height instead of 0px. The other is
        /// ddUserMinPassLen in the analyst tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserMinPassLen() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserMinPassLen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserMinPassLen";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            // 160px here, where the other drop-downs use 0px.
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control21(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserLogNewReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserLogNewReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserLogNewReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserLogNewReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserLogNewReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserLogNewReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserLogNewReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control22(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowViewOpenReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowViewOpenReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowViewOpenReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowViewOpenReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowViewOpenReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowViewOpenReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowViewOpenReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control23(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowViewClsReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowViewClsReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowViewClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowViewClsReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowViewClsReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowViewClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowViewClsReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control24(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowViewAllReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowViewAllReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowViewAllReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowViewAllReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowViewAllReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowViewAllReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowViewAllReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control25(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserSrchReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserSrchReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserSrchReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserSrchReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserSrchReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserSrchReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserSrchReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control26(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserHelp. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserHelp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserHelp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserHelp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserHelp() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserHelp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserHelp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control27(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserHomeScrn. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserHomeScrn() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserHomeScrn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserHomeScrn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserHomeScrn() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserHomeScrn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserHomeScrn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control28(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddPrvEUserEdtClsReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbPrvEUserEdtClsReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPrvEUserEdtClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPrvEUserEdtClsReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddPrvEUserEdtClsReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddPrvEUserEdtClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddPrvEUserEdtClsReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control29(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddPrvEUserEdtOpenReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbPrvEUserEdtOpenReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPrvEUserEdtOpenReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPrvEUserEdtOpenReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddPrvEUserEdtOpenReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddPrvEUserEdtOpenReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddPrvEUserEdtOpenReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control30(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddAllowEUserCloseReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbAllowEUserCloseReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAllowEUserCloseReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAllowEUserCloseReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAllowEUserCloseReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAllowEUserCloseReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAllowEUserCloseReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control31(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddResEUserReqClsss. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbResEUserReqClsss() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbResEUserReqClsss = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbResEUserReqClsss";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddResEUserReqClsss() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddResEUserReqClsss = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddResEUserReqClsss";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control32(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddEUserCommRdNotify, the last end-user setting. It has no Text, so it renders
        /// empty unless it is set at runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbEUserCommRdNotify() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbEUserCommRdNotify = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbEUserCommRdNotify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddEUserCommRdNotify() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddEUserCommRdNotify = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddEUserCommRdNotify";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control33(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Global End User Security" tab: 24 label and input pairs laid out as 12 rows
        /// of two pairs. One pair uses a TextBox; the other 23 use drop-downs. As in the other
        /// tabs, the page fields assigned here stay null until this template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Left pairs sit in style6 and style2 cells, right pairs in style10 and style9. Any
            // new row should follow the same pattern to keep the columns aligned.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table class=\"style4\">\r\n                        <tr>\r\n                            <" +
                        "td class=\"style6\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbEUserPageIntvl();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;
            @__ctrl3 = this.__BuildControlddEUserPageIntvl();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllbEUserDefLogin();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.__BuildControltextEUserDefLogin();
            __parser.AddParsedSubObject(@__ctrl5);
            // Each row-break literal closes one row and opens the next. Adding or removing a pair
            // means moving these breaks, or every later row shifts by two cells.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllbEUserOwnReq();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl7;
            @__ctrl7 = this.__BuildControlddEUserOwnReq();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllbEUserAttch();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl9;
            @__ctrl9 = this.__BuildControlddEUserAttch();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllbEUserAttchDel();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl11;
            @__ctrl11 = this.__BuildControlddEUserAttchDel();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllbEUserAttchOvrWrt();
            __parser.AddParsedSubObject(@__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl13;
            @__ctrl13 = this.__BuildControlddEUserAttchOvrWrt();
            __parser.AddParsedSubObject(@__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllbEUserHideLogoff();
            __parser.AddParsedSubObject(@__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl15;
            @__ctrl15 = this.__BuildControlddEUserHideLogoff();
            __parser.AddParsedSubObject(@__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControllbAllowEUserSelfSv();
            __parser.AddParsedSubObject(@__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl17;
            @__ctrl17 = this.__BuildControlddAllowEUserSelfSv();
            __parser.AddParsedSubObject(@__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControllbAllowEUserSelfReg();
            __parser.AddParsedSubObject(@__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl19;
            @__ctrl19 = this.__BuildControlddAllowEUserSelfReg();
            __parser.AddParsedSubObject(@__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControllbAllowEUserMtDetl();
            __parser.AddParsedSubObject(@__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl21;
            @__ctrl21 = this.__BuildControlddAllowEUserMtDetl();
            __parser.AddParsedSubObject(@__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControllbAllowEUserChgPass();
            __parser.AddParsedSubObject(@__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl23;
            @__ctrl23 = this.__BuildControlddAllowEUserChgPass();
            __parser.AddParsedSubObject(@__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            // This row holds the minimum-password-length drop-down. It is the only drop-down in
            // this tab with a 160px container height.
            System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.__BuildControllbEUserMinPassLen();
            __parser.AddParsedSubObject(@__ctrl24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl25;
            @__ctrl25 = this.__BuildControlddEUserMinPassLen();
            __parser.AddParsedSubObject(@__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.__BuildControllbAllowEUserLogNewReq();
            __parser.AddParsedSubObject(@__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl27;
            @__ctrl27 = this.__BuildControlddAllowEUserLogNewReq();
            __parser.AddParsedSubObject(@__ctrl27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.__BuildControllbAllowViewOpenReq();
            __parser.AddParsedSubObject(@__ctrl28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl29;
            @__ctrl29 = this.__BuildControlddAllowViewOpenReq();
            __parser.AddParsedSubObject(@__ctrl29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.__BuildControllbAllowViewClsReq();
            __parser.AddParsedSubObject(@__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl31;
            @__ctrl31 = this.__BuildControlddAllowViewClsReq();
            __parser.AddParsedSubObject(@__ctrl31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.__BuildControllbAllowViewAllReq();
            __parser.AddParsedSubObject(@__ctrl32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl33;
            @__ctrl33 = this.__BuildControlddAllowViewAllReq();
            __parser.AddParsedSubObject(@__ctrl33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.__BuildControllbAllowEUserSrchReq();
            __parser.AddParsedSubObject(@__ctrl34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl35;
            @__ctrl35 = this.__BuildControlddAllowEUserSrchReq();
            __parser.AddParsedSubObject(@__ctrl35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl36;
            @__ctrl36 = this.__BuildControllbAllowEUserHelp();
            __parser.AddParsedSubObject(@__ctrl36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl37;
            @__ctrl37 = this.__BuildControlddAllowEUserHelp();
            __parser.AddParsedSubObject(@__ctrl37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.__BuildControllbEUserHomeScrn();
            __parser.AddParsedSubObject(@__ctrl38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl39;
            @__ctrl39 = this.__BuildControlddEUserHomeScrn();
            __parser.AddParsedSubObject(@__ctrl39);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.__BuildControllbPrvEUserEdtClsReq();
            __parser.AddParsedSubObject(@__ctrl40);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl41;
            @__ctrl41 = this.__BuildControlddPrvEUserEdtClsReq();
            __parser.AddParsedSubObject(@__ctrl41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl42;
            @__ctrl42 = this.__BuildControllbPrvEUserEdtOpenReq();
            __parser.AddParsedSubObject(@__ctrl42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl43;
            @__ctrl43 = this.__BuildControlddPrvEUserEdtOpenReq();
            __parser.AddParsedSubObject(@__ctrl43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl44;
            @__ctrl44 = this.__BuildControllbAllowEUserCloseReq();
            __parser.AddParsedSubObject(@__ctrl44);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl45;
            @__ctrl45 = this.__BuildControlddAllowEUserCloseReq();
            __parser.AddParsedSubObject(@__ctrl45);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <" +
                        "tr>\r\n                            <td class=\"style6\">\r\n                      " +
                        "          "));
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.__BuildControllbResEUserReqClsss();
            __parser.AddParsedSubObject(@__ctrl46);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl47;
            @__ctrl47 = this.__BuildControlddResEUserReqClsss();
            __parser.AddParsedSubObject(@__ctrl47);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl48;
            @__ctrl48 = this.__BuildControllbEUserCommRdNotify();
            __parser.AddParsedSubObject(@__ctrl48);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style9" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl49;
            @__ctrl49 = this.__BuildControlddEUserCommRdNotify();
            __parser.AddParsedSubObject(@__ctrl49);
            // The last row adds two empty cells after its two pairs before the row and table
            // close.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style10" +
                        "\"/>\r\n                            <td class=\"style9\"/>\r\n                   " +
                        "     </tr>\r\n                    </table>\r\n                "));
        }
        
        /// <summary>
        /// Second tab, "Global End User Security". Its controls are built only when the template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control9() {
            Infragistics.Web.UI.LayoutControls.ContentTabItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.ContentTabItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            @__ctrl.Text = "Global End User Security";
            @__ctrl.AutoSize = Infragistics.Web.UI.DefaultableBoolean.True;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed-text label. It is the third label on the page whose text is not left to runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbClsByOwnerOnly() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbClsByOwnerOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbClsByOwnerOnly";
            @__ctrl.Text = "Close by Owner Only";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// First drop-down of the "Global Analyst Security" tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddClsByOwnerOnly() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddClsByOwnerOnly = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddClsByOwnerOnly";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control36(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddUserMinPassLen. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbUserMinPassLen() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbUserMinPassLen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbUserMinPassLen";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        /// <summary>
        /// Analyst minimum password length. Like ddEUserMinPassLen, it uses a 160px container
        /// height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddUserMinPassLen() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddUserMinPassLen = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddUserMinPassLen";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control37(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddHideUserLogOff. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbHideUserLogOff() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbHideUserLogOff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbHideUserLogOff";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddHideUserLogOff() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddHideUserLogOff = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddHideUserLogOff";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control38(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddPrvUserEdtClsReq. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbPrvUserEdtClsReq() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbPrvUserEdtClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbPrvUserEdtClsReq";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddPrvUserEdtClsReq() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddPrvUserEdtClsReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddPrvUserEdtClsReq";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control39(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for ddDefCommStatus. It has no Text, so it renders empty unless it is set at
        /// runtime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbDefCommStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbDefCommStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbDefCommStatus";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddDefCommStatus() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefCommStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefCommStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control40(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Global Analyst Security" tab: three rows, the first two with two pairs and
        /// the last with one. The second drop-down cell of the first two rows has no CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table class=\"style4\">\r\n                        <tr>\r\n                            <" +
                        "td class=\"style6\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbClsByOwnerOnly();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2\">" +
                        "\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;
            @__ctrl3 = this.__BuildControlddClsByOwnerOnly();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style6\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllbUserMinPassLen();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                 " +
                        "               "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl5;
            @__ctrl5 = this.__BuildControlddUserMinPassLen();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td class=\"style6\">\r\n                 " +
                        "               "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllbHideUserLogOff();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl7;
            @__ctrl7 = this.__BuildControlddHideUserLogOff();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                   " +
                        "         <td class=\"style6\">\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllbPrvUserEdtClsReq();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                 " +
                        "               "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl9;
            @__ctrl9 = this.__BuildControlddPrvUserEdtClsReq();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      <tr>\r\n                            <td class=\"style6\">\r\n                 " +
                        "               "));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllbDefCommStatus();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"style2" +
                        "\">\r\n                                "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl11;
            @__ctrl11 = this.__BuildControlddDefCommStatus();
            __parser.AddParsedSubObject(@__ctrl11);
            // Closes the single-pair last row and the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n             " +
                        "       </table>\r\n                "));
        }
        
        /// <summary>
        /// Third tab, "Global Analyst Security".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.ContentTabItem __BuildControl__control34() {
            Infragistics.Web.UI.LayoutControls.ContentTabItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.ContentTabItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
            @__ctrl.Text = "Global Analyst Security";
            @__ctrl.AutoSize = Infragistics.Web.UI.DefaultableBoolean.True;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tabs are added in display order: index 0 is General Security, 1 is Global End User
        /// Security, 2 is Global Analyst Security. Code that picks a tab by index depends on this
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Infragistics.Web.UI.LayoutControls.TabItemCollection __ctrl) {
            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.LayoutControls.ContentTabItem __ctrl3 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// The tab control is 940px wide, the same width as the .style4 tables inside its tabs, and
        /// 156px high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebTab __BuildControlwtSetting() {
            Infragistics.Web.UI.LayoutControls.WebTab @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebTab();
            this.wtSetting = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "wtSetting";
            @__ctrl.EnableOverlappingTabs = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(156D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(940D, System.Web.UI.WebControls.UnitType.Pixel);
            // Tabs are filled after the size and overlap settings are applied to the control.
            this.__BuildControl__control2(@__ctrl.Tabs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status line below the tabs. It has no Text here, so it is empty until code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// The save button. Clicking it posts back and raises imgSave_Click on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            // A relative URL, resolved against the page's own path, ~/SysSecurity.aspx.
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's server form. ASP.NET allows only one visible server form per page, so the
        /// tabs, message label and save button all have to sit inside this one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The ScriptManager goes in as the form's first child so that it comes before the
            // Infragistics controls that depend on it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n   " +
                        "             <br />\r\n            </td>\r\n        </tr>\r\n        <" +
                        "tr>\r\n            <td>\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebTab @__ctrl4;
            @__ctrl4 = this.__BuildControlwtSetting();
            __parser.AddParsedSubObject(@__ctrl4);
            // Two blank lines of spacing separate the tabs from the status message.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n            <tr>\r\n                <td>\r\n   " +
                        "                 <br />\r\n                    <br />\r\n                " +
                        "</td>\r\n            </tr>\r\n        <tr>\r\n            <td align=\"center" +
                        "\">\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllbMsg();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td ali" +
                        "gn=\"left\">\r\n                "));
            System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.__BuildControlimgSave();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the "ContentPlaceHolder1" placeholder of Admin.master. It holds only the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the page shell. The master page file is set first, then the content templates are
        /// registered under placeholder names. Each name must match a ContentPlaceHolder ID in
        /// Admin.master, or the page fails when the master is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.syssecurity_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            // Culture is initialized before any control is built, so culture-dependent formatting
            // applies from the first control on.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // In a page with a master page, only whitespace may sit outside the content templates.
            // Any other literal or control added here makes the page fail.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The base initialization runs first, then the string resource is
        /// attached, the control tree is built, and the file dependencies are attached last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Every instance points at the one shared resource read in the constructor. It must be
            // set before the tree is built and rendered.
            this.SetStringResourcePointer(global::ASP.syssecurity_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Added on every instance so that changes to the listed files are tracked for this
            // page.
            this.AddWrappedFileDependencies(global::ASP.syssecurity_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Identifies this page type for view state checks. A page posting back view state rendered
        /// under a different value fails validation, so this must stay a constant for the same page
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2063280417;
        }
        
        /// <summary>
        /// Passes the request straight into the standard page lifecycle, where FrameworkInitialize
        /// builds the tree described above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
