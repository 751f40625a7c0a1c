/*
 * Shows the change history of one asset in a grid. Page_Load runs a login check, and on the first
 * request InitCtrl validates the AssetID query value and keeps it in ViewState. UpdateList then
 * rebinds the grid from that stored ID on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class  AWAssetHis : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The setting must be exactly "true" for CheckLogin to run; any other value uses
        // CheckLoginUser.
        if (SysDA.GetSettingValue("appallowenduserviewasset", Application) == "true")
        {
            LayUtil.CheckLogin(Session, Response); 
        }
        else
        {
            LayUtil.CheckLoginUser(Session,Response); 
        }

        if (!IsPostBack)
        {
            InitCtrl();
        }
        // This runs on postbacks too, using the ID that InitCtrl saved on the first load.
        UpdateList();
    }

    private void InitCtrl()
    {
        if (SysDA.GetSettingValue("appawenabled", Application) != "true")
        {
            // Response.End stops the request here, so UpdateList never binds without a valid ID.
            Response.End();
            return;
        }

        // Saved in ViewState so postbacks reuse the ID without reading the query string again.
        ViewState["AssetID"] = LayUtil.GetQueryString(Request, "AssetID");
        if (!LayUtil.IsNumeric(ViewState["AssetID"].ToString()))
        {
            Response.End();
            return;
        }

        lbTTL.Text = "Asset Change History";
        LayUtil.SetFont(form1,Application);
    }

    private void UpdateList()
    {
        dg.ClearDataSource();
        // int.Parse depends on the IsNumeric check in InitCtrl. For example, AssetID=42 binds the
        // history items for asset 42.
        dg.DataSource = AssetDA.GetAssetHisItems(int.Parse(ViewState["AssetID"].ToString()));
        dg.DataBind();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The handler is attached in OnInit, so it is already in place before DataBind creates the
        // rows.
        dg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }

    public string GetTypeDescription(object obj)
    {
        // The object is cast to a DataRowView, and its row is wrapped in an AuditTrailEntry to
        // produce the type text.
        DataRowView r=(DataRowView) obj;
        AuditTrailEntry e = new AuditTrailEntry(r.Row);
        return e.GetTypeDescription();
    }
}
