/*
 * Builds the part of the dashboard page's control tree that holds the fourth pie chart and the
 * layout around it. Control flow starts at FrameworkInitialize, which sets the page string
 * resource and then calls __BuildControlTree. That method registers the content templates for the
 * master page placeholders; the ContentPlaceHolder1 template builds form1, then the update panel,
 * then the wsMain splitter and its panes. The second pane's template lays out the grouping and
 * class dropdowns and four charts between fixed HTML. Chart builders either return a new
 * appearance object or fill one passed in. The fields chartReq4, wsMain, UpdatePanel1 and form1
 * are set as each control is created.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Diagnostics;
    using System.Web.SessionState;
    using System.Drawing.Drawing2D;
    using System.Drawing;
    using System.Web.UI;
    using System.Drawing.Text;
    using System.Data.SqlClient;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.UltraChart.Shared.Styles;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Resources;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.EditorControls;

    public partial class dashboardr_aspx : DashboardR, IHttpHandler {
        
        /// <summary>
        /// Builds the series-label appearance used by the Z2 axis labels: near-aligned, custom
        /// orientation, vertically centered. Its existing Layout object is not replaced; it is
        /// handed to __BuildControl__control264 to be filled in place.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__BuildControl__control263() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).VerticalAlign = System.Drawing.StringAlignment.Center;
            this.@__BuildControl__control264(((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a layout object in place rather than returning one, because the caller passes the
        /// Layout that already belongs to a label appearance. Sets the layout behavior to None.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control265(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance @__ctrl) {
            @__ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.None;
        }
        
        /// <summary>
        /// Builds the Z2 axis label appearance: hidden, near-aligned, with an empty item format
        /// string. Its series labels come from __BuildControl__control263, and its own Layout is
        /// set to behavior None through __BuildControl__control265.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__BuildControl__control262() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).VerticalAlign = System.Drawing.StringAlignment.Center;
            ((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl1 = this.@__BuildControl__control263();
            @__ctrl.SeriesLabels = @__ctrl1;
            this.@__BuildControl__control265(((Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearanceBase)(@__ctrl)).Layout);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Z2 axis for chartReq4's grid. The axis is hidden and has a tickmark interval
        /// of zero. Its major and minor gridlines and its labels each come from a separate builder.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__BuildControl__control259() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl1 = this.@__BuildControl__control260();
            @__ctrl.MajorGridLines = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl2 = this.@__BuildControl__control261();
            @__ctrl.MinorGridLines = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl3 = this.@__BuildControl__control262();
            @__ctrl.Labels = @__ctrl3;
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the chart grid from a paint element and six axes, each built by its own
        /// builder in the order X, Y, Y2, X2, Z, Z2. Each builder returns a new object, so no axis
        /// shares an appearance instance with another.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__BuildControl__control222() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl1 = this.@__BuildControl__control223();
            @__ctrl.PE = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl2 = this.@__BuildControl__control224();
            @__ctrl.X = @__ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl3 = this.@__BuildControl__control231();
            @__ctrl.Y = @__ctrl3;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl4 = this.@__BuildControl__control238();
            @__ctrl.Y2 = @__ctrl4;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl5 = this.@__BuildControl__control245();
            @__ctrl.X2 = @__ctrl5;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl6 = this.@__BuildControl__control252();
            @__ctrl.Z = @__ctrl6;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl7 = this.@__BuildControl__control259();
            @__ctrl.Z2 = @__ctrl7;
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a gradient effect left at its default settings.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect @__BuildControl__control268() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly one gradient effect to the collection passed in; this is the chart's own
        /// Effects collection, so it is added to rather than replaced.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control267(Infragistics.UltraChart.Resources.Effects.EffectsCollection @__ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl1 = this.@__BuildControl__control268();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Passes the chart's existing Effects collection to __BuildControl__control267 so the
        /// gradient is added to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control266(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance @__ctrl) {
            this.@__BuildControl__control267(@__ctrl.Effects);
        }
        
        /// <summary>
        /// Border with zero thickness, so chartReq4 draws no border.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__BuildControl__control269() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            @__ctrl.Thickness = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip appearance with bold, italic, overline, strikeout and underline all turned off.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__BuildControl__control270() {
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance();
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = false;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Strikeout = false;
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates chartReq4 as a pie chart and stores it in the page field before configuring it.
        /// The skin is applied before any explicit property is set, so the values set here take
        /// precedence over skin values. Color model, pie settings, axis grid, effects, border and
        /// tooltips are then filled in by their own builders.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.WebUI.UltraWebChart.UltraChart @__BuildControlchartReq4() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            // The field is set first, so page code reading chartReq4 sees the same instance that
            // is configured and added to the tree.
            this.chartReq4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chartReq4";
            @__ctrl.EmptyChartText = "No data to display.";
            @__ctrl.Version = "9.2";
            @__ctrl.Border.Thickness = 0;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            @__ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            @__ctrl.Transform3D.XRotation = 230F;
            // ColorModel is an existing object on the chart, so it is filled in place rather than
            // assigned.
            this.@__BuildControl__control219(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl1 = this.@__BuildControl__control220();
            @__ctrl.PieChart = @__ctrl1;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl2 = this.@__BuildControl__control222();
            @__ctrl.Axis = @__ctrl2;
            this.@__BuildControl__control266(@__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl3 = this.@__BuildControl__control269();
            // Replaces the whole Border object; this new border also has zero thickness, so the
            // earlier Border.Thickness setting and this one agree.
            @__ctrl.Border = @__ctrl3;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance @__ctrl4 = this.@__BuildControl__control270();
            @__ctrl.Tooltips = @__ctrl4;
            // Data clicks on this chart are routed to chartReq34_ChartDataClicked.
            @__ctrl.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.chartReq34_ChartDataClicked);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contents of the second splitter pane as one sequence of children. Fixed HTML,
        /// taken from the page string resource or from literal strings, is interleaved with four
        /// blocks of label and dropdown pairs and four charts. Many literals open or close table
        /// cells on their own, so the order of AddParsedSubObject calls is the order of the
        /// rendered HTML. Moving or dropping a call leaves the table tags unbalanced.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits a slice of the page string resource, given by offset and length, as a literal.
            // This only works after SetStringResourcePointer has run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9587, 395, true));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllbReqGrpBy();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl2;
            @__ctrl2 = this.@__BuildControlddReqGrpBy();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(9982, 474, true));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbReqClass();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl4;
            @__ctrl4 = this.@__BuildControlddReqClass();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10456, 489, true));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControllbReqGrpBy2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6;
            @__ctrl6 = this.@__BuildControlddReqGrpBy2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(10945, 474, true));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllbReqClass2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl8;
            @__ctrl8 = this.@__BuildControlddReqClass2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11419, 400, true));
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl9;
            // chartReq and chartReq2 come after the first two label and dropdown blocks; chartReq3
            // and chartReq4 come after the next two, following the same pattern.
            @__ctrl9 = this.@__BuildControlchartReq();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"top\" colspan=\"2\" align=\"center\">\r\n                                        "));
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl10;
            @__ctrl10 = this.@__BuildControlchartReq2();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(11819, 410, true));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllbReqGrpBy3();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl12;
            @__ctrl12 = this.@__BuildControlddReqGrpBy3();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12229, 474, true));
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllbReqClass3();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl14;
            @__ctrl14 = this.@__BuildControlddReqClass3();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12703, 489, true));
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllbReqGrpBy4();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl16;
            @__ctrl16 = this.@__BuildControlddReqGrpBy4();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13192, 474, true));
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllbReqClass4();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl18;
            @__ctrl18 = this.@__BuildControlddReqClass4();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(13666, 400, true));
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl19;
            @__ctrl19 = this.@__BuildControlchartReq3();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td valign=\"top\" colspan=\"2\" align=\"center\">\r\n                                        "));
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl20;
            @__ctrl20 = this.@__BuildControlchartReq4();
            @__parser.AddParsedSubObject(@__ctrl20);
            // Closes the last cell, the row and the table opened by the earlier literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        "));
        }
        
        /// <summary>
        /// Builds the second splitter pane. Its contents are not created here: the template wraps
        /// __BuildControl__control50, which runs only when the pane instantiates its template.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.SplitterPane @__BuildControl__control49() {
            Infragistics.Web.UI.LayoutControls.SplitterPane @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.SplitterPane();
            @__ctrl.ApplyStyleSheetSkin(this);
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the splitter's Panes collection. Pane position follows the order of Add calls: the
        /// __BuildControl__control4 pane is first and the chart pane is second.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(Infragistics.Web.UI.LayoutControls.SplitterPaneCollection @__ctrl) {
            Infragistics.Web.UI.LayoutControls.SplitterPane @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.SplitterPane @__ctrl2 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the wsMain splitter at an initial 800 by 742 pixels and stores it in the page
        /// field. The script written by __Render__control2 later resizes it to the browser
        /// viewport.
        /// </summary>
        [DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebSplitter @__BuildControlwsMain() {
            Infragistics.Web.UI.LayoutControls.WebSplitter @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebSplitter();
            this.wsMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "wsMain";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = System.Web.UI.WebControls.Unit.Pixel(742);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = System.Web.UI.WebControls.Unit.Pixel(800);
            this.@__BuildControl__control3(@__ctrl.Panes);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel. The splitter is the only child added, so it is Controls[0]
        /// when __Render__control2 runs. The render delegate replaces default child rendering, so
        /// the splitter appears only because that method renders it explicitly.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            Infragistics.Web.UI.LayoutControls.WebSplitter @__ctrl1 = this.@__BuildControlwsMain();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }
        
        /// <summary>
        /// Renders the splitter, then writes a script slice from the resource and the statements
        /// that size the splitter to the viewport. For a viewport 1200 wide and 900 tall, the
        /// height becomes 895px (minus 5) and the width 1193px (minus 7). The script also calls
        /// window.parent.setFullScreen, runs setFullScreen once and binds it to window.onresize.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 14066, 1468, true);
            // ClientID is written instead of the plain ID because the master page and content
            // containers prefix the rendered element id, so "wsMain" alone would not match the
            // element.
            @__w.Write(wsMain.ClientID);
            @__w.Write("\").style.height = (viewportheight - 5) + \'px\';\r\n            document.getElement" +
                    "ById(\"");
            @__w.Write(wsMain.ClientID);
            @__w.Write("\").style.width = (viewportwidth - 7) + \'px\';\r\n            window.parent.setFull" +
                    "Screen();\r\n        }\r\n\r\n        setFullScreen();\r\n        window.onresize = setFu" +
                    "llScreen;\r\n    </script>\r\n            \r\n        ");
        }
        
        /// <summary>
        /// Creates the update panel and stores it in UpdatePanel1. Its content is built from
        /// __BuildControl__control2 through the content template when the panel instantiates it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates form1 with the script manager placed ahead of the update panel; an UpdatePanel
        /// requires a ScriptManager on the page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n   "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for ContentPlaceHolder1: a resource literal, then form1, then a newline.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(15534, 256, true));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page file before the content templates are registered. It maps the head
        /// placeholder to __BuildControlContent1 and ContentPlaceHolder1 to __BuildControlContent2.
        /// Both templates are wrapped in builders, so their controls are created when the master
        /// page instantiates them.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.dashboardr_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            base.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            base.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The order matters here: the string resource pointer must be set before
        /// __BuildControlTree, because the literals and render code read slices of that resource by
        /// offset. File dependencies are registered after the tree is built.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.dashboardr_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.dashboardr_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash code for this page type.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 503851400;
        }
        
        /// <summary>
        /// Handles the request entirely through the base page pipeline.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
