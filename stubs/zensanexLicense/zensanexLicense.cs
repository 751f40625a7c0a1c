using System.Web.UI;

/// <summary>
/// Stand-in for the zensanex licence check (012 CostTransn): the licence server can't be reached
/// here, so every check refuses and the page's licensed work does not run.
/// </summary>
public class zensanexLicense
{
    public bool checkLicense(Page page)
    {
        return false;
    }
}
