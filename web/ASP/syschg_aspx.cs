namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.ListControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class syschg_aspx : global::SysChg, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public syschg_aspx() {
            this.AppRelativeVirtualPath = "~/SysChg.aspx";
            if ((global::ASP.syschg_aspx.@__initialized == false)) {
                global::ASP.syschg_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies = new string[4];
                dependencies[0] = "~/SysChg.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/SysChg.aspx.cs";
                global::ASP.syschg_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.syschg_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function initDropDow" +
                    "n(sender, args) {\r\n            sender.behavior.set_zIndex(200000);\r\n        }\r\n   " +
                    "     function selectuser(element, elevalue) {\r\n            document.getElementById(" +
                    "\'");
            @__w.Write(this.EleId.ClientID);
            this.WriteUTF8ResourceString(@__w, 0, 366, true);
            @__w.Write(this.EleId.ClientID);
            this.WriteUTF8ResourceString(@__w, 366, 502, true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "Requested By Default";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddRequestedByDef() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddRequestedByDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddRequestedByDef";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control2(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Assigned To Default";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddAssgnDef() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddAssgnDef = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddAssgnDef";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control3(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Owned By Specified";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextRequestedBySpf() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textRequestedBySpf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textRequestedBySpf";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Assigned To Specified";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextAssgnSpf() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textAssgnSpf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textAssgnSpf";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(155D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Default Status";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefStatus() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefStatus";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control4(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.Text = "Default Impact";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefImpact() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefImpact = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefImpact";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control5(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Default Urgency";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddDefUrgency() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddDefUrgency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddDefUrgency";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control6(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Auto set Approval Status to Approved on unanimous recommendation";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddApprove() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddApprove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddApprove";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control7(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Stop Approval Workflow on first Rejection";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddStopWF() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddStopWF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddStopWF";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control8(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Auto set Approval Status to Rejected on first rejection";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(Infragistics.Web.UI.ListControls.DropDownClientEvents @__ctrl) {
            @__ctrl.Initialize = "initDropDown";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddReject() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddReject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddReject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            @__ctrl.EnableDropDownAsChild = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control9(@__ctrl.ClientEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgSave() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgSave";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            @__ctrl.CaptionText = "Information";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_requestedbyH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_requestedbyH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_requestedbyH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_assignedtoH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.sys_assignedtoH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "sys_assignedtoH";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControlEleId() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.EleId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EleId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlsys_requestedbyH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlsys_assignedtoH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlEleId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(118D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(361D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control10(@__ctrl.Header);
            this.@__BuildControl__control11(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlLabel20();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl4 = this.@__BuildControlddRequestedByDef();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6 = this.@__BuildControlddAssgnDef();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltextRequestedBySpf();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltextAssgnSpf();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl11);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12 = this.@__BuildControlddDefStatus();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControlLabel21();
            @__parser.AddParsedSubObject(@__ctrl13);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl14 = this.@__BuildControlddDefImpact();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl15);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl16 = this.@__BuildControlddDefUrgency();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl17);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl18 = this.@__BuildControlddApprove();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl19);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl20 = this.@__BuildControlddStopWF();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.Label @__ctrl21 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl21);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl22 = this.@__BuildControlddReject();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.ImageButton @__ctrl24 = this.@__BuildControlimgSave();
            @__parser.AddParsedSubObject(@__ctrl24);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl25 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderform1));
            return @__ctrl;
        }
        
        private void @__Renderform1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    <table>\r\n        <tr>\r\n            <td colspan=\"5\">\r\n                ");
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 868, 408, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style9\">\r\n                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style8\">\r\n                    ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    <a href=\'javascript:selectuser(\"");
            @__w.Write(this.textRequestedBySpf.ClientID);
            @__w.Write("\",\"");
            @__w.Write(this.sys_requestedbyH.ClientID);
            @__w.Write("\");\'><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\'Select " +
                    "");
            @__w.Write(this.Application["appuserterm"]);
            @__w.Write("\'></a>\r\n                </td>\r\n                <td class=\"style9\">\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                    <a href=\'javascript:selectuser(\"");
            @__w.Write(this.textAssgnSpf.ClientID);
            @__w.Write("\",\"");
            @__w.Write(this.sys_assignedtoH.ClientID);
            @__w.Write("\");\'><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\'Select " +
                    "");
            @__w.Write(this.Application["appuserterm"]);
            @__w.Write("\'></a>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style8\">\r\n                    ");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style9\">\r\n                    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style5\">\r\n                    ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style8\">\r\n                    ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[15].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1276, 446, true);
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style9\">\r\n                    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style6\">\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"style4\">\r\n                </td>\r\n                <td class=\"style8\">\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n                <td class=\"style2\">\r\n                    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 1722, 377, true);
            parameterContainer.Controls[22].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td></td>\r\n            <td align=\"left\" colspan=\"4\">\r\n                ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.syschg_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.syschg_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.syschg_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 500007160;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
