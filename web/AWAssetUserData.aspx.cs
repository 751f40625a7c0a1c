using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

public partial class AWAssetUserData : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
        // Checked on every request, postbacks included, so the login rule is applied before any
        // data is loaded.
        if (SysDA.GetSettingValue("appallowenduserviewasset", (HttpApplicationState)Application) == "true") // Allow enduser to view assets
        {
            LayUtil.CheckLogin(Session, Response);
        }
        else // Only allow administrator to view assets
        {
            LayUtil.CheckLoginUser(Session, Response);
        }


        // The IDs are put in ViewState only on first load; postbacks rebind the grid from the IDs
        // kept there.
        if (!IsPostBack) // Open window (Not postback)
        {
            InitCtrl();
        }

        UpdateList();
       
    }

    private void InitCtrl()
    {
        if (SysDA.GetSettingValue("appawenabled", (HttpApplicationState)this.Application) != "true") // Asset wizard function turn off
        {
            // Ending the response stops the page here, so no grid is bound while the asset wizard
            // setting is off.
            Response.End();
            return;
        }
        ViewState["AssetID"] = LayUtil.GetQueryString(Request, "AssetID");
        ViewState["CatID"] = LayUtil.GetQueryString(Request, "CatID");
        
        // Both query values must be numeric, because UpdateList parses them with int.Parse.
        if (!LayUtil.IsNumeric(ViewState["AssetID"].ToString()) || !LayUtil.IsNumeric(ViewState["CatID"].ToString()))
        {
            Response.End();
            return;
        }

        lbTTL.Text = "User Data";
        LayUtil.SetFont(form1, this.Application);
    }

    private void UpdateList()
    {
        dg.ClearDataSource();
        dg.DataSource  = AssetDA.GetUserDataVal(int.Parse(ViewState["AssetID"].ToString()), int.Parse(ViewState["CatID"].ToString()));
        dg.DataBind();
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Attaching the handler in OnInit means it is in place before DataBind raises row events.
        dg.InitializeRow += new Infragistics.Web.UI.GridControls.InitializeRowEventHandler(dg_InitializeRow);
    }

    private void dg_InitializeRow(object sender, Infragistics.Web.UI.GridControls.RowEventArgs e)
    {
        // The font is applied to the whole form again for each row the grid initializes.
        LayUtil.SetFont(form1, this.Application);
    }

    public string GetTypeDescription(object obj)
    {
        // The cast throws if the caller passes anything other than a DataRowView.
        System.Data.DataRowView row = (System.Data.DataRowView)obj;
        AuditTrailEntry audit = new AuditTrailEntry(row.Row);
        return audit.GetTypeDescription();
    }
}
