/// <summary>
/// The fixed names 007 SysApplication uses: the program's database, its error page, the
/// administrator's role (Session["Role"], as the sign-in sets it) and the folder of background images.
/// </summary>
public class AppConstants
{
    public const string DB_Default = "";
    public const string FilePath_ErrPage = "~/Error.aspx";
    public const string Role_Admin = "administrator";
    public const string FilePath_AppBackImg = "Application_Images";
}
