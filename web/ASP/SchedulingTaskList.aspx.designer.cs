namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.Web.UI.GridControls;
    using Infragistics.Web.UI.LayoutControls;
    
    
    public class schedulingtasklist_aspx : global::SchedulingTaskList {

        private static bool initialized;
        private static object stringResource;

        public schedulingtasklist_aspx() {
            AppRelativeVirtualPath = "~/SchedulingTaskList.aspx";
            if (!initialized) {
                stringResource = ReadStringResource();
                initialized = true;
            }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(stringResource, 0);
            BuildControlTree();
        }

        public override int GetTypeHashCode() {
            return 1608793980;
        }

        private void BuildControlTree() {
            MasterPageFile = "~/Analyst.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void InitControl(Control control) {
            control.TemplateControl = this;
            control.ApplyStyleSheetSkin(this);
        }

        private void BuildHeadContent(Control container) {
            container.SetRenderMethodDelegate(RenderHeadContent);
        }

        private void RenderHeadContent(HtmlTextWriter writer, Control container) {
            WriteUTF8ResourceString(writer, 6635, 267, true);
            writer.Write(textIDH.ClientID);
            writer.Write("').value = sender.alt;\r\n            \r\n            var msg = document.getElementById('");
            writer.Write(lbDelMSG.ClientID);
            writer.Write("');\r\n            msg.innerHTML = \"Do you wish to delete this \"+\"");
            writer.Write(Application["appactionterm"]);
            writer.Write(" ?\";\r\n            \r\n            var dialog = $find(\"");
            writer.Write(dialogDelConfirm.ClientID);
            WriteUTF8ResourceString(writer, 6902, 527, true);
        }

        private void BuildMainContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            HtmlForm form = BuildForm();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private HtmlForm BuildForm() {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.TemplateControl = this;
            form.ID = "form1";
            IParserAccessor parser = form;
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            ScriptManager scriptManager = new ScriptManager();
            ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            parser.AddParsedSubObject(scriptManager);
            parser.AddParsedSubObject(new LiteralControl("\r\n    \r\n    "));
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);
            panel.ID = "UpdatePanel1";
            parser.AddParsedSubObject(panel);
            parser.AddParsedSubObject(new LiteralControl("\r\n "));
            return form;
        }

        private void BuildPanelContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildTitleLabel());
            parser.AddParsedSubObject(BuildTaskGrid());
            parser.AddParsedSubObject(BuildDeleteDialog());
            parser.AddParsedSubObject(BuildDependencyDialog());
            parser.AddParsedSubObject(BuildHiddenDialog());
            container.SetRenderMethodDelegate(RenderPanelContent);
        }

        private void RenderPanelContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n      <table>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                ");
            container.Controls[0].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n            \r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td align=\"left\">\r\n                <a href='UserTask.aspx?user=");
            writer.Write(Session["User"].ToString());
            writer.Write("'><img src=\"Application_Images/24x24/back_icon_24px.png\" border=\"0\" title=\"Back\" /></a>\r\n            </td>\r\n            <td align=\"right\">\r\n                <a href='");
            writer.Write(GetURL(""));
            writer.Write("'><img src=\"Application_Images/24x24/add_icon_24px.png\" border=\"0\" title=\"Add\" /></a>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n              ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n            </td>\r\n        </tr>\r\n      </table>\r\n      \r\n    ");
            container.Controls[2].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[3].RenderControl(writer);
            writer.Write("\r\n    ");
            container.Controls[4].RenderControl(writer);
            writer.Write("\r\n        ");
        }

        private Label BuildTitleLabel() {
            Label label = new Label();
            lbTTL = label;
            InitControl(label);
            label.ID = "lbTTL";
            label.Text = "Manage Analyst Group";
            return label;
        }

        private void BuildNoRecordTemplate(Control container) {
            Label label = new Label();
            InitControl(label);
            label.ID = "LabelNoRecord";
            label.DataBinding += NoRecordLabel_DataBinding;
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        private void NoRecordLabel_DataBinding(object sender, EventArgs e) {
            Label label = (Label)sender;
            label.Text = Convert.ToString(LayUtil.RplTmNo(Application, "{{action}}"), CultureInfo.CurrentCulture);
        }

        private TemplateDataField BuildTemplateField(string key, double widthPercent, string caption, BuildTemplateMethod buildItem) {
            TemplateDataField field = new TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(buildItem);
            field.Key = key;
            field.Width = new Unit(widthPercent, UnitType.Percentage);
            field.Header.Text = caption;
            return field;
        }

        private void AddToCell(Control container, Control control) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(control);
            parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
        }

        private WebDataGrid BuildTaskGrid() {
            WebDataGrid grid = new WebDataGrid();
            dg = grid;
            InitControl(grid);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoRecordTemplate);
            grid.ID = "dg";
            grid.Width = new Unit(950d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;

            Paging paging = new Paging();
            paging.PageSize = 15;
            grid.Behaviors.Add(paging);
            grid.Behaviors.Add(new ColumnResizing());
            ColumnMoving moving = new ColumnMoving();
            moving.DragMarkupCssClass = "";
            grid.Behaviors.Add(moving);

            grid.Columns.Add(BuildTemplateField("sys_action_id", 15d, "ID",
                container => BuildTaskLinkTemplate(container, "hlsys_action_id", "sys_action_id")));
            grid.Columns.Add(BuildTemplateField("sys_actiontype_id", 25d, "Task Type",
                container => BuildTaskLinkTemplate(container, "hlsys_actiontype_id", "sys_actiontype_id")));
            grid.Columns.Add(BuildTemplateField("sys_username", 25d, "Assigned To",
                container => BuildTaskLinkTemplate(container, "hlsys_username", "sys_username")));
            grid.Columns.Add(BuildTemplateField("Dependency", 25d, "Dependency", BuildDependencyTemplate));
            grid.Columns.Add(BuildTemplateField("Delete", 10d, "", BuildDeleteTemplate));
            return grid;
        }

        private void BuildTaskLinkTemplate(Control container, string linkId, string textField) {
            HyperLink link = new HyperLink();
            InitControl(link);
            link.ID = linkId;
            DataBoundLiteralControl text = new DataBoundLiteralControl(1, 1);
            text.DataBinding += delegate(object sender, EventArgs e) {
                ((DataBoundLiteralControl)sender).SetDataBoundString(0, Convert.ToString(Eval(textField), CultureInfo.CurrentCulture));
            };
            ((IParserAccessor)link).AddParsedSubObject(text);
            link.DataBinding += TaskLink_DataBinding;
            AddToCell(container, link);
        }

        private void TaskLink_DataBinding(object sender, EventArgs e) {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(GetURL(DataBinder.Eval(link.BindingContainer, "DataItem.sys_action_id")), CultureInfo.CurrentCulture);
        }

        private void BuildDependencyTemplate(Control container) {
            LinkButton button = new LinkButton();
            InitControl(button);
            button.ID = "btnDependency";
            DataBoundLiteralControl text = new DataBoundLiteralControl(1, 1);
            text.DataBinding += DependencyText_DataBinding;
            ((IParserAccessor)button).AddParsedSubObject(text);
            button.DataBinding += DependencyButton_DataBinding;
            button.Click += btnDependencyClick;
            AddToCell(container, button);
        }

        private void DependencyText_DataBinding(object sender, EventArgs e) {
            DataBoundLiteralControl text = (DataBoundLiteralControl)sender;
            text.SetDataBoundString(0, Convert.ToString(GetDependency(DataBinder.Eval(text.BindingContainer, "DataItem.sys_action_id")), CultureInfo.CurrentCulture));
        }

        private void DependencyButton_DataBinding(object sender, EventArgs e) {
            LinkButton button = (LinkButton)sender;
            button.CommandArgument = Convert.ToString(Eval("sys_action_id"), CultureInfo.CurrentCulture);
        }

        private void BuildDeleteTemplate(Control container) {
            ImageButton button = new ImageButton();
            InitControl(button);
            button.ID = "btnDelPre";
            button.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            button.OnClientClick = "btnDelPre_Clicked(this);return false;";
            button.DataBinding += DeleteButton_DataBinding;
            AddToCell(container, button);
        }

        private void DeleteButton_DataBinding(object sender, EventArgs e) {
            ImageButton button = (ImageButton)sender;
            button.AlternateText = Convert.ToString(Eval("sys_action_id"), CultureInfo.CurrentCulture);
            button.CommandArgument = Convert.ToString(Eval("sys_action_id"), CultureInfo.CurrentCulture);
        }

        private WebDialogWindow BuildDeleteDialog() {
            WebDialogWindow dialog = new WebDialogWindow();
            dialogDelConfirm = dialog;
            InitControl(dialog);
            dialog.ID = "dialogDelConfirm";
            dialog.Height = new Unit(138d, UnitType.Pixel);
            dialog.Width = new Unit(455d, UnitType.Pixel);
            dialog.Modal = true;
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(150d, UnitType.Pixel);
            dialog.Header.CaptionText = "Please Confirm";
            dialog.Header.MaximizeBox.AltText = "Maximize";
            dialog.Header.MinimizeBox.AltText = "Minimize";
            dialog.Header.CloseBox.AltText = "Close";
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildDeleteDialogContent);
            return dialog;
        }

        private void BuildDeleteDialogContent(Control container) {
            Label message = new Label();
            lbDelMSG = message;
            InitControl(message);
            message.ID = "lbDelMSG";
            message.Text = "Do you wish to delete?";

            ImageButton button = new ImageButton();
            btnDel = button;
            InitControl(button);
            button.ID = "btnDel";
            button.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
            button.AlternateText = "Delete";
            button.Click += btnDel_Click;

            IParserAccessor parser = container;
            parser.AddParsedSubObject(message);
            parser.AddParsedSubObject(button);
            container.SetRenderMethodDelegate(RenderDeleteDialogContent);
        }

        private void RenderDeleteDialogContent(HtmlTextWriter writer, Control container) {
            writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td align=\"center\" colspan=\"2\">\r\n                            ");
            container.Controls[0].RenderControl(writer);
            WriteUTF8ResourceString(writer, 7429, 389, true);
            writer.Write(dialogDelConfirm.ClientID);
            writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                                ");
            container.Controls[1].RenderControl(writer);
            writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
        }

        private WebDialogWindow BuildDependencyDialog() {
            WebDialogWindow dialog = new WebDialogWindow();
            dialogSelDepend = dialog;
            InitControl(dialog);
            dialog.ID = "dialogSelDepend";
            dialog.Height = new Unit(350d, UnitType.Pixel);
            dialog.Width = new Unit(320d, UnitType.Pixel);
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(100d, UnitType.Pixel);
            dialog.Modal = true;
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildDependencyDialogContent);
            return dialog;
        }

        private void BuildDependencyDialogContent(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(BuildTaskTemplateGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
        }

        private WebDataGrid BuildTaskTemplateGrid() {
            WebDataGrid grid = new WebDataGrid();
            dgTaskTemplateList = grid;
            InitControl(grid);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoRecordTemplate);
            grid.ID = "dgTaskTemplateList";
            grid.Width = new Unit(300d, UnitType.Pixel);
            grid.AutoGenerateColumns = false;
            grid.ClientEvents.Initialize = "initGrid";

            Paging paging = new Paging();
            paging.PageSize = 8;
            grid.Behaviors.Add(paging);

            grid.Columns.Add(BuildTemplateField("ActionId", 30d, "Task Id", BuildActionIdTemplate));
            return grid;
        }

        private void BuildActionIdTemplate(Control container) {
            Label label = new Label();
            InitControl(label);
            label.ID = "ActionId";
            label.DataBinding += ActionIdLabel_DataBinding;
            AddToCell(container, label);
        }

        private void ActionIdLabel_DataBinding(object sender, EventArgs e) {
            Label label = (Label)sender;
            label.Text = Convert.ToString(DataBinder.Eval(label.BindingContainer, "DataItem.sys_action_id"), CultureInfo.CurrentCulture);
        }

        private WebDialogWindow BuildHiddenDialog() {
            WebDialogWindow dialog = new WebDialogWindow();
            dialogHidden = dialog;
            InitControl(dialog);
            dialog.ID = "dialogHidden";
            dialog.Height = new Unit(255d, UnitType.Pixel);
            dialog.Width = new Unit(361d, UnitType.Pixel);
            dialog.Modal = true;
            dialog.Left = new Unit(150d, UnitType.Pixel);
            dialog.Top = new Unit(150d, UnitType.Pixel);
            dialog.WindowState = DialogWindowState.Hidden;
            dialog.ContentPane.Template = new CompiledTemplateBuilder(BuildHiddenDialogContent);
            return dialog;
        }

        private void BuildHiddenDialogContent(Control container) {
            TextBox textBox = new TextBox();
            textIDH = textBox;
            InitControl(textBox);
            textBox.ID = "textIDH";
            textBox.Text = "0";
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(textBox);
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
        }
    }
}
