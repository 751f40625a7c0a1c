/*
 * A grid lists only the custom columns of one table, which an administrator can add to or drop
 * from. On the first load the table name from the query string is stored in textCurTableH, and
 * every later step reads it from there. Each request, including postbacks, rebuilds the grid's
 * columns and rebinds the list, so the delete links exist again before their Click events are
 * raised. A delete takes two posts: the row's link puts the column name into textColNameH and
 * opens the confirm dialog, then btnDel drops the column.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of DataDesign.aspx (026's precompiled datadesign_aspx): the custom ("usr_") columns
/// of the table named by ?table=, with a dialog to add one (name, type, size, Force Current Date)
/// and a confirm dialog to delete one (its name kept in textColNameH).
/// </summary>
public partial class Admin_DataDesign : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected WebDataGrid dg;
    protected Label Label1;
    protected Label Label2;
    protected TextBox textName;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected Label Label3;
    protected WebDropDown ddType;
    protected CheckBox chkForceCurDate;
    protected Label lbSize;
    protected TextBox textSize;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected WebDialogWindow dialogInfo;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogDelConfirm;
    protected TextBox textCurTableH;
    protected TextBox textColNameH;
    protected WebDialogWindow dialogHidden;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            // The name is HTML-encoded before it goes into the title, since the label writes its
            // text as markup.
            string strTbl = LayUtil.GetQueryString(Request, "table");
            textCurTableH.Text = strTbl;
            lbTTL.Text = "Custom Fields of Table " + HttpUtility.HtmlEncode(strTbl);
            Label1.Text = "Name";
            Label2.Text = "Type";
            Label3.Text = "Size";
            lbSize.Text = "Size";
            chkForceCurDate.Text = "Force Current Date";
            lbDelMSG.Text = "Delete this field?";
            foreach (string strType in new string[] { "Text", "Number", "Decimal", "Date", "Memo" })
            {
                ddType.Items.Add(new DropDownItem(strType, strType));
            }
            // The add dialog opens with the first type, "Text", and a size of 50.
            ddType.SelectedIndex = 0;
            textSize.Text = "50";
            dialogInfo.Header.CaptionText = "Add Field";
            LayUtil.SetFont(form1, Application);
        }
        // Runs after the first-load setup so that the grid already exists when a button's handler
        // later calls UpdateList again.
        BuildGrid();
        UpdateList();
    }

    private void BuildGrid()
    {
        dg.AutoGenerateColumns = false;
        dg.Columns.Clear();
        AddCol("ColName", "Name", 300);
        AddCol("ColType", "Type", 200);
        AddCol("ColSize", "Size", 100);
        TemplateDataField del = new TemplateDataField();
        del.Key = "Del";
        del.Width = Unit.Pixel(100);
        del.Header.Text = "";
        // The Del column's cells are built by DelTemplate, which wires each link back to
        // btnDelPre_Clicked on this page.
        del.ItemTemplate = new DelTemplate(this);
        dg.Columns.Add(del);
    }

    private void AddCol(string strKey, string strText, int nWidth)
    {
        BoundDataField f = new BoundDataField();
        f.Key = strKey;
        f.DataFieldName = strKey;
        f.Header.Text = strText;
        f.Width = Unit.Pixel(nWidth);
        dg.Columns.Add(f);
    }

    /// <summary>
    /// Only the custom columns (named "usr_...") are listed; the program's own can't be dropped.
    /// </summary>
    private void UpdateList()
    {
        // Clears the previous binding so that a rebind after an add or drop shows the current
        // columns.
        dg.ClearDataSource();
        DataSet ds = DataDesignDA.GetTblCol(textCurTableH.Text);
        if (ds == null || ds.Tables.Count == 0)
            return;
        // Clone copies the schema without rows, and ImportRow then copies the kept rows with their
        // values.
        DataTable dt = ds.Tables[0].Clone();
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            // The prefix test ignores case: "USR_Cost" is listed, while "sys_id" is not.
            if (dr["ColName"].ToString().ToLower().StartsWith("usr_"))
                dt.ImportRow(dr);
        }
        dg.DataSource = dt;
        dg.DataBind();
    }

    protected void btnDelPre_Clicked(object sender, EventArgs e)
    {
        // The column name comes from the CommandArgument that DelTemplate set while binding the
        // row.
        textColNameH.Text = ((LinkButton)sender).CommandArgument;
        lbDelMSG.Text = "Delete field '" + HttpUtility.HtmlEncode(textColNameH.Text) + "'?";
        dialogDelConfirm.WindowState = DialogWindowState.Normal;
    }

    protected void btnUpdate_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textName.Text.Trim();
        // For example, "usr_cost2" passes, while "usr_" (nothing after the prefix) and "usr-cost"
        // fail; with IgnoreCase, "USR_x" also passes.
        if (!System.Text.RegularExpressions.Regex.IsMatch(strName, "^usr_[A-Za-z0-9_]+$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
        {
            lbMSG.Text = "The field name must start with 'usr_' and hold letters, digits or '_' only.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        // A non-empty type means the table already has a column of that name.
        if (DataDesignDA.GetFieldType(textCurTableH.Text, strName) != "")
        {
            lbMSG.Text = "'" + HttpUtility.HtmlEncode(strName) + "' already exists.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        string strType = ddType.SelectedValue;
        // 50 is given to GetInt as the fallback for the size.
        int nSize = LayUtil.GetInt(textSize.Text, 50);
        // On failure the dialog stays open with the message, and the list is not rebound.
        if (!DataDesignDA.AddColumn(textCurTableH.Text, strName, strType, nSize, chkForceCurDate.Checked))
        {
            lbMSG.Text = "The field could not be added.";
            dialogInfo.WindowState = DialogWindowState.Normal;
            return;
        }
        lbMSG.Text = "";
        dialogInfo.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textColNameH.Text;
        // textColNameH is a text box posted back by the browser, so the prefix is checked again to
        // keep drops to custom columns.
        if (strName.ToLower().StartsWith("usr_"))
            DataDesignDA.DelColumn(textCurTableH.Text, strName);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateList();
    }

    /// <summary>
    /// The delete link of a row: posts back to btnDelPre_Clicked with the column's name.
    /// </summary>
    private class DelTemplate : ITemplate
    {
        private Admin_DataDesign page;
        public DelTemplate(Admin_DataDesign p) { page = p; }
        public void InstantiateIn(Control container)
        {
            LinkButton lb = new LinkButton();
            lb.Text = "Delete";
            lb.ID = "lbDel";
            lb.Click += new EventHandler(page.btnDelPre_Clicked);
            lb.DataBinding += delegate (object s, EventArgs e)
            {
                // Binding reads ColName from the row's data item through the Infragistics
                // TemplateContainer that names the link, so each link carries its own row's
                // column.
                lb.CommandArgument = Convert.ToString(DataBinder.Eval(((Infragistics.Web.UI.TemplateContainer)lb.NamingContainer).DataItem, "ColName"));
            };
            container.Controls.Add(lb);
        }
    }
}
