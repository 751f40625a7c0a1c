/*
 * On first load of a logged-in page, looks up the end user named in the query string and, if
 * found, fills the public fields with that user's stored name and site, then with the asset
 * details from that user's latest request.
 */
using System;
using System.Data;

public class SelVerifyEUser : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Stays false unless the user lookup returns at least one row.
    /// </summary>
    public bool bMatch;
    public string strEUser = "";
    public string strSiteId = "";
    public string strAssetId = "";
    public string strAssetLoc = "";

    protected void Page_Load(object sender, System.EventArgs e)
    {
        //強制登入款項
        LayUtil.CheckLogin(Session, Response);

        if (!IsPostBack)
        {
            strEUser = LayUtil.GetQueryString(Request, "sys_eusername");
            DataSet ds = UserDA.GetEUserInfo(strEUser);
            // On no result, every string field keeps its empty default.
            if ((ds != null) && (ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
            {
                bMatch = true;
                // Replaces the query value with the stored name, which the asset lookup then uses.
                strEUser = ds.Tables[0].Rows[0]["sys_eusername"].ToString();
                strSiteId = ds.Tables[0].Rows[0]["sys_siteid"].ToString();

                //取得該使用者最後的設備資料(不限制為待機狀態)
                DataSet dsAsset = AssetDA.GetEUserReqLastAssetDS(strEUser);
                // Only the first returned row is read.
                if ((dsAsset != null) && (dsAsset.Tables.Count > 0) && (dsAsset.Tables[0].Rows.Count > 0))
                {
                    strAssetId = dsAsset.Tables[0].Rows[0]["sys_asset_id"].ToString();
                    strAssetLoc = dsAsset.Tables[0].Rows[0]["sys_asset_location"].ToString();
                }
            }
        }
    }
}
