using System.Web.UI.WebControls;

/// <summary>
/// The members of the Admin master (022 Admin.Master.cs) that other parts call through Master:
/// the subtitle label that 007 SysApplication sets, and for 031 LibCombo the database its lists
/// are kept in and the control that takes the focus.
/// </summary>
public partial class Admin_Admin_Master
{
    public Label lbSubTree;

    public string Dbase
    {
        get { return LayUtil.ConnectionString; }
    }

    public string SetFocusCtrl
    {
        set { Page.SetFocus(value); }
    }
}
