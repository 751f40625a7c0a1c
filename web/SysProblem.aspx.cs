/*
 * An admin page that edits the defaults for new problem records. On first load, InitCtrl fills the
 * logged-by and assigned-to mode lists and the status, priority, urgency and impact lists from
 * lookup tables. LoadSettingValue then selects each list's stored value, so it must run after the
 * items exist. Save writes the values back through SysDA.SaveSettingValue, refreshes application
 * globals with AppBR.LoadGlobal, and re-reads the settings so the form shows what was stored. The
 * page stops unless "apprpclevel" is "true".
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class SysProblem : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitCtrl();
            LoadSettingValue();
        }
    }

    private void SetDropDownOnOff(Infragistics.Web.UI.ListControls.WebDropDown dd)
    {
        // The values "false" and "true" are what a setting stores for Off and On.
        Infragistics.Web.UI.ListControls.DropDownItem itemOff = new Infragistics.Web.UI.ListControls.DropDownItem("Off", "false");
        dd.Items.Add(itemOff);
        Infragistics.Web.UI.ListControls.DropDownItem itemOn = new Infragistics.Web.UI.ListControls.DropDownItem("On", "true");
        dd.Items.Add(itemOn);
    }

    private void InitCtrl()
    {
        if (SysDA.GetSettingValue("apprpclevel", Application) != "true")
        {
            Response.End();
            return;
        }

        lbTTL.Text = "Problem Settings";

        Infragistics.Web.UI.ListControls.DropDownItem item;

        item = new Infragistics.Web.UI.ListControls.DropDownItem("Off", "false");
        ddLoggedByDef.Items.Add(item);
        // The text uses the application's configured user term; if appuserterm held "User", this
        // would read "Logged in User". The stored values are "false", "true" and "spec".
        item = new Infragistics.Web.UI.ListControls.DropDownItem("Logged in " + Application["appuserterm"], "true");
        ddLoggedByDef.Items.Add(item);
        item = new Infragistics.Web.UI.ListControls.DropDownItem("Use Specified", "spec");
        ddLoggedByDef.Items.Add(item);

        // This preset is replaced when LoadSettingValue selects the stored setting.
        ddLoggedByDef.SelectedValue = "true";



        item = new Infragistics.Web.UI.ListControls.DropDownItem("Off", "false");
        ddAssgnDef.Items.Add(item);
        item = new Infragistics.Web.UI.ListControls.DropDownItem("Logged in " + Application["appuserterm"], "true");
        ddAssgnDef.Items.Add(item);
        item = new Infragistics.Web.UI.ListControls.DropDownItem("Use Specified", "spec");
        ddAssgnDef.Items.Add(item);

        ddAssgnDef.SelectedValue = "1";


        DataSet dsStatus = LibReqStatusDA.GetReqStatusList("");
        foreach (DataRow row in dsStatus.Tables[0].Rows)
        {
            // The status name is shown while its ID is the value, so the saved default status is
            // an ID.
            item = new Infragistics.Web.UI.ListControls.DropDownItem(row["sys_status"].ToString(), row["sys_status_ID"].ToString());
            ddDefStatus.Items.Add(item);
        }

        lbDefPriority.Text = string.Format("Default {0}", Application["apppriorityterm"]);
        // A leading "(None)" item with an empty value lets an empty stored setting map to no
        // default.
        item = new Infragistics.Web.UI.ListControls.DropDownItem("(None)", "");
        ddDefPriority.Items.Add(item);
        DataSet dsPri = LibPriorityDA.GetPriorityInfo("");
        foreach (DataRow row in dsPri.Tables[0].Rows)
        {
            // Priorities use the id as both the displayed text and the value.
            item = new Infragistics.Web.UI.ListControls.DropDownItem(row["sys_priority_id"].ToString(), row["sys_priority_id"].ToString());
            ddDefPriority.Items.Add(item);
        }

        item = new Infragistics.Web.UI.ListControls.DropDownItem("(None)", "");
        ddDefUrgency.Items.Add(item);
        DataSet dsUrgency = LibUrgencyDA.GetItemInfo("");
        foreach (DataRow row in dsUrgency.Tables[0].Rows)
        {
            item = new Infragistics.Web.UI.ListControls.DropDownItem(row["sys_urgency"].ToString(), row["sys_urgency_id"].ToString());
            ddDefUrgency.Items.Add(item);
        }
        item = new Infragistics.Web.UI.ListControls.DropDownItem("(None)", "");
        ddDefImpact.Items.Add(item);
        DataSet dsImpact = LibImpactDA.GetItemInfo("");
        foreach (DataRow row in dsImpact.Tables[0].Rows)
        {
            item = new Infragistics.Web.UI.ListControls.DropDownItem(row["sys_impact"].ToString(), row["sys_impact_id"].ToString());
            ddDefImpact.Items.Add(item);
        }


        // The font is applied after every control has been populated.
        LayUtil.SetFont(form1, Application);
    }

    private void SetCtrlVal(Infragistics.Web.UI.ListControls.WebDropDown dd, string strVal, string strDef)
    {
        // An empty value falls back to the default; for example, ("", "true") selects "true".
        if (strVal == "")
        {
            dd.SelectedValue = strDef;
        }
        else
        {
            dd.SelectedValue = strVal;
        }
    }



    private void LoadSettingValue()
    {
        // Each key read here must match the key written in SaveSetting, including the "loggededby"
        // spelling.
        ddLoggedByDef.SelectedValue = SysDA.GetSettingValue("appautopopulateloggedbyproblem", Application);
        textLoggedBySpf.Text = SysDA.GetSettingValue("appautopopulateloggededbyspecproblem", Application);
        // The hidden field mirrors the specified name, and SaveSetting reads the hidden field
        // rather than the text box.
        sys_loggedbyH.Text = textLoggedBySpf.Text;

        ddAssgnDef.SelectedValue = SysDA.GetSettingValue("appautopopulateassignedtoproblem", Application);
        textAssgnSpf.Text = SysDA.GetSettingValue("appautopopulateassignedtospecproblem", Application);
        sys_assignedtoH.Text = textAssgnSpf.Text;

        // These values match the IDs loaded into the lists by InitCtrl.
        ddDefStatus.SelectedValue = SysDA.GetSettingValue("appdefaultstatusproblem", Application);
        ddDefPriority.SelectedValue = SysDA.GetSettingValue("appdefaultpriorityproblem", Application);
        ddDefUrgency.SelectedValue = SysDA.GetSettingValue("appdefaulturgencyproblem", Application);
        ddDefImpact.SelectedValue = SysDA.GetSettingValue("appdefaultimpactproblem", Application);
    }

    private DataSet GetSettingDS()
    {
        return null;
    }
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // The steps run in order: store the values, reload application-wide globals so other pages
        // see the change, then refresh this form from storage.
        SaveSetting();
        AppBR appBR = new AppBR();
        appBR.LoadGlobal(Application);
        LoadSettingValue();
    }


    private bool SaveSetting()
    {
        // Every value is written on each save, whether or not it changed, and the method always
        // reports success.
        SysDA.SaveSettingValue("appautopopulateloggedbyproblem", ddLoggedByDef.SelectedValue, Application);
        // The specified-person settings come from the hidden fields filled on load.
        SysDA.SaveSettingValue("appautopopulateloggededbyspecproblem", sys_loggedbyH.Text, Application);
        SysDA.SaveSettingValue("appautopopulateassignedtoproblem", ddAssgnDef.SelectedValue, Application);
        SysDA.SaveSettingValue("appautopopulateassignedtospecproblem", sys_assignedtoH.Text, Application);

        SysDA.SaveSettingValue("appdefaultstatusproblem", ddDefStatus.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefaultpriorityproblem", ddDefPriority.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefaulturgencyproblem", ddDefUrgency.SelectedValue, Application);
        SysDA.SaveSettingValue("appdefaultimpactproblem", ddDefImpact.SelectedValue, Application);

        lbMsg.Text = "Saved.";
        return true;
    }

    private void NavigateBack()
    {
    }
    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        NavigateBack();
    }
}
