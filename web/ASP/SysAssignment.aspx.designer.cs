namespace ASP {
    public class sysassignment_aspx : global::SysAssignment, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7599, 358, true));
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
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbTTL";
            __ctrl.Text = "General Auto Assignment Options";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label9";
            __ctrl.Text = "Auto Suggest Assignment";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAutoSuggAssgn() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAutoSuggAssgn = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddAutoSuggAssgn";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control3(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbAutoAssgnEUserReq() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbAutoAssgnEUserReq = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbAutoAssgnEUserReq";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddAutoAssgnEUserReq() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAutoAssgnEUserReq = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddAutoAssgnEUserReq";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control4(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbConsSug2Site() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbConsSug2Site = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbConsSug2Site";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddConsSug2Site() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddConsSug2Site = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddConsSug2Site";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control5(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbConsSug2Skill() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbConsSug2Skill = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbConsSug2Skill";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddConsSug2Skill() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddConsSug2Skill = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddConsSug2Skill";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control6(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label10";
            __ctrl.Text = "Default Group for Email Auto Assignment";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Infragistics.Web.UI.ListControls.DropDownClientEvents __ctrl) {
            __ctrl.Initialize = "initDropDown";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddDefGroupEmailAutoAssign() {
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl;
            __ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefGroupEmailAutoAssign = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddDefGroupEmailAutoAssign";
            __ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            __ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px", global::System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.EnableDropDownAsChild = false;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("200px", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control7(__ctrl.ClientEvents);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbMsg";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgSave";
            __ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(7957, 451, true));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""style2"" >
                    "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl3 = this.__BuildControlddAutoSuggAssgn();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td >
                    "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllbAutoAssgnEUserReq();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td >
                    "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl5 = this.__BuildControlddAutoAssgnEUserReq();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td >
                </td>
                <td class=""style1"" >
                    "));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllbConsSug2Site();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""style2"" >
                    "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl7 = this.__BuildControlddConsSug2Site();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td >
                    "));
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllbConsSug2Skill();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td >
                    "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl9 = this.__BuildControlddConsSug2Skill();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8408, 542, true));
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
                <td class=""style2"">
                    "));
            Infragistics.Web.UI.ListControls.WebDropDown __ctrl11 = this.__BuildControlddDefGroupEmailAutoAssign();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(8950, 420, true));
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllbMsg();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td align=""left"">
                "));
            System.Web.UI.WebControls.ImageButton __ctrl13 = this.__BuildControlimgSave();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>

        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = __ctrl;
            System.Web.UI.CompiledTemplateBuilder contentTemplate_inst = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ContentTemplate = contentTemplate_inst;
            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(sysassignment_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.sysassignment_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.sysassignment_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1440407041;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public sysassignment_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/SysAssignment.aspx";
            if ((global::ASP.sysassignment_aspx.@__initialized == false)) {
                global::ASP.sysassignment_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = "~/SysAssignment.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysAssignment.aspx.cs";
                global::ASP.sysassignment_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.sysassignment_aspx.@__initialized = true;
            }
        }
    }
}
