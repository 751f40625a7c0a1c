using System;
using System.Collections;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

/// <summary>
/// Code-behind of SysLics.aspx (036's markup), "License Information": the customer ID and licence key
/// (settings appcustid and applicencekey) with the end-user and analyst counts the licence allows.
/// Save stores both settings and checks the key with LicenseDA, as the application does at its start
/// (AppBR.LoadGlobal), recording the result (KeyValid and the counts) in Application.
/// </summary>
public partial class SysLics : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label20;
    protected Label Label21;
    protected Label Label22;
    protected Label Label26;
    protected Label Label39;
    protected Label Label40;
    protected TextBox textCustomerName;
    protected TextBox textCustomerID;
    protected TextBox textLicenceKey;
    protected HyperLink HyperLink1;
    protected Label lbEUserLimitLB;
    protected Label lbEUserLimit;
    protected Label lbUserLimitLB;
    protected Label lbUserLimit;
    protected Label lbDBVer;
    protected Label lbMsg;
    protected ImageButton imgSave;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            textCustomerID.Text = SysDA.GetSettingValue("appcustid", Application);
            textLicenceKey.Text = SysDA.GetSettingValue("applicencekey", Application);
            lbEUserLimitLB.Text = LayUtil.RplTm(Application, "{{enduser}} Limit");
            lbUserLimitLB.Text = LayUtil.RplTm(Application, "{{user}} Limit");
            ShowLimits();
            LayUtil.SetFont(form1, Application);
        }
    }

    private void ShowLimits()
    {
        lbEUserLimit.Text = SysDA.GetSettingValue("LicEUserCnt", Application);
        lbUserLimit.Text = SysDA.GetSettingValue("LicUserCnt", Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string strKey = textLicenceKey.Text.Trim();
        string strCustId = textCustomerID.Text.Trim();
        SysDA.SaveSettingValue("appcustid", strCustId, Application);
        SysDA.SaveSettingValue("applicencekey", strKey, Application);

        Hashtable htSetting = new Hashtable();
        LSDKey theKey = LicenseDA.ValidateKey(strKey, strCustId);
        bool bValid = theKey != null && LicenseDA.ValidateUserCnt(theKey) && LicenseDA.ValidateEUserCnt(theKey);
        if (bValid)
            LicenseDA.SetValidApp(theKey, htSetting);
        else
            LicenseDA.SetInvalidApp(htSetting);
        Application.Lock();
        foreach (DictionaryEntry de in htSetting)
            Application[de.Key.ToString()] = de.Value;
        Application.UnLock();

        ShowLimits();
        lbMsg.Text = bValid ? "The license key is saved." : "The license key is not valid.";
    }
}
