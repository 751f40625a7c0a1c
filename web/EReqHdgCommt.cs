/// <summary>
/// The controls of EReqHdgCommt.ascx (030's precompiled ereqhdgcommt_ascx) that its code-behind (030 EReqCommtHdg.ascx.cs) uses.
/// </summary>
public partial class EReqHdgCommt
{
    protected global::Infragistics.Web.UI.GridControls.WebHierarchicalDataGrid hdgCommntData;
    protected global::Infragistics.Web.UI.DataSourceControls.DataView dvMain;
    protected global::Infragistics.Web.UI.DataSourceControls.DataView dvDetail;
    protected global::Infragistics.Web.UI.DataSourceControls.WebHierarchicalDataSource hdsCommnt;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
