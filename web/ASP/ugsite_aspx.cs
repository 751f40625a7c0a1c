/*
 * Builds the whole control tree of the site management page in code. FrameworkInitialize attaches
 * the admin master page and fills its two placeholders: one gets a rendered client script, the
 * other a form holding a script manager and an update panel. The panel's template lays out a
 * company drop-down, two site grids, five modal dialogs and a hidden dialog of text boxes. Each
 * builder stores its control in the matching protected field of the base page, where the base
 * page's handlers read and change it. Grid cells are item templates whose controls take their
 * text, links and command arguments from the current row during data binding. Append adds markup
 * strings and controls in argument order, which is the order they render in.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

namespace ASP
{
    /// <summary>
    /// Extends the base page class, so each control assigned here lands in a field that the base
    /// page's load and event handlers use.
    /// </summary>
    public class ugsite_aspx : global::Admin_UGSite
    {
        /// <summary>
        /// Relative image paths shared by the row edit buttons, the email link, the delete buttons,
        /// the dialogs' save buttons and the rendered close buttons.
        /// </summary>
        private const string EditIcon = "Application_Images/16x16/icons_edit_16px.png";
        private const string DeleteIcon = "Application_Images/16x16/delete_icon_16px.png";
        private const string SaveIcon = "Application_Images/24x24/Save_icon_24px.png";
        private const string CancelIcon = "Application_Images/24x24/cancel_icon_24px.png";

        /// <summary>
        /// Runs before PreInit, the last point where a page may still change its master page, so
        /// MasterPageFile is set here and not in Page_Load. The keys passed to AddContentTemplate
        /// have to match the ContentPlaceHolder IDs of Admin.master, and each builder runs when its
        /// placeholder instantiates the content.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Admin.master";
            InitializeCulture();
            AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
            AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
        }

        /// <summary>
        /// Adds no child controls. The render delegate writes the script straight into the head at
        /// render time, when every control whose ClientID it embeds has already been created and
        /// placed under its naming container.
        /// </summary>
        private void BuildHeadContent(Control container)
        {
            container.SetRenderMethodDelegate(RenderHeadScript);
        }

        /// <summary>
        /// Writes two client functions with server ClientIDs spliced in. btnCPAddPre_Clicked puts
        /// "Add" into textOP, empties lbCPMSG and opens dialogCPInfo with the caption "Add Closed
        /// Period"; btnCPSave_Click later branches on that textOP value. btnDelPre_Clicked copies
        /// the clicked button's alt text, which BuildSiteDeleteTemplate sets to the row's site id,
        /// into textNameH. It then fills lbDelMSG, makes btnDel visible and opens dialogDelConfirm.
        /// ClientIDs are read rather than hard-coded because naming containers prefix the IDs.
        /// </summary>
        private void RenderHeadScript(HtmlTextWriter writer, Control container)
        {
            writer.Write("\r\n    <script type=\"text/javascript\">\r\n        function btnCPAddPre_Clicked(sender) {\r\n            document.getElementById('");
            writer.Write(textOP.ClientID);
            writer.Write("').value = \"Add\";\r\n            var msg = document.getElementById('");
            writer.Write(lbCPMSG.ClientID);
            writer.Write("');\r\n            msg.innerHTML = \"\";\r\n\r\n            var dialog = $find('");
            writer.Write(dialogCPInfo.ClientID);
            writer.Write("');\r\n            dialog.show();\r\n\r\n            var header = dialog.get_header();\r\n            header.setCaptionText(\"Add Closed Period\");\r\n        }\r\n\r\n");
            writer.Write("        function btnDelPre_Clicked(sender) {\r\n            document.getElementById('");
            writer.Write(textNameH.ClientID);
            writer.Write("').value = sender.alt;\r\n\r\n            var msg = document.getElementById('");
            writer.Write(lbDelMSG.ClientID);
            writer.Write("');\r\n            msg.innerHTML = \"Do you wish to delete this \" + \"");
            writer.Write(Application["appsiteterm"]);
            writer.Write("?\";\r\n\r\n            document.getElementById('");
            writer.Write(btnDel.ClientID);
            writer.Write("').style.visibility = \"visible\";\r\n\r\n            var dialog = $find(\"");
            writer.Write(dialogDelConfirm.ClientID);
            writer.Write("\");\r\n            dialog.show();\r\n        }\r\n    </script>\r\n");
        }

        /// <summary>
        /// The ScriptManager is added to the form before the UpdatePanel because ASP.NET requires
        /// the script manager to appear ahead of any control that needs it. The panel's content
        /// comes from BuildPanelContent, so postbacks raised inside it, such as the row buttons and
        /// dialog saves, refresh the panel.
        /// </summary>
        private void BuildMainContent(Control container)
        {
            form1 = new HtmlForm();
            form1.ID = "form1";

            ScriptManager1 = new ScriptManager();
            ScriptManager1.ID = "ScriptManager1";

            UpdatePanel1 = new UpdatePanel();
            UpdatePanel1.ContentTemplate = new CompiledTemplateBuilder(BuildPanelContent);
            UpdatePanel1.ID = "UpdatePanel1";

            Append(form1, "\r\n    ", ScriptManager1, "\r\n\r\n    ", UpdatePanel1, "\r\n ");
            Append(container, "\r\n    ", form1, "\r\n");
        }

        /// <summary>
        /// Lays out the visible page: title, company picker and both site grids one above the
        /// other. After them come the dialogs, whose visibility the base page's handlers switch,
        /// and a plain hidden input named OpType.
        /// </summary>
        private void BuildPanelContent(Control container)
        {
            lbTTL = CreateLabel("lbTTL", "Manage Site");
            lbCompany = CreateLabel("lbCompany", "Select Company");

            ddCom = new WebDropDown();
            ddCom.ID = "ddCom";
            ddCom.Width = Unit.Pixel(120);
            ddCom.DisplayMode = DropDownDisplayMode.DropDown;
            // Each change of the selected company posts back and raises ddCom_ValueChanged, which
            // rebinds both grids for the new company id.
            ddCom.AutoPostBackFlags.ValueChanged = Infragistics.Web.UI.AutoPostBackFlag.On;
            ddCom.DropDownContainerHeight = Unit.Pixel(0);
            ddCom.ValueChanged += ddCom_ValueChanged;

            Append(container,
                "\r\n      <table>\r\n        <tr>\r\n            <td>\r\n                ", lbTTL,
                "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ", lbCompany,
                "\r\n                        </td>\r\n                        <td>\r\n                            ", ddCom,
                "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n              ", BuildGridWithCompany(),
                "\r\n\r\n              ", BuildGridWithoutCompany(),
                "\r\n            </td>\r\n        </tr>\r\n      </table>\r\n\r\n      ", BuildDelConfirmDialog(),
                "\r\n    ", BuildSettingDialog(),
                "\r\n    ", BuildHoursDialog(),
                "\r\n    ", BuildClosedPeriodsDialog(),
                "\r\n    ", BuildClosedPeriodInfoDialog(),
                "\r\n\r\n      ", BuildHiddenDialog(),
                "\r\n    <input type=\"hidden\" name=\"OpType\" id=\"OpType\" value=\"0\" />\r\n        ");
        }

        /// <summary>
        /// Grid listing sites with their company. It has company and name link columns, then the
        /// shared action columns, for widths of 20 + 30 + 10 × 5 = 100 percent. AutoGenerateColumns
        /// is off, so only these keyed template columns appear. An empty data source shows
        /// BuildNoSiteTemplate instead of rows.
        /// </summary>
        private WebDataGrid BuildGridWithCompany()
        {
            dgWithCom = new WebDataGrid();
            dgWithCom.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoSiteTemplate);
            dgWithCom.ID = "dgWithCom";
            dgWithCom.Width = Unit.Pixel(900);
            dgWithCom.AutoGenerateColumns = false;

            TemplateDataField company = CreateField("sys_company_name", "Company", 20, BuildCompanyLinkTemplate);
            company.CssClass = "Col_Left";
            dgWithCom.Columns.Add(company);

            TemplateDataField name = CreateField("sys_site_name", "Name", 30, BuildSiteNameLinkTemplate);
            name.CssClass = "Col_Left";
            dgWithCom.Columns.Add(name);

            AddSiteActionColumns(dgWithCom);
            return dgWithCom;
        }

        /// <summary>
        /// Grid for sites listed without a company. It has one link column whose text is the site
        /// id, then the shared action columns, adding up to 30 + 50 = 80 percent of the 900 pixel
        /// width.
        /// </summary>
        private WebDataGrid BuildGridWithoutCompany()
        {
            dgWithoutCom = new WebDataGrid();
            dgWithoutCom.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoSiteTemplate);
            dgWithoutCom.ID = "dgWithoutCom";
            dgWithoutCom.Width = Unit.Pixel(900);
            dgWithoutCom.AutoGenerateColumns = false;

            dgWithoutCom.Columns.Add(CreateField("sys_site_name", "Name", 30, BuildSiteIdLinkTemplate));

            AddSiteActionColumns(dgWithoutCom);
            return dgWithoutCom;
        }

        /// <summary>
        /// Appends the five per-site action columns to both grids, in the same order and at 10
        /// percent each. The Delete column has an empty header caption.
        /// </summary>
        private void AddSiteActionColumns(WebDataGrid grid)
        {
            grid.Columns.Add(CreateField("Settings", "Settings", 10, BuildSettingsTemplate));
            grid.Columns.Add(CreateField("Working_Hours", "Working Hours", 10, BuildWorkingHoursTemplate));
            grid.Columns.Add(CreateField("Close_Periods", "Close Periods", 10, BuildClosePeriodsTemplate));
            grid.Columns.Add(CreateField("Email", "Email", 10, BuildEmailTemplate));
            grid.Columns.Add(CreateField("Delete", "", 10, BuildSiteDeleteTemplate));
        }

        /// <summary>
        /// Wraps a builder in a template column. The grid calls the builder once per row to create
        /// that row's cell controls. The width is a percentage of the grid width, e.g. 30 gives
        /// Unit.Percentage(30).
        /// </summary>
        private static TemplateDataField CreateField(string key, string caption, double widthPercent, BuildTemplateMethod build)
        {
            TemplateDataField field = new TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(build);
            field.Key = key;
            field.Width = Unit.Percentage(widthPercent);
            field.Header.Text = caption;
            return field;
        }

        /// <summary>
        /// The label's text is resolved at data binding, from the "{{site}}" token through
        /// LayUtil.RplTmNo.
        /// </summary>
        private void BuildNoSiteTemplate(Control container)
        {
            Label label = CreateLabel("LabelNoRecord", null);
            label.DataBinding += delegate { label.Text = LayUtil.RplTmNo(Application, "{{site}}"); };
            container.Controls.Add(label);
        }

        /// <summary>
        /// Builds one company link per row. Its DataBinding handler reads sys_siteid from the row's
        /// data item through the link's binding container, so it must run while the grid binds. The
        /// URL comes from GetSiteUrl and the text from the company name looked up by that site id.
        /// </summary>
        private void BuildCompanyLinkTemplate(Control container)
        {
            HyperLink link = new HyperLink();
            link.ID = "hlsys_company_name";
            link.DataBinding += delegate
            {
                object siteId = DataBinder.Eval(link.BindingContainer, "DataItem.sys_siteid");
                link.NavigateUrl = Convert.ToString(GetSiteUrl(siteId), CultureInfo.CurrentCulture);
                link.Text = Convert.ToString(UserDA.GetComNameFrmSiteId(siteId), CultureInfo.CurrentCulture);
            };
            container.Controls.Add(link);
        }

        /// <summary>
        /// Same as the company link, but the text is the site name looked up from the row's site
        /// id.
        /// </summary>
        private void BuildSiteNameLinkTemplate(Control container)
        {
            HyperLink link = new HyperLink();
            link.ID = "hlsys_site_name";
            link.DataBinding += delegate
            {
                object siteId = DataBinder.Eval(link.BindingContainer, "DataItem.sys_siteid");
                link.NavigateUrl = Convert.ToString(GetSiteUrl(siteId), CultureInfo.CurrentCulture);
                link.Text = Convert.ToString(UserDA.GetSiteNameFrmSiteId(siteId), CultureInfo.CurrentCulture);
            };
            container.Controls.Add(link);
        }

        /// <summary>
        /// Link for the grid without companies. It uses the same URL from the site id, but the text
        /// is the site id itself, read through EvalText, so a null or DBNull id shows as an empty
        /// string.
        /// </summary>
        private void BuildSiteIdLinkTemplate(Control container)
        {
            HyperLink link = new HyperLink();
            link.ID = "hlsys_site_name";
            link.DataBinding += delegate
            {
                object siteId = DataBinder.Eval(link.BindingContainer, "DataItem.sys_siteid");
                link.NavigateUrl = Convert.ToString(GetSiteUrl(siteId), CultureInfo.CurrentCulture);
                link.Text = EvalText("sys_siteid");
            };
            container.Controls.Add(link);
        }

        /// <summary>
        /// Edit button for a site's settings. The row's site id goes into CommandArgument at
        /// binding, and btnEditSettingPre_Clicked reads it back from the sender after the postback.
        /// </summary>
        private void BuildSettingsTemplate(Control container)
        {
            ImageButton button = CreateRowButton("btnEditSettingPre", EditIcon, "sys_siteid");
            button.Click += btnEditSettingPre_Clicked;
            container.Controls.Add(button);
        }

        /// <summary>
        /// Same pattern for working hours; the click reaches btnEditWHPre_Clicked with the row's
        /// site id.
        /// </summary>
        private void BuildWorkingHoursTemplate(Control container)
        {
            ImageButton button = CreateRowButton("btnEditWHPre", EditIcon, "sys_siteid");
            button.Click += btnEditWHPre_Clicked;
            container.Controls.Add(button);
        }

        /// <summary>
        /// Same pattern for closed periods; the click reaches btnEditCPPre_Clicked, which lists the
        /// site's periods.
        /// </summary>
        private void BuildClosePeriodsTemplate(Control container)
        {
            ImageButton button = CreateRowButton("btnEditCPPre", EditIcon, "sys_siteid");
            button.Click += btnEditCPPre_Clicked;
            container.Controls.Add(button);
        }

        /// <summary>
        /// Unlike the other action cells this is a plain link, not a postback. It navigates to
        /// UGSiteMail.aspx with the site id URL-encoded into the query string, e.g. id 12 gives
        /// UGSiteMail.aspx?sys_siteid=12.
        /// </summary>
        private void BuildEmailTemplate(Control container)
        {
            LiteralControl link = new LiteralControl();
            link.DataBinding += delegate
            {
                link.Text = "\r\n<a href='UGSiteMail.aspx?sys_siteid=" + System.Web.HttpUtility.UrlEncode(EvalText("sys_siteid"))
                    + "'>\r\n    <img src=\"" + EditIcon + "\" border=\"0\" title=\"Edit\"/>\r\n</a>\r\n";
            };
            container.Controls.Add(link);
        }

        /// <summary>
        /// The delete cell never posts back itself: OnClientClick calls btnDelPre_Clicked and
        /// returns false, which cancels the button's submit. The site id is stored as AlternateText
        /// because the script reads it from the rendered alt attribute. The delete itself happens
        /// when btnDel in the confirmation dialog is clicked.
        /// </summary>
        private void BuildSiteDeleteTemplate(Control container)
        {
            ImageButton button = new ImageButton();
            button.ID = "btnDelPre";
            button.ImageUrl = DeleteIcon;
            button.OnClientClick = "btnDelPre_Clicked(this);return false;";
            button.DataBinding += delegate
            {
                button.AlternateText = EvalText("sys_siteid");
                button.CommandArgument = EvalText("sys_siteid");
            };
            container.Controls.Add(button);
        }

        /// <summary>
        /// Shared factory for row buttons that post back. The DataBinding closure captures keyField
        /// and copies that column of the current row into CommandArgument, which the click handler
        /// reads from the sender.
        /// </summary>
        private ImageButton CreateRowButton(string id, string imageUrl, string keyField)
        {
            ImageButton button = new ImageButton();
            button.ID = id;
            button.ImageUrl = imageUrl;
            button.DataBinding += delegate { button.CommandArgument = EvalText(keyField); };
            return button;
        }

        /// <summary>
        /// Page.Eval reads a field from the item currently being data-bound, so this only works
        /// inside a DataBinding handler. Convert.ToString turns null and DBNull into an empty
        /// string, so a missing value yields "" rather than an exception.
        /// </summary>
        private string EvalText(string field)
        {
            return Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Every dialog made here is modal, with pixel size and position. For example
        /// ("dialogDelConfirm", 300, 120, 150, 150) gives a 300 by 120 box placed 150 pixels from
        /// the left and top. Handlers in the base page move some dialogs by setting Left again.
        /// </summary>
        private static WebDialogWindow CreateDialog(string id, int width, int height, int left, int top)
        {
            WebDialogWindow dialog = new WebDialogWindow();
            dialog.ID = id;
            dialog.Height = Unit.Pixel(height);
            dialog.Width = Unit.Pixel(width);
            dialog.Modal = true;
            dialog.Left = Unit.Pixel(left);
            dialog.Top = Unit.Pixel(top);
            return dialog;
        }

        /// <summary>
        /// Renders a raw image input whose click hides the given dialog on the client through
        /// $find. The ClientID is read inside the render delegate, so it reflects the dialog's
        /// final place in the control tree.
        /// </summary>
        private static Control CreateCloseButton(WebDialogWindow dialog)
        {
            PlaceHolder holder = new PlaceHolder();
            holder.SetRenderMethodDelegate(delegate(HtmlTextWriter writer, Control container)
            {
                writer.Write("<input type=\"image\" onclick=\"var dialog = $find('" + dialog.ClientID
                    + "');dialog.hide();\" \r\n    src=\"" + CancelIcon + "\" value=\"Close\" />");
            });
            return holder;
        }

        /// <summary>
        /// Confirmation dialog opened by btnDelPre_Clicked; its content template builds the message
        /// label and the confirm button.
        /// </summary>
        private WebDialogWindow BuildDelConfirmDialog()
        {
            dialogDelConfirm = CreateDialog("dialogDelConfirm", 300, 120, 150, 150);
            dialogDelConfirm.Header.CaptionText = "Please Confirm";
            dialogDelConfirm.ContentPane.Template = new CompiledTemplateBuilder(BuildDelConfirmContent);
            return dialogDelConfirm;
        }

        /// <summary>
        /// btnDel posts back to btnDel_Click, which deletes the site whose id the script left in
        /// textNameH. The image set here is replaced by the base page's Page_Load on first load and
        /// by EnableControl.
        /// </summary>
        private void BuildDelConfirmContent(Control container)
        {
            lbDelMSG = CreateLabel("lbDelMSG", "Do you wish to delete?");

            btnDel = CreateImageButton("btnDel", "Application_Images/24x24/ok_icon_24px.png", "Delete");
            btnDel.Click += btnDel_Click;

            Append(container,
                "\r\n<table>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td colspan=\"2\">\r\n            ", lbDelMSG,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td>\r\n            ", CreateCloseButton(dialogDelConfirm),
                "\r\n        </td>\r\n        <td align=\"right\">\r\n            ", btnDel,
                "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// Settings dialog without a caption; btnEditSettingPre_Clicked fills it through
        /// UpdateDialogSetting and then shows it.
        /// </summary>
        private WebDialogWindow BuildSettingDialog()
        {
            dialogSetting = CreateDialog("dialogSetting", 466, 250, 150, 100);
            dialogSetting.ContentPane.Template = new CompiledTemplateBuilder(BuildSettingContent);
            return dialogSetting;
        }

        /// <summary>
        /// Labels and drop-downs are created empty. UpdateDialogSetting sets the label texts, the
        /// drop-down items and the stored values, and ImageButton1 posts the three values back to
        /// btnSettingSave_Click.
        /// </summary>
        private void BuildSettingContent(Control container)
        {
            lbMailOver = CreateLabel("lbMailOver", null);
            textMailOverReq = CreateTextBox("textMailOverReq", null);
            lbMailGrp = CreateLabel("lbMailGrp", null);
            ddMailUserGrp = CreateMailDropDown("ddMailUserGrp");
            lbMailGrpEvery = CreateLabel("lbMailGrpEvery", null);
            ddMailUserGrpIntvl = CreateMailDropDown("ddMailUserGrpIntvl");

            ImageButton1 = CreateImageButton("ImageButton1", SaveIcon, "Save");
            ImageButton1.Click += btnSettingSave_Click;

            Append(container, "\r\n<table>\r\n");
            AppendSettingRow(container, lbMailOver, textMailOverReq);
            AppendSettingRow(container, lbMailGrp, ddMailUserGrp);
            AppendSettingRow(container, lbMailGrpEvery, ddMailUserGrpIntvl);
            Append(container,
                "    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style5\">\r\n            ", CreateCloseButton(dialogSetting),
                "\r\n        </td>\r\n        <td align=\"right\">\r\n            ", ImageButton1,
                "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// Appends one three-cell row: a 10 pixel spacer, the caption and the editor.
        /// </summary>
        private static void AppendSettingRow(Control container, Control caption, Control editor)
        {
            Append(container,
                "    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style5\">\r\n            ", caption,
                "\r\n        </td>\r\n        <td>\r\n            ", editor,
                "\r\n        </td>\r\n    </tr>\r\n");
        }

        /// <summary>
        /// Creates an empty drop-down; its items are added each time UpdateDialogSetting runs.
        /// </summary>
        private static WebDropDown CreateMailDropDown(string id)
        {
            WebDropDown dropDown = new WebDropDown();
            dropDown.ID = id;
            dropDown.Width = Unit.Pixel(160);
            dropDown.DropDownContainerHeight = Unit.Pixel(100);
            return dropDown;
        }

        /// <summary>
        /// Working hours dialog, filled by UpdateDialogHours and saved by btnHoursSave_Click.
        /// </summary>
        private WebDialogWindow BuildHoursDialog()
        {
            dialogHours = CreateDialog("dialogHours", 530, 339, 150, 100);
            dialogHours.Header.CaptionText = "Manage Working Hours";
            dialogHours.ContentPane.Template = new CompiledTemplateBuilder(BuildHoursContent);
            return dialogHours;
        }

        /// <summary>
        /// Creates a day caption, Open and Close labels and two time editors for each day, Monday
        /// to Sunday. The texts set here are defaults that the base page replaces with RplTmNo
        /// tokens on first load and in UpdateDialogHours. The fields pair each day with its
        /// editors, e.g. tMonOpen and tMonClose, and btnHoursSave_Click reads them under those
        /// names.
        /// </summary>
        private void BuildHoursContent(Control container)
        {
            Label2 = CreateLabel("Label2", "Monday");
            Label3 = CreateLabel("Label3", "Open");
            tMonOpen = CreateTimeEdit("tMonOpen");
            Label4 = CreateLabel("Label4", "Close");
            tMonClose = CreateTimeEdit("tMonClose");

            Label5 = CreateLabel("Label5", "Tuesday");
            Label6 = CreateLabel("Label6", "Open");
            tTueOpen = CreateTimeEdit("tTueOpen");
            Label7 = CreateLabel("Label7", "Close");
            tTueClose = CreateTimeEdit("tTueClose");

            Label8 = CreateLabel("Label8", "Wendesday");
            Label9 = CreateLabel("Label9", "Open");
            tWenOpen = CreateTimeEdit("tWenOpen");
            Label10 = CreateLabel("Label10", "Close");
            tWenClose = CreateTimeEdit("tWenClose");

            Label11 = CreateLabel("Label11", "Thursday");
            Label12 = CreateLabel("Label12", "Open");
            tThuOpen = CreateTimeEdit("tThuOpen");
            Label13 = CreateLabel("Label13", "Close");
            tThuClose = CreateTimeEdit("tThuClose");

            Label14 = CreateLabel("Label14", "Friday");
            Label15 = CreateLabel("Label15", "Open");
            tFriOpen = CreateTimeEdit("tFriOpen");
            Label16 = CreateLabel("Label16", "Close");
            tFriClose = CreateTimeEdit("tFriClose");

            Label17 = CreateLabel("Label17", "Saturday");
            Label18 = CreateLabel("Label18", "Open");
            tSatOpen = CreateTimeEdit("tSatOpen");
            Label19 = CreateLabel("Label19", "Close");
            tSatClose = CreateTimeEdit("tSatClose");

            Label20 = CreateLabel("Label20", "Sunday");
            Label21 = CreateLabel("Label21", "Open");
            tSunOpen = CreateTimeEdit("tSunOpen");
            Label22 = CreateLabel("Label22", "Close");
            tSunClose = CreateTimeEdit("tSunClose");

            lbHoursMsg = CreateLabel("lbHoursMsg", null);

            ImageButton2 = CreateImageButton("ImageButton2", SaveIcon, "Save");
            ImageButton2.Click += btnHoursSave_Click;

            // Rows are appended in weekday order; each call adds one six-cell table row.
            Append(container, "\r\n<table>\r\n");
            AppendDayRow(container, Label2, Label3, tMonOpen, Label4, tMonClose);
            AppendDayRow(container, Label5, Label6, tTueOpen, Label7, tTueClose);
            AppendDayRow(container, Label8, Label9, tWenOpen, Label10, tWenClose);
            AppendDayRow(container, Label11, Label12, tThuOpen, Label13, tThuClose);
            AppendDayRow(container, Label14, Label15, tFriOpen, Label16, tFriClose);
            AppendDayRow(container, Label17, Label18, tSatOpen, Label19, tSatClose);
            AppendDayRow(container, Label20, Label21, tSunOpen, Label22, tSunClose);
            Append(container,
                "    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td colspan=\"5\">\r\n            ", lbHoursMsg,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style6\">\r\n            ", CreateCloseButton(dialogHours),
                "\r\n        </td>\r\n        <td align=\"right\" colspan=\"4\">\r\n            ", ImageButton2,
                "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// One day row: spacer, day caption, Open caption, open time editor, Close caption, close
        /// time editor.
        /// </summary>
        private static void AppendDayRow(Control container, Control day, Control open, Control openTime, Control close, Control closeTime)
        {
            Append(container,
                "    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style6\">\r\n            ", day,
                "\r\n        </td>\r\n        <td>\r\n            ", open,
                "\r\n        </td>\r\n        <td class=\"style7\">\r\n            ", openTime,
                "\r\n        </td>\r\n        <td>\r\n            ", close,
                "\r\n        </td>\r\n        <td>\r\n            ", closeTime,
                "\r\n        </td>\r\n    </tr>\r\n");
        }

        /// <summary>
        /// Both formats are "t", the standard short time pattern, so the editor shows and edits
        /// only the time of day in the current culture. Spin buttons sit to the right.
        /// </summary>
        private static Infragistics.WebUI.WebDataInput.WebDateTimeEdit CreateTimeEdit(string id)
        {
            Infragistics.WebUI.WebDataInput.WebDateTimeEdit edit = new Infragistics.WebUI.WebDataInput.WebDateTimeEdit();
            edit.ID = id;
            edit.DisplayModeFormat = "t";
            edit.EditModeFormat = "t";
            edit.EnableAppStyling = Infragistics.WebUI.Shared.DefaultableBoolean.False;
            edit.SpinButtons.Display = Infragistics.WebUI.WebDataInput.ButtonDisplay.OnRight;
            return edit;
        }

        /// <summary>
        /// Lists a site's closed periods; UpdateCP with a setcase other than 1 binds dgCPList and
        /// shows this dialog.
        /// </summary>
        private WebDialogWindow BuildClosedPeriodsDialog()
        {
            dialogCP = CreateDialog("dialogCP", 380, 400, 350, 100);
            dialogCP.Header.CaptionText = "Closed Periods";
            dialogCP.ContentPane.Template = new CompiledTemplateBuilder(BuildClosedPeriodsContent);
            return dialogCP;
        }

        /// <summary>
        /// The list grid has start and end columns at 35 percent each and edit and delete columns
        /// at 15 percent each, 100 percent of 355 pixels.
        /// </summary>
        private void BuildClosedPeriodsContent(Control container)
        {
            dgCPList = new WebDataGrid();
            dgCPList.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoClosedPeriodTemplate);
            dgCPList.ID = "dgCPList";
            dgCPList.Width = Unit.Pixel(355);
            dgCPList.AutoGenerateColumns = false;
            dgCPList.Height = Unit.Pixel(310);
            dgCPList.ClientEvents.Initialize = "initGrid";
            dgCPList.Columns.Add(CreateField("sys_suspend_begin", "Start", 35, BuildSuspendBeginTemplate));
            dgCPList.Columns.Add(CreateField("sys_suspend_end", "End", 35, BuildSuspendEndTemplate));
            dgCPList.Columns.Add(CreateField("Edit", "Edit", 15, BuildSuspendEditTemplate));
            dgCPList.Columns.Add(CreateField("Delete", "", 15, BuildSuspendDeleteTemplate));

            // btnCPAdd never posts back: its client click opens dialogCPInfo in Add mode through
            // btnCPAddPre_Clicked and returns false.
            btnCPAdd = CreateImageButton("btnCPAdd", "Application_Images/24x24/add_icon_24px.png", "Add");
            btnCPAdd.OnClientClick = "btnCPAddPre_Clicked(this);return false;";

            Append(container,
                "\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            ", dgCPList,
                "\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                        ", btnCPAdd,
                "\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
        }

        /// <summary>
        /// Shown in place of rows when the site has no closed periods.
        /// </summary>
        private void BuildNoClosedPeriodTemplate(Control container)
        {
            container.Controls.Add(CreateLabel("Label23", "No Closed Period"));
        }

        private void BuildSuspendBeginTemplate(Control container)
        {
            container.Controls.Add(CreateBoundLabel("sys_suspend_begin"));
        }

        private void BuildSuspendEndTemplate(Control container)
        {
            container.Controls.Add(CreateBoundLabel("sys_suspend_end"));
        }

        /// <summary>
        /// The label's ID is the field name. Its text is that field of the current row, read at
        /// binding time through EvalText and converted with the current culture.
        /// </summary>
        private Label CreateBoundLabel(string field)
        {
            Label label = CreateLabel(field, null);
            label.DataBinding += delegate { label.Text = EvalText(field); };
            return label;
        }

        /// <summary>
        /// Posts back to btnEditCPListPre_Clicked with the period's sys_suspend_id, which opens
        /// dialogCPInfo in Edit mode.
        /// </summary>
        private void BuildSuspendEditTemplate(Control container)
        {
            ImageButton button = CreateRowButton("btnCPEditPre", EditIcon, "sys_suspend_id");
            button.Click += btnEditCPListPre_Clicked;
            container.Controls.Add(button);
        }

        /// <summary>
        /// Unlike the site delete, this button has no client confirmation. A click posts back
        /// straight to btnSusDel_Click, carrying sys_suspend_id in CommandArgument.
        /// </summary>
        private void BuildSuspendDeleteTemplate(Control container)
        {
            ImageButton button = new ImageButton();
            button.ID = "btnSusDelPre";
            button.ImageUrl = DeleteIcon;
            button.DataBinding += delegate
            {
                button.AlternateText = EvalText("sys_suspend_id");
                button.CommandArgument = EvalText("sys_suspend_id");
            };
            button.Click += btnSusDel_Click;
            container.Controls.Add(button);
        }

        /// <summary>
        /// Dialog for entering one closed period. The add script sets its caption, and the edit
        /// path fills its dates through UpdateCP.
        /// </summary>
        private WebDialogWindow BuildClosedPeriodInfoDialog()
        {
            dialogCPInfo = CreateDialog("dialogCPInfo", 280, 180, 170, 120);
            dialogCPInfo.ContentPane.Template = new CompiledTemplateBuilder(BuildClosedPeriodInfoContent);
            return dialogCPInfo;
        }

        /// <summary>
        /// ImageButton3 posts the two dates to btnCPSave_Click, which reports the outcome in
        /// lbCPMSG.
        /// </summary>
        private void BuildClosedPeriodInfoContent(Control container)
        {
            Label24 = CreateLabel("Label24", "Start");
            dateStart = CreateDatePicker("dateStart");
            Label25 = CreateLabel("Label25", "End");
            dateEnd = CreateDatePicker("dateEnd");
            lbCPMSG = CreateLabel("lbCPMSG", null);

            ImageButton3 = CreateImageButton("ImageButton3", SaveIcon, "Save");
            ImageButton3.Click += btnCPSave_Click;

            Append(container,
                "\r\n<table>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style9\">\r\n            ", Label24,
                "\r\n        </td>\r\n        <td>\r\n            ", dateStart,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style9\">\r\n            ", Label25,
                "\r\n        </td>\r\n        <td>\r\n            ", dateEnd,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td colspan=\"2\">\r\n            ", lbCPMSG,
                "\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td width=\"10px\"></td>\r\n        <td class=\"style9\">\r\n            ", CreateCloseButton(dialogCPInfo),
                "\r\n        </td>\r\n        <td align=\"right\">\r\n            ", ImageButton3,
                "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// Format "g" is the general pattern with short date and short time, so both the date and
        /// the time of a period are shown and edited.
        /// </summary>
        private static Infragistics.Web.UI.EditorControls.WebDatePicker CreateDatePicker(string id)
        {
            Infragistics.Web.UI.EditorControls.WebDatePicker picker = new Infragistics.Web.UI.EditorControls.WebDatePicker();
            picker.ID = id;
            picker.DisplayModeFormat = "g";
            picker.EditModeFormat = "g";
            picker.Nullable = false;
            picker.Width = Unit.Pixel(180);
            picker.Buttons.SpinButtonsDisplay = Infragistics.Web.UI.EditorControls.ButtonDisplay.OnRight;
            return picker;
        }

        /// <summary>
        /// The hidden dialog is built and kept in the form, but its window state is Hidden. Its
        /// text boxes therefore serve as hidden fields that the client script writes and the base
        /// page's handlers read across postbacks.
        /// </summary>
        private WebDialogWindow BuildHiddenDialog()
        {
            dialogHidden = CreateDialog("dialogHidden", 361, 255, 150, 150);
            dialogHidden.WindowState = DialogWindowState.Hidden;
            dialogHidden.ContentPane.Template = new CompiledTemplateBuilder(BuildHiddenContent);
            return dialogHidden;
        }

        /// <summary>
        /// Initial values are "Add" for textOP and "0" for the rest. textOP picks add or update in
        /// btnCPSave_Click, textNameH holds the site id to delete, textSiteIdH the site being
        /// edited, and textCPSusIdH the closed period being edited.
        /// </summary>
        private void BuildHiddenContent(Control container)
        {
            textOP = CreateTextBox("textOP", "Add");
            textNameH = CreateTextBox("textNameH", "0");
            CurSel = CreateTextBox("CurSel", "0");
            textSiteIdH = CreateTextBox("textSiteIdH", "0");
            textCPSusIdH = CreateTextBox("textCPSusIdH", "0");

            Append(container,
                "\r\n        ", textOP,
                "\r\n        ", textNameH,
                "\r\n        ", CurSel,
                "\r\n        ", textSiteIdH,
                "\r\n        ", textCPSusIdH,
                "\r\n    ");
        }

        /// <summary>
        /// A null text leaves the label's default Text in place; callers pass null when the base
        /// page or a binding handler sets the text later.
        /// </summary>
        private static Label CreateLabel(string id, string text)
        {
            Label label = new Label();
            label.ID = id;
            if (text != null)
                label.Text = text;
            return label;
        }

        private static TextBox CreateTextBox(string id, string text)
        {
            TextBox textBox = new TextBox();
            textBox.ID = id;
            if (text != null)
                textBox.Text = text;
            return textBox;
        }

        /// <summary>
        /// Creates a posting image button with a fixed image and alternate text; the callers attach
        /// the Click handler.
        /// </summary>
        private static ImageButton CreateImageButton(string id, string imageUrl, string alternateText)
        {
            ImageButton button = new ImageButton();
            button.ID = id;
            button.ImageUrl = imageUrl;
            button.AlternateText = alternateText;
            return button;
        }

        /// <summary>
        /// Adds each part in order: a string becomes a LiteralControl of raw markup, and anything
        /// else is cast to Control. A part that is neither throws InvalidCastException, and a null
        /// part reaches Controls.Add, which throws ArgumentNullException. Because the markup is
        /// split across strings, each table tag must open and close in the right argument order.
        /// </summary>
        private static void Append(Control container, params object[] parts)
        {
            foreach (object part in parts)
            {
                string text = part as string;
                if (text != null)
                    container.Controls.Add(new LiteralControl(text));
                else
                    container.Controls.Add((Control)part);
            }
        }
    }
}
