/*
 * Builds and renders the ReportPdf.aspx page inside the Analyst.master master page. The page fills
 * two master slots. The "head" slot gets a script block, and "ContentPlaceHolder1" gets a form
 * holding a ScriptManager and an UpdatePanel. The panel's template holds a placeholder with three
 * hidden Infragistics charts (line, pie and column) and a hidden dialog window whose template
 * holds six text boxes. Each chart is assembled from a chain of small builder methods, each of
 * which creates or fills one appearance object. The head script embeds the text boxes' client IDs
 * so that browser handlers can store column keys, widths, a drop target and a window size in them
 * before submitting the form. The constructor must prepare the shared string resource and
 * dependency list before FrameworkInitialize builds the control tree.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    using System.Web.Configuration;
    using Infragistics.WebUI.UltraWebChart;
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;
    using System.Drawing;
    
    
    /// <summary>
    /// Page class that takes its code-behind logic, and the control fields it assigns (phCtrls,
    /// chartTrend, textColNameH, form1 and the rest), from ReportPdf. It implements IHttpHandler so
    /// the runtime can hand it a request directly. The debugger attribute makes debuggers treat
    /// these members as non-user code and step over them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class reportpdf_aspx : global::ReportPdf, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. It is false until the
        /// first constructor run has filled __stringResource and __fileDependencies. This class
        /// assigns those two fields nowhere else, so later instances reuse them unchanged.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Handle to the page's stored literal text, read once by the constructor.
        /// FrameworkInitialize passes it to SetStringResourcePointer on each instance. The offset
        /// and length pairs given to WriteUTF8ResourceString in __RenderContent1 point into this
        /// text, so they only make sense against this exact resource.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the four-path dependency list built in the constructor.
        /// FrameworkInitialize attaches it to every instance through AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// The constructor sets the page's own virtual path on every instance, then does the
        /// one-time shared setup on the first construction only. FrameworkInitialize, which runs
        /// later on the same instance, reads both static fields. Doing the setup here means those
        /// fields already hold values by the time any instance builds its tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reportpdf_aspx() {
            string[] dependencies;
            // Set outside the static check because each instance needs its own path, even when the
            // shared setup has already been done.
            this.AppRelativeVirtualPath = "~/ReportPdf.aspx";
            // Once the flag is true, this block is skipped and the resource and dependency list
            // from the first instance are reused.
            if ((ASP.reportpdf_aspx.__initialized == false)) {
                // Reads the page's literal text once. __RenderContent1 later copies slices of it
                // by offset and length instead of holding those strings as code literals.
                ASP.reportpdf_aspx.__stringResource = this.ReadStringResource();
                // Four slots, filled in a fixed order: the page markup, its master page, the
                // master's code file and the page's code file.
                dependencies = new string[4];
                dependencies[0] = "~/ReportPdf.aspx";
                dependencies[1] = "~/Analyst.master";
                dependencies[2] = "~/Analyst.master.cs";
                dependencies[3] = "~/ReportPdf.aspx.cs";
                // Wrapping happens once here. Each instance then attaches the same wrapped object,
                // so no instance rebuilds the list.
                ASP.reportpdf_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both shared fields are assigned, so a true flag always means both
                // are ready.
                ASP.reportpdf_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Fills the master page's "head" slot. It adds no child controls. Instead it installs
        /// __RenderContent1 as the container's render delegate, so the slot's entire output comes
        /// from that method at render time. By then the text boxes' client IDs are final.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.RenderMethod __renderMethod = new System.Web.UI.RenderMethod(this.__RenderContent1);
            // A render delegate takes over child rendering for this container. Any child added
            // here later would not appear unless __RenderContent1 rendered it explicitly.
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }

        /// <summary>
        /// Writes the head script as alternating pieces: stored text slices and string literals,
        /// with the ClientID of a hidden text box in between. The script's getElementById calls
        /// therefore target the IDs the page actually emits, which depend on the master page and
        /// naming containers. Each literal begins by closing the quote and parenthesis that the
        /// previous piece left open, so the pieces cannot be reordered or dropped independently.
        /// The text box fields are assigned only inside the ContentPlaceHolder1 templates in this
        /// class. Those templates must therefore have been instantiated before the head renders.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Copies the stored slice at offset 2922 with length 428; the true flag tells the
            // writer the slice is ASCII-only. The slice ends inside an open getElementById(' call,
            // which the next write completes with the column-name box's ID.
            this.WriteUTF8ResourceString(__w, 2922, 428, true);
            __w.Write(this.textColNameH.ClientID);
            // Assigns the column key to the column-name box, then opens the lookup for the
            // column-width box.
            __w.Write("\').value = key;\r\n        document.getElementById(\'");
            __w.Write(this.textColWidthH.ClientID);
            // Assigns the width and closes that handler. It then writes dgResult_ColDropped, which
            // takes the dropped column from the event arguments, reads its key and opens the
            // lookup for the move-column box.
            __w.Write("\').value = width;\r\n\r\n\r\n\r\n    }\r\n\r\n    function dgResult_ColDropped(sender, e) {\r\n\r\n        var column = e.get_column();\r\n\r\n        //Gets the key of the column\r\n        var key = column.get_key();\r\n        document.getElementById(\'");
            __w.Write(this.textMoveColH.ClientID);
            // Stores the moved column's key, then opens the lookup whose ID comes from the
            // target-index box.
            __w.Write("\').value = key;\r\n        document.getElementById(\'");
            __w.Write(this.textTargetIndexH.ClientID);
            // The next stored slice (offset 3350, length 303) picks up right after the
            // target-index box's ID, so it must begin by closing that lookup.
            this.WriteUTF8ResourceString(__w, 3350, 303, true);
            // Writes the application-level "apprequestterm" entry into the script through its
            // ToString. A null entry adds no text at all, leaving the surrounding script as the
            // stored slices frame it.
            __w.Write(this.Application["apprequestterm"]);
            // Stored slice at offset 3653 with length 883. It ends inside the lookup that the
            // width box's ID completes.
            this.WriteUTF8ResourceString(__w, 3653, 883, true);
            __w.Write(this.textWidthH.ClientID);
            // Copies the width reported by the handler's args object into the width box and opens
            // the lookup for the height box.
            __w.Write("\').value = args.getWidth();\r\n        document.getElementById(\'");
            __w.Write(this.textHeightH.ClientID);
            // Copies the height, then submits the first form in the document so that both size
            // values reach the server in one post. The script element closes here, so nothing
            // written after this belongs to the script.
            __w.Write("\').value = args.getHeight();\r\n\r\n        document.forms[0].submit();\r\n    }\r\n</script>\r\n");
        }

        /// <summary>
        /// Creates UpdatePanel1 and stores it in the inherited field. Its content is a compiled
        /// template that runs __BuildControl__control2 only when the panel instantiates its
        /// content. phCtrls, the charts, dialogHidden and the six text boxes therefore do not exist
        /// when this method returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            System.Web.UI.BuildTemplateMethod __ctrlTemplate = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2);
            // Wraps the builder method in a template object, so the panel, not this method,
            // decides when the content is created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(__ctrlTemplate);
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        /// Render delegate for the ContentPlaceHolder1 slot. It writes a script that applies
        /// optional page styling taken from the root element of xmlForm, which the code-behind must
        /// have loaded before render. It then renders only the container's first child.
        /// __BuildControlContent2 adds form1 as the sole child, so index 0 is that form.
        /// </summary>
        private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    ");
            // Each attribute is read twice, once for the test and once for the write. The
            // assignment is emitted only when the returned value is not the empty string. For
            // example, a "backimg" attribute naming an image file produces one body.background
            // line, while an empty attribute produces no line.
            if ((LayUtil.GetAttribute(this.xmlForm.DocumentElement, "backimg") != "")) {
                __w.Write("\r\n        document.body.background = \'");
                // The attribute value goes between single quotes in the script exactly as
                // returned, with no escaping in this method.
                __w.Write(LayUtil.GetAttribute(this.xmlForm.DocumentElement, "backimg"));
                __w.Write("\';\r\n    ");
            }
            // Same test for "pagecolor". When it passes, the value becomes the body's bgColor. The
            // two attributes are independent, so zero, one or both lines may appear.
            if ((LayUtil.GetAttribute(this.xmlForm.DocumentElement, "pagecolor") != "")) {
                __w.Write("\r\n        document.body.bgColor = \'");
                __w.Write(LayUtil.GetAttribute(this.xmlForm.DocumentElement, "pagecolor"));
                __w.Write("\';\r\n    ");
            }
            // Closes the styling script before the form, so the script runs ahead of the form
            // markup in the page.
            __w.Write("\r\n\r\n</script>\r\n\r\n");
              // Renders form1 directly. Because the delegate replaces normal child rendering, this
              // call is the only reason the form appears at all, and it places the form after the
              // styling script.
              parameterContainer.Controls[0].RenderControl(__w); 
            __w.Write("\r\n\r\n");
        }

        /// <summary>
        /// Builds UpdatePanel1's content: whitespace literals around the phCtrls placeholder (which
        /// carries the three charts) and the hidden dialog window. AddParsedSubObject appends
        /// children in call order, so this sequence is also the render order. The placeholder is
        /// built first, so the chart fields are assigned before the dialog's template is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlphCtrls();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n"));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2 = this.__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Creates the placeholder and stores it in phCtrls, marks this page as its template
        /// control, then adds the trend, pie and column charts in that order. Each chart builder
        /// also stores its chart in an inherited field. Code that walks phCtrls.Controls and code
        /// that uses chartTrend, chartPie or chartCol therefore reach the same objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphCtrls() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phCtrls = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phCtrls";
            // Built before the parser accessor is taken, but only added to the placeholder
            // afterwards. Building order and add order happen to match here: trend, pie, column.
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl1 = this.__BuildControlchartTrend();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl2 = this.__BuildControlchartPie();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl3 = this.__BuildControlchartCol();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the line chart: hidden, 0 by 0 pixels, borderless and anti-aliased. Sub-objects
        /// come from separate builders and are attached in this order: legend, line appearance, the
        /// seven-axis grid, a hidden bottom title, one gradient effect, a sky-blue color model and
        /// tooltips. Nothing in this class makes the chart visible or gives it a size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartTrend() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartTrend = @__ctrl;
            // The style sheet skin is applied before any property is set, so each explicit value
            // below overrides what the page's style sheet theme supplies for an UltraChart.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chartTrend";
            @__ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            @__ctrl.Border.Thickness = 0;
            @__ctrl.Visible = false;
            // Text the chart shows when it has no data. The pie and column charts use the same
            // message.
            @__ctrl.EmptyChartText = "No data to display.";
            @__ctrl.Version = "10.2";
            // A 0-pixel width and height are set explicitly. Any usable size has to be assigned
            // later, before the chart is shown.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(0);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(0);
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Legend, LineChart, Axis, TitleBottom and Tooltips are replaced with newly built
            // objects. Effects and ColorModel below are existing sub-objects filled in place.
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Legend = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance __ctrl2 = this.__BuildControl__control5();
            @__ctrl.LineChart = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl3 = this.__BuildControl__control8();
            @__ctrl.Axis = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.TitleAppearance __ctrl4 = this.__BuildControl__control52();
            @__ctrl.TitleBottom = __ctrl4;
            // Adds one gradient effect to the chart's effect collection through two nested
            // builders.
            this.__BuildControl__control54(@__ctrl.Effects);
            // Configures the color model in place: sky-blue, random model style and partial
            // transparency.
            this.__BuildControl__control57(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl5 = this.__BuildControl__control58();
            @__ctrl.Tooltips = __ctrl5;
            return @__ctrl;
        }

        /// <summary>
        /// Fresh margins object with a left margin of 40. The trend legend uses it in place of its
        /// default margins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __BuildControl__control4() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            @__ctrl.Left = 40;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's legend: visible, with a span of 20 percent. Margins.Left is
        /// first set to 40 on the default margins object. That object is then replaced by the one
        /// from __BuildControl__control4, whose Left is also 40, so the final left margin is 40
        /// either way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.LegendAppearance __BuildControl__control3() {
            Infragistics.UltraChart.Resources.Appearance.LegendAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.LegendAppearance();
            @__ctrl.Visible = true;
            @__ctrl.Margins.Left = 40;
            @__ctrl.SpanPercentage = 20;
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Margins = __ctrl1;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's only chart-text entry: Arial 7 points, hidden, with Row and
        /// Column both -2. The format "&lt;DATA_VALUE:00&gt;" applies the numeric pattern 00 to
        /// each value, padding to two digits and dropping decimals with rounding. For example, 7
        /// would show as 07, 7.6 as 08 and 123 as 123.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __BuildControl__control7() {
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            @__ctrl.ChartTextFont = new System.Drawing.Font("Arial", 7F);
            @__ctrl.Column = -2;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00>";
            @__ctrl.Row = -2;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the line appearance's chart-text collection in place with exactly one entry from
        /// __BuildControl__control7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Infragistics.UltraChart.Resources.Appearance.ChartTextCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the line-chart appearance. Its only customization is the single hidden chart-text
        /// entry added through __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.LineChartAppearance __BuildControl__control5() {
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            this.__BuildControl__control6(@__ctrl.ChartText);
            return @__ctrl;
        }

        /// <summary>
        /// Background paint for the trend chart's grid. The element type is None and the fill color
        /// is Cornsilk. The pie and column charts use an identical paint object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control9() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend chart's X axis: Gainsboro, dotted, 1 pixel and visible. An
        /// alpha level of 255 is the byte maximum, meaning fully opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control11() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the trend X axis: LightGray, dotted and opaque, but hidden. Only
        /// major gridlines show on this axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control12() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Sets automatic layout behavior on the X axis series-label layout object, which is filled
        /// in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend X axis: Verdana 7 points in DimGray with an empty format
        /// string. Orientation is Custom at 60 degrees, near-aligned horizontally and centered
        /// vertically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control14() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.OrientationAngle = 60;
            this.__BuildControl__control15(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Sets automatic layout behavior on the X axis item-label layout object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the trend X axis. Each tick shows its item label, set in Verdana 7
        /// points DimGray. Orientation is Custom at a 60-degree angle, with near horizontal and far
        /// vertical alignment. The series labels and the layout come from the two helpers called
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control13() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            @__ctrl.OrientationAngle = 60;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control14();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control16(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's X axis: visible, 1-pixel line and smart tick style with a tick
        /// interval of 0. It attaches a visible major grid, a hidden minor grid and the rotated
        /// item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control10() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = true;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control11();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control12();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control13();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend Y axis, with the same visible Gainsboro dotted style as on
        /// the X axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control18() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the trend Y axis: hidden, LightGray and dotted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control19() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the trend Y axis series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend Y axis: Verdana 7 points DimGray with an empty format
        /// string, far-aligned, Custom orientation at 60 degrees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control21() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            @__ctrl.OrientationAngle = 60;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control22(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the trend Y axis value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Value labels for the trend Y axis: horizontal and far-aligned. The format 00.## gives at
        /// least two integer digits and at most two decimals. For example, 3 shows as 03, 12.5 as
        /// 12.5 and 7.126 as 07.13.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control20() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control21();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control23(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's visible Y axis: 1-pixel line, smart tick style with an interval
        /// of 10, a visible major grid, a hidden minor grid and the two-digit value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control17() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 10D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = true;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control18();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control19();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control20();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend Y2 axis. They are marked visible, but the Y2 axis itself
        /// is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control25() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden minor gridlines for the trend Y2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control26() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Y2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend Y2 axis: Verdana 7 points Gray, horizontal, near-aligned,
        /// with an empty format string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control28() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control29(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Y2 value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Value labels for the trend Y2 axis. They use the same 00.## pattern as Y, but in Gray
        /// and hidden, so even a visible Y2 axis would show no value text until this flag changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control27() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control28();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control30(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's secondary Y axis with the same settings as Y (interval 10,
        /// smart ticks, 1-pixel line), except that both the axis and its labels are hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control24() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 10D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control25();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control26();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control27();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend X2 axis, visible in style but under a hidden axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control32() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden minor gridlines for the trend X2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control33() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the X2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend X2 axis: Verdana 7 points Gray, far-aligned and facing left
        /// vertically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control35() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.FormatString = "";
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control36(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the X2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the trend X2 axis: each tick's item label, Gray, vertical left-facing
        /// and hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control34() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control35();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control37(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's hidden X2 axis: tick interval 0, smart ticks, 1-pixel line,
        /// plus its own gridlines and hidden left-facing labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control31() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control32();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control33();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control34();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend Z axis. A line chart does not use this axis, and the axis
        /// is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control39() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden minor gridlines for the trend Z axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control40() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Z series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend Z axis: Verdana 7 points DimGray, horizontal and
        /// near-aligned, with no format string set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control42() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control43(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Z item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the trend Z axis: empty item format and hidden, so nothing is drawn even
        /// if the axis is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control41() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.DimGray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control42();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control44(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's hidden Z axis with tick interval 0, smart ticks and hidden
        /// labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control38() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control39();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control40();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control41();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the trend Z2 axis, the last of the seven axes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control46() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden minor gridlines for the trend Z2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control47() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Z2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the trend Z2 axis: Verdana 7 points Gray, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control49() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control50(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the Z2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the trend Z2 axis: empty format, Gray and hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control48() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.Font = new System.Drawing.Font("Verdana", 7F);
            @__ctrl.FontColor = System.Drawing.Color.Gray;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control49();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control51(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the trend chart's hidden Z2 axis: tick interval 0, smart ticks and hidden labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control45() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.LineThickness = 1;
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control46();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control47();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control48();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the trend chart's axis grid: the Cornsilk paint object plus seven axes built
        /// by separate methods. Only X (rotated item labels) and Y (two-digit values every 10) are
        /// visible. Y2, X2, Z and Z2 are all hidden. To show another axis, both its Visible flag
        /// and its labels' Visible flag may need changing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control8() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl1 = this.__BuildControl__control9();
            @__ctrl.PE = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl2 = this.__BuildControl__control10();
            @__ctrl.X = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl3 = this.__BuildControl__control17();
            @__ctrl.Y = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl4 = this.__BuildControl__control24();
            @__ctrl.Y2 = __ctrl4;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl5 = this.__BuildControl__control31();
            @__ctrl.X2 = __ctrl5;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl6 = this.__BuildControl__control38();
            @__ctrl.Z = __ctrl6;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl7 = this.__BuildControl__control45();
            @__ctrl.Z2 = __ctrl7;
            return @__ctrl;
        }

        /// <summary>
        /// Margins of 5 on all four sides for the trend chart's bottom title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __BuildControl__control53() {
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.MarginsAppearance();
            @__ctrl.Bottom = 5;
            @__ctrl.Left = 5;
            @__ctrl.Top = 5;
            @__ctrl.Right = 5;
            return @__ctrl;
        }

        /// <summary>
        /// Bottom title for the trend chart: hidden and empty, in Microsoft Sans Serif 7.8 points
        /// black. It is far-aligned, does not wrap and does not fit the font size to the space.
        /// Extent 26 reserves the title band's size, and the margins of 5 come from
        /// __BuildControl__control53.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.TitleAppearance __BuildControl__control52() {
            Infragistics.UltraChart.Resources.Appearance.TitleAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.TitleAppearance();
            @__ctrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            @__ctrl.Visible = false;
            @__ctrl.Text = "";
            @__ctrl.FontSizeBestFit = false;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.WrapText = false;
            @__ctrl.Extent = 26;
            @__ctrl.FontColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Location = Infragistics.UltraChart.Shared.Styles.TitleLocation.Bottom;
            Infragistics.UltraChart.Resources.Appearance.MarginsAppearance __ctrl1 = this.__BuildControl__control53();
            @__ctrl.Margins = __ctrl1;
            return @__ctrl;
        }

        /// <summary>
        /// One gradient effect with default settings for the trend chart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control56() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return @__ctrl;
        }

        /// <summary>
        /// Adds the gradient to the effect collection. The cast to IEffect matches the collection's
        /// Add parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl1 = this.__BuildControl__control56();
            __ctrl.Add((Infragistics.UltraChart.Resources.IEffect)(__ctrl1));
        }

        /// <summary>
        /// Fills the trend chart's existing effects appearance through its Effects collection
        /// instead of replacing the appearance object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control55(__ctrl.Effects);
        }

        /// <summary>
        /// Color model for the trend chart. Begin and end are both LightSkyBlue with a PureRandom
        /// model style. An alpha level of 150 out of 255 makes series about 59 percent opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.LightSkyBlue;
            __ctrl.ColorEnd = System.Drawing.Color.LightSkyBlue;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.PureRandom;
        }

        /// <summary>
        /// Tooltip appearance for the trend chart with bold, italic, overline, strikeout and
        /// underline all turned off on its font.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control58() {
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
        /// Builds the pie chart: hidden, 4 by 3 pixels, white background, borderless and
        /// anti-aliased. It configures a custom tooltip format, a pink-to-dark-red color model and
        /// pie labels with value and percentage. It also attaches a seven-axis grid, one gradient
        /// effect, a new zero-thickness border and new tooltips.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartPie() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartPie = @__ctrl;
            // The skin is applied first so the explicit pie settings below take precedence over
            // the page's style sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chartPie";
            @__ctrl.EmptyChartText = "No data to display.";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(4);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(3);
            @__ctrl.Visible = false;
            @__ctrl.Version = "9.2";
            @__ctrl.Border.Thickness = 0;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            @__ctrl.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
            @__ctrl.Tooltips.Format = Infragistics.UltraChart.Shared.Styles.TooltipStyle.Custom;
            @__ctrl.Tooltips.FormatString = "<ITEM_LABEL>(<DATA_VALUE:00.##>)";
            // Color model is filled in place, while PieChart, Axis, Border and Tooltips are
            // replaced with new objects.
            this.__BuildControl__control59(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __ctrl1 = this.__BuildControl__control60();
            @__ctrl.PieChart = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl2 = this.__BuildControl__control62();
            @__ctrl.Axis = __ctrl2;
            this.__BuildControl__control106(@__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl3 = this.__BuildControl__control109();
            @__ctrl.Border = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl4 = this.__BuildControl__control110();
            @__ctrl.Tooltips = __ctrl4;
            return @__ctrl;
        }

        /// <summary>
        /// Pie color model: CustomLinear from Pink to DarkRed, with alpha 150 out of 255, so slices
        /// are about 59 percent opaque.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.Pink;
            __ctrl.ColorEnd = System.Drawing.Color.DarkRed;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
        }

        /// <summary>
        /// Pie slice labels: item label, raw value and percentage, joined by non-breaking spaces
        /// (U+00A0) rather than ordinary spaces. The percentage pattern #0.00 always gives two
        /// decimals and at least one integer digit. For example, a slice "East" worth 30 out of a
        /// total of 120 shows 25.00 as its percent, and a 0.5 percent slice shows 0.50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __BuildControl__control61() {
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance();
            @__ctrl.FormatString = "<ITEM_LABEL:>\u00A0<DATA_VALUE:>\u00A0(<PERCENT_VALUE:#0.00>%)";
            return @__ctrl;
        }

        /// <summary>
        /// Pie appearance with the Others-category threshold set to 0 percent. The slice labels
        /// come from __BuildControl__control61.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PieChartAppearance __BuildControl__control60() {
            Infragistics.UltraChart.Resources.Appearance.PieChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PieChartAppearance();
            @__ctrl.OthersCategoryPercent = 0D;
            Infragistics.UltraChart.Resources.Appearance.PieLabelAppearance __ctrl1 = this.__BuildControl__control61();
            @__ctrl.Labels = __ctrl1;
            return @__ctrl;
        }

        /// <summary>
        /// Grid background paint for the pie chart, matching the trend chart's Cornsilk paint with
        /// element type None.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control63() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie X axis: Gainsboro, dotted and visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control65() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie X axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control66() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie X series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control69(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie X axis, using each item label, with far vertical and near
        /// horizontal alignment. A 45-degree angle is set while the orientation stays Horizontal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control68() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.OrientationAngle = 45;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control69(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie X item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the pie X axis, using each item's label horizontally. Font and color are
        /// not set here and stay at their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control67() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control68();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control70(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's X axis: visible, tick interval 0, extent 50. Line thickness and
        /// tick style keep their defaults, unlike the trend chart's axes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control64() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = true;
            @__ctrl.Extent = 50;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control65();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control66();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control67();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie Y axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control72() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie Y axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control73() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Y series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie Y axis, using each item label, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control75() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "<ITEM_LABEL>";
            this.__BuildControl__control76(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Y value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Value labels for the pie Y axis using the 00.## pattern. For example, 4 shows as 04 and
        /// 12.345 shows with at most two decimals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control74() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<DATA_VALUE:00.##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control75();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control77(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's Y axis: visible, percentage tick style, tick interval 1 and
        /// extent 30. Its value labels come from __BuildControl__control74.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control71() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1D;
            @__ctrl.Visible = true;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            @__ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control72();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control73();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control74();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie Y2 axis, under a hidden axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control79() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie Y2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control80() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Y2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control83(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie Y2 axis, horizontal and near-aligned, with an empty format
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control82() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "";
            this.__BuildControl__control83(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Y2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the pie Y2 axis: empty format and hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control81() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control82();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control84(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's hidden Y2 axis with tick interval 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control78() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control79();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control80();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control81();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie X2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control86() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie X2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control87() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie X2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie X2 axis, horizontal, with an empty format string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control89() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.FormatString = "";
            this.__BuildControl__control90(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie X2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the pie X2 axis: empty format and hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control88() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control89();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control91(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's hidden X2 axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control85() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control86();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control87();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control88();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie Z axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control93() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie Z axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control94() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Z series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control97(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie Z axis: horizontal and near-aligned, with no format string
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control96() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control97(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Z item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control98(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the pie Z axis with an empty format. Visibility is not set here, but the
        /// Z axis itself is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control95() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control96();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control98(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's hidden Z axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control92() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control93();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control94();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control95();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the pie Z2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control100() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the pie Z2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control101() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Z2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control104(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the pie Z2 axis, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control103() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control104(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the pie Z2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the pie Z2 axis: empty format and hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control102() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control103();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control105(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the pie chart's hidden Z2 axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control99() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control100();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control101();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control102();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the pie chart's axis grid from the Cornsilk paint and seven axes. X (extent
        /// 50, item labels) and Y (percentage ticks, extent 30) are visible; the other five are
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control62() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl1 = this.__BuildControl__control63();
            @__ctrl.PE = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl2 = this.__BuildControl__control64();
            @__ctrl.X = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl3 = this.__BuildControl__control71();
            @__ctrl.Y = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl4 = this.__BuildControl__control78();
            @__ctrl.Y2 = __ctrl4;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl5 = this.__BuildControl__control85();
            @__ctrl.X2 = __ctrl5;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl6 = this.__BuildControl__control92();
            @__ctrl.Z = __ctrl6;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl7 = this.__BuildControl__control99();
            @__ctrl.Z2 = __ctrl7;
            return @__ctrl;
        }

        /// <summary>
        /// Default gradient effect for the pie chart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control108() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return @__ctrl;
        }

        /// <summary>
        /// Adds the pie's gradient to its effect collection, cast to IEffect for Add.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl1 = this.__BuildControl__control108();
            __ctrl.Add((Infragistics.UltraChart.Resources.IEffect)(__ctrl1));
        }

        /// <summary>
        /// Fills the pie chart's existing effects appearance in place with one gradient.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control106(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control107(__ctrl.Effects);
        }

        /// <summary>
        /// New border appearance of thickness 0. It replaces the pie's existing border object,
        /// which had also been set to 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control109() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            @__ctrl.Thickness = 0;
            return @__ctrl;
        }

        /// <summary>
        /// New tooltip appearance for the pie chart with all five font style flags off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control110() {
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
        /// Data settings for the column chart. Rows and columns are not swapped, and no row-label
        /// column is used (index -1 with the flag off). Values are aligned to zero. MinValue and
        /// MaxValue span the whole double range while UseMinMax is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.DataAppearance __BuildControl__control111() {
            Infragistics.UltraChart.Resources.Appearance.DataAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.DataAppearance();
            @__ctrl.DataMember = "";
            @__ctrl.SwapRowsAndColumns = false;
            @__ctrl.UseMinMax = false;
            @__ctrl.UseRowLabelsColumn = false;
            @__ctrl.MinValue = double.MinValue;
            @__ctrl.RowLabelsColumn = -1;
            @__ctrl.ZeroAligned = true;
            @__ctrl.MaxValue = double.MaxValue;
            return @__ctrl;
        }

        /// <summary>
        /// Column chart color model: LinearStart from LightSkyBlue to MidnightBlue, alpha 150 out
        /// of 255 (about 59 percent opaque).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(Infragistics.UltraChart.Resources.Appearance.ColorAppearance __ctrl) {
            __ctrl.AlphaLevel = ((byte)(150));
            __ctrl.ColorBegin = System.Drawing.Color.LightSkyBlue;
            __ctrl.ColorEnd = System.Drawing.Color.MidnightBlue;
            __ctrl.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.LinearStart;
        }

        /// <summary>
        /// Visible chart-text entry for the column chart: Arial 9 points, far vertical alignment,
        /// Row and Column both -2. The empty pattern in "&lt;DATA_VALUE:&gt;" prints each value in
        /// its default form, for example 42 or 3.75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __BuildControl__control115() {
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            @__ctrl.ChartTextFont = new System.Drawing.Font("Arial", 9F);
            @__ctrl.Column = -2;
            @__ctrl.ItemFormatString = "<DATA_VALUE:>";
            @__ctrl.Row = -2;
            @__ctrl.Visible = true;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the column appearance's chart-text collection in place with the single entry from
        /// __BuildControl__control115.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(Infragistics.UltraChart.Resources.Appearance.ChartTextCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance __ctrl1 = this.__BuildControl__control115();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Column-chart appearance whose only customization is the visible data-value text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __BuildControl__control113() {
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            this.__BuildControl__control114(@__ctrl.ChartText);
            return @__ctrl;
        }

        /// <summary>
        /// Grid background paint for the column chart, the same Cornsilk paint with element type
        /// None.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.PaintElement __BuildControl__control117() {
            Infragistics.UltraChart.Resources.Appearance.PaintElement @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            @__ctrl.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            @__ctrl.Fill = System.Drawing.Color.Cornsilk;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column chart's X axis: Gainsboro, dotted and visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control119() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column X axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control120() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column X series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column X axis: Custom orientation at 45 degrees, centered
        /// horizontally and far-aligned vertically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control122() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.OrientationAngle = 45;
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            this.__BuildControl__control123(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column X item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the column X axis: left-facing vertical text and hidden. With these
        /// hidden, the X axis shows no item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control121() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control122();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control124(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's visible X axis with tick interval 0 and extent 50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control118() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = true;
            @__ctrl.Extent = 50;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control119();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control120();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control121();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column Y axis, visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control126() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column Y axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control127() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Y series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column Y axis, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control129() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control130(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Y value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Value labels for the column Y axis, far-aligned, with the pattern ##. This rounds to
        /// whole numbers with no padding: 42.6 shows as 43, and 0 formats as an empty string, so
        /// the zero line carries no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control128() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Far;
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control129();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control131(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's visible Y axis: percentage tick style, tick interval 3, extent
        /// 30, with whole-number labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control125() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 3D;
            @__ctrl.Visible = true;
            @__ctrl.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Percentage;
            @__ctrl.Extent = 30;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control126();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control127();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control128();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column Y2 axis, under a hidden axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control133() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column Y2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control134() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Y2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column Y2 axis, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control136() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control137(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Y2 value labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Value labels for the column Y2 axis with the same ## whole-number pattern as Y, but
        /// near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control135() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<DATA_VALUE:##>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control136();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control138(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's hidden Y2 axis with tick interval 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control132() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 1D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control133();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control134();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control135();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column X2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control140() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column X2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control141() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column X2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column X2 axis, horizontal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control143() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control144(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column X2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control145(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the column X2 axis: left-facing vertical item labels. Their visibility
        /// is left unset, while the axis itself is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control142() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "<ITEM_LABEL>";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control143();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control145(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's hidden X2 axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control139() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control140();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control141();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control142();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column Z axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control147() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column Z axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control148() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Z series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control151(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column Z axis, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control150() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control151(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Z item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the column Z axis with an empty format, under a hidden axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control149() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control150();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control152(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's hidden Z axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control146() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control147();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control148();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control149();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Major gridlines for the column Z2 axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control154() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.Gainsboro;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = true;
            return @__ctrl;
        }

        /// <summary>
        /// Minor gridlines for the column Z2 axis, hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __BuildControl__control155() {
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance();
            @__ctrl.AlphaLevel = ((byte)(255));
            @__ctrl.Color = System.Drawing.Color.LightGray;
            @__ctrl.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            @__ctrl.Thickness = 1;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Z2 series labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control158(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Series labels for the column Z2 axis, horizontal and near-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __BuildControl__control157() {
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.__BuildControl__control158(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Automatic layout for the column Z2 item labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control159(Infragistics.UltraChart.Resources.Appearance.AxisLabelLayoutAppearance __ctrl) {
            __ctrl.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
        }

        /// <summary>
        /// Item labels for the column Z2 axis: empty format, left-facing vertical, under a hidden
        /// axis.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __BuildControl__control156() {
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance();
            @__ctrl.HorizontalAlign = System.Drawing.StringAlignment.Near;
            @__ctrl.ItemFormatString = "";
            @__ctrl.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            @__ctrl.VerticalAlign = System.Drawing.StringAlignment.Center;
            Infragistics.UltraChart.Resources.Appearance.AxisSeriesLabelAppearance __ctrl1 = this.__BuildControl__control157();
            @__ctrl.SeriesLabels = __ctrl1;
            this.__BuildControl__control159(@__ctrl.Layout);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the column chart's hidden Z2 axis with tick interval 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.AxisAppearance __BuildControl__control153() {
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.AxisAppearance();
            @__ctrl.TickmarkInterval = 0D;
            @__ctrl.Visible = false;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl1 = this.__BuildControl__control154();
            @__ctrl.MajorGridLines = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance __ctrl2 = this.__BuildControl__control155();
            @__ctrl.MinorGridLines = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance __ctrl3 = this.__BuildControl__control156();
            @__ctrl.Labels = __ctrl3;
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the column chart's axis grid. Only X (extent 50, with its item labels hidden)
        /// and Y (percentage ticks every 3, whole-number labels) are visible; Y2, X2, Z and Z2 stay
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __BuildControl__control116() {
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement __ctrl1 = this.__BuildControl__control117();
            @__ctrl.PE = __ctrl1;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl2 = this.__BuildControl__control118();
            @__ctrl.X = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl3 = this.__BuildControl__control125();
            @__ctrl.Y = __ctrl3;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl4 = this.__BuildControl__control132();
            @__ctrl.Y2 = __ctrl4;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl5 = this.__BuildControl__control139();
            @__ctrl.X2 = __ctrl5;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl6 = this.__BuildControl__control146();
            @__ctrl.Z = __ctrl6;
            Infragistics.UltraChart.Resources.Appearance.AxisAppearance __ctrl7 = this.__BuildControl__control153();
            @__ctrl.Z2 = __ctrl7;
            return @__ctrl;
        }

        /// <summary>
        /// Default gradient effect for the column chart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.GradientEffect __BuildControl__control162() {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            return @__ctrl;
        }

        /// <summary>
        /// Adds the column chart's gradient to its effect collection as an IEffect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control161(Infragistics.UltraChart.Resources.Effects.EffectsCollection __ctrl) {
            Infragistics.UltraChart.Resources.Appearance.GradientEffect __ctrl1 = this.__BuildControl__control162();
            __ctrl.Add((Infragistics.UltraChart.Resources.IEffect)(__ctrl1));
        }

        /// <summary>
        /// Fills the column chart's existing effects appearance in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control160(Infragistics.UltraChart.Resources.Appearance.EffectsAppearance __ctrl) {
            this.__BuildControl__control161(__ctrl.Effects);
        }

        /// <summary>
        /// New zero-thickness border that replaces the column chart's border object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.BorderAppearance __BuildControl__control163() {
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance @__ctrl;
            @__ctrl = new Infragistics.UltraChart.Resources.Appearance.BorderAppearance();
            @__ctrl.Thickness = 0;
            return @__ctrl;
        }

        /// <summary>
        /// New tooltip appearance for the column chart with all five font style flags off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __BuildControl__control164() {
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
        /// Builds the column chart: hidden, white background, anti-aliased, with zero-aligned data,
        /// a blue linear color model and visible value text on the columns. Unlike the other two
        /// charts, no width or height is set here. The builder stores the chart in chartCol before
        /// configuring it, then applies the skin first so explicit settings win.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.WebUI.UltraWebChart.UltraChart __BuildControlchartCol() {
            Infragistics.WebUI.UltraWebChart.UltraChart @__ctrl;
            @__ctrl = new Infragistics.WebUI.UltraWebChart.UltraChart();
            this.chartCol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chartCol";
            @__ctrl.EmptyChartText = "No data to display.";
            @__ctrl.Visible = false;
            @__ctrl.Version = "9.2";
            @__ctrl.Border.Thickness = 0;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            @__ctrl.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            Infragistics.UltraChart.Resources.Appearance.DataAppearance __ctrl1 = this.__BuildControl__control111();
            // Data settings are attached before the color model and column appearance. Each is an
            // independent object, so this order does not change the final values.
            @__ctrl.Data = __ctrl1;
            this.__BuildControl__control112(@__ctrl.ColorModel);
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance __ctrl2 = this.__BuildControl__control113();
            @__ctrl.ColumnChart = __ctrl2;
            Infragistics.UltraChart.Resources.Appearance.ChartGridAppearance __ctrl3 = this.__BuildControl__control116();
            @__ctrl.Axis = __ctrl3;
            this.__BuildControl__control160(@__ctrl.Effects);
            Infragistics.UltraChart.Resources.Appearance.BorderAppearance __ctrl4 = this.__BuildControl__control163();
            @__ctrl.Border = __ctrl4;
            Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance __ctrl5 = this.__BuildControl__control164();
            @__ctrl.Tooltips = __ctrl5;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the text box whose ClientID the head script uses for the column name. It stores
        /// the box in textColNameH and ties it to this page. ClientID depends on the ID and the
        /// naming containers above the box, so changing this ID changes what the script looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextColNameH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textColNameH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColNameH";
            return @__ctrl;
        }

        /// <summary>
        /// Column-width text box. The same ClientID caveat applies, because the head script looks
        /// it up by its ClientID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextColWidthH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textColWidthH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textColWidthH";
            return @__ctrl;
        }

        /// <summary>
        /// Move-column text box, filled with the dropped column's key by the dgResult_ColDropped
        /// script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextMoveColH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textMoveColH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textMoveColH";
            return @__ctrl;
        }

        /// <summary>
        /// Target-index text box, the second value written by the column-drop script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextTargetIndexH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textTargetIndexH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textTargetIndexH";
            return @__ctrl;
        }

        /// <summary>
        /// Height text box, set from the script handler's args.getHeight() just before the form is
        /// submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltextHeightH() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.textHeightH = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "textHeightH";
            return @__ctrl;
        }

        /// <summary>
        /// Width text box, set from args.getWidth() in the same handler as the height box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Template body of the hidden dialog's content pane. It adds the six text boxes in order
        /// (column name, column width, move column, target index, height, width), separated by
        /// whitespace literals. Because this runs only when the pane instantiates its template, the
        /// six fields stay unassigned until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltextColNameH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltextColWidthH();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltextMoveColH();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltextTargetIndexH();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltextHeightH();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltextWidthH();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Gives the dialog's content pane a compiled template built from
        /// __BuildControl__control166. The cast to ControlObject reaches the Template property
        /// through which the pane receives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            System.Web.UI.BuildTemplateMethod __ctrlTemplate = new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control166);
            ((Infragistics.Web.UI.Framework.ControlObject)(__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(__ctrlTemplate);
        }

        /// <summary>
        /// Creates the 400 by 300 pixel dialog in the Hidden window state and stores it in
        /// dialogHidden. Its content pane template holds the six text boxes that the head script
        /// fills. They take part in the page as server controls while the window stays closed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogHidden";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
            this.__BuildControl__control165(@__ctrl.ContentPane);
            return @__ctrl;
        }

        /// <summary>
        /// Builds form1 with both Name and ID set to "form1". Its children are a leading literal,
        /// ScriptManager1, a line break, UpdatePanel1 and a trailing literal, added in that order.
        /// The ScriptManager is placed ahead of the UpdatePanel because an UpdatePanel needs a
        /// ScriptManager on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));
            System.Web.UI.ScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the page's ScriptManager and stores it in ScriptManager1, with no other
        /// settings.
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
        /// Fills the ContentPlaceHolder1 slot. It adds form1 as the slot's only child, then
        /// installs __RenderContent2 as the render delegate. That delegate renders Controls[0], so
        /// adding another child before form1 would change what it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.RenderMethod __renderMethod = new System.Web.UI.RenderMethod(this.__RenderContent2);
            __ctrl.SetRenderMethodDelegate(__renderMethod);
        }

        /// <summary>
        /// Builds this page's own tree. It names the master page, runs culture setup, and registers
        /// one template per master slot. The keys "head" and "ContentPlaceHolder1" must equal the
        /// content placeholder IDs in Analyst.master for the templates to be placed. The slot
        /// contents are not built here: the master instantiates each template later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.reportpdf_aspx __ctrl) {
            // The master page file is set before the content templates are registered. A page's
            // MasterPageFile can only change up to its PreInit stage.
            __ctrl.MasterPageFile = "~/Analyst.master";
            // InitializeCulture runs before any content is built, so culture settings are in place
            // before templates create controls.
            this.InitializeCulture();
            System.Web.UI.BuildTemplateMethod __tmplhead = new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1);
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(__tmplhead));
            System.Web.UI.BuildTemplateMethod __tmplContentPlaceHolder1 = new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2);
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(__tmplContentPlaceHolder1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literal added directly to the page. The master page determines what the
            // page actually outputs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Framework entry point that builds each instance. The order matters: the base runs first,
        /// then the string resource pointer is set so later WriteUTF8ResourceString offsets are
        /// valid, then the tree is built, and finally the shared dependency list is attached. It
        /// relies on the constructor having filled both static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.reportpdf_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.reportpdf_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant for this page type instead of computing a hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1893523018;
        }
        
        /// <summary>
        /// Passes the request to the base page's processing unchanged. This is the IHttpHandler
        /// entry point through which the runtime runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
