using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// What the popup pickers SelAnalGrp, SelCom and SelUser share: each grid row links a pick that hands
/// its value and the opener's ?element= to window.opener.PickFunction and closes; hlClear hands "".
/// </summary>
public abstract class PickerPage : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.HyperLink hlClear;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>The opener's function that takes the pick, e.g. effect_user.</summary>
    protected abstract string PickFunction { get; }

    /// <summary>Fills the row's cells from its DataRowView.</summary>
    protected abstract void InitializeRow(GridRecord row, DataRowView drv);

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dg.InitializeRow += new InitializeRowEventHandler(dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        DataRowView drv = e.Row.DataItem as DataRowView;
        if (drv != null)
            InitializeRow(e.Row, drv);
    }

    /// <summary>A link that picks strValue.</summary>
    protected HyperLink PickLink(string strValue)
    {
        HyperLink hl = new HyperLink();
        hl.Text = System.Web.HttpUtility.HtmlEncode(strValue);
        hl.NavigateUrl = PickUrl(strValue);
        return hl;
    }

    protected string PickUrl(string strValue)
    {
        return "javascript:window.opener." + PickFunction + "('" + JsString(strValue) + "','" + JsString(Convert.ToString(ViewState["element"])) + "');self.close();";
    }

    /// <summary>The row's cell of column strKey (a loose placeholder when the grid lacks it).</summary>
    protected static Control Cell(GridRecord row, string strKey)
    {
        foreach (GridRecordItem item in row.Items)
            if (item.Column.Key == strKey)
                return item.TemplateContainer;
        return new PlaceHolder();
    }

    private static string JsString(string value)
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (char c in value ?? string.Empty)
        {
            if (char.IsLetterOrDigit(c) && c < 128)
                sb.Append(c);
            else
                sb.Append("\\u").Append(((int)c).ToString("x4"));
        }
        return sb.ToString();
    }
}
