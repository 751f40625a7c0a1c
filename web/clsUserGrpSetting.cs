using System.Web;

/// <summary>
/// The settings of an analyst or group, as UGGrpSetting.aspx (007) starts them: UserGrpID is the
/// group the page was opened for (its ?ID=, tblusergrp.id), 0 when none.
/// </summary>
public class clsUserGrpSetting
{
    public clsUserGrpSetting()
    {
        int id;
        if (HttpContext.Current != null && int.TryParse(HttpContext.Current.Request.QueryString["ID"], out id))
            UserGrpID = id;
    }

    public int UserGrpID { get; set; }
}
