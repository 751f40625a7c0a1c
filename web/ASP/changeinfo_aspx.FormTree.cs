/*
 * Builds and renders the change-information page's control tree on top of ChangeInfo.
 * FrameworkInitialize sets the string resource. __BuildControlTree then attaches the Analyst
 * master page and registers content templates for its "head" and "ContentPlaceHolder1"
 * placeholders. The second template builds form1, with its ScriptManager, UpdatePanel and modal
 * confirmation dialog. Each control has its own builder method, which creates it, stores it in the
 * page field of the same name and sets its properties. __Render__control2 renders the
 * UpdatePanel's children by index, so the order they are added in and the order it renders them
 * must stay matched. Between the first two children it may write an inline comments iframe, driven
 * by the page's xmlForm.
 */
namespace ASP {
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using Infragistics.Web.UI.Framework;
    using Infragistics.Web.UI.ListControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web;
    using Infragistics.Web.UI.LayoutControls;
    using Infragistics.Web.UI.NavigationControls;



    public partial class changeinfo_aspx : global::ChangeInfo, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the UpdatePanel's content template. Children are added in the order phCtrls,
        /// dialogMsg, dialogDelConfirm, dialogApplyApproval, dialogHidden, StyleArea, phDG, which
        /// makes them Controls[0] through Controls[6] for __Render__control2. Inserting or
        /// reordering one here shifts every index that method uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlphCtrls();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl2;
            @__ctrl2 = this.__BuildControldialogMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl3;
            @__ctrl3 = this.__BuildControldialogDelConfirm();
            @__parser.AddParsedSubObject(@__ctrl3);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            @__ctrl4 = this.__BuildControldialogApplyApproval();
            @__parser.AddParsedSubObject(@__ctrl4);
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl5;
            @__ctrl5 = this.__BuildControldialogHidden();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.__BuildControlStyleArea();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.PlaceHolder @__ctrl7;
            @__ctrl7 = this.__BuildControlphDG();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Replaces the default child rendering with __Render__control2, so literal markup and
            // the optional iframe are written around the children; a child added above but not
            // rendered there does not appear.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
        }
        
        /// <summary>
        /// Writes the panel's children in index order with whitespace between them, putting the
        /// comments iframe after Controls[0] (phCtrls) and before Controls[1] (dialogMsg).
        /// </summary>
        private void @__Render__control2(HtmlTextWriter @__w, Control parameterContainer) {
            @__w.Write("\r\n\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            
            // The iframe is written only when the root element of xmlForm has commentsinline equal
            // to exactly "true" (an ordinal, case-sensitive comparison) and nodeComment has been
            // set; otherwise nothing appears between the first two children.
            if (xmlForm.DocumentElement.GetAttribute("commentsinline") == "true" && nodeComment != null)
            {
                
            @__w.Write("\r\n        <iframe frameborder=\"0\" src=\"ChangeComment.aspx?sys_change_id" +
                "=");
            
                // The change id is read from view state and written into the query string as is,
                // followed by inline=true, so ChangeComment.aspx receives both.
                @__w.Write(this.ViewState["sys_change_id"]);
            
            @__w.Write("&inline=true\" height=\"");
            
                // Each geometry attribute of nodeComment is written raw with px appended, so a
                // height attribute of 200 yields height="200px"; left and top then place the
                // iframe absolutely.
                @__w.Write(nodeComment.GetAttribute("height"));
            
            @__w.Write("px\" width=\"");
            
                @__w.Write(nodeComment.GetAttribute("width"));
            
            @__w.Write("px\" style=\"position:absolute;left:");
            
                @__w.Write(nodeComment.GetAttribute("left"));
            
            @__w.Write("px;top:");
            
                @__w.Write(nodeComment.GetAttribute("top"));
            
            @__w.Write("px\" ></iframe>\r\n    ");
            
            }
            
            // The remaining children follow in order: dialogMsg, dialogDelConfirm,
            // dialogApplyApproval, dialogHidden, StyleArea, and phDG last.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n   \r\n    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n\r\n\r\n    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n \r\n     ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n    ");
        }
        
        /// <summary>
        /// Creates UpdatePanel1 and assigns it to the page field before configuring it. Its content
        /// template runs __BuildControl__control2 when the panel instantiates the template, so
        /// everything that method adds lives inside the panel and is re-rendered on the panel's
        /// partial postbacks.
        /// </summary>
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
        private void @__BuildControl__control271(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {

            @__ctrl.AltText = "Maximize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control272(Infragistics.Web.UI.LayoutControls.RestoreDialogButton @__ctrl) {

            @__ctrl.AltText = "Minimize";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control273(Infragistics.Web.UI.LayoutControls.DialogButton @__ctrl) {

            @__ctrl.AltText = "Close";
        }
        
        /// <summary>
        /// Configures the confirmation dialog's header: the caption, plus the alternate text of its
        /// maximize, minimize and close buttons, each set by a small method that receives the
        /// button object from the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control270(Infragistics.Web.UI.LayoutControls.DialogWindowHeader @__ctrl) {

            @__ctrl.CaptionText = "Please Confirm";
            this.@__BuildControl__control271(@__ctrl.MaximizeBox);
            this.@__BuildControl__control272(@__ctrl.MinimizeBox);
            this.@__BuildControl__control273(@__ctrl.CloseBox);
        }
        
        /// <summary>
        /// Creates the question label for the confirmation dialog and keeps it in lbComplt, so page
        /// code can change the text before the dialog is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbComplt() {
            System.Web.UI.WebControls.Label @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lbComplt = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "lbComplt";

            @__ctrl.Text = "Do you wish to delete?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the dialog's confirm image button and wires its Click to btnCompltTask_Click on
        /// the page, so that server handler runs on a postback from this button; the image path is
        /// relative to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlbtnCompltTask() {
            System.Web.UI.WebControls.ImageButton @__ctrl;

        @__ctrl = new System.Web.UI.WebControls.ImageButton();
        this.btnCompltTask = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "btnCompltTask";

            @__ctrl.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            @__ctrl.AlternateText = "Complete";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnCompltTask_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the dialog content pane: the label becomes Controls[0] and the confirm button
        /// Controls[1], the two indexes __Render__control275 relies on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control275(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllbComplt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnCompltTask();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control275));
        }
        
        /// <summary>
        /// Lays out the dialog body as a table: the label in a centred cell, then a close image
        /// from literal markup, then the confirm button in a right-aligned cell.
        /// </summary>
        private void @__Render__control275(HtmlTextWriter @__w, Control parameterContainer) {
            @__w.Write("\r\n                <table>\r\n                    <tr>\r\n                  " +
                    "      <td width=\"10px\"></td>\r\n                        <td colspan" +
                    "=\"2\" align=\"center\">\r\n                            ");
            
                parameterContainer.Controls[0].RenderControl(@__w);
            
            // Copies 403 bytes starting at offset 18825 of the page's string resource straight
            // into the output, so these offsets must match the resource set in
            // FrameworkInitialize. That chunk opens the close-image markup. The dialog's client ID
            // and the literal after it complete that markup with a script that hides the dialog,
            // the cancel image and a Close value.
            this.WriteUTF8ResourceString(@__w, 18825, 403, true);
            
                // ClientID is used rather than the server ID because the master page content and
                // the form act as naming containers and change the ID the browser sees.
                @__w.Write(this.dialogComComfirm.ClientID);
            
            @__w.Write("\');dialog.hide();\" src=\"Application_Images/24x24/cancel_icon_24px.png\" valu" +
                    "e=\"Close\" />\r\n                        </td>\r\n                        <" +
                    "td align=\"right\">\r\n                            ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write(@"
                            </td>
                    </tr>
                 </table>
            ");
        }
        
        /// <summary>
        /// Gives the content pane a template built by __BuildControl__control275, which runs when
        /// the dialog builds its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control274(Infragistics.Web.UI.LayoutControls.DialogWindowContentPane @__ctrl) {

            @__ctrl.Template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control275));
        }
        
        /// <summary>
        /// Creates the modal confirmation dialog, 320 by 120 pixels and placed at 150,150. It
        /// stores the dialog in dialogComComfirm, then configures its header and content pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Infragistics.Web.UI.LayoutControls.WebDialogWindow @__BuildControldialogComComfirm() {
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl;

        @__ctrl = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
        this.dialogComComfirm = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);

            @__ctrl.ID = "dialogComComfirm";

            // CultureInfo("") is the invariant culture, so "120px" and the other sizes parse the
            // same whatever culture the server or request uses.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("120px", new System.Globalization.CultureInfo(""));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("320px", new System.Globalization.CultureInfo(""));
            @__ctrl.Modal = true;
            @__ctrl.Left = System.Web.UI.WebControls.Unit.Parse("150px", new System.Globalization.CultureInfo(""));
            @__ctrl.Top = System.Web.UI.WebControls.Unit.Parse("150px", new System.Globalization.CultureInfo(""));
            this.@__BuildControl__control270(@__ctrl.Header);
            this.@__BuildControl__control274(@__ctrl.ContentPane);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 from a ScriptManager, the UpdatePanel and the confirmation dialog,
        /// separated by whitespace literals. The ScriptManager is added first because ASP.NET AJAX
        /// requires it to appear before controls that need it, such as the UpdatePanel.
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

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n"));

            System.Web.UI.ScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2;

            @__ctrl2 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            Infragistics.Web.UI.LayoutControls.WebDialogWindow @__ctrl4;
            // The dialog is added outside UpdatePanel1, so partial postbacks of the panel do not
            // re-render it; render code inside the panel still reaches it through the
            // dialogComComfirm field.
            @__ctrl4 = this.@__BuildControldialogComComfirm();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the master page's ContentPlaceHolder1: form1 wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;

            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Ties the page to its master. MasterPageFile is assigned here because a page's master can
        /// only be changed up to PreInit. Each AddContentTemplate key must match a
        /// ContentPlaceHolder ID in Analyst.master.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(changeinfo_aspx @__ctrl) {

        @__ctrl.MasterPageFile = "~/Analyst.master";
            this.InitializeCulture();
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));

        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs when the page object is set up, before the request lifecycle. It sets the string
        /// resource that the WriteUTF8ResourceString offsets point into, then builds the tree, then
        /// registers the files the page depends on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(changeinfo_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(changeinfo_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type instead of computing one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1184993631;
        }
        
        /// <summary>
        /// Hands the whole request to the base Page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
