/// <summary>
/// The rest of the analyst master (030 Analyst.master.cs): where a page sits in the menus, as
/// EmailSignature (014) sets it.
/// </summary>
public partial class Analyst_Analyst_Master
{
    public string SubSystem { get; set; }
    public string Menu { get; set; }
    public string SubMenu { get; set; }
    public string PageHeader { get; set; }
    public string SideMenu { get; set; }
}
