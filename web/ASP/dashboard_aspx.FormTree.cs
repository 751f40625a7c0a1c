/*
 * Builds the dashboard page's control tree. The page is attached to Analyst.master and registers
 * two content templates. The ContentPlaceHolder1 template lays out a form holding a script manager
 * and an update panel, and the panel's template wraps the main splitter. The splitter's second
 * pane holds a table of label and drop-down pairs and four charts, with static markup between
 * controls taken from the page's string resource by offset and length. FrameworkInitialize must
 * set the string resource pointer before the tree is built, because the literal-building and
 * resource-writing calls read from it. The update panel's content renders through a delegate that
 * writes the splitter and then a script that sizes it to the browser viewport.
 */
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using System.Web.Caching;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.Framework;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.WebUI.Shared;
using Infragistics.Web.UI;

namespace ASP {
public partial class dashboard_aspx : global::Dashboard, System.Web.IHttpHandler {
        
    /// <summary>
    /// Control __BuildControl__control83.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control83(System.Web.UI.Control __ctrl) {
            // Casting the container to a parser accessor lets children be appended in markup
            // order, so each AddParsedSubObject call below places its piece after the previous one
            // and reordering these calls reorders the rendered HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Static HTML comes from the page's string resource as a slice given by offset and
            // length, and the last argument marks the slice as ASCII-only. The slices run end to
            // end, e.g. 11838 plus 395 is 12233, where the next resource slice starts. The short
            // inline LiteralControls are not part of the resource.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(11838, 395, true));

            global::System.Web.UI.WebControls.Label __ctrl1;
            // Each builder method creates and configures its control. The label is added before
            // its drop-down so that it renders first.
            __ctrl1 = this.__BuildControllbReqGrpBy();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td align=""left"">
                                                    "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl2;
            // The inline literal just above closes the label's cell and opens a left-aligned one,
            // so this drop-down renders in the cell beside its label.
            __ctrl2 = this.__BuildControlddReqGrpBy();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(12233, 474, true));

            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllbReqClass();
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl4;
            __ctrl4 = this.__BuildControlddReqClass();
            __parser.AddParsedSubObject(__ctrl4);

