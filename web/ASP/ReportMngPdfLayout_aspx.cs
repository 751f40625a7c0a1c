/*
 * Builds and renders a report layout designer page in which a results grid, a chart, a toolbox and
 * layout items from XML are placed at absolute pixel positions. Client script writes the current
 * top and left of each positioned element into hidden form fields. On each request,
 * FrameworkInitialize points the page at a shared string resource and builds the control tree
 * under the Admin.master master page. The render methods then stream markup that mixes slices of
 * that resource with values from dgNode, dgHeader, gReport, xmlForm, the query string and the
 * session. Hidden inputs and hidden textboxes carry positions, column and size data back on
 * postback, and the confirm dialog's button posts back to btnUpd_Click. Render methods reach child
 * controls by index, so each builder's order of adding children must match those indices.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml;
    
    
    /// <summary>
    /// Page handler built on ReportMngPdfLayout. Each builder below stores the control it creates
    /// in the matching member of the base page (radGridResults, dialogUpdConfirm and so on), so
    /// code in the base page can reach those controls by name.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reportmngpdflayout_aspx : ReportMngPdfLayout, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It is false only
        /// until the first instance finishes filling the two statics below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource. WriteUTF8ResourceString reads from it by offset and
        /// length once FrameworkInitialize has passed it to SetStringResourcePointer.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped list of files this page depends on. It is built once in the constructor and
        /// attached again in every FrameworkInitialize call.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public reportmngpdflayout_aspx() {
            string[] dependencies;
            // Set on every instance, before the one-time block, so the path is in place even when
            // the statics are already filled.
            this.AppRelativeVirtualPath = "~/ReportMngPdfLayout.aspx";
            if ((reportmngpdflayout_aspx.__initialized == false)) {
                // Must run before any render method, because every WriteUTF8ResourceString call
                // indexes into this resource.
                reportmngpdflayout_aspx.__stringResource = this.ReadStringResource();
                // Four dependencies: the page markup, the master page, and the code file of each.
                // A change to any of them makes ASP.NET treat the compiled page as out of date.
                dependencies = new string[4];
                dependencies[0] = "~/ReportMngPdfLayout.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/ReportMngPdfLayout.aspx.cs";
                reportmngpdflayout_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both statics hold values, so a later instance never
                // skips setup while one of them is still empty.
                reportmngpdflayout_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes the head script block. Fixed script comes from resource slices, and server values
        /// are spliced in between them: snapping code, one position-saving statement per element,
        /// report and query values, and the client IDs of the hidden textboxes.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes 999 bytes of the string resource starting at offset 8715. The offsets and
            // lengths in these calls must stay in step with the resource that FrameworkInitialize
            // registers.
            this.WriteUTF8ResourceString(__w, 8715, 999, true);
            
        	    // The snapping lines are emitted only when the session value SnapGrid is missing
        	    // or is the string "false". Each emitted line rounds a coordinate down to a
        	    // multiple of LayUtil.GetSnapPixel. For example, a snap of 10 with xt of 37 gives
        	    // 37 - 7 = 30. In JavaScript, -37 % 10 is -7, so a negative value rounds toward
        	    // zero: -37 becomes -30.
        	    if((Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")){
        	    __w.Write("\r\n                xt = xt - xt % ");
            __w.Write(LayUtil.GetSnapPixel(Application));
            __w.Write(";\r\n                yt = yt - yt % ");
            __w.Write(LayUtil.GetSnapPixel(Application));
            __w.Write(";\r\n                ");
            
        	    }
        	    
            // The same session test and the same snapping lines are emitted a second time, at
            // another point in the script, between two resource slices.
            this.WriteUTF8ResourceString(__w, 9714, 350, true);
            
        	    if((Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")){
        	    __w.Write("\r\n                xt = xt - xt % ");
            __w.Write(LayUtil.GetSnapPixel(Application));
            __w.Write(";\r\n                yt = yt - yt % ");
            __w.Write(LayUtil.GetSnapPixel(Application));
            __w.Write(";\r\n                ");
            
        	    }
        	    
            // The resource slice written here leads into the script that saves positions. The
            // per-element statements that follow are placed inside it.
            this.WriteUTF8ResourceString(__w, 10064, 587, true);
            
            // For each child of dgHeader, emits a statement that stores the element's style.top
            // and style.left, joined by a comma (for example "120px,40px"), into the form field
            // ele_<name>. The hidden inputs of that name are written in __RenderaspnetForm.
            foreach (XmlNode n  in dgHeader.ChildNodes) { 
        	    
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(n.Name);
            __w.Write(".value = document.getElementById(\"ele_");
            __w.Write(n.Name);
            __w.Write("\").style.top + \',\' + document.getElementById(\"ele_");
            __w.Write(n.Name);
            __w.Write("\").style.left;\r\n        ");

            }

        	    // Because && binds tighter than ||, this reads as Type == "Grid" || (Type !=
        	    // "Trend Chart" && ShowSummaryGrid), the same test used for the grid div and its
        	    // hidden input. For example, "Trend Chart" is false here, "Grid" is true, and any
        	    // other type is true only when ShowSummaryGrid is set.
        	    if(gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid){
        	    
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(dgNode.Name);
            __w.Write(".value = document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("\").style.top + \',\' + document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("\").style.left;\r\n        ");
            
        	    }
        	    
                // The chart position is saved for every report type except "Grid", matching the
                // condition for the chart div and its hidden input.
                if(gReport.Type != "Grid") {
        	    
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart.value = document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart\").style.top + \',\' + document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart\").style.left;\r\n        ");
            
                }
        	    
            // Saves the toolbox position the same way. The literal then closes the current script
            // block and opens an else branch. Inside that branch, the same set of statements is
            // repeated using the style attributes pixeltop and pixelleft instead of style.top and
            // style.left.
            __w.Write("\r\n\r\n        document.aspnetForm.ele_toolbox.value = document.getElementById(\"ele_toolbox\").style.top + \',\' + \r\n        document.getElementById(\"ele_toolbox\").style.left;\r\n        }\r\n        else{\r\n        ");
        	    
            // Else-branch version of the loop at the top: each ele_<name> field gets pixeltop and
            // pixelleft joined by a comma.
            foreach (XmlNode n  in dgHeader.ChildNodes) { 
        	    
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(n.Name);
            __w.Write(".value = document.getElementById(\"ele_");
            __w.Write(n.Name);
            __w.Write("\").style.getAttribute(\"pixeltop\") + \',\' + document.getElementById(\"ele_");
            __w.Write(n.Name);
            __w.Write("\").style.getAttribute(\"pixelleft\");\r\n        ");
        	    
            }
        	    
        	    // Same grid condition as in the first branch, so both branches fill the same set
        	    // of fields.
        	    if(gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid){
        	    
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(dgNode.Name);
            __w.Write(".value = document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("\").style.getAttribute(\"pixeltop\") + \',\' + document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("\").style.getAttribute(\"pixelleft\");\r\n        ");
        	    
        	     }
        	     
                 // Else-branch counterpart of the chart statement, again skipped for "Grid"
                 // reports.
                 if(gReport.Type != "Grid") {
        	     
            __w.Write("\r\n        document.aspnetForm.ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart.value = document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart\").style.getAttribute(\"pixeltop\") + \',\' + document.getElementById(\"ele_");
            __w.Write(dgNode.Name);
            __w.Write("_chart\").style.getAttribute(\"pixelleft\");\r\n        ");
        	     
                 }
        	     
            this.WriteUTF8ResourceString(__w, 10651, 377, true);
            // The report id from the query string goes through LayUtil.ScriptArg before it is
            // placed between resource slices of the script.
            __w.Write(LayUtil.ScriptArg(Request.QueryString["sys_report_id"]));
            this.WriteUTF8ResourceString(__w, 11028, 648, true);
            // Client IDs are written instead of server IDs because these textboxes sit inside
            // naming containers (the dialog template and the content placeholder), so their
            // rendered ids differ from "textColNameH" and the others.
            __w.Write(this.textColNameH.ClientID);
            __w.Write("\').value = inx;\r\n            document.getElementById(\'");
            __w.Write(this.textColWidthH.ClientID);
            this.WriteUTF8ResourceString(__w, 11676, 326, true);
            // Column data (the key and e._targetIndex) goes into textMoveColH and
            // textTargetIndexH, and is also shown in window.status.
            __w.Write(this.textMoveColH.ClientID);
            __w.Write("\').value = key;\r\n            document.getElementById(\'");
            __w.Write(this.textTargetIndexH.ClientID);
            __w.Write("\').value = e._targetIndex;\r\n            window.status = \"The width of the column \'\" + key + \"\'is  \" + e._targetIndex;\r\n        \r\n        }\r\n" +
                    "    function myResizeFnc(sender, args) {\r\n        document.getElementById(\'");
            // myResizeFnc copies args.getWidth() and args.getHeight() into textWidthH and
            // textHeightH. It then submits the first form, so every resize that reaches it causes
            // a postback carrying the new size.
            __w.Write(this.textWidthH.ClientID);
            __w.Write("\').value = args.getWidth();\r\n        document.getElementById(\'");
            __w.Write(this.textHeightH.ClientID);
            __w.Write("\').value = args.getHeight();\r\n\r\n        document.forms[0].submit();\r\n    }\r\n        \r\n" +
                    "        function imgUpdReportPre_Click(sender) {\r\n\r\n            var dialog = $find(\"");
            // imgUpdReportPre_Click looks up the confirm dialog by its client ID with $find. If
            // the dialog is found, it moves it to 100px from the top and left and shows it; if it
            // is not found, nothing happens.
            __w.Write(((System.Web.UI.Control)(this.dialogUpdConfirm)).ClientID);
            __w.Write("\");\r\n            if(dialog != null)\r\n            {\r\n                dialog.Top = \'100px\';\r\n                " +
                    "dialog.Left = \'100px\';\r\n                dialog.show();");
            // Closes the script block that the resource slices opened.
            __w.Write("\r\n            }\r\n        }\r\n    //  End -->\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.GridTableView __ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridClientSettings __ctrl) {
            // Lets the user drag column headers into the group panel that ShowGroupPanel turns on.
            __ctrl.AllowDragToGroup = true;
            // Names the client function that runs after a column is resized. It must exist in the
            // page script written by __RenderContent1.
            __ctrl.ClientEvents.OnColumnResized = "dgResult_ColResized";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadGrid __BuildControlradGridResults() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.radGridResults = @__ctrl;
            // The stylesheet skin is applied before the explicit settings below, so those settings
            // take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radGridResults";
            @__ctrl.AllowSorting = true;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.AllowFilteringByColumn = true;
            @__ctrl.ShowGroupPanel = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Skin = "Default";
            // Configures the table view and the client settings last, through their own builders,
            // after the grid-level properties are set.
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            this.__BuildControl__control3(@__ctrl.ClientSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control10() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(243, 206, 119);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control11() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(236, 190, 82);
            @__ctrl.Position = 0.5F;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control12() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(210, 157, 44);
            @__ctrl.Position = 1F;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(Telerik.Charting.ColorBlend __ctrl) {
            Telerik.Charting.GradientElement __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            Telerik.Charting.GradientElement __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
            Telerik.Charting.GradientElement __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Telerik.Charting.Styles.FillSettings __ctrl) {
            this.__BuildControl__control9(__ctrl.ComplexGradient);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Telerik.Charting.Styles.FillStyleSeries __ctrl) {
            // Fill type is set to ComplexGradient, so the color blend built into FillSettings
            // below is used. MainColor matches the first stop.
            __ctrl.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
            __ctrl.MainColor = System.Drawing.Color.FromArgb(243, 206, 119);
            this.__BuildControl__control8(__ctrl.FillSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(Telerik.Charting.Styles.StyleSeriesItemTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(Telerik.Charting.Styles.StyleBorder __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(223, 170, 40);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Telerik.Charting.Styles.StyleSeries __ctrl) {
            this.__BuildControl__control7(__ctrl.FillStyle);
            this.__BuildControl__control13(__ctrl.TextAppearance);
            this.__BuildControl__control14(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.ChartSeries __BuildControl__control5() {
            Telerik.Charting.ChartSeries @__ctrl;
            @__ctrl = new Telerik.Charting.ChartSeries();
            @__ctrl.Name = "Series 1";
            this.__BuildControl__control6(@__ctrl.Appearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control20() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(154, 220, 230);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control21() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(121, 207, 220);
            @__ctrl.Position = 0.5F;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.GradientElement __BuildControl__control22() {
            Telerik.Charting.GradientElement @__ctrl;
            @__ctrl = new Telerik.Charting.GradientElement();
            @__ctrl.Color = System.Drawing.Color.FromArgb(89, 185, 204);
            @__ctrl.Position = 1F;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(Telerik.Charting.ColorBlend __ctrl) {
            Telerik.Charting.GradientElement __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            Telerik.Charting.GradientElement __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
            Telerik.Charting.GradientElement __ctrl3;
            __ctrl3 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(Telerik.Charting.Styles.FillSettings __ctrl) {
            this.__BuildControl__control19(__ctrl.ComplexGradient);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(Telerik.Charting.Styles.FillStyleSeries __ctrl) {
            __ctrl.FillType = Telerik.Charting.Styles.FillType.ComplexGradient;
            __ctrl.MainColor = System.Drawing.Color.FromArgb(154, 220, 230);
            this.__BuildControl__control18(__ctrl.FillSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(Telerik.Charting.Styles.StyleSeriesItemTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(Telerik.Charting.Styles.StyleBorder __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(117, 177, 192);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(Telerik.Charting.Styles.StyleSeries __ctrl) {
            this.__BuildControl__control17(__ctrl.FillStyle);
            this.__BuildControl__control23(__ctrl.TextAppearance);
            this.__BuildControl__control24(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Charting.ChartSeries __BuildControl__control15() {
            Telerik.Charting.ChartSeries @__ctrl;
            @__ctrl = new Telerik.Charting.ChartSeries();
            @__ctrl.Name = "Series 2";
            this.__BuildControl__control16(@__ctrl.Appearance);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Charting.ChartSeriesCollection __ctrl) {
            Telerik.Charting.ChartSeries __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            Telerik.Charting.ChartSeries __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(Telerik.Charting.Styles.StyleGridLine __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(226, 218, 202);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(Telerik.Charting.Styles.StyleAxisItemText __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(Telerik.Charting.Styles.StyleAxis __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(226, 218, 202);
            __ctrl.MajorTick.Color = System.Drawing.Color.FromArgb(216, 207, 190);
            this.__BuildControl__control28(__ctrl.MajorGridLines);
            this.__BuildControl__control29(__ctrl.TextAppearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(Telerik.Charting.Styles.StyleTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(Telerik.Charting.TextBlock __ctrl) {
            this.__BuildControl__control32(__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(Telerik.Charting.ChartLabel __ctrl) {
            this.__BuildControl__control31(__ctrl.TextBlock);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(Telerik.Charting.ChartXAxis __ctrl) {
            this.__BuildControl__control27(__ctrl.Appearance);
            this.__BuildControl__control30(__ctrl.AxisLabel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(Telerik.Charting.Styles.StyleGridLine __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(231, 225, 212);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(Telerik.Charting.Styles.StyleGridLine __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(231, 225, 212);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(Telerik.Charting.Styles.StyleAxisItemText __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(Telerik.Charting.Styles.StyleAxis __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(226, 218, 202);
            __ctrl.MajorTick.Color = System.Drawing.Color.FromArgb(226, 218, 202);
            __ctrl.MinorTick.Color = System.Drawing.Color.FromArgb(226, 218, 202);
            this.__BuildControl__control35(__ctrl.MajorGridLines);
            this.__BuildControl__control36(__ctrl.MinorGridLines);
            this.__BuildControl__control37(__ctrl.TextAppearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(Telerik.Charting.Styles.StyleTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(112, 93, 56);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(Telerik.Charting.TextBlock __ctrl) {
            this.__BuildControl__control40(__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(Telerik.Charting.ChartLabel __ctrl) {
            this.__BuildControl__control39(__ctrl.TextBlock);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(Telerik.Charting.ChartYAxis __ctrl) {
            this.__BuildControl__control34(__ctrl.Appearance);
            this.__BuildControl__control38(__ctrl.AxisLabel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(Telerik.Charting.Styles.FillStylePlotArea __ctrl) {
            __ctrl.MainColor = System.Drawing.Color.FromArgb(254, 255, 228);
            __ctrl.SecondColor = System.Drawing.Color.Transparent;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(Telerik.Charting.Styles.StyleBorder __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(226, 218, 202);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(Telerik.Charting.Styles.StylePlotArea __ctrl) {
            // Plot area margins of 18%, 23%, 12% and 10% are parsed with the invariant culture, so
            // the result does not depend on the server's regional settings.
            __ctrl.Dimensions.Margins = Telerik.Charting.Styles.ChartMargins.Parse("18%, 23%, 12%, 10%", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control42(__ctrl.FillStyle);
            this.__BuildControl__control43(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(Telerik.Charting.ChartPlotArea __ctrl) {
            this.__BuildControl__control26(__ctrl.XAxis);
            this.__BuildControl__control33(__ctrl.YAxis);
            this.__BuildControl__control41(__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(Telerik.Charting.Styles.FillStyleChart __ctrl) {
            __ctrl.MainColor = System.Drawing.Color.FromArgb(235, 249, 213);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(Telerik.Charting.Styles.StyleBorder __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(203, 225, 169);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(Telerik.Charting.Styles.StyleChart __ctrl) {
            this.__BuildControl__control45(__ctrl.FillStyle);
            this.__BuildControl__control46(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(Telerik.Charting.Styles.FillStyle __ctrl) {
            __ctrl.MainColor = System.Drawing.Color.Empty;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(Telerik.Charting.Styles.StyleLabel __ctrl) {
            this.__BuildControl__control49(__ctrl.FillStyle);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(Telerik.Charting.Styles.StyleTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(77, 153, 4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(Telerik.Charting.TextBlock __ctrl) {
            // The title text is empty here, so nothing shows unless code elsewhere sets it. Its
            // color, when set, is green (77,153,4).
            __ctrl.Text = "";
            this.__BuildControl__control51(__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(Telerik.Charting.ChartTitle __ctrl) {
            this.__BuildControl__control48(__ctrl.Appearance);
            this.__BuildControl__control50(__ctrl.TextBlock);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(Telerik.Charting.Styles.StyleTextBlock __ctrl) {
            __ctrl.TextProperties.Color = System.Drawing.Color.FromArgb(113, 94, 57);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(Telerik.Charting.Styles.StyleBorder __ctrl) {
            __ctrl.Color = System.Drawing.Color.FromArgb(225, 217, 201);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(Telerik.Charting.Styles.StyleExtendedLabel __ctrl) {
            // Legend corners are all Round with size 6, parsed with the invariant culture just
            // like the margins.
            __ctrl.Corners = Telerik.Charting.Styles.Corners.Parse("Round, Round, Round, Round, 6", global::System.Globalization.CultureInfo.InvariantCulture);
            this.__BuildControl__control54(__ctrl.ItemTextAppearance);
            this.__BuildControl__control55(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(Telerik.Charting.ChartLegend __ctrl) {
            this.__BuildControl__control53(__ctrl.Appearance);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadChart __BuildControlradChartResults() {
            Telerik.Web.UI.RadChart @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadChart();
            this.radChartResults = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radChartResults";
            @__ctrl.Skin = "LightGreen";
            this.__BuildControl__control4(@__ctrl.Series);
            this.__BuildControl__control25(@__ctrl.PlotArea);
            this.__BuildControl__control44(@__ctrl.Appearance);
            this.__BuildControl__control47(@__ctrl.ChartTitle);
            this.__BuildControl__control52(@__ctrl.Legend);
            return @__ctrl;
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton __BuildControlimgUpdReport() {
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.imgUpdReport = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "imgUpdReport";
			@__ctrl.ToolTip = "Update Design Layout";@__ctrl.ImageUrl = "Application_Images/32x32/update_report.png";@__ctrl.OnClientClick = "imgUpdReportPre_Click(this);return false;";return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton __BuildControlimgGridSwitch4() {
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.imgGridSwitch4 = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "imgGridSwitch4";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
			System.Web.UI.ScriptManager @__ctrl;
			@__ctrl = new System.Web.UI.ScriptManager();
			this.ScriptManager1 = @__ctrl;
			@__ctrl.ID = "ScriptManager1";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextRessetH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textRessetH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textRessetH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextGlobalH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textGlobalH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textGlobalH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextColNameH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textColNameH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textColNameH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextColWidthH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textColWidthH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textColWidthH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextMoveColH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textMoveColH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textMoveColH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextTargetIndexH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textTargetIndexH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textTargetIndexH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextHeightH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textHeightH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textHeightH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.TextBox __BuildControltextWidthH() {
			System.Web.UI.WebControls.TextBox @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.TextBox();
			this.textWidthH = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "textWidthH";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
		    System.Web.UI.IParserAccessor @__parser = __ctrl;
		    @__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltextRessetH();
@__parser.AddParsedSubObject(@__ctrl1);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl2 = this.__BuildControltextGlobalH();
@__parser.AddParsedSubObject(@__ctrl2);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl3 = this.__BuildControltextColNameH();
@__parser.AddParsedSubObject(@__ctrl3);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltextColWidthH();
@__parser.AddParsedSubObject(@__ctrl4);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl5 = this.__BuildControltextMoveColH();
@__parser.AddParsedSubObject(@__ctrl5);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltextTargetIndexH();
@__parser.AddParsedSubObject(@__ctrl6);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl7 = this.__BuildControltextHeightH();
@__parser.AddParsedSubObject(@__ctrl7);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n            "));
			System.Web.UI.WebControls.TextBox @__ctrl8 = this.__BuildControltextWidthH();
@__parser.AddParsedSubObject(@__ctrl8);
			@__parser.AddParsedSubObject(new LiteralControl("\r\n        "));
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control56(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
			// Gives the content pane a template that runs __BuildControl__control57 when the pane
			// instantiates its content.
			__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(
				new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57));
			;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogHidden() {
			Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
			@__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
			this.dialogHidden = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "dialogHidden";
			@__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(300);
			@__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            // The Hidden window state keeps the dialog out of view while it is still rendered.
            @__ctrl.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
			this.__BuildControl__control56(@__ctrl.ContentPane);
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control59(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
			__ctrl.AltText = "Maximize";
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control60(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
			__ctrl.AltText = "Minimize";
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control61(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
			__ctrl.AltText = "Close";
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control58(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
			__ctrl.CaptionText = "Please Confirm";
			this.__BuildControl__control59(__ctrl.MaximizeBox);
			this.__BuildControl__control60(__ctrl.MinimizeBox);
			this.__BuildControl__control61(__ctrl.CloseBox);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.Label __BuildControllbUpdMSG() {
			System.Web.UI.WebControls.Label @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.Label();
			this.lbUpdMSG = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "lbUpdMSG";
			@__ctrl.Text = "Do you wish to Update Design Layout?";
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.WebControls.ImageButton __BuildControlbtnUpd() {
			System.Web.UI.WebControls.ImageButton @__ctrl;
			@__ctrl = new System.Web.UI.WebControls.ImageButton();
			this.btnUpd = @__ctrl;
			@__ctrl.TemplateControl = this;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "btnUpd";
			@__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
			@__ctrl.AlternateText = "Update";
			@__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpd_Click);
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control63(System.Web.UI.Control __ctrl) {
		    System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllbUpdMSG();
		    System.Web.UI.IParserAccessor @__parser = __ctrl;
			@__parser.AddParsedSubObject(__ctrl1);
			System.Web.UI.WebControls.ImageButton @__ctrl2 = this.__BuildControlbtnUpd();
@__parser.AddParsedSubObject(@__ctrl2);
			__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control63));
		}

		/// <summary>
		/// Lays out the confirm dialog as a two-row table: the message spans the top row, and the
		/// bottom row holds a plain cancel image on the left and the update button on the right.
		/// </summary>
		private void __Render__control63(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
			__w.Write("\r\n                <table>\r\n                    <tr>\r\n      " +
				"                  <td colspan=\"2\">\r\n                            ");
			parameterContainer.Controls[0].RenderControl(__w);
			__w.Write("\r\n                        </td>\r\n                    </tr>\r\n        " +
				"            <tr>\r\n                        <td align=\"left\">\r\n          " +
				"                  <img title=\"Close\" onclick=\"var dialog = $find(\'");
			// The cancel image hides the dialog on the client by looking it up with $find through
			// its client ID. No postback happens.
			__w.Write(((System.Web.UI.Control)(this.dialogUpdConfirm)).ClientID);
			__w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/" +
				"cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n     " +
				"                   <td align=\"right\">\r\n                            ");
			parameterContainer.Controls[1].RenderControl(__w);
			__w.Write("\r\n                        </td>\r\n                    </tr>\r\n            " +
				"     </table>\r\n            ");
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control62(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
			__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(
				new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control63));
			;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogUpdConfirm() {
			Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
			@__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
			this.dialogUpdConfirm = @__ctrl;
			@__ctrl.ApplyStyleSheetSkin(this);
			@__ctrl.ID = "dialogUpdConfirm";
			@__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(118);
			@__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(361);
			@__ctrl.Modal = true;
			@__ctrl.Left = System.Web.UI.WebControls.Unit.Pixel(150);
			@__ctrl.Top = System.Web.UI.WebControls.Unit.Pixel(150);
			this.__BuildControl__control58(@__ctrl.Header);
			this.__BuildControl__control62(@__ctrl.ContentPane);
			return @__ctrl;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.HtmlControls.HtmlForm __BuildControlaspnetForm() {
			System.Web.UI.HtmlControls.HtmlForm @__ctrl;
			@__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
			this.aspnetForm = @__ctrl;
			@__ctrl.TemplateControl = this;
			// The name aspnetForm is what the head script uses to reach the hidden ele_ fields,
			// through document.aspnetForm.
			@__ctrl.Name = "aspnetForm";
			@__ctrl.ID = "aspnetForm";
		   System.Web.UI.IParserAccessor @__parser = @__ctrl;
// Reordering these additions would shift the Controls indices that __RenderaspnetForm renders by
// position.
Telerik.Web.UI.RadGrid radGridResults;
radGridResults= this.__BuildControlradGridResults();
		   @__parser.AddParsedSubObject(radGridResults);
Telerik.Web.UI.RadChart radChartResults;
radChartResults= this.__BuildControlradChartResults();
@__parser.AddParsedSubObject(radChartResults);
			System.Web.UI.WebControls.ImageButton imgUpdReport;
imgUpdReport= this.__BuildControlimgUpdReport();
@__parser.AddParsedSubObject(imgUpdReport);
System.Web.UI.WebControls.ImageButton imgGridSwitch4;
imgGridSwitch4= this.__BuildControlimgGridSwitch4();
@__parser.AddParsedSubObject(imgGridSwitch4);
System.Web.UI.ScriptManager ScriptManager1;
ScriptManager1= this.__BuildControlScriptManager1();
@__parser.AddParsedSubObject(ScriptManager1);
Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
dialogHidden= this.__BuildControldialogHidden();
@__parser.AddParsedSubObject(dialogHidden);
Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogUpdConfirm;
dialogUpdConfirm= this.__BuildControldialogUpdConfirm();
@__parser.AddParsedSubObject(dialogUpdConfirm);
			// With a render delegate set, the form's children appear only where __RenderaspnetForm
			// renders them, not automatically in the order they were added.
			@__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderaspnetForm));
			return @__ctrl;
		}

		/// <summary>
		/// Writes the grid and chart blocks, the toolbox, the hidden position inputs and the two
		/// dialogs, all inside the form.
		/// </summary>
		private void __RenderaspnetForm(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
			__w.Write(" \r\n");
			
    if (dgNode != null) {
        // The grid block appears only when dgNode is present and the report is a "Grid", or is not
        // a "Trend Chart" and has ShowSummaryGrid set.
        if (gReport.Type == "Grid" || (gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid)) {
        
			__w.Write("\r\n<div id=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("\" style=\"position:absolute;left:");
			// Left and top come from attributes of dgNode. Each value is followed by "px", so a
			// stored value of 40 becomes left:40px.
			__w.Write(LayUtil.GetAttribute(dgNode, "left"));
			__w.Write("px;top:");
			__w.Write(LayUtil.GetAttribute(dgNode, "top"));
			__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td v" +
				"align=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("\" height=\"7\" width=\"8\"></td>\r\n    <td>\r\n        <a style=\'color:");
			__w.Write(LayUtil.GetAttribute(dgNode, "color"));
			// The "Grid" link calls saveredirect with 'resultset' and two empty arguments. The
			// grid itself, Controls[0], renders directly after the link.
			__w.Write("\' href=\"javascript:saveredirect(\'resultset\',\'\',\'\');\">Grid</a>\r\n        ");
			parameterContainer.Controls[0].RenderControl(__w);
			__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
			
        }
    }
    
			
    // The chart block appears for every non-Grid report when dgNode is present. Its div id has a
    // _chart suffix.
    if (dgNode != null && gReport.Type != "Grid") {
    
			__w.Write("\r\n<div id=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("_chart\" style=\"position:absolute;left:");
			// The chart's position comes from the chartleft and charttop attributes, so the chart
			// and the grid are positioned independently on the same node.
			__w.Write(LayUtil.GetAttribute(dgNode, "chartleft"));
			__w.Write("px;top:");
			__w.Write(LayUtil.GetAttribute(dgNode, "charttop"));
			__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td v" +
				"align=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("_chart\" height=\"7\" width=\"8\"></td>\r\n    <td>\r\n        <a style=\'color:");
			__w.Write(LayUtil.GetAttribute(dgNode, "color"));
			__w.Write("\' href=\"javascript:saveredirect(\'chart\',\'\',\'\');\">Chart</a>\r\n        ");
			// Controls[1] is the chart, following the order set in __BuildControlaspnetForm.
			parameterContainer.Controls[1].RenderControl(__w);
			__w.Write("\r\n    </td>\r\n </tr>\r\n</table>\r\n</div>\r\n");
			
    }
    
			// The toolbox position comes from toolboxleft and toolboxtop on the root element of
			// xmlForm. Its markup is built from resource slices and query values.
			__w.Write("\r\n<div id=\"ele_toolbox\" style=\"position:absolute;left:");
			__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft"));
			__w.Write("px;top:");
			__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop"));
			this.WriteUTF8ResourceString(__w, 12002, 430, true);
			// The resultset and sys_report_id query values each pass through LayUtil.ScriptArg
			// before they are placed in the toolbox links.
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			this.WriteUTF8ResourceString(__w, 12432, 281, true);
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			this.WriteUTF8ResourceString(__w, 12713, 283, true);
			__w.Write(LayUtil.ScriptArg(Request.QueryString["sys_report_id"]));
			__w.Write("\'><img src=\"Application_Images/32x32/screen_design.png\" border=\"0\" title=\"Screen Des" +
				"ign\" height=\"32\" width=\"32\"></a></td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"" +
				"32px\"><a href=\"javascript:saveredirect(\'pdf\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'\');\"><img src=\"Application_Images/32x32/PDF_Icon_prop.png\" border=\"0\" title=" +
				"\"PDF properties\" height=\"32\" width=\"32\"></a></td>\r\n  </tr>\r\n  <tr>\r\n    <td wid" +
				"th=\"15\"></td>\r\n    <td width=\"32px\">");
			// Controls[2] (the update button) and Controls[3] (the grid switch) fill the second
			// row of the toolbox table.
			parameterContainer.Controls[2].RenderControl(__w);
			__w.Write("</td>\r\n    <td width=\"15\"></td>\r\n    <td width=\"32px\">");
			parameterContainer.Controls[3].RenderControl(__w);
			__w.Write("</td>\r\n  </tr>\r\n</table>\r\n\r\n\r\n</td>\r\n</tr>\r\n<tr>\r\n<td height=\"14\" width=\"1" +
				"09\" background=\"Application_Images/Custom/Bottom_Toolbar.png\"></td>\r\n</tr>\r\n</table" +
				">\r\n</div>\r\n");
			// Controls[4], the script manager, is rendered after the toolbox block.
			parameterContainer.Controls[4].RenderControl(__w);
			__w.Write("\r\n");
			// One hidden input per dgHeader child, named ele_<name>, to receive the "top,left"
			// string written by the head script.
			foreach (XmlNode n  in dgHeader.ChildNodes) { 
			__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
			__w.Write(n.Name);
			__w.Write("\" id=\"Hidden1\"/>\r\n");
			}
        	    // Grid and chart inputs use the same conditions as the script statements, so each
        	    // field the script assigns has a matching input.
        	    if(gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid){
        	    
			__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("\" id=\"Hidden2\"/>\r\n");
			
        	    }
        	    
                if(gReport.Type != "Grid") {
        	    
			__w.Write("\r\n<input type=\"hidden\" name=\"ele_");
			__w.Write(dgNode.Name);
			__w.Write("_chart\" id=\"Hidden3\"/>\r\n");
			
                }
        	    
			// The toolbox input is written for every report, matching the toolbox statement that
			// the script always emits.
			__w.Write("\r\n\r\n<input type=\"hidden\" name=\"ele_toolbox\" />\r\n\r\n");
			// Controls[5] is the hidden textbox dialog and Controls[6] is the confirm dialog. Both
			// are rendered last in the form.
			parameterContainer.Controls[5].RenderControl(__w);
			__w.Write("\r\n      ");
			parameterContainer.Controls[6].RenderControl(__w);
			__w.Write("\r\n\r\n");
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
		    System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlaspnetForm();
		    System.Web.UI.IParserAccessor @__parser = __ctrl;
			@__parser.AddParsedSubObject(__ctrl1);
			__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent2));
		}
		
		/// <summary>
		/// Sets the page background and color, writes one absolutely positioned div for each layout
		/// item in dgHeader, renders the form, and then calls UpdateForm.
		/// </summary>
		private void __RenderContent2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
			
            // The background image is fixed. The page color comes from the pagecolor attribute on
            // the root element of xmlForm.
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.background = \"" +
                    "Application_Images/Custom/BG_Grid.gif\";\r\n    document.body.bgColor = \'");
			__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor"));
			__w.Write("\';\r\n</script>\r\n\r\n");
			foreach (XmlNode node1 in dgHeader.ChildNodes) { 
        	    // Items whose names begin with "result" in any letter case are skipped. Names
        	    // shorter than six characters always pass, so "res" is drawn but "ResultGrid" is
        	    // not.
        	    if (node1.Name.Length < 6 || node1.Name.Substring(0, 6).ToLower() != "result") { 
        	    
			__w.Write("\r\n\r\n<div id=\"ele_");
			__w.Write(node1.Name);
			__w.Write("\" style=\"position:absolute;left:");
			__w.Write(LayUtil.GetAttribute(node1, "left"));
			__w.Write("px;top:");
			__w.Write(LayUtil.GetAttribute(node1, "top"));
			__w.Write("px;\">\r\n<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n <tr>\r\n  <td v" +
				"align=\"top\"><img src=\"Application_Images/Custom/handle.gif\" name=\"ele_");
			__w.Write(node1.Name);
			__w.Write("\" height=\"7\" width=\"8\"></td>\r\n  ");

                   // The label test is a separate if, so a "label" item gets a label cell here. It
                   // then falls through the chain below without matching any other prefix, and so
                   // gets only one cell.
                   if(node1.Name.Length >= 5 && node1.Name.Substring(0, 5).ToLower() == "label") { 
                   
			__w.Write("\r\n  <td bgcolor=\"#aaaaa\"><a href=\"javascript:saveredirect(\'label\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\"><font style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;");
			// Bold is added only when the font-bold attribute is exactly "true".
			if(LayUtil.GetAttribute(node1, "font-bold") == "true") {
			__w.Write(" font-weight:bold;");
			}
			__w.Write("color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write("\">");
			// Shows "(Blank)" when LayUtil.RplTm returns an empty string, so the label still has
			// something to click.
			if(LayUtil.RplTm(Application, node1.InnerText).Length > 0) {
			__w.Write(LayUtil.RplTm(Application, node1.InnerText));
			}
			else{
			__w.Write("(Blank)");
			}
			__w.Write("</font></a></td>\r\n  ");
			
                   }
                   // Filters render as a read-only select whose single option holds the node's
                   // inner text. The width attribute is written twice, once in each style
                   // attribute.
                   if(node1.Name.Length >= 6 && node1.Name.Substring(0, 6).ToLower() == "filter") { 
                   
			__w.Write("\r\n  <td bgcolor=\"#aaaaaa\"><select readonly style=\"cursor:hand; width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px;\" onclick=\"javascript:saveredirect(\'filter\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\" style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write(";\"><option>");
			__w.Write(node1.InnerText);
			__w.Write("</option></select></td>\r\n  ");
			
                   }
                   else if(node1.Name.Length >= 9 && node1.Name.Substring(0, 9).ToLower() == "hyperlink") { 
                          // Hyperlinks without an image attribute render as styled text from
                          // LayUtil.RplTm. With an image attribute, they render as that image,
                          // using imagealt as the title.
                          if(LayUtil.GetAttribute(node1, "image").Length == 0) { 
                          
			__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'hyperlink\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\"><font style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write("\">");
			__w.Write(LayUtil.RplTm(Application, node1.InnerText));
			__w.Write("</font></a></td>\r\n    ");

                          }
                          else{

                          
			__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'hyperlink\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\"><img src=\"");
			__w.Write(LayUtil.GetAttribute(node1, "image"));
			__w.Write("\" border=\"0\" title=\"");
			__w.Write(LayUtil.GetAttribute(node1, "imagealt"));
			__w.Write("\"></a></td>\r\n    ");
			
                          }
                   }
                   else if(node1.Name.Length >= 5 && node1.Name.Substring(0, 5).ToLower() == "field") {
                            // The "fieldc" prefix is tested before the general field case, so
                            // "fieldcombo1" becomes a select and "field2" becomes a text input.
                            if(node1.Name.Length >= 6 && node1.Name.Substring(0, 6).ToLower() == "fieldc")   {
                            
			__w.Write("\r\n      <td bgcolor=\"#aaaaaa\"><select readonly style=\"cursor:hand; ");
			// Uses the width attribute only when LayUtil.IsNumeric accepts it. Otherwise the
			// select falls back to LayUtil.DDDefWidth.
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "width"))) {
			__w.Write(" width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px; ");
			}
			else{
			__w.Write("width:");
			__w.Write(LayUtil.DDDefWidth);
			__w.Write("px; ");
			}
			__w.Write("\" onclick=\"javascript:saveredirect(\'fieldcombo\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\" style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write(";\"><option>");
			__w.Write(node1.InnerText);
			__w.Write("</option></select></td>\r\n    ");

                            }
                            else{

                            
			// Plain fields render as read-only inputs that show and are named by the node's inner
			// text. The width falls back to LayUtil.TextDefWidth.
			__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "width"))) {
			__w.Write(" width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px;  ");
			}
			else{
			__w.Write("width:");
			__w.Write(LayUtil.TextDefWidth);
			__w.Write("px; ");
			}
			// Height is written only when it is numeric; unlike width, there is no fallback.
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "height"))) {
			__w.Write(" height:");
			__w.Write(LayUtil.GetAttribute(node1, "height"));
			__w.Write("px; ");
			}
			__w.Write(" \" onclick=\"javascript:saveredirect(\'field\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\" name=\"");
			__w.Write(node1.InnerText);
			__w.Write("\" tabindex=\"");
			__w.Write(LayUtil.GetAttribute(node1, "tabindex"));
			__w.Write("\" style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write("\" value=\"");
			__w.Write(node1.InnerText);
			__w.Write("\"></td>\r\n    ");

                            }
                   }
                   else if(node1.Name.Length >= 5 && node1.Name.Substring(0, 5).ToLower() == "image") { 
                   string candidateImage = "";
                   // An image node with empty inner text shows hb_blankimg.gif, so the item still
                   // has a clickable area.
                   if(node1.InnerText.Length == 0) { candidateImage = "hb_blankimg.gif"; } else { candidateImage = node1.InnerText; }
                   
			__w.Write("\r\n   <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'image\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\"><img src=\"");
			__w.Write(candidateImage);
			__w.Write("\" border=\"0\" ");
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "width"))) {
			__w.Write("width=\"");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("\" ");
			}
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "height"))) {
			__w.Write("height=\"");
			__w.Write(LayUtil.GetAttribute(node1, "height"));
			__w.Write("\" ");
			}
			__w.Write("></a></td>\r\n  ");
			
                   }
                   else if(node1.Name.Length >= 13 && node1.Name.Substring(0, 13).ToLower() == "readonlyfield") { 
                   
			// Read-only fields render as styled text that links to saveredirect. Width and height
			// follow the same numeric checks and fallback as plain fields, and empty text shows
			// "(Blank)".
			__w.Write("\r\n    <td bgcolor=\"#aaaaaa\"><a href=\"javascript:saveredirect(\'readonlyfield\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["resultset"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\"><font style=\"");
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "width"))) {
			__w.Write(" width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px;  ");
			}
			else{
			__w.Write("width:");
			__w.Write(LayUtil.TextDefWidth);
			__w.Write("px; ");
			}
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "height"))) {
			__w.Write(" height:");
			__w.Write(LayUtil.GetAttribute(node1, "height"));
			__w.Write("px; ");
			}
			__w.Write(" font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write("\">\r\n        ");
			if(LayUtil.RplTm(Application, node1.InnerText).Length > 0) {
			__w.Write(LayUtil.RplTm(Application, node1.InnerText));
			}
			else{
			__w.Write("(Blank)");
			}
			__w.Write("</font></a></td>\r\n  ");
			
                   }
                   else if(node1.Name.Length >= 4 && node1.Name.Substring(0, 4).ToLower() == "sys_") {
                   
			// Items prefixed "sys_" render like plain fields, but their click passes 'sys_field'
			// to saveredirect.
			__w.Write("\r\n    <td><input readonly style=\"cursor:hand; ");
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "width"))) {
			__w.Write(" width:");
			__w.Write(LayUtil.GetAttribute(node1, "width"));
			__w.Write("px;  ");
			}
			else{
			__w.Write("width:");
			__w.Write(LayUtil.TextDefWidth);
			__w.Write("px; ");
			}
			if(LayUtil.IsNumeric(LayUtil.GetAttribute(node1, "height"))) {
			__w.Write(" height:");
			__w.Write(LayUtil.GetAttribute(node1, "height"));
			__w.Write("px; ");
			}
			__w.Write("\" onclick=\"javascript:saveredirect(\'sys_field\',\'");
			__w.Write(LayUtil.ScriptArg(Request.QueryString["form"]));
			__w.Write("\',\'");
			__w.Write(node1.Name);
			__w.Write("\');\" name=\"");
			__w.Write(node1.InnerText);
			__w.Write("\" tabindex=\"");
			__w.Write(LayUtil.GetAttribute(node1, "tabindex"));
			__w.Write("\" style=\"font-family:");
			__w.Write(LayUtil.GetAttribute(node1, "font-family"));
			__w.Write(";font-size:");
			__w.Write(LayUtil.GetAttribute(node1, "font-size"));
			__w.Write("px;color:");
			__w.Write(LayUtil.GetAttribute(node1, "color"));
			__w.Write("\" value=\"");
			__w.Write(node1.InnerText);
			__w.Write("\"></td>\r\n   ");

                   }

			// Closes the table and div for each item that passed the "result" test, whichever
			// branch, if any, supplied its cell.
			__w.Write("\r\n </tr>\r\n</table>\r\n</div>\r\n");
        	    }
        	    
			}
			// The form, with its grid, chart, toolbox and hidden inputs, is rendered after all the
			// layout items.
			parameterContainer.Controls[0].RenderControl(__w);
			// UpdateForm is called after the form markup, so the elements it reaches already exist
			// in the document.
			__w.Write("\r\n\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    UpdateForm();\r\n<" +
				"/script>\r\n\r\n");
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControlTree(reportmngpdflayout_aspx __ctrl) {
			
            // Must be set here, before the page's PreInit stage, for the master page to apply.
            this.MasterPageFile = "~/Admin.master";
            this.InitializeCulture();
			// The keys "head" and "ContentPlaceHolder1" must match placeholder IDs in Admin.master
			// for the content to appear.
			this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(
				new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
			this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(
				new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
			// The literals added to the page itself hold only line breaks.
			System.Web.UI.IParserAccessor @__parser = __ctrl;
			__parser.AddParsedSubObject(new LiteralControl("\r\n"));
			__parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void FrameworkInitialize() {
		    base.FrameworkInitialize();
		    this.SetStringResourcePointer(reportmngpdflayout_aspx.__stringResource, 0);
		    this.__BuildControlTree(this);
		    this.AddWrappedFileDependencies(reportmngpdflayout_aspx.__fileDependencies);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override int GetTypeHashCode() {
			return 1309933515;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public override void ProcessRequest(System.Web.HttpContext context) {
			base.ProcessRequest(context);
		}
	}
}
