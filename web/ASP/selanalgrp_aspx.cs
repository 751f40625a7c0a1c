/*
 * Builds the control tree of the page at ~/SelAnalGrp.aspx on top of SelAnalGrp, with
 * Common.master as its master page. FrameworkInitialize drives it: it attaches the shared string
 * resource, then calls the tree builder, which sets the master page and registers two content
 * templates, and then adds file dependencies. The "head" template writes the title and styles
 * directly. The "ContentPlaceHolder1" template builds a form that holds a script manager and a
 * five-row table of labels, links and a one-column grid. Each control builder also stores its
 * control in the matching base-class field.
 */
#pragma warning disable 1591
#pragma warning disable 436

namespace ASP
{
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    public class selanalgrp_aspx : global::SelAnalGrp, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set on the first construction, so the string resource and dependency list are read once
        /// and then shared by every instance of the page.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read from the page's resources in the constructor and handed to SetStringResourcePointer
        /// in each instance's FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, added to every instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public selanalgrp_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, because AppRelativeVirtualPath is
            // per-instance state.
            this.AppRelativeVirtualPath = "~/SelAnalGrp.aspx";
            if ((global::ASP.selanalgrp_aspx.@__initialized == false)) {
                global::ASP.selanalgrp_aspx.@__stringResource = this.ReadStringResource();
                // Ties the page to itself, its master page and both code files.
                dependencies = new string [4];
                dependencies[0] = "~/SelAnalGrp.aspx";
                dependencies[1] = "~/Common.master";
                dependencies[2] = "~/Common.master.cs";
                dependencies[3] = "~/SelAnalGrp.aspx.cs";
                global::ASP.selanalgrp_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.selanalgrp_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Fills the master page's ContentPlaceHolder1 region with the form built by
        /// __BuildControlform1, padded by whitespace literals that keep the markup's line breaks in
        /// the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            @__parser.@AddParsedSubObject(@__ctrl1);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Instead of adding child controls, the head template installs a render delegate, so
        /// __RenderContent1 writes the head markup straight to the output whenever the container
        /// renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            @__ctrl.@SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }
        
        /// <summary>
        /// Writes the title from the apptitle application value, then a style block: a hand cursor
        /// on image inputs and images, and a GridTextLeft class with left-aligned red text. If
        /// apptitle is missing, Write(object) with null writes nothing, which leaves the title
        /// empty.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    <title>");
            @__w.Write(Application["apptitle"]);
            @__w.Write("</title>\r\n    <style type=\"text/css\">\r\n    input[type=\"image\"] \r\n    { \r\n  " +
                    "    cursor:hand;\r\n    } \r\n    img\r\n    { \r\n      cursor:hand;\r\n    } \r\n    ." +
                    "GridTextLeft\r\n    {\r\n        text-align:left;\r\n        color:Red;\r\n    }\r\n  " +
                    "  </style>\r\n");
        }
        
        /// <summary>
        /// The master page file is set and InitializeCulture runs before the content templates are
        /// registered. The template keys must match content placeholder IDs in Common.master. The
        /// page's own direct children are only whitespace literals, because all visible content
        /// lives in the two templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.selanalgrp_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Common.master";
            this.@InitializeCulture();
            this.@AddContentTemplate(@"head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.@AddContentTemplate(@"ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The form adds this script manager ahead of all its labels, links and grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.@ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each builder below follows the same steps: create the control, store it in the
        /// base-class field the code-behind uses, apply the page's skin for that control type, set
        /// its ID, then set any markup attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lbTTL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts as the bold text "Label"; any other message has to be set on lbSuggestMsg at run
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbSuggestMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSuggestMsg = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lbSuggestMsg";
            @__ctrl.@Text = "Label";
            @__ctrl.@Font.@Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlSuggested() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlSuggested = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "hlSuggested";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbFilterAnalGrp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbFilterAnalGrp = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "lbFilterAnalGrp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template for the group column; it gives each cell only a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Sets the group column's header caption to "Group".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).@Text = "Group";
        }
        
        /// <summary>
        /// Builds the grid's only column, bound to the Grpname key, filling the grid's full width
        /// and styled with Col_Left. Its header is filled last through __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.TemplateDataField @__BuildControl__control3() {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).@Key = "Grpname";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).@Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).@CssClass = "Col_Left";
            this.@__BuildControl__control5(((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).@Header);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single column to the grid's column collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.@Add(@__ctrl1);
        }
        
        /// <summary>
        /// Because AutoGenerateColumns is false, the 200-pixel grid shows only the Grpname column
        /// added here, whatever other fields the bound data has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldg() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dg = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "dg";
            @__ctrl.@Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.@AutoGenerateColumns = false;
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        /// <summary>
        /// The link text "Clear" is added as a literal child rather than through the Text property,
        /// and no URL is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhlClear() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlClear = @__ctrl;
            @__ctrl.@ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.@ID = "hlClear";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("Clear"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Points the form's TemplateControl at this page, then alternates table-markup literals
        /// with controls to lay out five rows: title label; suggestion message with its link;
        /// filter label; grid; and the left-aligned Clear link. Each control is built and stored in
        /// its field as it is added, so every field is set by the time this returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.@TemplateControl = this;
            @__ctrl.@ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.@AddParsedSubObject(@__ctrl1);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbTTL();
            @__parser.@AddParsedSubObject(@__ctrl2);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n        " +
                    "        "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbSuggestMsg();
            @__parser.@AddParsedSubObject(@__ctrl3);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControlhlSuggested();
            @__parser.@AddParsedSubObject(@__ctrl4);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>" +
                    "\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllbFilterAnalGrp();
            @__parser.@AddParsedSubObject(@__ctrl5);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n     " +
                    "             "));
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl6 = this.@__BuildControldg();
            @__parser.@AddParsedSubObject(@__ctrl6);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"le" +
                    "ft\">\r\n                "));
            System.Web.UI.WebControls.HyperLink @__ctrl7 = this.@__BuildControlhlClear();
            @__parser.@AddParsedSubObject(@__ctrl7);
            @__parser.@AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The string resource from the constructor is attached before the tree is built, and the
        /// file dependencies are added after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@SetStringResourcePointer(global::ASP.selanalgrp_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.@AddWrappedFileDependencies(global::ASP.selanalgrp_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -117284162;
        }
        
        /// <summary>
        /// Adds no behaviour of its own; the base page handles the whole request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
