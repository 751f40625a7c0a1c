/*
 * Builds the page's Infragistics WebDataGrid controls in code: an attachments grid, a callbacks
 * grid, and the empty-row, behavior and id-cell parts of a cost grid. Each grid builder stores the
 * new grid in a page field, starts it hidden with view state off, and adds template columns. Their
 * item builders create hyperlinks and delete buttons for each cell, which fill in text, URLs and
 * arguments from the row only when data binding runs. Delete buttons call a client-side script
 * handler with a grid name instead of posting back.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

public partial class Analyst_ReqInfo : System.Web.UI.Page
{
    private const string DeleteIconUrl = "Application_Images/16x16/delete_icon_16px.png";

    /// <summary>
    /// The builder is wrapped in a CompiledTemplateBuilder, so it runs once for each row's cell;
    /// widthPercent is a share of the grid width, so 50 gives a column half as wide as the grid.
    /// </summary>
    private static TemplateDataField CreateTemplateField(string key, double widthPercent, string caption, BuildTemplateMethod itemBuilder)
    {
        TemplateDataField field = new TemplateDataField();
        field.ItemTemplate = new CompiledTemplateBuilder(itemBuilder);
        field.Key = key;
        field.Width = Unit.Percentage(widthPercent);
        field.Header.Text = caption;
        return field;
    }

    private Label CreateNoRecordLabel(string text)
    {
        Label label = new Label();
        // Binding the label to the page before applying the skin lets the page's theme styles
        // reach it like a markup-declared control.
        label.TemplateControl = this;
        label.ApplyStyleSheetSkin(this);
        label.ID = "LabelNoRecord";
        label.Text = text;
        return label;
    }

    private HyperLink CreateBoundLink(string id, Func<Control, object> text, Func<Control, object> url)
    {
        HyperLink link = new HyperLink();
        link.TemplateControl = this;
        link.ApplyStyleSheetSkin(this);
        link.ID = id;
        // Text and URL are set at DataBinding, not at creation, because the row only becomes
        // reachable then; BindingContainer is the row's template container, and both delegates
        // read their values from it.
        link.DataBinding += delegate
        {
            Control container = link.BindingContainer;
            link.NavigateUrl = Convert.ToString(url(container), CultureInfo.CurrentCulture);
            link.Text = Convert.ToString(text(container), CultureInfo.CurrentCulture);
        };
        return link;
    }

    private HyperLink CreateCallbackLink(string id, Func<Control, object> text)
    {
        // Every callback link, whatever its text, opens the URL that GetCallbackUrl builds from
        // the row's sys_callback_id.
        return CreateBoundLink(id, text, container => GetCallbackUrl(DataBinder.Eval(container, "DataItem.sys_callback_id")));
    }

    private ImageButton CreateDeleteButton(string gridName, string argumentField)
    {
        ImageButton button = new ImageButton();
        button.TemplateControl = this;
        button.ApplyStyleSheetSkin(this);
        button.ID = "btnDelPre";
        button.ImageUrl = DeleteIconUrl;
        // The trailing return false stops the image button's postback, so deleting is handled by
        // the client script, which gets the grid name to tell the grids apart.
        button.OnClientClick = "btnDelPre_Clicked(this,'" + gridName + "');return false;";
        button.ToolTip = "Delete";
        button.DataBinding += delegate
        {
            // The row's field value becomes both the alternate text and the command argument, for
            // example FileName in the attachment grid and sys_callback_id in the callback grid.
            string argument = Convert.ToString(Eval(argumentField), CultureInfo.CurrentCulture);
            button.AlternateText = argument;
            button.CommandArgument = argument;
        };
        return button;
    }

    protected WebDataGrid BuildAttachGrid()
    {
        WebDataGrid grid = new WebDataGrid();
        // The page field is set to this grid, so other page code can reach it by that field.
        dgAttach = grid;
        grid.ApplyStyleSheetSkin(this);
        grid.EmptyRowsTemplate = new CompiledTemplateBuilder(BuildAttachEmptyRows);
        grid.ID = "dgAttach";
        grid.Width = Unit.Percentage(100);
        grid.AutoGenerateColumns = false;
        // The grid starts hidden and keeps no view state, so nothing is restored on postback and
        // its data has to be bound again on each request.
        grid.Visible = false;
        grid.EnableDataViewState = false;
        grid.EnableViewState = false;
        BuildAttachBehaviors(grid.Behaviors);
        grid.Columns.Add(CreateAttachFirstColumn());
        grid.Columns.Add(CreateTemplateField("FileName", 50, "File", BuildAttachFileCell));
        grid.Columns.Add(CreateTemplateField("Delete", 10, string.Empty,
            container => container.Controls.Add(CreateDeleteButton("attach", "FileName"))));
        return grid;
    }

    protected WebDataGrid BuildCallbackGrid()
    {
        WebDataGrid grid = new WebDataGrid();
        dgCallback = grid;
        grid.ApplyStyleSheetSkin(this);
        grid.EmptyRowsTemplate = new CompiledTemplateBuilder(
            container => container.Controls.Add(CreateNoRecordLabel("No Callbacks")));
        grid.ID = "dgCallback";
        grid.AutoGenerateColumns = false;
        grid.Width = Unit.Percentage(100);
        grid.Visible = false;
        grid.EnableDataViewState = false;
        grid.EnableViewState = false;

        grid.Behaviors.Add(new ColumnResizing());
        ColumnMoving moving = new ColumnMoving();
        // An empty DragMarkupCssClass leaves the dragged column markup without a custom CSS class.
        moving.DragMarkupCssClass = string.Empty;
        grid.Behaviors.Add(moving);

        // The callback column widths are 20, 55, 10, 10 and 5 percent, which add up to 100.
        grid.Columns.Add(CreateTemplateField("sys_callback_datetime", 20, "Date Time",
            container => container.Controls.Add(CreateCallbackLink("lbsys_callback_datetime", c => Eval("sys_callback_datetime")))));

        TemplateDataField noteField = CreateTemplateField("sys_callback_note", 55, "Note",
            container => container.Controls.Add(CreateCallbackLink("lbsys_callback_note", c => Eval("sys_callback_note"))));
        noteField.CssClass = "Col_Left";
        grid.Columns.Add(noteField);

        grid.Columns.Add(CreateTemplateField("sys_username", 10, "Analyst",
            container => container.Controls.Add(CreateCallbackLink("lbsys_usernamecb", c => Eval("sys_username")))));

        grid.Columns.Add(CreateTemplateField("EnableReminder", 10, "Reminder",
            container => container.Controls.Add(CreateCallbackLink("lbEnableRemindercb",
                c => GetCallbackStatus(DataBinder.Eval(c, "DataItem.sys_EnableReminder"))))));

        grid.Columns.Add(CreateTemplateField("DeletePre", 5, string.Empty,
            container => container.Controls.Add(CreateDeleteButton("callback", "sys_callback_id"))));
        return grid;
    }

    protected void BuildCostEmptyRows(Control container)
    {
        container.Controls.Add(CreateNoRecordLabel("No Costs"));
    }

    /// <summary>
    /// Static because it only adds resizing and moving behaviors and uses no page state.
    /// </summary>
    protected static void BuildCostBehaviors(Behaviors behaviors)
    {
        behaviors.Add(new ColumnResizing());
        behaviors.Add(new ColumnMoving());
    }

    protected void BuildCostIdCell(Control container)
    {
        // The link text is the row's sys_cost_id, and its URL comes from GetCostTransactionUrl
        // given that same id.
        container.Controls.Add(CreateBoundLink("lbsys_cost_id",
            c => Eval("sys_cost_id"),
            c => GetCostTransactionUrl(DataBinder.Eval(c, "DataItem.sys_cost_id"))));
    }
}
