using System.Web;

/// <summary>
/// 007 SysApplication's error handling: the message goes to the program's error log and the user to the error page.
/// </summary>
public class Tools
{
    public static void HandleError(string strMsg, string strErrPage)
    {
        LayUtil.LogError("SysApplication", strMsg);
        HttpContext.Current.Response.Redirect(strErrPage, false);
    }
}
