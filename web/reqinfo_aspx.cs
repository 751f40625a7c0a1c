/*
 * Builds the ReqInfo page's dialogs, hidden value boxes, comment grid and task-grid columns. Small
 * helpers create dialogs that are modal and hidden, along with labels, image buttons, date pickers
 * and text boxes, each with its ID. Each dialog builder stores its controls in page fields and
 * then wraps them in a content template, so handlers can use those fields even though the controls
 * join the page only when the template is instantiated. The comment grid is a hierarchical grid
 * with columns that are added by hand, and TaskColumn makes each task-grid cell a link to its
 * task.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.DataSourceControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

namespace ASP
{
    /// <summary>
    /// The builders that 026's pieces of ReqInfo.aspx's precompiled class call and none of them
    /// holds: the dialogs (from ReqInfo.aspx's markup fragment and 025's probleminfo pieces), the
    /// hidden boxes, the comment grid (over reqinfo_aspx.ProblemChangeGrids's comment columns 218-243) and the task
    /// grid's columns.
    /// </summary>
    public partial class reqinfo_aspx
    {
        /// <summary>
        /// Each dialog starts modal and hidden with a size in pixels, and page code has to change
        /// WindowState to show it.
        /// </summary>
        private static WebDialogWindow NewDialog(string strId, string strCaption, int nWidth, int nHeight)
        {
            WebDialogWindow dlg = new WebDialogWindow();
            dlg.ID = strId;
            dlg.Width = Unit.Pixel(nWidth);
            dlg.Height = Unit.Pixel(nHeight);
            dlg.Modal = true;
            dlg.WindowState = DialogWindowState.Hidden;
            dlg.Header.CaptionText = strCaption;
            return dlg;
        }

        /// <summary>
        /// The controls already exist when the template is made, and they are added to the pane in
        /// the order given, but only once the pane instantiates its template.
        /// </summary>
        private static void SetContent(WebDialogWindow dlg, params Control[] ctls)
        {
            dlg.ContentPane.Template = new CompiledTemplateBuilder(c => { foreach (Control ctl in ctls) c.Controls.Add(ctl); });
        }

        private static Label NewLabel(string strId, string strText)
        {
            Label lb = new Label();
            lb.ID = strId;
            lb.Text = strText;
            return lb;
        }

        /// <summary>
        /// The click handler is attached when the button is created, so a postback from the button
        /// reaches the page's handler.
        /// </summary>
        private ImageButton NewButton(string strId, string strImage, string strAlt, ImageClickEventHandler click)
        {
            ImageButton btn = new ImageButton();
            btn.ID = strId;
            btn.ImageUrl = strImage;
            btn.AlternateText = strAlt;
            btn.Click += click;
            return btn;
        }

        private WebDatePicker NewDatePicker(string strId)
        {
            WebDatePicker dp = new WebDatePicker();
            dp.ID = strId;
            return dp;
        }

        private WebDialogWindow __BuildControldialogTaskTemplate()
        {
            // This dialog has no caption, and its header and content come from their own builders
            // rather than from SetContent.
            WebDialogWindow dlg = NewDialog("dialogTaskTemplate", "", 361, 118);
            this.dialogTaskTemplate = dlg;
            this.__BuildControl__control9(dlg.Header);
            this.__BuildControl__control13(dlg.ContentPane);
            return dlg;
        }

        private WebDialogWindow __BuildControldialogEsc()
        {
            WebDialogWindow dlg = NewDialog("dialogEsc", "Escalation", 400, 240);
            this.dialogEsc = dlg;
            // Each control is stored in its page field before SetContent, so page code can set the
            // title or read the chosen dates.
            this.lbTTLEsc = NewLabel("lbTTLEsc", "");
            this.dpEsc1 = NewDatePicker("dpEsc1");
            this.dpEsc2 = NewDatePicker("dpEsc2");
            this.dpEsc3 = NewDatePicker("dpEsc3");
            this.dpExpire = NewDatePicker("dpExpire");
            this.imgLdDefEsc = NewButton("imgLdDefEsc", "Application_Images/24x24/refresh_icon_24px.png", "Load Default", this.imgLdDefEsc_Click);
            this.imgSaveEsc = NewButton("imgSaveEsc", "Application_Images/24x24/Save_icon_24px.png", "Save", this.imgSaveEsc_Click);
            // Each caption label comes just before the date picker it names, with the two buttons
            // last.
            SetContent(dlg, this.lbTTLEsc, NewLabel("Label1", "Escalation 1"), this.dpEsc1, NewLabel("Label2", "Escalation 2"), this.dpEsc2,
                NewLabel("Label3", "Escalation 3"), this.dpEsc3, NewLabel("Label4", "Expire"), this.dpExpire, this.imgLdDefEsc, this.imgSaveEsc);
            return dlg;
        }

        private WebDialogWindow __BuildControldialogPriorityChgExplanation()
        {
            WebDialogWindow dlg = NewDialog("dialogPriorityChgExplanation", "Priority Change", 400, 200);
            this.dialogPriorityChgExplanation = dlg;
            this.lbPriorityExplanation = NewLabel("lbPriorityExplanation", "");
            this.tbPriorityExplanation = new TextBox();
            this.tbPriorityExplanation.ID = "tbPriorityExplanation";
            this.tbPriorityExplanation.TextMode = TextBoxMode.MultiLine;
            this.lbExplanationMsg = NewLabel("lbExplanationMsg", "");
            this.imgPriorityExplanation = NewButton("imgPriorityExplanation", "Application_Images/24x24/Save_icon_24px.png", "Save", this.imgPriorityExplanation_Click);
            SetContent(dlg, this.lbPriorityExplanation, this.tbPriorityExplanation, this.lbExplanationMsg, this.imgPriorityExplanation);
            return dlg;
        }

        private WebDialogWindow __BuildControldialogTemplate()
        {
            WebDialogWindow dlg = NewDialog("dialogTemplate", "Template", 500, 300);
            this.dialogTemplate = dlg;
            this.lbTTLTemplate = NewLabel("lbTTLTemplate", "");
            this.dgReqTemplate = new WebDataGrid();
            this.dgReqTemplate.ID = "dgReqTemplate";
            SetContent(dlg, this.lbTTLTemplate, this.dgReqTemplate);
            return dlg;
        }

        private WebDialogWindow __BuildControldialogDelConfirm()
        {
            WebDialogWindow dlg = NewDialog("dialogDelConfirm", "Please Confirm", 361, 118);
            this.dialogDelConfirm = dlg;
            // This label starts with a fixed question, but because it is kept in lbDelMSG, page
            // code can change the text.
            this.lbDelMSG = NewLabel("lbDelMSG", "Do you wish to delete?");
            this.btnDel = NewButton("btnDel", "Application_Images/24x24/delete_icon_24px.png", "Delete", this.btnDel_Click);
            SetContent(dlg, this.lbDelMSG, this.btnDel);
            return dlg;
        }

        private TextBox NewHidden(string strId)
        {
            TextBox txt = new TextBox();
            txt.ID = strId;
            return txt;
        }

        private WebDialogWindow __BuildControldialogHidden()
        {
            // The dialog measures 10 by 10 pixels and, like every NewDialog dialog, starts hidden;
            // it only contains the text boxes. Each assignment inside the argument list sets a
            // page field and passes that same box to SetContent.
            WebDialogWindow dlg = NewDialog("dialogHidden", "", 10, 10);
            this.dialogHidden = dlg;
            SetContent(dlg, this.textChgAllowed = NewHidden("textChgAllowed"), this.sys_eusernameH = NewHidden("sys_eusernameH"),
                this.sys_asset_idH = NewHidden("sys_asset_idH"), this.sys_asset_locationH = NewHidden("sys_asset_locationH"),
                this.sys_siteidH = NewHidden("sys_siteidH"), this.sys_company_idH = NewHidden("sys_company_idH"),
                this.sys_solution_idH = NewHidden("sys_solution_idH"), this.sys_requesttype_idH = NewHidden("sys_requesttype_idH"),
                this.sys_assignedtoH = NewHidden("sys_assignedtoH"), this.sys_assignedtoanalgroupH = NewHidden("sys_assignedtoanalgroupH"),
                this.sys_requestparent_idH = NewHidden("sys_requestparent_idH"), this.sys_ownedbyH = NewHidden("sys_ownedbyH"),
                this.ele_tabsize = NewHidden("ele_tabsize"), this.textItemH = NewHidden("textItemH"), this.textIdH = NewHidden("textIdH"),
                this.textTabCIdH = NewHidden("textTabCIdH"), this.tbApplyMulitipleRequestTypeH = NewHidden("tbApplyMulitipleRequestTypeH"));
            return dlg;
        }

        private HtmlGenericControl __BuildControlStyleArea()
        {
            // The control renders as a style element with the ID StyleArea, into which page code
            // can put CSS.
            HtmlGenericControl ctl = new HtmlGenericControl("style");
            this.StyleArea = ctl;
            ctl.ID = "StyleArea";
            ctl.Attributes["type"] = "text/css";
            return ctl;
        }

        private WebDataGrid __BuildControldgAttach()
        {
            // The attachment and callback grids are built by BuildAttachGrid and
            // BuildCallbackGrid.
            return this.BuildAttachGrid();
        }

        private WebDataGrid __BuildControldgCallback()
        {
            return this.BuildCallbackGrid();
        }

        private WebHierarchicalDataGrid __BuildControlhdgCommntData()
        {
            WebHierarchicalDataGrid grid = new WebHierarchicalDataGrid();
            this.hdgCommntData = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(this.__BuildControl__control218);
            grid.ID = "hdgCommntData";
            // With generation of bands and columns turned off, only the five columns added below
            // appear, and rows are keyed by sys_comment_id.
            grid.AutoGenerateBands = false;
            grid.AutoGenerateColumns = false;
            // The grid starts hidden, so page code has to make it visible. With view state off, it
            // keeps no state of its own between postbacks.
            grid.Visible = false;
            grid.DataKeyFields = "sys_comment_id";
            grid.InitialDataBindDepth = -1;
            grid.Width = Unit.Percentage(100);
            grid.EnableViewState = false;
            grid.Columns.Add(this.__BuildControl__control221());
            grid.Columns.Add(this.__BuildControl__control226());
            grid.Columns.Add(this.__BuildControl__control231());
            grid.Columns.Add(this.__BuildControl__control236());
            // The Delete column is a template column that is 5 percent wide, and each of its cells
            // holds the control from __BuildControl__control243.
            TemplateDataField del = new TemplateDataField();
            del.Key = "Delete";
            del.Width = Unit.Percentage(5);
            del.ItemTemplate = new CompiledTemplateBuilder(c => c.Controls.Add(this.__BuildControl__control243()));
            grid.Columns.Add(del);
            grid.Behaviors.Add(new ColumnResizing());
            grid.RowIslandsPopulated += new ContainerRowEventHandler(this.hdgData_RowIslandsPopulated);
            return grid;
        }

        private WebHierarchicalDataSource __BuildControlhdsCommnt()
        {
            WebHierarchicalDataSource hds = new WebHierarchicalDataSource();
            this.hdsCommnt = hds;
            hds.ID = "hdsCommnt";
            return hds;
        }

        private void __BuildControl__control256(Control container)
        {
            Label lb = NewLabel("LabelNoRecordTask", "");
            // The text is filled from GetNoTaskText only when the container data-binds, not when
            // the label is created.
            lb.DataBinding += (s, e) => lb.Text = GetNoTaskText();
            container.Controls.Add(lb);
        }

        private void __BuildControl__control258(Behaviors behaviors)
        {
            behaviors.Add(new ColumnResizing());
            behaviors.Add(new ColumnMoving());
        }

        /// <summary>
        /// Each cell becomes a hyperlink with the ID "hl" + key + "task". Its text is the given
        /// field of the row, and its URL is built from the row's sys_action_id; for example, the
        /// Status column gives "hlStatustask" with its text taken from sys_actionstatus. A null or
        /// DBNull field value gives empty text.
        /// </summary>
        private TemplateDataField TaskColumn(string strKey, string strField, string strCaption, double dWidth)
        {
            TemplateDataField col = new TemplateDataField();
            col.Key = strKey;
            col.Width = Unit.Percentage(dWidth);
            col.Header.Text = strCaption;
            col.ItemTemplate = new CompiledTemplateBuilder(c =>
            {
                HyperLink hl = new HyperLink();
                hl.ID = "hl" + strKey + "task";
                hl.DataBinding += (s, e) =>
                {
                    hl.Text = Convert.ToString(DataBinder.Eval(hl.BindingContainer, "DataItem." + strField));
                    hl.NavigateUrl = GetTaskUrl(DataBinder.Eval(hl.BindingContainer, "DataItem.sys_action_id"));
                };
                c.Controls.Add(hl);
            });
            return col;
        }

        /// <summary>
        /// The five task columns take 10, 20, 25, 20 and 15 percent of the width, which adds up to
        /// 90 percent.
        /// </summary>
        private TemplateDataField __BuildControl__control262() { return TaskColumn("ID", "sys_action_id", "ID", 10); }
        private TemplateDataField __BuildControl__control267() { return TaskColumn("Date", "sys_actiondate", "Date Placed", 20); }
        private TemplateDataField __BuildControl__control272() { return TaskColumn("TaskType", "sys_actiontype_id", "Task Type", 25); }
        private TemplateDataField __BuildControl__control277() { return TaskColumn("sys_username", "sys_username", "User", 20); }
        private TemplateDataField __BuildControl__control282() { return TaskColumn("Status", "sys_actionstatus", "Status", 15); }
    }
}
