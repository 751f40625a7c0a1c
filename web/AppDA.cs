using System;
using System.Data;
using System.Web;

/// <summary>
/// The application's look as 007 SysApplication reads and saves it. This program keeps it in
/// [setting] (apptitle, appbackcolor, appbackimg, appdefgridrowcolor, apptheme), which the view
/// app_data (db/schema.sql) shows as one row; saving goes through SysDA and reloads the settings.
/// </summary>
public class AppDA
{
    /// <summary>
    /// The one row of app_data; strDB names the database (AppConstants.DB_Default: the program's own).
    /// </summary>
    public static DataSet getAppData(object strDB)
    {
        return ObnoVik.GetDSSQL("SELECT * FROM app_data");
    }

    /// <summary>
    /// The grid-row colour is kept as #RRGGBB, the form the page reads back; one that is no colour throws.
    /// </summary>
    public static bool setAppData(string strTitle, string strBackColor, string strBackImgPath, string strColorScheme, string strGridRowColor)
    {
        if (strGridRowColor != "")
            strGridRowColor = "#" + (System.Drawing.ColorTranslator.FromHtml(strGridRowColor).ToArgb() & 0xFFFFFF).ToString("X6");
        HttpApplicationState app = HttpContext.Current.Application;
        bool bOk = SysDA.SaveSettingValue("apptitle", strTitle, app)
            & SysDA.SaveSettingValue("appbackcolor", strBackColor, app)
            & SysDA.SaveSettingValue("appbackimg", strBackImgPath, app)
            & SysDA.SaveSettingValue("apptheme", strColorScheme, app)
            & SysDA.SaveSettingValue("appdefgridrowcolor", strGridRowColor, app);
        new AppBR().LoadGlobal(app);
        return bOk;
    }
}
