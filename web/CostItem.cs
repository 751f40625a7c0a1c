using System;

/// <summary>
/// The list of CostItem (036 costitem.aspx.cs, markup web/costitem.aspx): every cost item, bound
/// after the page's handlers so that it shows what they saved or deleted.
/// </summary>
public partial class CostItem
{
    protected void Page_PreRender(object sender, EventArgs e)
    {
        dg.DataSource = ObnoVik.GetDSSQL("SELECT * FROM costitem ORDER BY sys_costitem");
        dg.DataBind();
    }

    public string GetCost(object objValue)
    {
        return CostDA.FormatCost(objValue, SysDA.GetSettingValue("appcostcurrency", Application));
    }
}