            // The second label and drop-down pair follows the same pattern using the 2-suffixed
            // builders. Its resource slice starts at 12707, which is 12233 plus 474.
            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(12707, 489, true));

            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllbReqGrpBy2();
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td align=""left"">
                                                    "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl6;
            __ctrl6 = this.__BuildControlddReqGrpBy2();
            __parser.AddParsedSubObject(__ctrl6);

            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(13196, 474, true));

            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControllbReqClass2();
            __parser.AddParsedSubObject(__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl8;
            __ctrl8 = this.__BuildControlddReqClass2();
            __parser.AddParsedSubObject(__ctrl8);

            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(13670, 400, true));

            global::Infragistics.WebUI.UltraWebChart.UltraChart __ctrl9;
            // The first two charts follow the drop-downs; the inline literal after this chart
            // opens a centred cell spanning two columns for the second chart.
            __ctrl9 = this.__BuildControlchartReq();
            __parser.AddParsedSubObject(__ctrl9);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td valign=""top"" colspan=""2"" align=""center"">
                                        "));

            global::Infragistics.WebUI.UltraWebChart.UltraChart __ctrl10;
            __ctrl10 = this.__BuildControlchartReq2();
            __parser.AddParsedSubObject(__ctrl10);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td valign=""top"" align=""right"" width=""200px"">
                                        "));

            global::System.Web.UI.WebControls.Label __ctrl11;
            // From here on all markup is inline rather than taken from the resource. It starts a
            // new row holding the third and fourth label and drop-down pairs, with each label in a
            // right-aligned 200px cell.
            __ctrl11 = this.__BuildControllbReqGrpBy3();
            __parser.AddParsedSubObject(__ctrl11);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td valign=""top"" align=""left"">
                                        "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl12;
            __ctrl12 = this.__BuildControlddReqGrpBy3();
            __parser.AddParsedSubObject(__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td valign=""top"" align=""right"" width=""200px"">
                                        "));

            global::System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControllbReqGrpBy4();
            __parser.AddParsedSubObject(__ctrl13);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td valign=""top"" align=""left"">
                                        "));

            global::Infragistics.Web.UI.ListControls.WebDropDown __ctrl14;
            __ctrl14 = this.__BuildControlddReqGrpBy4();
            __parser.AddParsedSubObject(__ctrl14);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td valign=""top"" colspan=""2"" align=""center"">
                                        "));

            global::Infragistics.WebUI.UltraWebChart.UltraChart __ctrl15;
            // The third and fourth charts fill the last row in two-column cells, and the closing
            // literal ends that row and the table.
            __ctrl15 = this.__BuildControlchartReq3();
            __parser.AddParsedSubObject(__ctrl15);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td valign=""top"" colspan=""2"" align=""center"">
                                        "));

            global::Infragistics.WebUI.UltraWebChart.UltraChart __ctrl16;
            __ctrl16 = this.__BuildControlchartReq4();
            __parser.AddParsedSubObject(__ctrl16);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        "));
            }
        
    /// <summary>
    /// Control __BuildControl__control82.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Infragistics.Web.UI.LayoutControls.SplitterPane __BuildControl__control82() {
            // Creates the second splitter pane. Its contents are not built here: they come through
            // a template that calls __BuildControl__control83 when the pane instantiates it. The
            // pane scrolls automatically and has a fixed 500-pixel width.
            global::Infragistics.Web.UI.LayoutControls.SplitterPane __ctrl =
                new global::Infragistics.Web.UI.LayoutControls.SplitterPane();
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);

            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control83));

            ((Infragistics.Web.UI.LayoutControls.LayoutPane)(__ctrl)).ScrollBars = Infragistics.Web.UI.ContentOverflow.Auto;

            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
    /// <summary>
    /// Control __BuildControl__control3.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control3(Infragistics.Web.UI.LayoutControls.SplitterPaneCollection __ctrl) {

            // Panes are added in order, so the pane from __BuildControl__control4 comes first and
            // the chart pane second. Swapping the Add calls swaps their positions.
            global::Infragistics.Web.UI.LayoutControls.SplitterPane __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);

            global::Infragistics.Web.UI.LayoutControls.SplitterPane __ctrl2;
            __ctrl2 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl2);
        }
        
    /// <summary>
    /// wsMain.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Infragistics.Web.UI.LayoutControls.WebSplitter __BuildControlwsMain() {
            // The splitter is stored in the wsMain field before it is configured.
            // __Render__control2 later reads wsMain.ClientID, so this field must be set before
            // rendering.
            global::Infragistics.Web.UI.LayoutControls.WebSplitter __ctrl =
                new global::Infragistics.Web.UI.LayoutControls.WebSplitter();

            this.wsMain = __ctrl;

            __ctrl.TemplateControl = this;

            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);

            // The ClientID that the sizing script uses is derived from this ID.
            __ctrl.ID = "wsMain";

            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Height = new System.Web.UI.WebControls.Unit(742, System.Web.UI.WebControls.UnitType.Pixel);

            ((System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new System.Web.UI.WebControls.Unit(800, System.Web.UI.WebControls.UnitType.Pixel);

            // Fills the splitter's pane collection. The 742 by 800 pixel size set above is only a
            // starting size, because the script written in __Render__control2 resets it to the
            // viewport.
            this.__BuildControl__control3(__ctrl.Panes);
            return __ctrl;
        }
        
    /// <summary>
    /// Control __BuildControl__control2.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            // Acts as the update panel's content template. It adds the splitter as the only parsed
            // child and then hands rendering to __Render__control2, which expects the splitter at
            // index 0.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            global::Infragistics.Web.UI.LayoutControls.WebSplitter __ctrl1;
            __ctrl1 = this.__BuildControlwsMain();
            __parser.AddParsedSubObject(__ctrl1);

            // Once a render delegate is set, the container's children render through
            // __Render__control2 instead of the default loop. Any control added here must
            // therefore also be rendered there, or it will not appear.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
    /// <summary>
    /// Control __Render__control2.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
            ");

            // Renders the splitter, which is the container's only child.
            parameterContainer.Controls[0].RenderControl(__w);

            // Writes the start of the sizing script from the string resource, at offset 14070 with
            // length 1457. The inline writes that follow complete it, and each ClientID write is
            // placed where the surrounding text opens a getElementById string.
            this.WriteUTF8ResourceString(__w, 14070, 1457, true);
            __w.Write(((System.Web.UI.Control)(this.wsMain)).ClientID);
            // The script sets the splitter's height to the viewport height minus 5 pixels and its
            // width to the viewport width minus 7. For example, a 900 by 1200 viewport gives 895px
            // by 1193px.
            __w.Write("\").style.height = (viewportheight - 5) + \'px\';\r\n            document.getEleme" +
                    "ntById(\"");
            __w.Write(((System.Web.UI.Control)(this.wsMain)).ClientID);
            __w.Write("\").style.width = (viewportwidth - 7) + \'px\';\r\n            var splitter = docum" +
                    "ent.getElementById(\"");
            __w.Write(((System.Web.UI.Control)(this.wsMain)).ClientID);
            // This text ends the function body, calls setFullScreen once on load and assigns it to
            // window.onresize, so the splitter is resized again whenever the window changes size.
            __w.Write("\");\r\n            window.parent.setFullScreen();\r\n        }\r\n\r\n        setFullScree" +
                    "n();\r\n        window.onresize = setFullScreen;\r\n    </script>\r\n        ");
        }
        
    /// <summary>
    /// UpdatePanel1.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel __ctrl =
                new global::System.Web.UI.UpdatePanel();

            // The panel is kept in the UpdatePanel1 field, and its content is built by
            // __BuildControl__control2 when the panel instantiates the template.
            this.UpdatePanel1 = __ctrl;

            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));

            __ctrl.ID = "UpdatePanel1";
            return __ctrl;
        }
        
    /// <summary>
    /// form1.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            // Builds the server form and stores it in form1. An UpdatePanel needs a ScriptManager
            // on the page, and here the ScriptManager is added before the panel.
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl =
                new global::System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = __ctrl;

            __ctrl.TemplateControl = this;

            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));

            global::System.Web.UI.ScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));

            global::System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n    "));
            return __ctrl;
        }
        
    /// <summary>
    /// Control __BuildControlContent2.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            // Builds the ContentPlaceHolder1 content: a resource slice at 15527, which is 14070
            // plus 1457 and so follows the script slice, then the form, then a line break.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(CreateResourceBasedLiteralControl(15527, 256, true));

            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
    /// <summary>
    /// BuildControlTree.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControlTree(dashboard_aspx __ctrl) {
            // The master page is assigned here, ahead of everything else, because ASP.NET only
            // allows MasterPageFile to be set during or before PreInit.
            __ctrl.MasterPageFile = "~/Analyst.master";

            this.InitializeCulture();
            // Content templates are keyed by placeholder ID, so "head" and "ContentPlaceHolder1"
            // must match placeholders in the master page. Each builder runs when the master
            // instantiates its template.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Only whitespace literals are added directly to the page; all visible content goes
            // through the master's placeholders.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

    /// <summary>
    /// FrameworkInitialize.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
            // Order matters here: the string resource pointer is set before __BuildControlTree,
            // because CreateResourceBasedLiteralControl and WriteUTF8ResourceString read their
            // slices from it.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);

            // Registers the dependencies held in __fileDependencies with the page.
            this.AddWrappedFileDependencies(__fileDependencies);
        }

    /// <summary>
    /// GetTypeHashCode.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
            // Returns a fixed value rather than computing a hash at run time, so the result is the
            // same on every request. ASP.NET uses it when matching view state to the page type.
            return 1146600803;
        }
        
    /// <summary>
    /// ProcessRequest.
    /// </summary>
    /// <remarks>
    /// Auto-generated method.
    /// </remarks>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        // The request is handled entirely by the base Page pipeline.
        base.ProcessRequest(context);
    }
}

}
