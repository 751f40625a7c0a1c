/*
 * Builds the server control tree of a Web Forms page for editing a report's settings, on top of
 * ReportMngProperty, whose fields receive the named controls and whose methods handle every wired
 * event. The constructor fills three static fields once; FrameworkInitialize then points the page
 * at the shared string resource, calls __BuildControlTree, and adds file dependencies.
 * __BuildControlTree picks Admin.master and registers two content templates; the second builds a
 * form with a script manager and UpdatePanel1, whose template lays out the toolbar, three
 * collapsible step panels, a run button and two dialogs. Each builder returns its control to the
 * builder one level up, so the call nesting mirrors the markup nesting.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO.Compression;
    using System.Runtime.CompilerServices;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.DataAccess;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.Web.UI;
    using Infragistics.Web.UI.DataSourceControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.EditorControls;
    using Infragistics.Web.UI.NavigationControls;
    using Telerik.Web.UI;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// Implementing IHttpHandler lets the runtime hand a request straight to an instance of this
    /// type. ProcessRequest at the bottom only forwards to the Page pipeline of the base class, so
    /// all request handling, event dispatch and rendering still go through the normal Page life
    /// cycle, with ReportMngProperty supplying the fields and event handlers that the builders
    /// below refer to through this.
    /// </summary>
    public class reportmngproperty_aspx : ReportMngProperty, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It guards the
        /// one-time work in the constructor, and it is set true only after both __stringResource
        /// and __fileDependencies already hold values, so every later construction finds them
        /// filled and skips straight to setting AppRelativeVirtualPath.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle to the page's string resource, obtained once through ReadStringResource and
        /// handed to SetStringResourcePointer on every request. CreateResourceBasedLiteralControl
        /// and WriteUTF8ResourceString read markup out of it by offset and size, so those numbers
        /// below only have meaning against this resource.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, computed once in the constructor and added to
        /// each instance in FrameworkInitialize through AddWrappedFileDependencies, so the wrapping
        /// cost is paid only on the first construction.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// A new instance is constructed for each request. AppRelativeVirtualPath is assigned every
        /// time because it is per instance, while the string resource and dependency list are
        /// static and are built only when __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public reportmngproperty_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/ReportMngProperty.aspx";
            if ((reportmngproperty_aspx.__initialized == false)) {
                // ReadStringResource runs before the dependency list is built; both results go
                // into static fields, and __initialized is assigned last in this block, after both
                // of them hold values.
                reportmngproperty_aspx.__stringResource = this.ReadStringResource();
                // Four paths: the page markup, Admin.master with its .cs file, and this page's own
                // .cs file. ASP.NET treats an edit to any of them as a change to this page, which
                // matters because the master page and the base class both shape what this page
                // builds and renders.
                dependencies = new string[4];
                dependencies[0] = "~/ReportMngProperty.aspx";
                dependencies[1] = "~/Admin.master";
                dependencies[2] = "~/Admin.master.cs";
                dependencies[3] = "~/ReportMngProperty.aspx.cs";
                reportmngproperty_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                reportmngproperty_aspx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent1));
        }
        
        /// <summary>
        /// Writes a script block into the head content. It calls setmenuenable('disableall') on
        /// window.parent.parent, two window levels up (for a top-level window, parent is the window
        /// itself), and defines btnCpyPre_Clicked, the function that btnCpyReport calls from its
        /// OnClientClick.
        /// </summary>
        private void __RenderContent1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    window.parent.parent.setmenuena" +
                    "ble(\'disableall\');\r\n\r\n    function btnCpyPre_Clicked(sender) {\r\n        var dialog =" +
                    " $find(\'");
            // The ClientID is read while rendering, after UpdatePanel1 has instantiated its
            // template and the naming containers above the dialog have fixed its prefix, so the id
            // written into the script matches the one the dialog renders with; $find then looks up
            // that client object and show() opens the copy confirmation.
            __w.Write(this.dialogCpyConfirm.ClientID);
            __w.Write("\');\r\n        dialog.show();\r\n    }\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ToolkitScriptManager __BuildControlToolkitScriptManager1() {
            AjaxControlToolkit.ToolkitScriptManager @__ctrl;
            @__ctrl = new AjaxControlToolkit.ToolkitScriptManager();
            // Like every named builder here, the new control is stored in its field before any
            // property is set, so ReportMngProperty code can reach it through that field once this
            // part of the tree has been built.
            this.ToolkitScriptManager1 = @__ctrl;
            // ApplyStyleSheetSkin runs before the explicit assignments that follow, so a skin from
            // the page's style sheet theme only supplies defaults and any property set on the next
            // lines overrides it; moving this call after them would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ToolkitScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlphSortBy() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Starts with no children and is the first child of UpdatePanel1's template; whatever
            // it shows has to be added through the phSortBy field by server code.
            this.phSortBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phSortBy";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbTTL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbTTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbTTL";
            // Fixed page title text; unlike lbSaveMsg it is not expected to change, but as a Label
            // its Text would still be kept in view state if server code assigned it.
            @__ctrl.Text = "Report Builder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Report Name:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbReportName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The report name has no validator or length limit attached here, so whatever the user
            // types arrives unchanged in tbReportName.Text on the next postback, for example when
            // btnSaveReport is clicked.
            this.tbReportName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbReportName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Category:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddCategory() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            // The category dropdown gets no items, no auto-postback flag and no ValueChanged
            // handler here, so its list must be filled through the ddCategory field, and its
            // selection is only read during a postback raised by another control such as
            // btnSaveReport.
            this.ddCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            // DropDownList mode lets the user pick from the items but not type free text, which
            // keeps the posted value to one of the loaded entries; every WebDropDown on this page
            // uses the same mode.
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSaveReport() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnSaveReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveReport";
            @__ctrl.ImageUrl = "~/Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.ToolTip = "Save report";
            // Inside UpdatePanel1 this image button causes a partial postback rather than a full
            // page post; btnSaveReport_Click runs after the posted values of all inputs in the
            // form, including the name, category and every option dropdown, have been loaded.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSaveReport_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnSelUsers() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnSelUsers = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSelUsers";
            @__ctrl.ImageUrl = "~/Application_Images/24x24/security.png";
            @__ctrl.ToolTip = "Access Control";
            // Same wiring as the save button: a partial postback that runs btnSelUsers_Click. The
            // handler receives ImageClickEventArgs with the click coordinates inside the image,
            // which only matter if the handler reads them.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnSelUsers_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCpyReport() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCpyReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCpyReport";
            @__ctrl.ImageUrl = "~/Application_Images/24x24/copy_report.png";
            @__ctrl.ToolTip = "Copy Report";
            // The trailing return false cancels the browser's submit, so this button never posts
            // back, which is why no server Click handler is attached. The copy reaches the server
            // only through btnCpy inside dialogCpyConfirm after the user confirms in the dialog
            // opened by btnCpyPre_Clicked.
            @__ctrl.OnClientClick = "btnCpyPre_Clicked(this);return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbSaveMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSaveMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSaveMsg";
            // Starts empty whenever the tree is built; text that server code assigns later is held
            // in view state across postbacks, so a message stays visible until code clears or
            // replaces it.
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReportFields() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Given no text: CollapsiblePanelExtenderReportFields names it as TextLabelID and
            // writes its CollapsedText or ExpandedText into it on the client whenever the step
            // panel opens or closes.
            this.lblReportFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReportFields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReportFieldsHeader() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportFieldsHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlReportFieldsHeader";
            // A 20 px by 900 px strip that the report-fields extender uses as both its collapse
            // and its expand control, so a click anywhere on it toggles pnlReportFields.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            // Child content is added through IParserAccessor.AddParsedSubObject in document order,
            // so the whitespace literals and controls keep the same sibling order, and the same
            // child indexes, that the markup had.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblReportFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Report Type:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name "td" makes HtmlTableCell render an ordinary data cell rather than a
            // header cell; every cell built on this page passes the same tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control9() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            // Server code reads back the Value strings, not item positions. Grid, Column Chart,
            // Pie Chart and Trend Chart each use the same string for Text and Value, so changing a
            // display name here also changes the value that ddlReportType reports.
            @__ctrl.Text = "Grid";
            @__ctrl.Value = "Grid";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control10() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Column Chart";
            @__ctrl.Value = "Column Chart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control11() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Pie Chart";
            @__ctrl.Value = "Pie Chart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control12() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Trend Chart";
            @__ctrl.Value = "Trend Chart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Infragistics.Web.UI.ListControls.DropDownItemCollection __ctrl) {
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl2;
            __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl4;
            __ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            // Turns on an automatic postback when the selected value changes, so
            // ddlReportType_ValueChanged runs as soon as the user picks a type instead of waiting
            // for a button; inside UpdatePanel1 that postback is partial.
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            // Empty alternate text for the dropdown's arrow image; the same setting is repeated
            // for the button of every WebDropDown on this page.
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlReportType() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlReportType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlReportType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            // The items collection, postback flags and arrow button are objects the WebDropDown
            // already owns, so these helpers fill them in place instead of assigning new ones.
            this.__BuildControl__control8(@__ctrl.Items);
            this.__BuildControl__control13(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control14(@__ctrl.Button);
            // The handler is attached after the items exist; it fires on a postback in which the
            // posted selection differs from the value restored from the previous request.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddlReportType_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlReportType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbShowSummaryGrid() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShowSummaryGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowSummaryGrid";
            // Hidden until server code sets Visible; a hidden control renders nothing and posts
            // nothing. AutoPostBack is not set, so cbShowSummaryGrid_CheckedChanged runs only
            // during a later postback raised by some other control, once a changed checked state
            // is posted.
            @__ctrl.Visible = false;
            @__ctrl.Text = "Show Summary Grid";
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowSummaryGrid_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlcbShowSummaryGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Each row builder fills the row's existing Cells collection through a helper and
            // returns the row to __BuildControl__control3, which adds the rows in display order.
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Master Table";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlMasterTables() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlMasterTables = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMasterTables";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control20(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control21(@__ctrl.Button);
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddlMasterTables_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlMasterTables();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroupBy";
            @__ctrl.Text = "Group By:";
            // Starts hidden along with ddlGroupByField; their Visible flags are separate, so
            // showing the Group By row takes setting both.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblGroupBy();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlGroupByField() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlGroupByField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupByField";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            // Hidden, with no items, no auto-postback and no handler: it appears only after server
            // code sets Visible and fills it, and its selection is read only while handling a
            // postback from another control.
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control26(@__ctrl.Button);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlGroupByField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSortBy() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSortBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSortBy";
            @__ctrl.Text = "Sort By:";
            // Starts hidden like the Sort By dropdown next to it; the direction radios in the
            // following row are not hidden, so they show even while this label and dropdown are
            // hidden.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblSortBy();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlSortByField() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlSortByField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSortByField";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            // Same pattern as the group-by field: hidden, filled and shown by server code, and
            // read during some other control's postback because it raises none itself.
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control31(@__ctrl.Button);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlSortByField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Empty cell holding only whitespace, so the direction radios land in the second
            // column, under the dropdowns of the rows above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradioAsc() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioAsc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioAsc";
            // Both radios share GroupName "Sorting", so the browser lets only one be checked;
            // Ascending starts checked. Neither posts back nor has a handler, so the direction is
            // read from Checked while handling another postback.
            @__ctrl.Checked = true;
            @__ctrl.GroupName = "Sorting";
            @__ctrl.Text = "Ascending";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradioDesc() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radioDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radioDesc";
            @__ctrl.Checked = false;
            @__ctrl.GroupName = "Sorting";
            @__ctrl.Text = "Descending";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl1;
            @__ctrl1 = this.__BuildControlradioAsc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.__BuildControlradioDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            // Both direction radios go in a single cell, so they sit side by side with a
            // whitespace literal between them.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTrendField() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTrendField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTrendField";
            @__ctrl.Text = "Trend Field:";
            // Starts hidden, as does ddlTrendField beside it; both Visible flags have to be set
            // for the Trend Field row to show.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblTrendField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlTrendField() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlTrendField = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrendField";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            // Hidden, with no items, postback flag or handler; like the other field dropdowns it
            // is filled and shown by server code and read during another control's postback.
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control40(@__ctrl.Button);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTrendField();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTimePeriod() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTimePeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTimePeriod";
            @__ctrl.Text = "Time Period:";
            // Starts hidden with ddlTimePeriod; unlike the trend-field row, the dropdown in this
            // row posts back when changed.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblTimePeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control47() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Year";
            @__ctrl.Value = "Year";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control48() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Quarter";
            @__ctrl.Value = "Quarter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control49() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Month";
            @__ctrl.Value = "Month";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control50() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Week";
            @__ctrl.Value = "Week";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control51() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Day";
            // The only time-period item whose Value differs from its Text: choosing Day posts
            // "DW", so server code testing for this period must compare against "DW", not "Day".
            @__ctrl.Value = "DW";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control52() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Hour";
            @__ctrl.Value = "Hour";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(Infragistics.Web.UI.ListControls.DropDownItemCollection __ctrl) {
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl2;
            __ctrl2 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl2);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl3;
            __ctrl3 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl3);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl4;
            __ctrl4 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl4);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl5;
            __ctrl5 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl5);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl6;
            __ctrl6 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlTimePeriod() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlTimePeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTimePeriod";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            // Here the postback flag is set before the items, the reverse of ddlReportType; both
            // are just properties filled before the control takes part in the page, so the order
            // makes no difference.
            this.__BuildControl__control45(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control46(@__ctrl.Items);
            this.__BuildControl__control53(@__ctrl.Button);
            // The auto-postback flag makes ddlTimePeriod_ValueChanged run as soon as the period
            // changes, even though the dropdown itself starts hidden and only reacts once it is
            // visible.
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddlTimePeriod_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTimePeriod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control42(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTrendDateRng() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTrendDateRng = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTrendDateRng";
            @__ctrl.Text = "Date Range:";
            // Hidden at first, while the controls in pnlTrendDateRng beside it are not all hidden;
            // showing the whole row needs this label's Visible set by server code.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblTrendDateRng();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlTrendDateRngType() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlTrendDateRngType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrendDateRngType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Visible is set true explicitly, but a control renders only when every ancestor is
            // visible too, so this dropdown shows only when pnlTrendDateRng and the cells above it
            // are visible. It has no items here; picking one posts back to
            // ddlTrendDateRngType_ValueChanged.
            @__ctrl.Visible = true;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control58(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control59(@__ctrl.Button);
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddlTrendDateRngType_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlTrendDateRngVal() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlTrendDateRngVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTrendDateRngVal";
            // Visible but without items, postback flag or handler, so it is filled by server code
            // and read only while handling some other postback such as imgTrendDateRngSel's click.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = true;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadDatePicker __BuildControldpTrendDateRng1() {
            Telerik.Web.UI.RadDatePicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadDatePicker();
            this.dpTrendDateRng1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpTrendDateRng1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            // Both RadDatePicker controls start hidden at 100 px wide; they stay out of the output
            // until server code sets Visible on each.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadDatePicker __BuildControldpTrendDateRng2() {
            Telerik.Web.UI.RadDatePicker @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadDatePicker();
            this.dpTrendDateRng2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpTrendDateRng2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgTrendDateRngSel() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgTrendDateRngSel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgTrendDateRngSel";
            // The URL has no ~/ prefix, so it resolves relative to the page's own folder; the page
            // sits at the application root, so it reaches the same Application_Images folder as
            // the ~/ paths used elsewhere.
            @__ctrl.ImageUrl = "Application_Images/16x16/select_16px.png";
            @__ctrl.ToolTip = "Select";
            // The select button has no OnClientClick, so it always posts back (partially, inside
            // UpdatePanel1) and runs imgTrendDateRngSel_Click with the current values of the range
            // dropdowns and date pickers.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgTrendDateRngSel_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlTrendDateRng() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlTrendDateRng = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlTrendDateRng";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Markup before ddlTrendDateRngType comes from the page string resource at offset 5888
            // with size 271, and the closing markup from offset 6159 with size 258; these only
            // work because SetStringResourcePointer was called first in FrameworkInitialize. The
            // inline literals between the controls close one table cell and open the next, so each
            // of the five controls gets its own cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5888, 271, true));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTrendDateRngType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n       " +
                        "                                                             "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl2;
            @__ctrl2 = this.__BuildControlddlTrendDateRngVal();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n       " +
                        "                                                             "));
            Telerik.Web.UI.RadDatePicker @__ctrl3;
            @__ctrl3 = this.__BuildControldpTrendDateRng1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n       " +
                        "                                                             "));
            Telerik.Web.UI.RadDatePicker @__ctrl4;
            @__ctrl4 = this.__BuildControldpTrendDateRng2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n       " +
                        "                                                             "));
            System.Web.UI.WebControls.ImageButton @__ctrl5;
            @__ctrl5 = this.__BuildControlimgTrendDateRngSel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(6159, 258, true));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlpnlTrendDateRng();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control57();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control55(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChartType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChartType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChartType";
            @__ctrl.Text = "Chart Type:";
            // Starts hidden like ddlChartType; the chart-type row shows only when server code sets
            // both flags.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblChartType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control65() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            // Line and Bar use the same string for Text and Value, so the value server code reads
            // equals the shown name.
            @__ctrl.Text = "Line";
            @__ctrl.Value = "Line";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control66() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Bar";
            @__ctrl.Value = "Bar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(Infragistics.Web.UI.ListControls.DropDownItemCollection __ctrl) {
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl2;
            __ctrl2 = this.__BuildControl__control66();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlChartType() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlChartType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChartType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            // Hidden, with two fixed items and no postback or handler; its choice is read while
            // handling another control's postback.
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control64(@__ctrl.Items);
            this.__BuildControl__control67(@__ctrl.Button);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlChartType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control63();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control61(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblChartOrientation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChartOrientation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChartOrientation";
            @__ctrl.Text = "Chart Orientation:";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblChartOrientation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control73() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            // Vertical and Horizontal use identical Text and Value, in that order, so Vertical is
            // index 0.
            @__ctrl.Text = "Vertical";
            @__ctrl.Value = "Vertical";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.DropDownItem __BuildControl__control74() {
            Infragistics.Web.UI.ListControls.DropDownItem @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.DropDownItem();
            @__ctrl.Text = "Horizontal";
            @__ctrl.Value = "Horizontal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(Infragistics.Web.UI.ListControls.DropDownItemCollection __ctrl) {
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            __ctrl.Add(__ctrl1);
            Infragistics.Web.UI.ListControls.DropDownItem __ctrl2;
            __ctrl2 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control75(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlChartOrientation() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlChartOrientation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChartOrientation";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            // Same pattern as ddlChartType: hidden, with fixed items, and read only during another
            // control's postback.
            @__ctrl.Visible = false;
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            this.__BuildControl__control72(@__ctrl.Items);
            this.__BuildControl__control75(@__ctrl.Button);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlChartOrientation();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control69(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControl__control60();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControl__control68();
            __ctrl.Add(__ctrl10);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlreportFieldsTable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.reportFieldsTable = @__ctrl;
            @__ctrl.ID = "reportFieldsTable";
            // Cell padding of 5 applies to every cell in the ten option rows.
            @__ctrl.CellPadding = 5;
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Available Fields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Centered header cell for the left list; the second and fourth cells of this row are
            // empty spacers.
            @__ctrl.Align = "center";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Selected Fields";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "center";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control80();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control81();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control78(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(Telerik.Web.UI.ListBoxButtonSettings __ctrl) {
            // All shows every transfer button between the two lists, moving selected items and
            // moving all items in both directions.
            __ctrl.TransferButtons = Telerik.Web.UI.ListBoxTransferButtons.All;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadListBox __BuildControllbAvailableFields() {
            Telerik.Web.UI.RadListBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadListBox();
            this.lbAvailableFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbAvailableFields";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(260D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowTransfer = true;
            @__ctrl.EnableDragAndDrop = true;
            // TransferToID must equal the ID of the destination list, lbSelectedFields; renaming
            // either one without the other breaks the pairing. Multiple selection lets several
            // fields move in one transfer.
            @__ctrl.TransferToID = "lbSelectedFields";
            @__ctrl.SelectionMode = Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            // Each transfer posts back, so lbAvailableFields_Transferring runs before the items
            // move and lbAvailableFields_Transferred after, both on the server within a partial
            // postback of UpdatePanel1.
            @__ctrl.AutoPostBackOnTransfer = true;
            this.__BuildControl__control86(@__ctrl.ButtonSettings);
            @__ctrl.Transferring += new Telerik.Web.UI.RadListBoxTransferringEventHandler(this.lbAvailableFields_Transferring);
            @__ctrl.Transferred += new Telerik.Web.UI.RadListBoxTransferredEventHandler(this.lbAvailableFields_Transferred);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control85() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Telerik.Web.UI.RadListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbAvailableFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                 " +
                        "               "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty middle cell; the transfer buttons are drawn by lbAvailableFields itself, so
        /// nothing has to be placed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control87() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(Telerik.Web.UI.ListBoxButtonSettings __ctrl) {
            // The two flags are combined with |, so only up and down reorder buttons appear on
            // lbSelectedFields.
            __ctrl.ReorderButtons = Telerik.Web.UI.ListBoxReorderButtons.MoveUp | Telerik.Web.UI.ListBoxReorderButtons.MoveDown;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadListBox __BuildControllbSelectedFields() {
            Telerik.Web.UI.RadListBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadListBox();
            this.lbSelectedFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSelectedFields";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(260D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AllowReorder = true;
            @__ctrl.EnableDragAndDrop = true;
            @__ctrl.SelectionMode = Telerik.Web.UI.ListBoxSelectionMode.Multiple;
            this.__BuildControl__control89(@__ctrl.ButtonSettings);
            // Reordering has no server event wired here; lbSelectedFields_Deleted is the only
            // handler on this list, and the order the user sets is read from its items during a
            // later postback.
            @__ctrl.Deleted += new Telerik.Web.UI.RadListBoxEventHandler(this.lbSelectedFields_Deleted);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            Telerik.Web.UI.RadListBox @__ctrl1;
            @__ctrl1 = this.__BuildControllbSelectedFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control87();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control88();
            __ctrl.Add(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control84(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control77();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control83();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSelectFields() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblSelectFields = @__ctrl;
            @__ctrl.ID = "tblSelectFields";
            this.__BuildControl__control76(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFilterFields() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilterFields";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Lays out a one-row, two-cell table: reportFieldsTable with the option rows on the
            // left and tblSelectFields with the two list boxes on the right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tbody>\r\n                            <tr>\r\n     " +
                        "                           <td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControlreportFieldsTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n         " +
                        "                           "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
            @__ctrl2 = this.__BuildControltblSelectFields();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n      " +
                        "                  </tbody>\r\n                    </table>\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReportFields() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlReportFields";
            // GroupingText makes the Panel render as a fieldset with this legend; this panel is
            // the body that CollapsiblePanelExtenderReportFields opens and closes.
            @__ctrl.GroupingText = "Define which fields to include in the report";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlpnlFilterFields();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFilterOptions() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFilterOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFilterOptions";
            // Left without text for the same reason as lblReportFields: the filter extender writes
            // its Step 2 text into it on the client.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFilterOptionsHeader() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterOptionsHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilterOptionsHeader";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblFilterOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButtonFilter() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButtonFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButtonFilter";
            @__ctrl.ImageUrl = "Application_Images/24x24/Tb_filter_24px.png";
            @__ctrl.ToolTip = "Add report filter";
            // Clicking posts back, partially, to ImageButtonFilter_Click; that is the only control
            // on the page tied to tblFilterFields by position, sitting just above it.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButtonFilter_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblFilterFields() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblFilterFields = @__ctrl;
            @__ctrl.ID = "tblFilterFields";
            // Created with no rows and view state enabled explicitly. View state does not recreate
            // dynamically added controls, so any rows added to this table have to be added again
            // on every request before their posted values and state can load.
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFilterOptions() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFilterOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlFilterOptions";
            @__ctrl.GroupingText = "Add any filters to be applied to the report";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl1;
            @__ctrl1 = this.__BuildControlImageButtonFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2;
            @__ctrl2 = this.__BuildControltblFilterFields();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSummaryOptions() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSummaryOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSummaryOptions";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSummaryOptionsHeader() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSummaryOptionsHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSummaryOptionsHeader";
            // A 20 px high strip that the summary extender uses as its toggle; unlike the other
            // two headers, no width is set.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblSummaryOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control90(Infragistics.Web.UI.ListControls.DropDownAutoPostBackFlags __ctrl) {
            __ctrl.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(Infragistics.Web.UI.Framework.DisabledImageButton __ctrl) {
            __ctrl.AltText = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.ListControls.WebDropDown __BuildControlddlSummaryOptions() {
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl;
            @__ctrl = new Infragistics.Web.UI.ListControls.WebDropDown();
            this.ddlSummaryOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSummaryOptions";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(260D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerHeight = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownContainerMaxHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDownList;
            // No items are declared, so the list is filled by server code; changing the selection
            // posts back at once to ddlSummaryOptions_ValueChanged.
            this.__BuildControl__control90(@__ctrl.AutoPostBackFlags);
            this.__BuildControl__control91(@__ctrl.Button);
            @__ctrl.ValueChanged += new Infragistics.Web.UI.ListControls.DropDownValueChangedEventHandler(this.ddlSummaryOptions_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbCount() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbCount";
            @__ctrl.Text = "COUNT";
            @__ctrl.GroupName = "Summary";
            @__ctrl.AutoPostBack = true;
            // The six summary radios share GroupName "Summary" and one handler, and each has
            // AutoPostBack, so picking one posts back at once; rbSummary_CheckedChanged has to use
            // its sender to tell which aggregate was chosen.
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbSum() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbSum = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbSum";
            @__ctrl.Text = "SUM";
            @__ctrl.GroupName = "Summary";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbAvg() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbAvg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbAvg";
            @__ctrl.Text = "AVG";
            @__ctrl.GroupName = "Summary";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbMax() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbMax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbMax";
            @__ctrl.Text = "MAX";
            @__ctrl.GroupName = "Summary";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbMin() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbMin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbMin";
            @__ctrl.Text = "MIN";
            @__ctrl.GroupName = "Summary";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrbNone() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rbNone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbNone";
            @__ctrl.Text = "None";
            @__ctrl.GroupName = "Summary";
            // None starts checked, so a fresh page has no aggregate chosen; it is the only radio
            // in the group with Checked set here.
            @__ctrl.Checked = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rbSummary_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlSummaryOptions() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSummaryOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSummaryOptions";
            @__ctrl.GroupingText = "Add any summary values to be included with report";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(900D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // One-row table: the summary dropdown in the first cell, then COUNT, SUM, AVG, MAX,
            // MIN and None each in a cell of its own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n        " +
                        "                    "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl1;
            @__ctrl1 = this.__BuildControlddlSummaryOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.__BuildControlrbCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl3;
            @__ctrl3 = this.__BuildControlrbSum();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        \r\n              " +
                        "          <td>\r\n                            "));
            System.Web.UI.WebControls.RadioButton @__ctrl4;
            @__ctrl4 = this.__BuildControlrbAvg();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl5;
            @__ctrl5 = this.__BuildControlrbMax();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl6;
            @__ctrl6 = this.__BuildControlrbMin();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n        " +
                        "                    "));
            System.Web.UI.WebControls.RadioButton @__ctrl7;
            @__ctrl7 = this.__BuildControlrbNone();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n            " +
                        "    </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControllbRunReport() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.lbRunReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbRunReport";
            @__ctrl.ImageUrl = "~/Application_Images/Custom/run_report.png";
            @__ctrl.ToolTip = "Run Report";
            // Runs lbRunReport_Click in a partial postback; at that point every visible option
            // control, list box and radio has posted its current state.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.lbRunReport_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CollapsiblePanelExtender __BuildControlCollapsiblePanelExtenderReportFields() {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.CollapsiblePanelExtenderReportFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CollapsiblePanelExtenderReportFields";
            // TargetControlID, CollapseControlID, ExpandControlID and TextLabelID are server IDs,
            // so they must match the IDs set in the panel and label builders. Using one header for
            // both collapse and expand makes it a toggle; Collapsed false with CollapsedSize 0
            // means the step starts open and closes to zero height.
            @__ctrl.TargetControlID = "pnlReportFields";
            @__ctrl.CollapseControlID = "pnlReportFieldsHeader";
            @__ctrl.ExpandControlID = "pnlReportFieldsHeader";
            @__ctrl.Collapsed = false;
            @__ctrl.TextLabelID = "lblReportFields";
            // These two strings are written into lblReportFields as the state flips, which is why
            // that label has no Text of its own; the [+] and [-] suffixes mark closed and open.
            @__ctrl.CollapsedText = "Step 1 : Select columns and/or groupings [+]";
            @__ctrl.ExpandedText = "Step 1 : Select columns and/or groupings [-]";
            @__ctrl.CollapsedSize = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CollapsiblePanelExtender __BuildControlCollapsiblePanelExtenderFilterOptions() {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.CollapsiblePanelExtenderFilterOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CollapsiblePanelExtenderFilterOptions";
            // Same arrangement for Step 2: pnlFilterOptionsHeader toggles pnlFilterOptions, and
            // lblFilterOptions shows the matching text.
            @__ctrl.TargetControlID = "pnlFilterOptions";
            @__ctrl.CollapseControlID = "pnlFilterOptionsHeader";
            @__ctrl.ExpandControlID = "pnlFilterOptionsHeader";
            @__ctrl.Collapsed = false;
            @__ctrl.TextLabelID = "lblFilterOptions";
            @__ctrl.CollapsedText = "Step 2 : Select filters [+]";
            @__ctrl.ExpandedText = "Step 2 : Select filters [-]";
            @__ctrl.CollapsedSize = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CollapsiblePanelExtender __BuildControlCollapsiblePanelExtenderSummaryOptions() {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.CollapsiblePanelExtenderSummaryOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CollapsiblePanelExtenderSummaryOptions";
            // Same arrangement for Step 3: pnlSummaryOptionsHeader toggles pnlSummaryOptions, and
            // lblSummaryOptions shows the matching text.
            @__ctrl.TargetControlID = "pnlSummaryOptions";
            @__ctrl.CollapseControlID = "pnlSummaryOptionsHeader";
            @__ctrl.ExpandControlID = "pnlSummaryOptionsHeader";
            @__ctrl.Collapsed = false;
            @__ctrl.TextLabelID = "lblSummaryOptions";
            @__ctrl.CollapsedText = "Step 3 : Summary options [+]";
            @__ctrl.ExpandedText = "Step 3 : Summary options [-]";
            @__ctrl.CollapsedSize = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            __ctrl.AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            __ctrl.AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
            __ctrl.AltText = "Close";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control92(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            // Caption of dialogMsg's header; the three helpers below only set alternate text on
            // the maximize, minimize and close buttons the header already owns.
            __ctrl.CaptionText = "Information";
            this.__BuildControl__control93(__ctrl.MaximizeBox);
            this.__BuildControl__control94(__ctrl.MinimizeBox);
            this.__BuildControl__control95(__ctrl.CloseBox);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
            // Template body for dialogMsg's content pane: lbMsg is added as its only child
            // control, and the rest of the pane is written by __Render__control97, which renders
            // that child by position.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control97));
        }
        
        private void __Render__control97(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                        <table>\r\n                            <tr>\r\n                                <td width=\"10px\"></td>\r\n  " +
                    "                              <td>\r\n                                    ");
            // Controls[0] is lbMsg because it is the only child added in
            // __BuildControl__control97; adding a control or literal before it there would make
            // this line render something else.
            parameterContainer.Controls[0].RenderControl(__w);
            // The markup after lbMsg comes from the string resource at offset 6417 with size 493;
            // dialogMsg.ClientID is then written between that text and a fragment ending in
            // dialog.hide() on the cancel image.
            this.WriteUTF8ResourceString(__w, 6417, 493, true);
            __w.Write(this.dialogMsg.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                        src=\"Application_Images/24x" +
                    "24/cancel_icon_24px.png\" /></td>\r\n                            </tr>\r\n                   " +
                    "      </table>\r\n                    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            // The content pane instantiates this template when it builds its children, so lbMsg
            // and its field are set only then, not when dialogMsg itself is created.
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogMsg() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogMsg";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(360D, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal, so while open it covers the page beneath; its fixed Left and Top place it at
            // 250 px and 150 px.
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control92(@__ctrl.Header);
            this.__BuildControl__control96(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control99(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            __ctrl.AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(Infragistics.Web.UI.LayoutControls.RestoreDialogButton __ctrl) {
            __ctrl.AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control101(Infragistics.Web.UI.LayoutControls.DialogButton __ctrl) {
            __ctrl.AltText = "Close";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(Infragistics.Web.UI.LayoutControls.DialogWindowHeader __ctrl) {
            __ctrl.CaptionText = "Please Confirm";
            this.__BuildControl__control99(__ctrl.MaximizeBox);
            this.__BuildControl__control100(__ctrl.MinimizeBox);
            this.__BuildControl__control101(__ctrl.CloseBox);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllbCpyMSG() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbCpyMSG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbCpyMSG";
            // Fixed prompt text shown in the centered cell of the copy confirmation dialog.
            @__ctrl.Text = "Do you wish to copy to a new report?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnCpy() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCpy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCpy";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            // The one server path for copying: its Click posts back, partially, to btnCpy_Click,
            // and tbReportName and the other inputs post their current values with it.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCpy_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbCpyMSG();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnCpy();
            @__parser.AddParsedSubObject(@__ctrl2);
            // lbCpyMSG and btnCpy are added in that order with no literal between them, which
            // gives them indexes 0 and 1 for __Render__control103.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control103));
        }
        
        private void __Render__control103(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=" +
                    "\"10px\"></td>\r\n                        <td align=\"center\" colspan=\"2\">\r\n             " +
                    "               ");
            // Controls[0] is lbCpyMSG, rendered in the centered cell; the resource text at offset
            // 6910 with size 415 and dialogCpyConfirm.ClientID are written next for the cancel
            // image.
            parameterContainer.Controls[0].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 6910, 415, true);
            __w.Write(this.dialogCpyConfirm.ClientID);
            __w.Write("\');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/ca" +
                    "ncel_icon_24px.png\"/>\r\n                        </td>\r\n                        <td align" +
                    "=\"right\">\r\n                            ");
            // Controls[1] is btnCpy, rendered in the right-aligned cell; if the add order in
            // __BuildControl__control103 changed, the label and button would swap places.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n      " +
                    "      ");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane __ctrl) {
            // As with dialogMsg, the pane builds this template itself, so the lbCpyMSG and btnCpy
            // fields are set only when that happens.
            __ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow __BuildControldialogCpyConfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogCpyConfirm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dialogCpyConfirm";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal at 320 by 120 px, placed at 150 px from the left and 150 px from the top; it
            // is opened on the client by btnCpyPre_Clicked.
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control98(@__ctrl.Header);
            this.__BuildControl__control102(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlphSortBy();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbTTL();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"5\" cellspacing=\"5\">\r\n                <tr>\r\n     " +
                        "               <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                        "   "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltbReportName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td width=\"20px\"></" +
                        "td>\r\n                    <td>\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                        "   "));
            Infragistics.Web.UI.ListControls.WebDropDown @__ctrl6;
            @__ctrl6 = this.__BuildControlddCategory();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"center\">" +
                        "\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl7;
            @__ctrl7 = this.__BuildControlbtnSaveReport();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"center\">" +
                        "\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.__BuildControlbtnSelUsers();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"center\">" +
                        "\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl9;
            @__ctrl9 = this.__BuildControlbtnCpyReport();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"center\">" +
                        "\r\n                    </td>\r\n                    <td>\r\n                    " +
                        "    "));
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllbSaveMsg();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </tab" +
                        "le>\r\n            <hr />\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl11;
            @__ctrl11 = this.__BuildControlpnlReportFieldsHeader();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlpnlReportFields();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.__BuildControlpnlFilterOptionsHeader();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.__BuildControlpnlFilterOptions();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.__BuildControlpnlSummaryOptionsHeader();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.__BuildControlpnlSummaryOptions();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            System.Web.UI.WebControls.ImageButton @__ctrl17;
            @__ctrl17 = this.__BuildControllbRunReport();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            <br />\r\n            "));
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl18;
            // The extenders come after the three header and panel pairs and locate them by the ID
            // strings set in their builders.
            @__ctrl18 = this.__BuildControlCollapsiblePanelExtenderReportFields();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl19;
            @__ctrl19 = this.__BuildControlCollapsiblePanelExtenderFilterOptions();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl20;
            @__ctrl20 = this.__BuildControlCollapsiblePanelExtenderSummaryOptions();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl21;
            // Both dialogs are built last, inside UpdatePanel1, so they are re-rendered with it on
            // each partial postback.
            @__ctrl21 = this.__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl22;
            @__ctrl22 = this.__BuildControldialogCpyConfirm();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The UpdatePanel builds this template itself, so every control in
            // __BuildControl__control2 exists, and its field is set, only once the UpdatePanel has
            // instantiated it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            AjaxControlToolkit.ToolkitScriptManager @__ctrl1;
            // The script manager is added before UpdatePanel1 because the UpdatePanel and the
            // toolkit extenders look for it while they initialize.
            @__ctrl1 = this.__BuildControlToolkitScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // form1 is the only child with controls, so every interactive control on the page
            // lives under this one server form.
            @__ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(reportmngproperty_aspx __ctrl) {
            // The master page is set before the content templates are added; "head" and
            // "ContentPlaceHolder1" must match ContentPlaceHolder IDs in Admin.master, or applying
            // the master fails.
            __ctrl.MasterPageFile = "~/Admin.master";
            // Called before any control is built, so culture settings chosen there are in place
            // while the tree is created.
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // SetStringResourcePointer must come before __BuildControlTree: pnlTrendDateRng reads
            // resource text while the tree is built, and both dialog render methods read it again
            // later. The file dependencies are added after the tree.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(reportmngproperty_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(reportmngproperty_aspx.__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed number that ASP.NET uses to identify this page type, for example
            // when matching posted view state to the page; it has to stay the same for every
            // instance.
            return -1460767548;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Only forwards to Page.ProcessRequest, which runs FrameworkInitialize, the life-cycle
            // events, the handlers wired above, and rendering.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
