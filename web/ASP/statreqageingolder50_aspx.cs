/*
 * Builds the control tree and renders the markup of the StatReqAgeingOlder50 page, which sits
 * inside the Analyst.master master page. FrameworkInitialize drives the build: it points the page
 * at a string resource that was read once into static fields, then __BuildControlTree fills the
 * master's "head" and "ContentPlaceHolder1" placeholders with templates. The second template
 * creates a form holding a ScriptManager and an UpdatePanel, whose content holds the filter
 * labels, the disabled picker textboxes, the run button, the result grid and a hidden dialog of
 * four textboxes. Each builder stores its control in the page's field before the render delegates
 * read those fields, and __Render__control2 lays out the panel's children by the index at which
 * they were added.
 */
namespace ASP {
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.NavigationControls;
    using Infragistics.Web.UI.LayoutControls;
    using Telerik.Web.UI;
    
    
    public class statreqageingolder50_aspx : global::StatReqAgeingOlder50, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised once the first instance has loaded the string resource and the file dependency
        /// list. Because the field is static, it is shared by every instance of the page type, so
        /// later constructions skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by the first constructor. FrameworkInitialize hands it to
        /// SetStringResourcePointer so that the WriteUTF8ResourceString calls in the render methods
        /// can write slices of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the four files the page depends on: the page markup, the master page and
        /// the code files of both. It is stored once and attached to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public statreqageingolder50_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance before the shared-state check, so it
            // does not depend on which instance ran first.
            this.AppRelativeVirtualPath = @"~/StatReqAgeingOlder50.aspx";
            // Only the first construction reads the resource and builds the dependency list. The
            // flag is raised last, after both static fields have been filled.
            if ((global::ASP.statreqageingolder50_aspx.@__initialized == false)) {
                global::ASP.statreqageingolder50_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[4];
                dependencies[0] = @"~/StatReqAgeingOlder50.aspx";
                dependencies[1] = @"~/Analyst.master";
                dependencies[2] = @"~/Analyst.master.cs";
                dependencies[3] = @"~/StatReqAgeingOlder50.aspx.cs";
                global::ASP.statreqageingolder50_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.statreqageingolder50_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
// Writes slices of the page's string resource around the client IDs of the four hidden-value
// textboxes, so the head markup carries the IDs those boxes get in the browser. The fields read
// here are assigned when the dialogHidden content pane template builds the boxes, and that has to
// happen before this render runs.
this.WriteUTF8ResourceString(__w,3422,414,true);
__w.Write(this.@sys_assignedtoanalgroupH.ClientID);
this.WriteUTF8ResourceString(__w,3836,334,true);
__w.Write(this.@sys_siteidH.ClientID);
this.WriteUTF8ResourceString(__w,4170,332,true);
__w.Write(this.@sys_eclient_idH.ClientID);
this.WriteUTF8ResourceString(__w,4502,331,true);
__w.Write(this.@sys_company_idH.ClientID);
this.WriteUTF8ResourceString(__w,4833,453,true);
}
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbReqClass() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbReqClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbReqClass";
            @__ctrl.Text = "Request Class";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown @__BuildControlddReqClass() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.@ddReqClass = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddReqClass";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px");
            @__ctrl.DropDownContainerHeight = System.Web.UI.WebControls.Unit.Parse("0px");
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbAnalGrp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbAnalGrp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbAnalGrp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbGrp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbGrp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbGrp";
            // Disabled, so the browser does not let the user type into it. The picker link
            // rendered beside it receives this box's client ID.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbDept() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbDept";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbDept";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbSite() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbSite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbSite() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbSite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbSite";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbComp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbComp";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbComp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@tbComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbComp";
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphComp() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.@phComp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phComp";
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control11));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes an anchor that calls selectcom with tbComp's client ID, plus an icon whose title
        /// is "Select " followed by the application's company term.
        /// </summary>
        private void @__Render__control11(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
__w.Write("<a href=\"javascript:selectcom(\'");
__w.Write(this.@tbComp.ClientID);
__w.Write("\');\"><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\"Sele" +
"ct ");
// Reads "appcompanyterm" from application state on every render. If the entry is missing, calling
// ToString on null throws NullReferenceException and the render fails.
__w.Write(this.Application[@"appcompanyterm"].ToString());
__w.Write("\"/></a>");

        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgRun() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.@imgRun = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRun";
            @__ctrl.ImageUrl = "Application_Images/Custom/run_report.png";
            @__ctrl.ToolTip = "Run Statistics Report";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgRun_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadGrid @__BuildControldgResult() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.@dgResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgResult";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_eclient_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@sys_eclient_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_eclient_idH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_company_idH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@sys_company_idH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_company_idH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_siteidH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@sys_siteidH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_siteidH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsys_assignedtoanalgroupH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@sys_assignedtoanalgroupH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "sys_assignedtoanalgroupH";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlsys_eclient_idH();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlsys_company_idH();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlsys_siteidH();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlsys_assignedtoanalgroupH();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.@dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("300px");
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("400px");
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.@__BuildControl__control3(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbTTL();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbReqClass();
            __parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl3;
            @__ctrl3 = this.@__BuildControlddReqClass();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllbAnalGrp();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltbGrp();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbDept();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltbDept();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllbSite();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltbSite();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllbComp();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.@__BuildControltbComp();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.PlaceHolder @__ctrl12;
            @__ctrl12 = this.@__BuildControlphComp();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.ImageButton @__ctrl13;
            @__ctrl13 = this.@__BuildControlimgRun();
            __parser.AddParsedSubObject(@__ctrl13);
            Telerik.Web.UI.RadGrid @__ctrl14;
            @__ctrl14 = this.@__BuildControldgResult();
            __parser.AddParsedSubObject(@__ctrl14);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl15;
            @__ctrl15 = this.@__BuildControldialogHidden();
            __parser.AddParsedSubObject(@__ctrl15);
            // Once the children are in place, the container renders through __Render__control2,
            // which writes the table markup between them.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Writes the filter table and places each child by index. 0 is the title label; 1 and 2
        /// are the request class label and drop-down; 3 to 10 are the label and textbox pairs for
        /// group, department, site and company; 11 is the company link placeholder; 12 is the run
        /// button; 13 is the result grid; 14 is the hidden dialog.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
__w.Write("\r\n    ");
parameterContainer.Controls[0].RenderControl(__w);
__w.Write("\r\n    <br />\r\n    <br />\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                ");
parameterContainer.Controls[1].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
parameterContainer.Controls[2].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td style=\"width:50px;\">\r\n            </td>\r\n            \r\n            <td>\r\n                ");
parameterContainer.Controls[3].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
parameterContainer.Controls[4].RenderControl(__w);
// The group picker link passes tbGrp's client ID to selectanalgroup. Its title is built from the
// "appuserterm" application entry followed by " Group".
__w.Write("\r\n                <a href=\"javascript:selectanalgroup(\'");
__w.Write(this.@tbGrp.ClientID);
__w.Write("\');\"><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\"Select ");
// Like the other terms, this application-state entry must be present, or ToString on null throws
// during render.
__w.Write(this.Application[@"appuserterm"].ToString());
__w.Write(" Group\" /></a>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td>\r\n            </td>\r\n            <td></td>\r\n            <td>\r\n                ");
parameterContainer.Controls[5].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
parameterContainer.Controls[6].RenderControl(__w);
// The department link follows the same pattern with selectdept and the "appeclientterm" entry. The
// site link below uses selectsite and "appsiteterm".
__w.Write("\r\n                <a href=\"javascript:selectdept(\'");
__w.Write(this.@tbDept.ClientID);
__w.Write("\');\"><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\"Select ");
__w.Write(this.Application[@"appeclientterm"].ToString());
__w.Write("\"/></a>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td>\r\n            </td>\r\n            <td></td>\r\n            <td>\r\n                ");
parameterContainer.Controls[7].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
parameterContainer.Controls[8].RenderControl(__w);
__w.Write("\r\n                <a href=\"javascript:selectsite(\'");
__w.Write(this.@tbSite.ClientID);
__w.Write("\');\"><img src=\"Application_Images/16x16/select_16px.png\" border=\"0\" title=\"Select ");
__w.Write(this.Application[@"appsiteterm"].ToString());
__w.Write("\"/></a>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            </td>\r\n            <td>\r\n            </td>\r\n            <td></td>\r\n            <td>\r\n                ");
parameterContainer.Controls[9].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td>\r\n                ");
parameterContainer.Controls[10].RenderControl(__w);
// Company has no inline link. Index 11 is phComp, whose own render delegate writes the selectcom
// link.
__w.Write("\r\n                ");
parameterContainer.Controls[11].RenderControl(__w);
__w.Write("\r\n            </td>\r\n            <td style=\"width:50px;\">\r\n            <td>\r\n                ");
parameterContainer.Controls[12].RenderControl(__w);
__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br />\r\n    <br />\r\n    \r\n    ");
// The result grid and the hidden dialog render after the table but still inside the update panel,
// so an asynchronous postback refreshes them along with the filters.
parameterContainer.Controls[13].RenderControl(__w);
__w.Write("\r\n\r\n\r\n");
parameterContainer.Controls[14].RenderControl(__w);
__w.Write("\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(statreqageingolder50_aspx __ctrl) {
__ctrl.Title = "";
// MasterPageFile is assigned during FrameworkInitialize, which runs before PreInit ends; PreInit
// is the last point at which a page may set it.
__ctrl.MasterPageFile = "~/Analyst.master";
// Culture is initialised before the content templates are registered and later instantiated.
this.InitializeCulture();
this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.statreqageingolder50_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.statreqageingolder50_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1622877270;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
