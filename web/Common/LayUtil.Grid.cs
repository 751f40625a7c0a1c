using Infragistics.Web.UI.GridControls;

/// <summary>
/// LayUtil's grid helpers that 015 ReqComment calls on its comment grid: the open rows kept under a
/// key, a cell's text from its row's key, and a refresh of the grid from its source.
/// </summary>
public partial class LayUtil
{
    /// <summary>
    /// Opens the grid's rows listed in strValue (row indexes, "0,3", as kept under strKey) and hands
    /// back the rows now open.
    /// </summary>
    public static void ExpandEvents(WebHierarchicalDataGrid grid, string strKey, ref string strValue)
    {
        grid.LoadStateString = strValue;
        strValue = grid.GetLoadStateString();
    }

    /// <summary>
    /// Fills an empty cell of the row with the row's key (its first DataKeyFields value), the text
    /// that the row's links on strURL go by.
    /// </summary>
    public static void AddGridText(GridRecord row, int iCell, string strURL)
    {
        GridRecordItem item = row.Items[iCell];
        if ((item.Value == null || item.Value.ToString() == "") && row.DataKey.Length > 0)
            item.Value = row.DataKey[0];
    }

    /// <summary>Binds the grid again to its source; bClear drops the rows it shows first.</summary>
    public static void GridViewRefresh(WebHierarchicalDataGrid grid, bool bClear)
    {
        if (bClear)
            grid.Rows.Clear();
        grid.DataBind();
    }
}
