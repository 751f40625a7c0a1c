using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The code-behind of SysAppearance.aspx (015's precompiled sysappearance_aspx and its designer
/// file, on Admin.master): an administrator picks the grids' style set (apptheme, one radio per
/// set, each beside a sample grid of requests) and the fonts that SysFont (021) also sets.
/// </summary>
public partial class SysAppearance : Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private RadioButton[] ThemeRadios
    {
        get
        {
            return new RadioButton[] { radioAppletini, radioCaribbean, radioClaymation, radioElectricBlue, radioHarvest, radioLucidDream, radioNautilus,
                radioOffice2007Black, radioOffice2007Blue, radioOffice2007Silver, radioPear, radioRedPlanet, radioRubberBlack, radioTrendy, radioLayton };
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        // The sample grids read their rows from the program's database.
        SqlDataSource1.ConnectionString = DataCommon.ConnectionString;
        SqlDataSource2.ConnectionString = DataCommon.ConnectionString;
        if (!IsPostBack)
        {
            lbTTL.Text = "Appearance";
            foreach (string strFont in new string[] { "Verdana", "Arial", "Sans-Serif", "Times New Roman" })
                ddFont.Items.Add(new DropDownItem(strFont, strFont));
            for (int i = 8; i < 21; i++)
                ddFontSize.Items.Add(new DropDownItem(i.ToString(), i.ToString()));
            for (int i = 8; i < 37; i++)
                ddTTLFontSize.Items.Add(new DropDownItem(i.ToString(), i.ToString()));
            LoadSettingValue();
            LayUtil.SetFont(form1, Application);
        }
    }

    private void LoadSettingValue()
    {
        string strTheme = SysDA.GetSettingValue("apptheme", Application);
        foreach (RadioButton radio in ThemeRadios)
            radio.Checked = radio.Text == strTheme;
        ddFont.SelectedValue = SysDA.GetSettingValue("appfont", Application);
        textFontColor.Text = SysDA.GetSettingValue("appdeffontcolor", Application);
        ddFontSize.SelectedValue = SysDA.GetSettingValue("appdeffontpx", Application);
        textTTLFontColor.Text = SysDA.GetSettingValue("apptitlefontcolor", Application);
        ddTTLFontSize.SelectedValue = SysDA.GetSettingValue("apptitlefontpx", Application);
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        foreach (RadioButton radio in ThemeRadios)
        {
            if (radio.Checked)
                SysDA.SaveSettingValue("apptheme", radio.Text, Application);
        }
        SysDA.SaveSettingValue("appfont", ddFont.SelectedValue, Application);
        SysDA.SaveSettingValue("appdeffontcolor", textFontColor.Text, Application);
        SysDA.SaveSettingValue("appdeffontpx", ddFontSize.SelectedValue, Application);
        SysDA.SaveSettingValue("apptitlefontcolor", textTTLFontColor.Text, Application);
        SysDA.SaveSettingValue("apptitlefontpx", ddTTLFontSize.SelectedValue, Application);
        new AppBR().LoadGlobal(Application);
        lbMsg.Text = "Saved.";
    }
}
