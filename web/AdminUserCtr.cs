/// <summary>
/// The access right an administrator record carries (AdminDA.SysAdmin_DataType).
/// </summary>
public enum AdminUserCtr
{
    AccessRight_User = 0,
    AccessRight_Admin = 1
}
