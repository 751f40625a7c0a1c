/*
 * Shows one asset's details along with its request, problem and change history in three grids.
 * Page_Load checks the login, using the end-user or the full-user check depending on a setting. It
 * then runs InitCtrl only on the first request and rebinds the grids on every request. InitCtrl
 * may end the response or transfer to AWAssetInfo.aspx, depending on settings and on whether the
 * asset is found. Otherwise it stores AssetID and sys_asset_id in view state, where UpdateList and
 * the link helpers read them on later postbacks. Public helpers build row links and map change
 * type IDs to names.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using Infragistics.Web.UI.GridControls;
using Infragistics.WebUI.UltraWebChart;

public partial class AWAssetInfoRPC : System.Web.UI.Page
{
    /// <summary>
    /// Maps change type IDs to names. GetChgTypeText fills it on its first call and reuses it for
    /// later calls within the same page instance.
    /// </summary>
    private System.Collections.Hashtable htChgType;

    protected void Page_Load(object sender, EventArgs e)
    {

        if (SysDA.GetSettingValue("appallowenduserviewasset", Application) == "true")
        {
            LayUtil.CheckLogin(Session, Response);
        }
        else
        {
            LayUtil.CheckLoginUser(Session, Response);

        }
        // InitCtrl fills view state, so it runs only on the first request; on postbacks,
        // UpdateList relies on the values restored from view state.
        if (!IsPostBack)
        {
            this.InitCtrl();
        }
        // Response.End and Server.Transfer stop the current request, so UpdateList is reached only
        // when InitCtrl completes normally or on a postback.
        UpdateList();

    }

    private void InitCtrl()
    { 
        if (SysDA.GetSettingValue("appawenabled",Application) != "true")
        {
            Response.End();
            return;
            
        }

        
        // When the apprpclevel setting is not "true", the request moves to AWAssetInfo.aspx with
        // both IDs carried over from the query string.
        if (SysDA.GetSettingValue("apprpclevel", Application) != "true")
        {
            this.Server.Transfer("AWAssetInfo.aspx?AssetID="+LayUtil.GetQueryString(Request, "AssetID")+"&sys_asset_id="+LayUtil.GetQueryString(Request, "sys_asset_id"));
            return;

        }

        ViewState["AssetID"] = LayUtil.GetQueryString(Request, "AssetID");
        ViewState["sys_asset_id"] = LayUtil.GetQueryString(Request, "sys_asset_id");
  
        // AssetID must be numeric because it is passed to Int32.Parse below. sys_asset_id is not
        // checked here and is passed as a string to the history queries.
        if (!LayUtil.IsNumeric(ViewState["AssetID"].ToString()))
        {
            Response.End();
            return;
        }
 

        // Captions take their request terms from application state: Tabs[1] is the second tab and
        // Columns[2] is the third column.
        tabAssetInfo.Tabs[1].Text = Application["apprequestterm"] +" History";
        ((FieldCaption)dgReq.Columns[2].Header).Text = Application["apprequesttypeterm"].ToString();
        ((FieldCaption)dgProblem.Columns[2].Header).Text = Application["apprequesttypeterm"].ToString();
 
        DataSet ds = AssetDA.GetAssetByID(Int32.Parse(ViewState["AssetID"].ToString()));
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            AssetObj aobj = new AssetObj(ds.Tables[0].Rows[0]);
            lbTTL.Text = aobj._name;
            lbType.Text = aobj._assetTypeName;
            
            lbMake.Text = aobj._make;
            lbModel.Text = aobj._model;
            lbTag.Text = aobj._assetTag;
            lbSN.Text = aobj._serial;
            lbIPAddr.Text = aobj._ipaddress;
            lbMacAddr.Text = aobj._macAddress;
            lbDomain.Text = aobj._domain;

            lbLastAudit.Text = string.Empty;
            lbScannerType.Text = string.Empty;
            lbFamily.Text = string.Empty;
            lbExtendedName.Text = string.Empty;

            lbProductID.Text = string.Empty;
            lbCDKey.Text = string.Empty;
            

            // When the last audit is DateTime.MinValue, the scanner type and last audit labels
            // keep the empty text set above.
            if (aobj._lastAudit != System.DateTime.MinValue)
            {
                lbScannerType.Text = aobj._agentVersion;
                lbLastAudit.Text = aobj._lastAudit.ToString();
            }

            pnlOSInfo.Visible = false;
            // The OS panel is shown only for auditable assets. If no OS row is found, the panel
            // stays visible with the empty fields cleared above.
            if (aobj._auditable)
            {
                pnlOSInfo.Visible = true;
                DataSet ds1 = AssetDA.GetAssetOS(aobj._assetID);
                if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds1.Tables[0].Rows[0];
                    lbFamily.Text = row["_NAME"].ToString();
                    // The extended name joins name and version with a space, so _NAME "X" and
                    // _VERSION "10" give "X 10".
                    lbExtendedName.Text = row["_NAME"].ToString()+" "+row["_VERSION"].ToString();

                    lbProductID.Text = row["_PRODUCTID"].ToString();
                    lbCDKey.Text = row["_CDKEY"].ToString();
                }
            }
        
        }
        else
        {
            Response.End();
            return;
        }

        LayUtil.SetFont(form1, Application);
    }

   

    private void UpdateList()
    {
    
        dgReq.ClearDataSource();
        // Each grid is cleared and then bound to the history for the sys_asset_id held in view
        // state.
        dgReq.DataSource = RequestDA.GetReqByAsset(ViewState["sys_asset_id"].ToString());
        dgReq.DataBind();

        dgProblem.ClearDataSource();
        dgProblem.DataSource = ProblemDA.GetProblemByAsset(ViewState["sys_asset_id"].ToString());
        dgProblem.DataBind();

        dgChg.ClearDataSource();
        dgChg.DataSource = ChangeDA.GetChgByAsset(ViewState["sys_asset_id"].ToString());
        dgChg.DataBind();
    }

    protected override void OnInit(EventArgs e)
    {

        base.OnInit(e);
        dgReq.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
        dgProblem.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
        dgChg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }
 

    /// <summary>
    /// The form font is reapplied each time a row is initialized in any of the three grids.
    /// </summary>
    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }

    public string GetReqUrl(Object obj)
    {
        // Each link carries from=asset, the record ID and both asset IDs, so the target page can
        // link back to this asset.
        return "ReqInfo.aspx?from=asset&sys_request_id=" + obj.ToString() + "&AssetID=" + ViewState["AssetID"]+"&sys_asset_id="+ViewState["sys_asset_id"];
    }
    

    public string GetProbelmUrl(Object obj)
    {
        return "ProblemInfo.aspx?from=asset&sys_problem_id=" + obj.ToString() + "&AssetID=" + ViewState["AssetID"] + "&sys_asset_id=" + ViewState["sys_asset_id"];
    }

    public string GetChgUrl(Object obj)
    {
        return "ChangeInfo.aspx?from=asset&sys_change_id=" + obj.ToString() + "&AssetID=" + ViewState["AssetID"] + "&sys_asset_id=" + ViewState["sys_asset_id"];
    }

    public string GetChgTypeText(Object objId)
    {

        string sysChgTypeId = objId.ToString();
        if (htChgType == null)
        {
            htChgType = new Hashtable();
            DataSet ds = LibChgTypeDA.GetList("");

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Keys are the string form of each ID, which matches the ToString lookup
                    // above, so numeric and string IDs find the same entry.
                    htChgType[dr["sys_changetype_id"].ToString()] = dr["sys_changetype"].ToString();
                }
            }
        }
        // An unknown ID, or an empty change type list, returns an empty string.
        if (htChgType[sysChgTypeId] != null)
        {
            return (string)htChgType[sysChgTypeId];
        }
        return "";
    }
}
