using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Code-behind of SysAuditWizd.aspx (024's precompiled sysauditwizd_aspx, on Admin.master): the
/// administrator's link to the AuditWizard asset database, kept as settings: the asset tab
/// (appawenabled), the database's SQL Server, name, user and password (appawdbpath, appawdbname,
/// appawdbuser, appawdbpass), auto location (appawautolocation), the request's last asset
/// (appawlastreqasset) and whether end users see assets (appallowenduserviewasset).
/// </summary>
public class SysAuditWizd : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label10, Label13, Label14, Label15, Label16, Label17, Label19;
    protected WebDropDown ddAWLinkEnabled, ddAWAutoLoc, ddAWGetLastAsset, ddEUserVwAsset;
    protected Label lbEUserVwAsset;
    protected TextBox textAWDBPath, textAWDBName, textAWDBUser, textAWDBPass;
    protected Label lbMsg;
    protected ImageButton imgBack;
    protected ImageButton imgSave;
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
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            foreach (WebDropDown dd in new WebDropDown[] { ddAWLinkEnabled, ddAWAutoLoc, ddAWGetLastAsset, ddEUserVwAsset })
            {
                dd.Items.Add(new DropDownItem("Off", "false"));
                dd.Items.Add(new DropDownItem("On", "true"));
            }
            lbEUserVwAsset.Text = Application["appenduserterm"] + " View Asset";
            LayUtil.SetFont(form1, Application);
            LoadSettingValue();
        }
    }

    private void LoadSettingValue()
    {
        ddAWLinkEnabled.SelectedValue = SysDA.GetSettingValue("appawenabled", Application);
        textAWDBPath.Text = SysDA.GetSettingValue("appawdbpath", Application);
        textAWDBName.Text = SysDA.GetSettingValue("appawdbname", Application);
        textAWDBUser.Text = SysDA.GetSettingValue("appawdbuser", Application);
        ddAWAutoLoc.SelectedValue = SysDA.GetSettingValue("appawautolocation", Application);
        ddAWGetLastAsset.SelectedValue = SysDA.GetSettingValue("appawlastreqasset", Application);
        ddEUserVwAsset.SelectedValue = SysDA.GetSettingValue("appallowenduserviewasset", Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        SysDA.SaveSettingValue("appawenabled", ddAWLinkEnabled.SelectedValue, Application);
        SysDA.SaveSettingValue("appawdbpath", textAWDBPath.Text, Application);
        SysDA.SaveSettingValue("appawdbname", textAWDBName.Text, Application);
        SysDA.SaveSettingValue("appawdbuser", textAWDBUser.Text, Application);
        if (textAWDBPass.Text != "")
            SysDA.SaveSettingValue("appawdbpass", textAWDBPass.Text, Application);
        SysDA.SaveSettingValue("appawautolocation", ddAWAutoLoc.SelectedValue, Application);
        SysDA.SaveSettingValue("appawlastreqasset", ddAWGetLastAsset.SelectedValue, Application);
        SysDA.SaveSettingValue("appallowenduserviewasset", ddEUserVwAsset.SelectedValue, Application);
        new AppBR().LoadGlobal(Application);
        LoadSettingValue();
        lbMsg.Text = "Saved.";
    }

    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("AdminMenu.aspx");
    }
}
