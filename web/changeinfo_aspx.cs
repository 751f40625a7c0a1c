/*
 * Builds the parts of the ChangeInfo.aspx page class. The constructor reads the string resource
 * and file dependencies into static fields the first time an instance is made. Each __BuildControl
 * method creates one control, stores it in the page's field and returns it, or fills the container
 * it is given. NewDialog makes hidden modal dialogs that hold the given controls, and NewGrid,
 * TextColumn and CallbackColumn make grids whose cells bind to fields of each row's data item. The
 * last builders forward to methods with readable names.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

namespace ASP
{
    /// <summary>
    /// What 018's five pieces of ChangeInfo.aspx's precompiled class lack, in the shape of its
    /// siblings reqinfo_aspx (026) and probleminfo_aspx (025): the constructor, the head content,
    /// the page's boxes and dialogs, the attachment/callback grids, the cost grid's parts, and the
    /// names under which the builders of ChangeInfo.aspx.designer.cs are called.
    /// </summary>
    public partial class changeinfo_aspx
    {
        /// <summary>
        /// These are static, so every instance of the page shares them and only the first
        /// construction fills them.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;

        public changeinfo_aspx()
        {
            // The path is set on every instance; later instances reuse the static values.
            this.AppRelativeVirtualPath = "~/ChangeInfo.aspx";
            if (!__initialized)
            {
                __stringResource = this.ReadStringResource();
                // The dependencies are the page and its master page.
                __fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/ChangeInfo.aspx", "~/Analyst.master" });
                __initialized = true;
            }
        }

        /// <summary>
        /// This content builder adds nothing to the container it is given.
        /// </summary>
        private void __BuildControlContent1(Control ctl)
        {
        }

        private ScriptManager __BuildControlScriptManager1()
        {
            ScriptManager sm = new ScriptManager();
            // Each builder assigns the page's field before returning, so the rest of the page
            // reaches the control through that field.
            this.ScriptManager1 = sm;
            sm.ID = "ScriptManager1";
            return sm;
        }

        private PlaceHolder __BuildControlphCtrls()
        {
            PlaceHolder ph = new PlaceHolder();
            this.phCtrls = ph;
            ph.ID = "phCtrls";
            return ph;
        }

        private HtmlGenericControl __BuildControlStyleArea()
        {
            // An empty style element with the ID StyleArea and type text/css.
            HtmlGenericControl ctl = new HtmlGenericControl("style");
            this.StyleArea = ctl;
            ctl.ID = "StyleArea";
            ctl.Attributes["type"] = "text/css";
            return ctl;
        }

        /// <summary>
        /// Sizes are in pixels, and each dialog is modal and starts Hidden. The content template
        /// adds the controls passed in, so a call with none, as for dialogApplyApproval, gives an
        /// empty pane.
        /// </summary>
        private static WebDialogWindow NewDialog(string strId, string strCaption, int nWidth, int nHeight, params Control[] ctls)
        {
            WebDialogWindow dlg = new WebDialogWindow();
            dlg.ID = strId;
            dlg.Width = Unit.Pixel(nWidth);
            dlg.Height = Unit.Pixel(nHeight);
            dlg.Modal = true;
            dlg.WindowState = DialogWindowState.Hidden;
            dlg.Header.CaptionText = strCaption;
            dlg.ContentPane.Template = new CompiledTemplateBuilder(c => { foreach (Control ctl in ctls) c.Controls.Add(ctl); });
            return dlg;
        }

        private WebDialogWindow __BuildControldialogMsg()
        {
            this.lbMsg = new Label { ID = "lbMsg" };
            // The assignment both stores the dialog in its field and returns it.
            return this.dialogMsg = NewDialog("dialogMsg", "Message", 361, 118, this.lbMsg);
        }

        private WebDialogWindow __BuildControldialogDelConfirm()
        {
            this.lbDelMSG = new Label { ID = "lbDelMSG", Text = "Do you wish to delete?" };
            this.btnDel = new ImageButton { ID = "btnDel", ImageUrl = "Application_Images/24x24/delete_icon_24px.png", AlternateText = "Delete" };
            // The server-side click goes to btnDel_Click; the dialog around the button starts
            // hidden.
            this.btnDel.Click += new ImageClickEventHandler(this.btnDel_Click);
            return this.dialogDelConfirm = NewDialog("dialogDelConfirm", "Please Confirm", 361, 118, this.lbDelMSG, this.btnDel);
        }

        private WebDialogWindow __BuildControldialogApplyApproval()
        {
            return this.dialogApplyApproval = NewDialog("dialogApplyApproval", "", 361, 118);
        }

        private WebDialogWindow __BuildControldialogHidden()
        {
            this.textChgAllowed = new TextBox { ID = "textChgAllowed" };
            this.sys_assignedtoH = new TextBox { ID = "sys_assignedtoH" };
            this.sys_assignedtoanalgroupH = new TextBox { ID = "sys_assignedtoanalgroupH" };
            this.sys_assignedtocabgroupH = new TextBox { ID = "sys_assignedtocabgroupH" };
            this.ele_tabsize = new TextBox { ID = "ele_tabsize" };
            this.textItemH = new TextBox { ID = "textItemH" };
            this.textIdH = new TextBox { ID = "textIdH" };
            this.textTabCIdH = new TextBox { ID = "textTabCIdH" };
            // A 10-by-10 hidden dialog that holds text boxes with fixed IDs, so each carries its
            // value in the form across postbacks.
            return this.dialogHidden = NewDialog("dialogHidden", "", 10, 10, this.textChgAllowed, this.sys_assignedtoH, this.sys_assignedtoanalgroupH,
                this.sys_assignedtocabgroupH, this.ele_tabsize, this.textItemH, this.textIdH, this.textTabCIdH);
        }

        /// <summary>
        /// Each cell gets a Label named "lb" plus the key. On data binding, text is called with the
        /// label's binding container and its result is formatted in the current culture, so a date
        /// shows in that culture's format and a null gives "".
        /// </summary>
        private static TemplateDataField TextColumn(string strKey, string strCaption, double dWidth, Func<Control, object> text)
        {
            TemplateDataField col = new TemplateDataField();
            col.Key = strKey;
            col.Width = Unit.Percentage(dWidth);
            col.Header.Text = strCaption;
            col.ItemTemplate = new CompiledTemplateBuilder(c =>
            {
                Label lb = new Label { ID = "lb" + strKey };
                lb.DataBinding += (s, e) => lb.Text = Convert.ToString(text(lb.BindingContainer), CultureInfo.CurrentCulture);
                c.Controls.Add(lb);
            });
            return col;
        }

        /// <summary>
        /// Grids start invisible and keep neither data nor view state between requests; only column
        /// resizing is enabled.
        /// </summary>
        private WebDataGrid NewGrid(string strId, string strEmpty)
        {
            WebDataGrid grid = new WebDataGrid();
            grid.ID = strId;
            grid.Width = Unit.Percentage(100);
            grid.AutoGenerateColumns = false;
            grid.Visible = false;
            grid.EnableDataViewState = false;
            grid.EnableViewState = false;
            // The label LabelNoRecord shows strEmpty when the grid has no rows.
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(new Label { ID = "LabelNoRecord", Text = strEmpty }));
            grid.Behaviors.Add(new ColumnResizing());
            return grid;
        }

        private WebDataGrid __BuildControldgAttach()
        {
            WebDataGrid grid = this.dgAttach = NewGrid("dgAttach", "No Attachments");
            grid.Columns.Add(TextColumn("FileName", "File", 100, c => DataBinder.Eval(c, "DataItem.FileName")));
            return grid;
        }

        /// <summary>
        /// A callback's cell: its text links to the callback's page.
        /// </summary>
        private TemplateDataField CallbackColumn(string strKey, string strCaption, double dWidth)
        {
            TemplateDataField col = new TemplateDataField();
            col.Key = strKey;
            col.Width = Unit.Percentage(dWidth);
            col.Header.Text = strCaption;
            col.ItemTemplate = new CompiledTemplateBuilder(c =>
            {
                HyperLink hl = new HyperLink { ID = "hl" + strKey };
                // The link text comes from the column's field, but every column links through
                // GetCallbackUrl with the row's sys_callback_id, so all cells of a row open the
                // same callback.
                hl.DataBinding += (s, e) =>
                {
                    hl.Text = Convert.ToString(DataBinder.Eval(hl.BindingContainer, "DataItem." + strKey), CultureInfo.CurrentCulture);
                    hl.NavigateUrl = GetCallbackUrl(DataBinder.Eval(hl.BindingContainer, "DataItem.sys_callback_id"));
                };
                c.Controls.Add(hl);
            });
            return col;
        }

        private WebDataGrid __BuildControldgCallback()
        {
            WebDataGrid grid = this.dgCallback = NewGrid("dgCallback", "No Callbacks");
            // The widths 20 + 60 + 20 fill 100 percent.
            grid.Columns.Add(CallbackColumn("sys_callback_datetime", "Date Time", 20));
            grid.Columns.Add(CallbackColumn("sys_callback_note", "Note", 60));
            grid.Columns.Add(CallbackColumn("sys_username", "Analyst", 20));
            return grid;
        }

        private void __BuildControl__control71(Control ctl)
        {
            // This label fills the cost grid's empty-rows area.
            ctl.Controls.Add(new Label { ID = "LabelNoRecordCost", Text = "No Costs" });
        }

        /// <summary>
        /// The cost grid can both resize and move its columns.
        /// </summary>
        private void __BuildControl__control73(Behaviors behaviors)
        {
            behaviors.Add(new ColumnResizing());
            behaviors.Add(new ColumnMoving());
        }

        /// <summary>
        /// The widths 10 + 25 + 35 + 20 leave 10 percent of the grid's width to other columns.
        /// </summary>
        private TemplateDataField __BuildControl__control77() { return TextColumn("sys_cost_id", "ID", 10, c => DataBinder.Eval(c, "DataItem.sys_cost_id")); }
        private TemplateDataField __BuildControl__control82() { return TextColumn("sys_cost_date", "Date", 25, c => DataBinder.Eval(c, "DataItem.sys_cost_date")); }
        private TemplateDataField __BuildControl__control87() { return TextColumn("sys_cost_description", "Description", 35, c => DataBinder.Eval(c, "DataItem.sys_cost_description")); }
        private TemplateDataField __BuildControl__control92() { return TextColumn("sys_cost_value", "Value", 20, c => DataBinder.Eval(c, "DataItem.sys_cost_value")); }

        private void __BuildControl__control98(Control ctl)
        {
            ImageButton btn = new ImageButton { ID = "btnDelPre", ImageUrl = "Application_Images/16x16/delete_icon_16px.png", ToolTip = "Delete" };
            // The click runs btnDelPre_Clicked with 'cost' on the client and returns false, so
            // this button does not post back; the row's sys_cost_id is carried in AlternateText,
            // which is set at binding.
            btn.OnClientClick = "btnDelPre_Clicked(this,'cost');return false;";
            btn.DataBinding += (s, e) => btn.AlternateText = Convert.ToString(DataBinder.Eval(btn.BindingContainer, "DataItem.sys_cost_id"), CultureInfo.CurrentCulture);
            ctl.Controls.Add(btn);
        }

        private void __BuildControl__control100(GridFieldCaption caption)
        {
            // This column's caption has no text.
            caption.Text = "";
        }

        // The builders that ChangeInfo.aspx.designer.cs holds under readable names.
        private WebDataGrid __BuildControldgProblem() { return this.BuildProblemGrid(); }
        /// <summary>
        /// This builder and the ones below only forward to the methods under their readable names.
        /// </summary>
        private WebHierarchicalDataGrid __BuildControlhdgCommntData() { return this.BuildCommentGrid(); }
        private void __BuildControl__control228(DataRelationCollection relations) { this.AddDataRelations(relations); }
        private void __BuildControl__control230(DataViewCollection views) { this.AddDataViews(views); }
        public void __DataBinding__control190(object sender, EventArgs e) { this.SummaryLink_DataBinding(sender, e); }
    }
}
