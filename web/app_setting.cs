using System;
using System.Web;

/// <summary>
/// The colour schemes 007 SysApplication offers: [setting] appcolorscheme, entries split by '|',
/// each "name#grid-row colour#..." split by '#'; a scheme of one's own is named Color_Scheme_User_Defined.
/// </summary>
public class app_setting
{
    public const string Color_Scheme_User_Defined = "User Defined";

    public static string DB_COLOR_SCHEME
    {
        get { return Convert.ToString(HttpContext.Current.Application["appcolorscheme"]); }
    }
}
