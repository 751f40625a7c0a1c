/*
 * Builds the pending incoming-email page inside the Analyst master page and writes its client
 * script. FrameworkInitialize points at a shared string resource and file dependency list, which
 * the constructor fills once into static fields, then builds a head template that only renders
 * script and a main template holding a form, script manager and update panel. The panel holds two
 * labels, an empty placeholder, a delete-confirmation dialog and a hidden dialog with two text
 * boxes. The head script copies a clicked element's alt text into textNameH and shows the confirm
 * dialog, whose delete button is wired to btnDel_Click.
 */
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using DialogWindow = global::Infragistics.Web.UI.LayoutControls.WebDialogWindow;
    using DialogWindowState = global::Infragistics.Web.UI.LayoutControls.DialogWindowState;

    public class useremailpending_aspx : global::UserEmailPending, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor run so later page instances reuse the static resource
        /// and dependency objects instead of reading them again.
        /// </summary>
        private static bool initialized;
        private static object stringResource;
        private static object fileDependencies;

        public useremailpending_aspx() {
            AppRelativeVirtualPath = "~/UserEmailPending.aspx";
            if (!initialized) {
                stringResource = ReadStringResource();
                fileDependencies = GetWrappedFileDependencies(new string[] {
                    "~/UserEmailPending.aspx",
                    "~/Analyst.master",
                    "~/Analyst.master.cs",
                    "~/UserEmailPending.aspx.cs"
                });
                initialized = true;
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before BuildControlTree and rendering, because RenderHeadContent and
            // RenderDeleteDialogContent write slices of this resource by offset and length.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree(this);
            AddWrappedFileDependencies(fileDependencies);
        }

        public override int GetTypeHashCode() {
            return -1519974509;
        }

        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        private static void AddChild(Control parent, object child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        /// <summary>
        /// Sets the template owner, applies the page's skin while the ID is still unset, then
        /// assigns the ID, and returns the same control so callers can assign and configure it in
        /// one expression.
        /// </summary>
        private T Skinned<T>(T control, string id) where T : Control {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
            control.ID = id;
            return control;
        }

        private void BuildControlTree(useremailpending_aspx page) {
            // The master page is set before the content templates are added, and the template keys
            // "head" and "ContentPlaceHolder1" must match placeholder IDs in that master or the
            // content has nowhere to go.
            page.MasterPageFile = "~/Analyst.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHeadContent)));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMainContent)));
            AddChild(page, new LiteralControl("\r\n\r\n"));
        }

        private void BuildHeadContent(Control container) {
            container.SetRenderMethodDelegate(new RenderMethod(RenderHeadContent));
        }

        /// <summary>
        /// Writes the head script around three client IDs, so textNameH, lbDelMSG and
        /// dialogDelConfirm must already exist, which means the main content template has been
        /// built before this renders. The script puts the clicked element's alt into textNameH,
        /// shows "Do you wish to delete mail '&lt;alt&gt;'?" in the label and opens the dialog at
        /// 100px from the top and left when $find locates it.
        /// </summary>
        private void RenderHeadContent(HtmlTextWriter writer, Control container) {
            WriteUTF8ResourceString(writer, 5865, 553, true);
            writer.Write(textNameH.ClientID);
            writer.Write("').value = sender.alt;\r\n\r\n        var msg = document.getElementById('");
            writer.Write(lbDelMSG.ClientID);
            writer.Write("');\r\n        msg.innerHTML = \"Do you wish to delete mail '\" + sender.alt + \"'?\";\r\n\r\n        var dialog = $find(\"");
            writer.Write(dialogDelConfirm.ClientID);
            writer.Write("\");\r\n        if (dialog != null) {\r\n            dialog.Top = '100px';\r\n            dialog.Left = '100px';\r\n            dialog.show();\r\n        }\r\n\r\n    }\r\n</script>\r\n");
        }

        private void BuildMainContent(Control container) {
            AddChild(container, new LiteralControl("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n</script>\r\n\r\n"));
            AddChild(container, BuildForm());
            AddChild(container, new LiteralControl("\r\n\r\n"));
        }

        private HtmlForm BuildForm() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.Name = "form1";
            form.ID = "form1";

            AddChild(form, new LiteralControl(" \r\n"));
            // The script manager is added to the form ahead of the update panel, since the panel
            // needs it for partial postbacks.
            ScriptManager scriptManager = new ScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            AddChild(form, scriptManager);

            AddChild(form, new LiteralControl("\r\n    "));
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
            panel.ID = "UpdatePanel1";
            AddChild(form, panel);

            AddChild(form, new LiteralControl("\r\n\r\n"));
            return form;
        }

        /// <summary>
        /// Every control built here sits inside the update panel, so a partial postback refreshes
        /// them together.
        /// </summary>
        private void BuildUpdatePanelContent(Control container) {
            AddChild(container, new LiteralControl("\r\n\r\n\r\n    "));
            lbTTL = Skinned(new Label(), "lbTTL");
            lbTTL.Text = "Incoming Emails";
            AddChild(container, lbTTL);

            AddChild(container, new LiteralControl("\r\n    \r\n    <br />\r\n    <br />\r\n    "));
            lbMailMsg = Skinned(new Label(), "lbMailMsg");
            AddChild(container, lbMailMsg);

            AddChild(container, new LiteralControl("\r\n\r\n\r\n    "));
            // Starts with no children; this page adds nothing to it.
            PlaceHolder placeHolder = new PlaceHolder();
            phCtrls = placeHolder;
            placeHolder.TemplateControl = this;
            placeHolder.ID = "phCtrls";
            AddChild(container, placeHolder);

            AddChild(container, new LiteralControl("\r\n\r\n    "));
            AddChild(container, BuildDeleteDialog());
            AddChild(container, new LiteralControl("\r\n    "));
            AddChild(container, BuildHiddenDialog());
            AddChild(container, new LiteralControl("\r\n\r\n\r\n        "));
        }

        private DialogWindow BuildDeleteDialog() {
            DialogWindow dialog = new DialogWindow();
            dialogDelConfirm = dialog;
            Skinned(dialog, "dialogDelConfirm");
            dialog.Height = Unit.Pixel(120);
            dialog.Width = Unit.Pixel(260);
            dialog.Modal = true;
            dialog.Left = Unit.Pixel(150);
            dialog.Top = Unit.Pixel(150);
            dialog.Header.CaptionText = "Please Confirm";
            dialog.ContentPane.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDeleteDialogContent));
            return dialog;
        }

        /// <summary>
        /// The label is added first and the button second because RenderDeleteDialogContent renders
        /// them as Controls[0] and Controls[1]; inserting another child ahead of them shifts those
        /// indices.
        /// </summary>
        private void BuildDeleteDialogContent(Control container) {
            lbDelMSG = Skinned(new Label(), "lbDelMSG");
            lbDelMSG.Text = "Do you wish to delete?";
            AddChild(container, lbDelMSG);

            btnDel = Skinned(new ImageButton(), "btnDel");
            btnDel.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            btnDel.AlternateText = "Delete";
            btnDel.Click += new ImageClickEventHandler(btnDel_Click);
            AddChild(container, btnDel);

            // With a render delegate set, the container's children are written only where the
            // delegate calls RenderControl, not in their own order.
            container.SetRenderMethodDelegate(new RenderMethod(RenderDeleteDialogContent));
        }

        private void RenderDeleteDialogContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td align=\"center\" colspan=\"2\">\r\n                            ");
            container.Controls[0].RenderControl(writer);
            // The resource slice and the literal that follows form a cancel image between the
            // label and the delete button; its client script finds the dialog by its client ID and
            // hides it without a postback.
            WriteUTF8ResourceString(writer, 6418, 437, true);
            writer.Write(dialogDelConfirm.ClientID);
            writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                                ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }

        private DialogWindow BuildHiddenDialog() {
            DialogWindow dialog = new DialogWindow();
            dialogHidden = dialog;
            Skinned(dialog, "dialogHidden");
            dialog.Height = Unit.Pixel(255);
            dialog.Width = Unit.Pixel(361);
            dialog.Modal = true;
            dialog.Left = Unit.Pixel(150);
            dialog.Top = Unit.Pixel(150);
            // Starts hidden so its two text boxes post back with the form without being shown.
            dialog.WindowState = DialogWindowState.Hidden;
            dialog.ContentPane.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHiddenDialogContent));
            return dialog;
        }

        private void BuildHiddenDialogContent(Control container) {
            AddChild(container, new LiteralControl("\r\n                "));
            textOP = Skinned(new TextBox(), "textOP");
            textOP.Text = "Add";
            AddChild(container, textOP);

            AddChild(container, new LiteralControl("\r\n                "));
            textNameH = Skinned(new TextBox(), "textNameH");
            // Starts at "0" and is overwritten by the head script with the clicked element's alt
            // text before the delete button can post it back.
            textNameH.Text = "0";
            AddChild(container, textNameH);

            AddChild(container, new LiteralControl("\r\n            "));
        }
    }
}
