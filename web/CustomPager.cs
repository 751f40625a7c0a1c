/// <summary>
/// The controls of CustomPager.ascx (022's precompiled custompager_ascx) that its code-behind (022 custompager.ascx.cs) uses.
/// </summary>
public partial class CustomPager
{
    protected global::ASPnetControls.PagerV2_8 PageControl;
    protected global::System.Web.UI.WebControls.DropDownList ddlPageSize;
}
