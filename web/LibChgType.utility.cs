/// <summary>
/// The flag 034 LibChgType sets when its dialogs run in "Add" mode.
/// </summary>
public static class utility
{
    public static string tmpValidate;
}
