/// <summary>
/// The members of the Admin master (022 Admin.Master.cs) that 031 LibCombo calls through
/// Master: the database its lists are kept in, and the control that takes the focus.
/// </summary>
public partial class Admin_Admin_Master
{
    public string Dbase
    {
        get { return LayUtil.ConnectionString; }
    }

    public string SetFocusCtrl
    {
        set { Page.SetFocus(value); }
    }
}
