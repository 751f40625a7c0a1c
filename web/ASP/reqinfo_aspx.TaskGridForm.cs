/*
 * Builds part of the page's control tree and the markup around it: two icon columns for the task
 * grid, the placeholder that holds the page's grids, the contents of UpdatePanel1, two modal
 * dialogs outside that panel, and the form and content templates that attach everything to the
 * master page. FrameworkInitialize starts the chain. Each builder creates its control, calls the
 * builders of its children and adds their results in order: the tree builder, then Content2, then
 * form1, then UpdatePanel1 and the dialogs. Where a render delegate is set, it writes static
 * markup around children that it fetches by position, so the child order in a builder must match
 * the indices in its render method. The button data-binding handlers copy each row's sys_action_id
 * onto that row's button while the grid binds.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;

    
    public partial class reqinfo_aspx : global::Analyst_ReqInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates one row's Complete button for the task grid. A click runs btnCompletePre_Clicked
        /// in the browser, passing the button element and 'attach'. The trailing return false
        /// cancels the image button's own form submit, so this click raises no server event. The
        /// row's id is not known while the template is being built, so it is filled in by the
        /// DataBinding handler hooked below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton @__BuildControl__control289() {
            ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Ties the button to this page, so its relative ImageUrl resolves against the page and
            // the next line can apply the page's stylesheet-theme skin.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCompletePre";
            @__ctrl.ImageUrl = "Application_Images/16x16/task_complete.png";
            @__ctrl.OnClientClick = "btnCompletePre_Clicked(this,\'attach\');return false;";
            @__ctrl.ToolTip = "Complete";
            // ASP.NET raises DataBinding on this button when the grid binds the row that owns this
            // template instance, and that is when the row's data item is available.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control289);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once for each row's Complete button as the row binds. this.Eval reads sys_action_id
        /// from the data item currently on the page's data-binding stack, which is the row being
        /// bound. Convert.ToString returns an empty string for null or DBNull, so a row without an
        /// id gets a button with empty text and argument instead of an exception. For example, a
        /// row whose id is 42 gets AlternateText "42" and CommandArgument "42".
        /// </summary>
        public void @__DataBinding__control289(object sender, System.EventArgs e) {
            ImageButton @__ctrl;
            @__ctrl = ((ImageButton)(sender));
            System.Web.UI.Control Container = Container = @__ctrl.BindingContainer;
            // The id also goes into AlternateText, which renders as the image's alt attribute.
            // That makes it readable in the browser from the element passed to
            // btnCompletePre_Clicked, whereas CommandArgument stays on the server.
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control288(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            ImageButton @__ctrl1 = @__BuildControl__control289();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// An empty caption, so this icon column shows no header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control290(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Builds the Complete column: a template field keyed "Complete" and 5 percent of the
        /// grid's width. Server code can find the column by that key instead of by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateDataField @__BuildControl__control287() {
            TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The template builder wraps the cell builder above. The grid calls it once per row,
            // so each row gets its own button and its own DataBinding hook.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control288));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Complete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header;
            this.@__BuildControl__control290(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates one row's Delete button. It mirrors the Complete button but calls
        /// btnDelPre_Clicked with 'task'. It also ends with return false, so the button itself
        /// never posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton @__BuildControl__control293() {
            ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnDelTaskPre";
            @__ctrl.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            @__ctrl.OnClientClick = "btnDelPre_Clicked(this,\'task\');return false;";
            @__ctrl.ToolTip = "Delete";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control293);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the Complete handler: copies the row's sys_action_id into both AlternateText and
        /// CommandArgument, and gives an empty string when the id is null or DBNull.
        /// </summary>
        public void @__DataBinding__control293(object sender, System.EventArgs e) {
            ImageButton @__ctrl;
            @__ctrl = ((ImageButton)(sender));
            System.Web.UI.Control Container = Container = @__ctrl.BindingContainer;
            @__ctrl.AlternateText = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("sys_action_id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one row's Delete cell with the Delete button between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control292(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            ImageButton @__ctrl1 = @__BuildControl__control293();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// An empty caption, so the Delete column has no header text either.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control294(Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl) {
            ((Infragistics.Web.UI.GridControls.FieldCaption)(@__ctrl)).Text = "";
        }
        
        /// <summary>
        /// Builds the Delete column: a template field keyed "Delete" and 5 percent wide. It uses
        /// the same pattern as the Complete column, so the two icon columns together take 10
        /// percent of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TemplateDataField @__BuildControl__control291() {
            TemplateDataField @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.TemplateDataField();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control292));
            ((Infragistics.Web.UI.GridControls.ControlDataField)(@__ctrl)).Key = "Delete";
            ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            Infragistics.Web.UI.GridControls.GridFieldCaption @__ctrl1 = ((Infragistics.Web.UI.GridControls.GridField)(@__ctrl)).Header;
            this.@__BuildControl__control294(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the task grid's seven template columns in display order, with Complete sixth and
        /// Delete last. Adding them in another order changes the on-screen column order, although
        /// code that looks columns up by Key is not affected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control261(Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl) {
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl1 = this.@__BuildControl__control262();
            @__ctrl.Add(@__ctrl1);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl2 = this.@__BuildControl__control267();
            @__ctrl.Add(@__ctrl2);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl3 = this.@__BuildControl__control272();
            @__ctrl.Add(@__ctrl3);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl4 = this.@__BuildControl__control277();
            @__ctrl.Add(@__ctrl4);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl5 = this.@__BuildControl__control282();
            @__ctrl.Add(@__ctrl5);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl6 = this.@__BuildControl__control287();
            @__ctrl.Add(@__ctrl6);
            Infragistics.Web.UI.GridControls.TemplateDataField @__ctrl7 = this.@__BuildControl__control291();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Builds the task grid and stores it in dgTask right away, so page code can reach it
        /// through the field. AutoGenerateColumns is false, so a bound source shows only the seven
        /// columns added below and not one column per source field. The grid starts hidden, and
        /// both view state and data view state are off. As a result, neither its rows nor a Visible
        /// change made in code survive a postback: code that shows and fills the grid has to do so
        /// again on every request where it should appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.GridControls.WebDataGrid @__BuildControldgTask() {
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl;
            @__ctrl = new Infragistics.Web.UI.GridControls.WebDataGrid();
            this.dgTask = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The grid renders the empty-rows template instead of data rows when it is bound to
            // zero rows.
            @__ctrl.EmptyRowsTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control256));
            @__ctrl.ID = "dgTask";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoGenerateColumns = false;
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            @__ctrl.EnableDataViewState = false;
            ((System.Web.UI.Control)(@__ctrl)).EnableViewState = false;
            Infragistics.Web.UI.GridControls.Behaviors.WebGridBehaviors @__ctrl1 = @__ctrl.Behaviors;
            // Behaviors are set up before the columns are added. Both are configured on the same
            // grid instance before it is returned.
            this.@__BuildControl__control258(@__ctrl1);
            Infragistics.Web.UI.GridControls.GridFieldCollection @__ctrl2 = @__ctrl.Columns;
            this.@__BuildControl__control261(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds phDG and stores it in its field. It holds seven WebDataGrids, a WebTab, a
        /// WebHierarchicalDataGrid and its WebHierarchicalDataSource, added in the order they
        /// render, with dgTask last. A PlaceHolder writes no markup of its own, so setting its
        /// Visible to false hides every control inside it at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private PlaceHolder @__BuildControlphDG() {
            PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.phDG = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "phDG";
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl1 = this.@__BuildControldgAttach();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl2 = this.@__BuildControldgCallback();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl3 = this.@__BuildControldgCost();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl4 = this.@__BuildControldgHistory();
            @__parser.AddParsedSubObject(@__ctrl4);
            Infragistics.Web.UI.LayoutControls.WebTab @__ctrl5 = this.@__BuildControltabLink();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl6 = this.@__BuildControldgProblem();
            @__parser.AddParsedSubObject(@__ctrl6);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl7 = this.@__BuildControldgChange();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid @__ctrl8 = this.@__BuildControlhdgCommntData();
            @__parser.AddParsedSubObject(@__ctrl8);
            Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource @__ctrl9 = this.@__BuildControlhdsCommnt();
            @__parser.AddParsedSubObject(@__ctrl9);
            Infragistics.Web.UI.GridControls.WebDataGrid @__ctrl10 = this.@__BuildControldgTask();
            @__parser.AddParsedSubObject(@__ctrl10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's content with ten children: phCtrls at index 0, then seven
        /// WebDialogWindows, then StyleArea at 8 and phDG at 9. __Render__control2 reads them by
        /// exactly these indices, so adding, removing or reordering a child here means renumbering
        /// there as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            PlaceHolder @__ctrl1 = this.@__BuildControlphCtrls();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2 = this.@__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3 = this.@__BuildControldialogTaskTemplate();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4 = this.@__BuildControldialogEsc();
            @__parser.AddParsedSubObject(@__ctrl4);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogPriorityChgExplanation();
            @__parser.AddParsedSubObject(@__ctrl5);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl6 = this.@__BuildControldialogTemplate();
            @__parser.AddParsedSubObject(@__ctrl6);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl7 = this.@__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl7);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl8 = this.@__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl8);
            HtmlGenericControl @__ctrl9 = this.@__BuildControlStyleArea();
            @__parser.AddParsedSubObject(@__ctrl9);
            PlaceHolder @__ctrl10 = this.@__BuildControlphDG();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Once a render delegate is set, the container no longer renders its children itself.
            // Only what __Render__control2 writes reaches the response, so a child added above
            // that the delegate never renders would not appear.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
        }

        
        /// <summary>
        /// Renders phCtrls, then an optional inline-comments iframe, then the other nine children
        /// in order with whitespace between them.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            ");
             // The iframe is written only when xmlForm is loaded, its root element's
             // commentsinline attribute equals "true" exactly, and nodeComment is set. The
             // comparison is case-sensitive, and XmlElement.GetAttribute returns an empty string
             // for a missing attribute, so "True" or an absent attribute both skip the iframe.
             if (xmlForm != null  &&  xmlForm.DocumentElement.GetAttribute("commentsinline") == "true" && nodeComment != null)
                { 
            // The iframe loads ReqCommentInline.aspx with inline=true and the sys_request_id held
            // in this page's ViewState. If no id was stored, Write(object) writes nothing and the
            // parameter arrives empty.
            @__w.Write("\r\n            <iframe scrolling=\"auto\" frameborder=\"0\" src=\"ReqCommentInline.aspx?sys_request_id=");
            @__w.Write(this.ViewState["sys_request_id"]);
            @__w.Write("&inline=true\"\r\n                height=\"");
            // Size and position come from nodeComment's height, width, left and top attributes,
            // each followed by px. For example, height "300" and left "20" become height="300px"
            // and left: 20px. A missing attribute leaves just "px".
            @__w.Write(nodeComment.GetAttribute("height"));
            @__w.Write("px\" width=\"");
            @__w.Write(nodeComment.GetAttribute("width"));
            @__w.Write("px\"\r\n                style=\"position: absolute; left: ");
            @__w.Write(nodeComment.GetAttribute("left"));
            @__w.Write("px; top: ");
            @__w.Write(nodeComment.GetAttribute("top"));
            @__w.Write("px\">\r\n            </iframe>\r\n            ");
             } 
            // Indices 1 to 9 follow the order set in __BuildControl__control2: the seven dialog
            // windows, then StyleArea, then phDG.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control296(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control297(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control298(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }
        
        /// <summary>
        /// Sets the attachment dialog's caption to "Upload Attachment" and, through the three small
        /// builders above, the alternate text of its maximize, minimize and close images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control295(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Upload Attachment";
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl1 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox;
            this.@__BuildControl__control296(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl2 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox;
            this.@__BuildControl__control297(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl3 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox;
            this.@__BuildControl__control298(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "File to Upload";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload @__BuildControlfuMain() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "fuMain";
            return @__ctrl;
        }
        
        /// <summary>
        /// A red message label in the upload dialog. It has no text until server code assigns some.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbAttachMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbAttachMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbAttachMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// btnUpload has no OnClientClick, so a click submits the form and raises btnUpload_Click
        /// on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnUpload() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnUpload = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnUpload";
            @__ctrl.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            @__ctrl.AlternateText = "Save";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnUpload_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upload dialog's body with Label5 at index 0, fuMain at 1, lbAttachMsg at 2 and
        /// btnUpload at 3. __Render__control300 depends on these positions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control300(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel5();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.FileUpload @__ctrl2 = this.@__BuildControlfuMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbAttachMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control300));
        }
        
        /// <summary>
        /// Lays the four upload controls out in a table. The static markup between them is written
        /// partly as literals and partly from the page's string resource.
        /// </summary>
        private void @__Render__control300(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10p" +
                    "x\">\r\n                        </td>\r\n                        <td colspan=\"2\">\r\n  " +
                    "                          ");
            parameterContainer.Controls[0].RenderControl(@__w);
            // WriteUTF8ResourceString copies a block of the page's UTF-8 string resource,
            // registered in FrameworkInitialize, to the output; the first number is the block's
            // start and the second its byte length. The block written just before the ClientID
            // ends inside an onclick attribute, which the next two writes close.
            this.WriteUTF8ResourceString(@__w, 22395, 344, true);
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 22739, 359, true);
            parameterContainer.Controls[2].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 23098, 378, true);
            // The dialog's ClientID is read at render time, so the close button's script targets
            // the id the dialog actually renders with, even if naming containers prefix it.
            @__w.Write(((System.Web.UI.Control)(this.dialogAttachInfo)).ClientID);
            @__w.Write("\');dialog.hide();\" />\r\n                        </td>\r\n                        <td align=\"" +
                    "right\">\r\n                            ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n     " +
                    "       ");
        }
        
        /// <summary>
        /// The content pane builds the dialog's body from __BuildControl__control300 through this
        /// template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control299(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control300));
        }
        
        /// <summary>
        /// Builds dialogAttachInfo as a modal window, 294 by 178 pixels, placed 150 pixels from the
        /// left and top. Its header comes from __BuildControl__control295 and its body from
        /// __BuildControl__control299. The window sits in form1 directly, outside UpdatePanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogAttachInfo() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogAttachInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogAttachInfo";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(178D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(294D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl1 = @__ctrl.Header;
            this.@__BuildControl__control295(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl2 = @__ctrl.ContentPane;
            this.@__BuildControl__control299(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control302(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control303(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control304(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {
            ((Infragistics.Web.UI.Framework.ImageObject)(@__ctrl)).AltText = "Close";
        }
        
        /// <summary>
        /// Sets the confirmation dialog's caption to "Please Confirm" and the alternate text of its
        /// three header images.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control301(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {
            ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CaptionText = "Please Confirm";
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl1 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MaximizeBox;
            this.@__BuildControl__control302(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl2 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).MinimizeBox;
            this.@__BuildControl__control303(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl3 = ((Infragistics.Web.UI.LayoutControls.LayoutHeader)(@__ctrl)).CloseBox;
            this.@__BuildControl__control304(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbComplt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbComplt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lbComplt";
            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// A click on btnCompltTask submits the form and raises btnCompltTask_Click on the server,
        /// because no client handler cancels it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnCompltTask() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnCompltTask = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCompltTask";
            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Complete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCompltTask_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the confirmation dialog's body with lbComplt at index 0 and btnCompltTask at index
        /// 1, the positions __Render__control306 reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control306(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllbComplt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2 = this.@__BuildControlbtnCompltTask();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control306));
        }
        
        /// <summary>
        /// Renders the label, then a cancel image written as plain markup that hides
        /// dialogComComfirm by its client ID, then btnCompltTask right-aligned. The cancel image is
        /// not a server control, so no server handler is attached to it.
        /// </summary>
        private void @__Render__control306(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10p" +
                    "x\">\r\n                        </td>\r\n                        <td colspan=\"2\" ali" +
                    "gn=\"center\">\r\n                            ");
            parameterContainer.Controls[0].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 23476, 279, true);
            // As in the upload dialog, the ClientID is written at render time, so the hide script
            // targets the id the dialog actually has.
            @__w.Write(((System.Web.UI.Control)(this.dialogComComfirm)).ClientID);
            @__w.Write("\');dialog.hide();\"\r\n                                src=\"Application_Images/24x24/can" +
                    "cel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                " +
                    "        <td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n " +
                    "           ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control305(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {
            ((Infragistics.Web.UI.Framework.ControlObject)(@__ctrl)).Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control306));
        }
        
        /// <summary>
        /// Builds dialogComComfirm as a modal window, 358 by 114 pixels, at 150 pixels from the
        /// left and top. Its header comes from __BuildControl__control301 and its body from
        /// __BuildControl__control305.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogComComfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;
            @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
            this.dialogComComfirm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "dialogComComfirm";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(114D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(358D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl1 = @__ctrl.Header;
            this.@__BuildControl__control301(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl2 = @__ctrl.ContentPane;
            this.@__BuildControl__control305(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 with its children in this order: hfpriority, ScriptManager1, UpdatePanel1
        /// and the two dialogs, with whitespace literals between them. The two dialogs sit outside
        /// UpdatePanel1, so a partial update of the panel does not re-render them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Name = "form1";
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl1 = this.@__BuildControlhfpriority();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // ScriptManager1 is added ahead of UpdatePanel1 because an UpdatePanel needs a
            // ScriptManager earlier on the page.
            System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4 = this.@__BuildControldialogAttachInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5 = this.@__BuildControldialogComComfirm();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ContentPlaceHolder1 content with form1 as its only child, at index 0, and
        /// hands rendering to __RenderContent2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlform1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        /// Writes a script that sets document.body.bgColor to the value LayUtil.GetAttribute
        /// returns for the pagecolor attribute of xmlForm's root element, then renders form1. The
        /// value goes between single quotes, so a returned "#FFFFFF" produces bgColor = '#FFFFFF'.
        /// </summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.bgCo" +
                    "lor = \'");
            @__w.Write(LayUtil.GetAttribute(xmlForm.DocumentElement,"pagecolor"));
            @__w.Write("\';\r\n</script>\r\n\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n");
        }
        
        /// <summary>
        /// Sets the master page first, because MasterPageFile can only be changed before the master
        /// is loaded, and this runs before PreInit. It then registers the head and
        /// ContentPlaceHolder1 templates. Those keys must match ContentPlaceHolder IDs in
        /// Analyst.master, and the templates are built into the master's placeholders only when the
        /// master is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(reqinfo_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\r\n\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets up the page. The base call runs first. The string resource pointer must be
        /// registered before any render method calls WriteUTF8ResourceString. Then the control tree
        /// is built, and finally the files this page depends on are registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of computing a hash. ASP.NET uses a page type's hash
        /// code to tell page types apart, for example when checking posted view state, so it has to
        /// stay the same across requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1896562356;
        }
        
        /// <summary>
        /// Serves the request through the base Page pipeline without any added steps, as the
        /// class's IHttpHandler entry point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
