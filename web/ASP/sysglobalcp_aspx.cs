/*
 * Builds the control tree for the page that manages default closed periods, with the same layout
 * as markup. It sets the master page and fills the "head" placeholder with a client script and the
 * main placeholder with a form. The form holds a script manager and an update panel. Inside the
 * panel are a title, an add button, a four-column grid of periods, a modal dialog with start and
 * end pickers and a save button, and a hidden dialog of text boxes. Each built control is stored
 * in the matching protected field of the base class, so the base class's click handlers and the
 * head script reach the live instances.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

namespace ASP
{
    /// <summary>
    /// Page layout for managing the default closed periods.
    /// </summary>
    public class sysglobalcp_aspx : global::Admin_SysGlobalCP, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static, so it is shared by every instance of the page; it only records whether
        /// stringResource has been loaded.
        /// </summary>
        private static bool initialized;
        private static object stringResource;

        public sysglobalcp_aspx()
        {
            AppRelativeVirtualPath = "~/SysGlobalCP.aspx";
            // The resource is read on the first construction only, and later instances reuse the
            // static object.
            if (!initialized)
            {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // This must run before BuildControlTree, because the resource-based literals and
            // WriteUTF8ResourceString calls below read from the resource set here.
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            MasterPageFile = "~/Admin.master";
            // Runs before any control is created, so any culture the page's override applies is in
            // effect when the tree is built.
            InitializeCulture();
            // The keys must match the content placeholder IDs in Admin.master; a template whose
            // key has no match there has nowhere to render.
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
            AddParsed(this,
                new LiteralControl("\r\n"),
                new LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Adds each part as a parsed child in argument order, and that order is the render order.
        /// This is why the literals holding table markup are interleaved with the controls.
        /// </summary>
        private static void AddParsed(Control container, params object[] parts)
        {
            IParserAccessor parser = container;
            foreach (object part in parts)
            {
                parser.AddParsedSubObject(part);
            }
        }

        /// <summary>
        /// Binds the control to this page, so that Eval and skin lookups resolve against it.
        /// Callers run this before setting ID or other properties, so explicitly set values
        /// override any stylesheet-skin values.
        /// </summary>
        private void Prepare(Control control)
        {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
        }

        private void BuildHeadContent(Control container)
        {
            // The delegate replaces child rendering, so the head placeholder outputs only the
            // script written by RenderHeadContent.
            container.SetRenderMethodDelegate(RenderHeadContent);
        }

        private void RenderHeadContent(HtmlTextWriter writer, Control container)
        {
            // The client function, called by btnCPAdd's OnClientClick, sets textOP to "Add" and
            // clears lbCPMSG. It then shows dialogCPInfo and captions it. Client IDs are written
            // at render time, so they include the naming-container prefixes.
            writer.Write("\r\n    \r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function btnCPAddPre_Clicked(sender) {\r\n\r\n            document.getElementById('");
            writer.Write(textOP.ClientID);
            writer.Write("').value = \"Add\";\r\n            var msg = document.getElementById('");
            writer.Write(lbCPMSG.ClientID);
            writer.Write("');\r\n            msg.innerHTML =\"\";\r\n\r\n            var dialog = $find('");
            writer.Write(dialogCPInfo.ClientID);
            writer.Write("');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header();\r\n            header.setCaptionText(\"Add Closed Period\");\r\n        }\r\n    </script>\r\n");
        }

        private void BuildMainContent(Control container)
        {
            AddParsed(container,
                new LiteralControl("\r\n\r\n    "),
                BuildForm(),
                new LiteralControl("\r\n"));
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.ID = "form1";

            ScriptManager scriptManager = new ScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            AddParsed(form,
                new LiteralControl("\r\n    "),
                scriptManager);

            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel1 = updatePanel;
            // The panel's content comes from a template, so controls inside it post back through
            // the panel rather than reloading the whole page.
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildUpdatePanelContent);
            updatePanel.ID = "UpdatePanel1";
            AddParsed(form,
                new LiteralControl("\r\n    \r\n    "),
                updatePanel,
                new LiteralControl("\r\n    "));
            return form;
        }

        private void BuildUpdatePanelContent(Control container)
        {
            Label title = CreateLabel("lbTTL", "Manage Default Closed Periods");
            lbTTL = title;
            AddParsed(container,
                new LiteralControl("\r\n\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "),
                title,
                CreateResourceBasedLiteralControl(10457, 304, true));

            ImageButton addButton = new ImageButton();
            btnCPAdd = addButton;
            Prepare(addButton);
            addButton.ID = "btnCPAdd";
            addButton.ImageUrl = "Application_Images/24x24/add_icon_24px.png";
            // Returning false cancels the postback, so adding a period opens the dialog entirely
            // on the client.
            addButton.OnClientClick = "btnCPAddPre_Clicked(this);return false;";
            addButton.AlternateText = "Add";
            AddParsed(container,
                addButton,
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));

            AddParsed(container,
                BuildClosedPeriodGrid(),
                new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            <br />\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n\r\n"));

            AddParsed(container,
                BuildClosedPeriodDialog(),
                new LiteralControl("\r\n    \r\n      "));

            AddParsed(container,
                BuildHiddenDialog(),
                new LiteralControl("\r\n\r\n            "));
        }

        /// <summary>
        /// A null text leaves Text unset; CreateBoundLabel relies on this before filling the text
        /// during binding.
        /// </summary>
        private Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            Prepare(label);
            label.ID = id;
            if (text != null)
            {
                label.Text = text;
            }
            return label;
        }

        /// <summary>
        /// The label's ID is the field name. Its text is set when the row binds, by evaluating that
        /// field on the current data item, and a null value becomes an empty string.
        /// </summary>
        private Label CreateBoundLabel(string field)
        {
            Label label = CreateLabel(field, null);
            label.DataBinding += (sender, e) => label.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// createControl is invoked each time the template is instantiated, once per grid row, so
        /// every row gets its own control with the same ID.
        /// </summary>
        private static ITemplate CreateItemTemplate(Func<Control> createControl)
        {
            return new CompiledTemplateBuilder(container => AddParsed(container,
                new LiteralControl("\r\n                                            "),
                createControl(),
                new LiteralControl("\r\n                                        ")));
        }

        private static TemplateDataField CreateTemplateField(string key, double widthPercent, string caption, ITemplate itemTemplate)
        {
            TemplateDataField field = new TemplateDataField();
            field.ItemTemplate = itemTemplate;
            field.Key = key;
            // The four columns use 35 + 35 + 15 + 15 = 100 percent of the 500-pixel grid width.
            field.Width = Unit.Percentage(widthPercent);
            field.Header.Text = caption;
            return field;
        }

        private WebDataGrid BuildClosedPeriodGrid()
        {
            WebDataGrid grid = new WebDataGrid();
            dgCPList = grid;
            Prepare(grid);
            // This template is shown instead of rows when the bound data source is empty.
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(container => AddParsed(container,
                new LiteralControl("\r\n                                    "),
                CreateLabel("Label23", "No Closed Period"),
                new LiteralControl("\r\n                                ")));
            grid.ID = "dgCPList";
            grid.Width = Unit.Pixel(500);
            // With auto-generation off, only the four columns added below appear, whatever fields
            // the data source has.
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(CreateTemplateField("sys_suspend_begin", 35, "Start", CreateItemTemplate(() => CreateBoundLabel("sys_suspend_begin"))));
            grid.Columns.Add(CreateTemplateField("sys_suspend_end", 35, "End", CreateItemTemplate(() => CreateBoundLabel("sys_suspend_end"))));
            grid.Columns.Add(CreateTemplateField("Edit", 15, "Edit", CreateItemTemplate(CreateEditButton)));
            // The delete column has an empty header caption.
            grid.Columns.Add(CreateTemplateField("Delete", 15, "", CreateItemTemplate(CreateDeleteButton)));
            return grid;
        }

        private Control CreateEditButton()
        {
            ImageButton button = new ImageButton();
            Prepare(button);
            button.ID = "btnCPEditPre";
            button.ImageUrl = "Application_Images/16x16/icons_edit_16px.png";
            // The row's sys_suspend_id is carried in CommandArgument, so btnEditCPListPre_Clicked
            // can tell which period to edit from the sender.
            button.DataBinding += (sender, e) => button.CommandArgument = Convert.ToString(Eval("sys_suspend_id"), CultureInfo.CurrentCulture);
            button.Click += btnEditCPListPre_Clicked;
            return button;
        }

        private Control CreateDeleteButton()
        {
            ImageButton button = new ImageButton();
            Prepare(button);
            button.ID = "btnSusDelPre";
            button.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            button.DataBinding += (sender, e) =>
            {
                // The id is evaluated twice, once for the alternate text and once for the command
                // argument that btnSusDel_Click receives.
                button.AlternateText = Convert.ToString(Eval("sys_suspend_id"), CultureInfo.CurrentCulture);
                button.CommandArgument = Convert.ToString(Eval("sys_suspend_id"), CultureInfo.CurrentCulture);
            };
            button.Click += btnSusDel_Click;
            return button;
        }

        private WebDatePicker CreateDatePicker(string id)
        {
            WebDatePicker picker = new WebDatePicker();
            Prepare(picker);
            picker.ID = id;
            // The "g" format shows both date and time in the current culture, so periods are
            // edited to the minute.
            picker.DisplayModeFormat = "g";
            picker.EditModeFormat = "g";
            // Not nullable, so each picker always holds a date when Save posts back.
            picker.Nullable = false;
            picker.Width = Unit.Pixel(160);
            picker.Buttons.SpinButtonsDisplay = ButtonDisplay.OnRight;
            return picker;
        }

        private WebDialogWindow BuildClosedPeriodDialog()
        {
            WebDialogWindow dialog = new WebDialogWindow();
            dialogCPInfo = dialog;
            Prepare(dialog);
            dialog.ID = "dialogCPInfo";
            dialog.Height = Unit.Pixel(200);
            dialog.Width = Unit.Pixel(365);
            dialog.Left = Unit.Pixel(170);
            dialog.Top = Unit.Pixel(120);
            dialog.Modal = true;
            // The content pane is filled from a template, and BuildClosedPeriodDialogContent sets
            // the picker and label fields.
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildClosedPeriodDialogContent);
            return dialog;
        }

        private void BuildClosedPeriodDialogContent(Control container)
        {
            // These fields are assigned here, so the head script's lbCPMSG client ID and the save
            // handler's pickers refer to these instances.
            Label24 = CreateLabel("Label24", "Start");
            dateStart = CreateDatePicker("dateStart");
            Label25 = CreateLabel("Label25", "End");
            dateEnd = CreateDatePicker("dateEnd");
            lbCPMSG = CreateLabel("lbCPMSG", null);

            ImageButton saveButton = new ImageButton();
            ImageButton3 = saveButton;
            Prepare(saveButton);
            saveButton.ID = "ImageButton3";
            saveButton.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
            saveButton.AlternateText = "Save";
            saveButton.Click += btnCPSave_Click;

            // The order of the six children is fixed, because RenderClosedPeriodDialogContent
            // addresses them by index 0 through 5.
            AddParsed(container, Label24, dateStart, Label25, dateEnd, lbCPMSG, saveButton);
            // Custom rendering places the children inside a two-row table instead of rendering
            // them one after another.
            container.SetRenderMethodDelegate(RenderClosedPeriodDialogContent);
        }

        private void RenderClosedPeriodDialogContent(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td class=\"style9\">\r\n                            ");
            // Index 0 is Label24, 1 is dateStart, 2 is Label25, 3 is dateEnd, 4 is lbCPMSG and 5
            // is the save button.
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td class=\"style10\">\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"style9\">\r\n                            ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                        <td>\r\n                            ");
            container.Controls[3].RenderControl(writer);
            // The markup between the end picker and the message label is written from the page's
            // string resource at this offset and length.
            WriteUTF8ResourceString(writer, 9639, 398, true);
            container.Controls[4].RenderControl(writer);
            WriteUTF8ResourceString(writer, 10037, 420, true);
            // The client ID is spliced into an inline handler that hides this dialog. The resource
            // text just before it must open that handler and the literal after it must close it,
            // so the two must stay in step.
            writer.Write(dialogCPInfo.ClientID);
            writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
            container.Controls[5].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
        }

        private TextBox CreateTextBox(string id, string text)
        {
            TextBox textBox = new TextBox();
            Prepare(textBox);
            textBox.ID = id;
            textBox.Text = text;
            return textBox;
        }

        private WebDialogWindow BuildHiddenDialog()
        {
            WebDialogWindow dialog = new WebDialogWindow();
            dialogHidden = dialog;
            Prepare(dialog);
            dialog.ID = "dialogHidden";
            dialog.Height = Unit.Pixel(255);
            dialog.Width = Unit.Pixel(361);
            dialog.Modal = true;
            dialog.Left = Unit.Pixel(150);
            dialog.Top = Unit.Pixel(150);
            // The window is hidden, so its text boxes stay in the form as posted fields without
            // being shown.
            dialog.WindowState = DialogWindowState.Hidden;
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildHiddenDialogContent);
            return dialog;
        }

        private void BuildHiddenDialogContent(Control container)
        {
            // textOP starts as "Add", and the head script resets it to "Add" before showing the
            // dialog. The other hidden boxes default to "0".
            textOP = CreateTextBox("textOP", "Add");
            textNameH = CreateTextBox("textNameH", "0");
            CurSel = CreateTextBox("CurSel", "0");
            textSiteIdH = CreateTextBox("textSiteIdH", "0");
            textCPSusIdH = CreateTextBox("textCPSusIdH", "0");
            AddParsed(container,
                new LiteralControl("\r\n        "),
                textOP,
                new LiteralControl("\r\n        "),
                textNameH,
                new LiteralControl("\r\n        "),
                CurSel,
                new LiteralControl("\r\n        "),
                textSiteIdH,
                new LiteralControl("\r\n        "),
                textCPSusIdH,
                new LiteralControl("\r\n            "));
        }
    }
}
