/*
 * Builds the control tree for the SelProblem.aspx page, which is shown inside the Analyst.master
 * layout and sits on top of the SelProblem base class. FrameworkInitialize drives the setup: it
 * points the page at a shared string resource, calls __BuildControlTree, and registers the files
 * the page depends on. The tree has two content templates. The head template writes the title and
 * styles. The body template builds a form holding a script manager, the lbTTL label, the dg grid
 * and the hlClear link. Each builder assigns its control to the matching base-class field so the
 * base class can reach it.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///selproblem_aspx 的摘要描述
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class selproblem_aspx : global::SelProblem, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first instance whose constructor finds it false. After that, new instances
        /// skip reading the string resource and building the dependency list, and reuse the two
        /// static fields below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource read by the initializing constructor and shared by all instances;
        /// FrameworkInitialize points each new page at it at offset 0.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the four files this page depends on, built from the constructor's array
        /// and attached to each page in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public selproblem_aspx() {
            string[] dependencies;
            // Set on every instance, before the static check, so each page knows its own
            // app-relative path even when initialization is skipped.
            this.AppRelativeVirtualPath = "~/SelProblem.aspx";
            if ((ASP.selproblem_aspx.__initialized == false)) {
                ASP.selproblem_aspx.__stringResource = this.ReadStringResource();
                // The four entries are the page markup, the master page, and the code files of
                // both; together they form the page's file dependencies.
                dependencies = new string[4];
                dependencies[0] = "~/SelProblem.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/SelProblem.aspx.cs";
                ASP.selproblem_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.selproblem_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head markup straight to the output: an opening title tag, the
        /// application-wide apptitle value, then the closing tag and a style block that sets a hand
        /// cursor on images and defines the red, left-aligned GridTextLeft class.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <title>");
            // The value comes from application state as an object and is written through its
            // string form; if the entry is absent, nothing is written and the title is empty.
            __w.Write(this.Application["apptitle"]);
            __w.Write(@"</title>
    <style type=""text/css"">
    input[type=""image""] 
    { 
      cursor:hand;
    } 
    img
    { 
      cursor:hand;
    } 
    .GridTextLeft
    {
        text-align:left;
        color:Red;
    }
    </style>
");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbTTL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.Paging __BuildControl__control3() {
            Infragistics.Web.UI.GridControls.Paging @__ctrl = new Infragistics.Web.UI.GridControls.Paging();
            @__ctrl.PageSize = 10;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnResizing __BuildControl__control4() {
            Infragistics.Web.UI.GridControls.ColumnResizing @__ctrl = new Infragistics.Web.UI.GridControls.ColumnResizing();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.ColumnMoving __BuildControl__control5() {
            Infragistics.Web.UI.GridControls.ColumnMoving @__ctrl = new Infragistics.Web.UI.GridControls.ColumnMoving();
            @__ctrl.DragMarkupCssClass = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Infragistics.Web.UI.GridControls.Behaviors __ctrl) {
            Infragistics.Web.UI.GridControls.Paging __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.ColumnResizing __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.GridControls.ColumnMoving __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            // Item template for the ID column. It adds only a whitespace literal, so the template
            // itself binds no data into the cell.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "ID";
        }
        
        /// <summary>
        /// Builds the ID column keyed ProblemId, which takes 30% of the grid width; with the grid
        /// fixed at 350px, that is about 105px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control7() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            @__ctrl.Key = "ProblemId";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30);
            this.__BuildControl__control9(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(Infragistics.Web.UI.GridControls.GridFieldCaption __ctrl) {
            __ctrl.Text = "Type";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField __BuildControl__control10() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.Key = "ReqType";
            // 70% of the 350px grid is about 245px, so the two columns together fill the full
            // width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(70);
            this.__BuildControl__control12(@__ctrl.Header);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Infragistics.Web.UI.GridControls.GridFieldCollection __ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid __BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dg";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(350);
            @__ctrl.AutoGenerateColumns = false;
            // Behaviors are added before columns; both go into collections owned by the new grid.
            this.__BuildControl__control2(@__ctrl.Behaviors);
            this.__BuildControl__control6(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhlClear() {
            System.Web.UI.WebControls.HyperLink @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlClear";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Clear"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // Makes this page the form's owning template control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            System.Web.UI.ScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbTTL();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td>
                  "));
            Infragistics.Web.UI.GridControls.WebDataGrid __ctrl3 = this.__BuildControldg();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td align=""left"">
                "));
            System.Web.UI.WebControls.HyperLink __ctrl4 = this.__BuildControlhlClear();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
    "));
            return @__ctrl;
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
        private void __BuildControlTree(ASP.selproblem_aspx __ctrl) {
            // The master page is set before the content templates are registered. The keys head
            // and ContentPlaceHolder1 must match placeholder IDs in that master for the content to
            // appear.
            __ctrl.MasterPageFile = "~/Analyst.master";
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
            this.SetStringResourcePointer(ASP.selproblem_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.selproblem_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1687488332;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
