using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// Code-behind of SelAsset.aspx (031's precompiled selasset_aspx, on Common.master): the popup that
/// picks an asset for a request's field ?element=. It finds the assets by name, IP address, user
/// name, asset tag or site (location); a row hands the asset's name and location to the opener's
/// effect_awasset(name, location, element) and closes, Clear hands empty values. When the setting
/// appawlastreqasset is "true", the end user's (?sys_eusername=) last request asset is offered too.
/// </summary>
public class SelAsset : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Panel pnlSrch, pnlResult;
    protected Label lbTTL, lbTTL2, Label1, Label2;
    protected TextBox textKey;
    protected RadioButton radioAssetName, radioIPAddr, radioUserName, radioAssetTagName, radioSite;
    protected Label lbLastAsset;
    protected HyperLink hlLastAsset;
    protected ImageButton imgSearch, imgClear, ImageButton2, imgNewSrch;
    protected WebDataGrid dgResult;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLogin(Session, Response);
        if (!IsPostBack)
        {
            ViewState["element"] = LayUtil.GetQueryString(Request, "element");
            imgClear.OnClientClick = SelectJS("", "") + "return false;";
            pnlResult.Visible = false;
            lbLastAsset.Visible = false;
            hlLastAsset.Visible = false;
            string strEUser = LayUtil.GetQueryString(Request, "sys_eusername");
            if (SysDA.GetSettingValue("appawlastreqasset", Application) == "true" && strEUser != "")
            {
                DataSet ds = AssetDA.GetEUserReqLastAssetDS(strEUser);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    lbLastAsset.Text = "Last Asset:";
                    hlLastAsset.Text = HttpUtility.HtmlEncode(dr["sys_asset_id"].ToString());
                    hlLastAsset.NavigateUrl = SelectJS(dr["sys_asset_id"].ToString(), dr["sys_asset_location"].ToString());
                    lbLastAsset.Visible = true;
                    hlLastAsset.Visible = true;
                }
            }
            LayUtil.SetFont(form1, Application);
        }
    }

    private string SelectJS(string strName, string strLoc)
    {
        return "javascript:window.opener.effect_awasset('" + HttpUtility.JavaScriptStringEncode(strName) + "','" + HttpUtility.JavaScriptStringEncode(strLoc)
            + "','" + HttpUtility.JavaScriptStringEncode(ViewState["element"].ToString()) + "');self.close();";
    }

    protected void imgSearch_Click(object sender, ImageClickEventArgs e)
    {
        string strField = "_name";
        if (radioIPAddr.Checked)
            strField = "_ipaddress";
        else if (radioUserName.Checked)
            strField = "_username";
        else if (radioAssetTagName.Checked)
            strField = "_assettag";
        else if (radioSite.Checked)
            strField = "FULLLOCATIONNAME";
        dgResult.ClearDataSource();
        dgResult.DataSource = AssetDA.GetAssetsByField(strField, textKey.Text.Trim());
        dgResult.DataBind();
        pnlSrch.Visible = false;
        pnlResult.Visible = true;
    }

    protected void imgNewSrch_Click(object sender, ImageClickEventArgs e)
    {
        pnlResult.Visible = false;
        pnlSrch.Visible = true;
    }

    /// <summary>
    /// The image of the asset's type (assettypes._icon, a path under the site), "" for none.
    /// </summary>
    public string GetIcon(object objIcon)
    {
        return HttpUtility.HtmlAttributeEncode(Convert.ToString(objIcon));
    }

    /// <summary>
    /// The location as the request keeps it: its full name.
    /// </summary>
    public string GetLocName(object objLoc)
    {
        return Convert.ToString(objLoc);
    }
}
