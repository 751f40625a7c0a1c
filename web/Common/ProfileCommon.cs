/// <summary>
/// The signed-in user's profile values as the list-view pages (008 FormDesignerResultSetCopyToDef)
/// read them: each a setting of the program ([setting]), such as DefaultProfileID, the id of the
/// default list-view profile (the [form] rows default*, see the sys_profile view).
/// </summary>
public class ProfileCommon
{
    public string TextValue(string strName)
    {
        return SysDA.GetSettingValue(strName);
    }
}
