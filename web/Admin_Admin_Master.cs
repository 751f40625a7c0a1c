using System.Web.UI.WebControls;

/// <summary>
/// The subtitle label of Admin.master, which 007 SysApplication sets.
/// </summary>
public partial class Admin_Admin_Master
{
    public Label lbSubTree;
}
