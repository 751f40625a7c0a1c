/*
 * Builds in code the server controls for a request-information page: a hidden grid of field-change
 * history, a hidden two-tab strip, and the columns and empty-row message for a grid of linked
 * problems. Builders create a control, apply the page's stylesheet skin, then set ID, size and
 * visibility. Template columns create a label or hyperlink for each row and fill it in a
 * DataBinding handler, so cells get their text only when the grid is data-bound.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

namespace ASP
{
    public partial class reqinfo_aspx : global::Analyst_ReqInfo, System.Web.IHttpHandler
    {
        #region Change history grid
        private WebDataGrid __BuildControldgHistory()
        {
            WebDataGrid grid = new WebDataGrid();
            // Assigning the page field before configuring lets page code reach this grid through
            // dgHistory.
            dgHistory = grid;
            // The skin is applied first, so the explicit property settings below take precedence
            // over skin values.
            grid.ApplyStyleSheetSkin(this);
            grid.EmptyRowsTemplate = new CompiledTemplateBuilder(__BuildControl__control132);
            grid.ID = "dgHistory";
            grid.Width = Unit.Percentage(100);
            grid.AutoGenerateColumns = false;
            // With view state and data view state both off, rows are not kept across postbacks, so
            // the grid must be bound again on any request that shows it.
            grid.EnableViewState = false;
            grid.EnableDataViewState = false;
            // The grid renders only if something later sets Visible to true.
            grid.Visible = false;
            __BuildControl__control134(grid.Behaviors);
            // Columns appear in the order BuildHistoryColumns adds them.
            BuildHistoryColumns(grid.Columns);
            return grid;
        }

        private void BuildHistoryColumns(GridFieldCollection columns)
        {
            columns.Add(__BuildControl__control139());
            columns.Add(__BuildControl__control143());
            columns.Add(__BuildControl__control147());
            columns.Add(__BuildControl__control151());
            // The changed-field column and the two label columns after it each take 15 percent of
            // the width.
            columns.Add(BuildChangedFieldColumn());
            columns.Add(CreateHistoryLabelColumn("sys_changedfrom", "lbsys_changedfromhis", "Changed From"));
            columns.Add(CreateHistoryLabelColumn("sys_changedto", "lbsys_changedtohis", "Changed To"));
        }

        private TemplateDataField BuildChangedFieldColumn()
        {
            TemplateDataField column = new TemplateDataField();
            column.ItemTemplate = new CompiledTemplateBuilder(__BuildControl__control156);
            column.Key = "sys_changedfield";
            column.Width = Unit.Percentage(15);
            __BuildControl__control158(column.Header);
            return column;
        }

        /// <summary>
        /// field is both the column key and the Eval expression, so "sys_changedfrom" gives a
        /// column keyed "sys_changedfrom" whose label has ID lbsys_changedfromhis.
        /// </summary>
        private TemplateDataField CreateHistoryLabelColumn(string field, string labelId, string caption)
        {
            TemplateDataField column = new TemplateDataField();
            column.ItemTemplate = new CompiledTemplateBuilder(delegate (Control container)
            {
                Label label = new Label();
                label.ApplyStyleSheetSkin(this);
                label.ID = labelId;
                // Convert.ToString turns a null value into empty text, so a missing value shows a
                // blank cell.
                label.DataBinding += delegate (object sender, EventArgs e)
                {
                    ((Label)sender).Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
                };
                container.Controls.Add(label);
            });
            column.Key = field;
            column.Width = Unit.Percentage(15);
            column.Header.Text = caption;
            return column;
        }
        #endregion

        #region Link tabs
        private WebTab __BuildControltabLink()
        {
            WebTab tab = new WebTab();
            // Like the grid, the tab strip is assigned to its page field and starts hidden.
            tabLink = tab;
            tab.ApplyStyleSheetSkin(this);
            tab.ID = "tabLink";
            tab.Width = Unit.Percentage(99.8);
            tab.Visible = false;
            tab.EnableViewState = false;
            tab.EnableOverlappingTabs = true;
            tab.Tabs.Add(CreateLinkTab("Problem"));
            tab.Tabs.Add(CreateLinkTab("Changes"));
            return tab;
        }

        private ContentTabItem CreateLinkTab(string text)
        {
            ContentTabItem item = new ContentTabItem();
            item.ApplyStyleSheetSkin(this);
            // The template adds no controls, so each tab shows only its caption.
            item.Template = new CompiledTemplateBuilder(delegate (Control container) { });
            item.Text = text;
            return item;
        }
        #endregion

        #region Linked problems grid
        private void __BuildControl__control172(Control container)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = "LabelNoRecord";
            // This label is the message for a linked-problems grid with no rows.
            label.Text = "No Linked Problems";
            container.Controls.Add(label);
        }

        private void __BuildControl__control174(GridFieldCollection columns)
        {
            // The widths add up to 5+20+20+10+30 = 85 percent, leaving 15 percent unassigned.
            columns.Add(CreateProblemLinkColumn("Id", "hlIdproblem", "sys_problem_id", "ID", 5));
            columns.Add(CreateProblemLinkColumn("Date", "hlDateproblem", "sys_problemdate", "Date", 20));
            columns.Add(CreateProblemLinkColumn("ReqType", "hlTypeproblem", "sys_requesttype_id", "Request Type", 20));
            columns.Add(CreateProblemLinkColumn("Priority", "hlPriorityproblem", "sys_priority", "Priority", 10));
            columns.Add(CreateProblemLinkColumn("Summary", "hlSummaryproblem", "sys_problem_summary", "Summary", 30));
        }

        /// <summary>
        /// key names the column while field is the data item property shown as the link text, for
        /// example key "Date" displays sys_problemdate.
        /// </summary>
        private TemplateDataField CreateProblemLinkColumn(string key, string linkId, string field, string caption, double width)
        {
            TemplateDataField column = new TemplateDataField();
            column.ItemTemplate = new CompiledTemplateBuilder(delegate (Control container)
            {
                HyperLink link = new HyperLink();
                link.ApplyStyleSheetSkin(this);
                link.ID = linkId;
                link.DataBinding += delegate (object sender, EventArgs e)
                {
                    HyperLink hl = (HyperLink)sender;
                    hl.Text = Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
                    // BindingContainer is the row's template container, so every cell in a row
                    // links to the URL from GetProblemUrl for that row's sys_problem_id, whichever
                    // field the cell displays.
                    hl.NavigateUrl = Convert.ToString(GetProblemUrl(DataBinder.Eval(hl.BindingContainer, "DataItem.sys_problem_id")), CultureInfo.CurrentCulture);
                };
                container.Controls.Add(link);
            });
            column.Key = key;
            // width is read as a percentage of the grid width.
            column.Width = Unit.Percentage(width);
            column.Header.Text = caption;
            return column;
        }
        #endregion
    }
}
