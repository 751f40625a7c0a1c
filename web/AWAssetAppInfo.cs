using System;
using System.Web.UI;

/// <summary>
/// Code-behind of AWAssetAppInfo.aspx (013; its controls in AWAssetAppInfo.aspx.designer.cs): the
/// applications installed on the asset ?AssetID=. As the other asset pages: end users may see it
/// when appallowenduserviewasset is "true", and nothing shows unless appawenabled is "true".
/// </summary>
public partial class AWAssetAppInfo : Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (SysDA.GetSettingValue("appallowenduserviewasset", Application) == "true")
            LayUtil.CheckLogin(Session, Response);
        else
            LayUtil.CheckLoginUser(Session, Response);

        if (!IsPostBack)
        {
            if (SysDA.GetSettingValue("appawenabled", Application) != "true")
            {
                Response.End();
                return;
            }
            ViewState["AssetID"] = LayUtil.GetQueryString(Request, "AssetID");
            if (!LayUtil.IsNumeric(ViewState["AssetID"].ToString()))
            {
                Response.End();
                return;
            }
            lbTTL.Text = "Applications";
            LayUtil.SetFont(form1, Application);
        }
        dg.ClearDataSource();
        dg.DataSource = AssetDA.GetAssetApps(int.Parse(ViewState["AssetID"].ToString()));
        dg.DataBind();
    }
}
