using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using DataSources = Infragistics.Web.UI.DataSourceControls;

namespace ASP
{
    public partial class changeinfo_aspx : global::ChangeInfo, System.Web.IHttpHandler
    {
        private const string ColumnIndent = "\r\n                        ";
        private const string ColumnOutdent = "\r\n                    ";

        #region Template helpers

        private static void AddTemplateChild(Control container, Control child, string leading, string trailing)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(leading));
            parser.AddParsedSubObject(child);
            parser.AddParsedSubObject(new LiteralControl(trailing));
        }

        private static TemplateDataField CreateTemplateField(string key, double widthPercent, string caption, BuildTemplateMethod buildTemplate)
        {
            TemplateDataField field = new TemplateDataField();
            field.ItemTemplate = new CompiledTemplateBuilder(buildTemplate);
            field.Key = key;
            field.Width = Unit.Percentage(widthPercent);
            field.Header.Text = caption;
            return field;
        }

        private HyperLink CreateCommentLink(string id, EventHandler bindText)
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = id;
            DataBoundLiteralControl text = new DataBoundLiteralControl(1, 1);
            text.DataBinding += bindText;
            ((IParserAccessor)link).AddParsedSubObject(text);
            link.DataBinding += CommentLink_DataBinding;
            return link;
        }

        #endregion

        #region Problem grid

        private WebDataGrid BuildProblemGrid()
        {
            WebDataGrid grid = new WebDataGrid();
            dgProblem = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(__BuildControl__control165);
            grid.ID = "dgProblem";
            grid.Width = Unit.Percentage(99.8f);
            grid.AutoGenerateColumns = false;
            grid.EnableViewState = false;
            grid.EnableDataViewState = false;
            grid.Visible = false;
            AddProblemGridColumns(grid.Columns);
            return grid;
        }

        private void AddProblemGridColumns(GridFieldCollection columns)
        {
            columns.Add(__BuildControl__control168());
            columns.Add(__BuildControl__control173());
            columns.Add(__BuildControl__control178());
            columns.Add(__BuildControl__control183());
            columns.Add(CreateTemplateField("Summary", 30, "Summary", BuildSummaryTemplate));
        }

        private void BuildSummaryTemplate(Control container)
        {
            AddTemplateChild(container, __BuildControl__control190(), ColumnIndent, ColumnOutdent);
        }

        public void SummaryLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(GetProblemUrl(DataBinder.Eval(link.BindingContainer, "DataItem.sys_problem_id")), CultureInfo.CurrentCulture);
        }

        #endregion

        #region Comment grid

        private WebHierarchicalDataGrid BuildCommentGrid()
        {
            WebHierarchicalDataGrid grid = new WebHierarchicalDataGrid();
            hdgCommntData = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildNoCommentTemplate);
            grid.ID = "hdgCommntData";
            grid.AutoGenerateBands = false;
            grid.AutoGenerateColumns = false;
            grid.Visible = false;
            grid.DataKeyFields = "sys_comment_id";
            grid.InitialDataBindDepth = -1;
            grid.Width = Unit.Percentage(100);
            grid.EnableViewState = false;
            AddCommentGridColumns(grid.Columns);
            grid.Behaviors.Add(new ColumnResizing());
            grid.Bands.Add(BuildCommentDetailBand());
            grid.RowIslandsPopulated += new ContainerRowEventHandler(hdgData_RowIslandsPopulated);
            return grid;
        }

        private void BuildNoCommentTemplate(Control container)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "LabelNoRecordTask";
            label.DataBinding += NoCommentLabel_DataBinding;
            AddTemplateChild(container, label, "\r\n                ", "\r\n            ");
        }

        public void NoCommentLabel_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(GetNoCommntText(), CultureInfo.CurrentCulture);
        }

        private void AddCommentGridColumns(GridFieldCollection columns)
        {
            columns.Add(CreateTemplateField("sys_commentdate", 20, "Date", BuildCommentDateTemplate));
            columns.Add(CreateTemplateField("sys_comment_user", 15, "Author", BuildCommentAuthorTemplate));

            TemplateDataField subjectField = CreateTemplateField("sys_commentsubject", 47, "Subject", BuildCommentSubjectTemplate);
            subjectField.CssClass = "Col_Left";
            columns.Add(subjectField);

            columns.Add(CreateTemplateField("sys_visible_euser", 8, "", BuildCommentVisibleTemplate));
            columns.Add(CreateTemplateField("delsys_comment_id", 5, "", BuildCommentDeleteTemplate));
        }

        private void BuildCommentDateTemplate(Control container)
        {
            AddTemplateChild(container, CreateCommentLink("hlsys_commentdate", CommentDate_DataBind), ColumnIndent, ColumnOutdent);
        }

        private void BuildCommentAuthorTemplate(Control container)
        {
            AddTemplateChild(container, CreateCommentLink("hlsys_comment_user", CommentAuthor_DataBind), ColumnIndent, ColumnOutdent);
        }

        private void BuildCommentSubjectTemplate(Control container)
        {
            AddTemplateChild(container, CreateCommentLink("hlsys_commentsubject", CommentSubject_DataBind), ColumnIndent, ColumnOutdent);
        }

        private void BuildCommentVisibleTemplate(Control container)
        {
            AddTemplateChild(container, CreateCommentLink("hlsys_visible_euser", CommentVisible_DataBind), ColumnIndent, ColumnOutdent);
        }

        private void BuildCommentDeleteTemplate(Control container)
        {
            ImageButton deleteButton = new ImageButton();
            deleteButton.TemplateControl = this;
            deleteButton.ApplyStyleSheetSkin(this);
            deleteButton.ID = "btnCommntDel";
            deleteButton.ImageUrl = "Application_Images/16x16/delete_icon_16px.png";
            deleteButton.OnClientClick = "btnDelPre_Clicked(this,'comment');return false;";
            deleteButton.ToolTip = "Delete";
            deleteButton.DataBinding += CommentDelete_DataBinding;
            AddTemplateChild(container, deleteButton, ColumnIndent, ColumnOutdent);
        }

        public void CommentLink_DataBinding(object sender, EventArgs e)
        {
            HyperLink link = (HyperLink)sender;
            link.NavigateUrl = Convert.ToString(GetCommntUrl(DataBinder.Eval(link.BindingContainer, "DataItem.sys_comment_id")), CultureInfo.CurrentCulture);
        }

        public void CommentDate_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl text = (DataBoundLiteralControl)sender;
            text.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_commentdate"), CultureInfo.CurrentCulture)));
        }

        public void CommentAuthor_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl text = (DataBoundLiteralControl)sender;
            Control container = text.BindingContainer;
            text.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(GetCommntAuthor(DataBinder.Eval(container, "DataItem.sys_comment_user"), DataBinder.Eval(container, "DataItem.sys_comment_euser")), CultureInfo.CurrentCulture)));
        }

        public void CommentSubject_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl text = (DataBoundLiteralControl)sender;
            text.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_commentsubject"), CultureInfo.CurrentCulture)));
        }

        public void CommentVisible_DataBind(object sender, EventArgs e)
        {
            DataBoundLiteralControl text = (DataBoundLiteralControl)sender;
            text.SetDataBoundString(0, Convert.ToString(GetCommntVisibleText(DataBinder.Eval(text.BindingContainer, "DataItem.sys_visible_euser")), CultureInfo.CurrentCulture));
        }

        public void CommentDelete_DataBinding(object sender, EventArgs e)
        {
            ImageButton deleteButton = (ImageButton)sender;
            deleteButton.Visible = GetCommntDelete();
            deleteButton.AlternateText = Convert.ToString(Eval("sys_comment_id"), CultureInfo.CurrentCulture);
        }

        private Band BuildCommentDetailBand()
        {
            Band band = new Band();
            band.DataMember = "dvDetail";
            band.Key = "DetailInfo";
            band.ShowHeader = false;
            band.ShowFooter = false;
            band.IsSelfReference = false;
            band.AutoGenerateColumns = false;

            TemplateDataField detailField = new TemplateDataField();
            detailField.ItemTemplate = new CompiledTemplateBuilder(BuildCommentDetailTemplate);
            detailField.Key = "detail";
            detailField.CssClass = "ighg_Align";
            band.Columns.Add(detailField);

            return band;
        }

        private void BuildCommentDetailTemplate(Control container)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "LabelCommnt3";
            label.DataBinding += CommentText_DataBinding;
            AddTemplateChild(container, label, "\r\n                                    ", " \r\n                                ");
        }

        public void CommentText_DataBinding(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(global::LayUtil.Plain2HTMLBR(DataBinder.Eval(label.BindingContainer, "DataItem.sys_comment")), CultureInfo.CurrentCulture);
        }

        #endregion

        #region Comment data source

        private void AddDataRelations(DataSources.DataRelationCollection relations)
        {
            DataSources.DataRelation relation = new DataSources.DataRelation();
            relation.ParentColumns = new string[] { "sys_comment_id" };
            relation.ParentDataViewID = "dvMain";
            relation.ChildColumns = new string[] { "sys_comment_id" };
            relation.ChildDataViewID = "dvDetail";
            relations.Add(relation);
        }

        private DataSources.DataView BuildMainDataView()
        {
            DataSources.DataView view = new DataSources.DataView();
            dvMain = view;
            view.ID = "dvMain";
            view.DataMember = "sys_comment_id";
            return view;
        }

        private DataSources.DataView BuildDetailDataView()
        {
            DataSources.DataView view = new DataSources.DataView();
            dvDetail = view;
            view.ID = "dvDetail";
            view.DataMember = "sys_comment_id";
            return view;
        }

        private void AddDataViews(DataSources.DataViewCollection views)
        {
            views.Add(BuildMainDataView());
            views.Add(BuildDetailDataView());
        }

        #endregion
    }
}
