/*
 * Runs an admin page that edits the application's font settings: family, default color and size,
 * and title color and size. On the first load InitCtrl fills the drop-downs and LoadSettingValue
 * then selects the stored values read through SysDA. Saving writes all five settings back through
 * SysDA, then runs AppBR.LoadGlobal against Application state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.ListControls;
using System.Data.SqlClient;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;


public class SysFont : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label52;
    protected WebDropDown ddFont;
    protected Label Label53;
    protected TextBox textFontColor;
    protected Label Label54;
    protected WebDropDown ddFontSize;
    protected Label Label57;
    protected TextBox textTTLFontColor;
    protected Label Label58;
    protected WebDropDown ddTTLFontSize;
    protected Label lbMsg;
    protected ImageButton imgSave;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            InitCtrl();
            LoadSettingValue();
        }
        else
        {
            // Each color box uses its own text as both background and text color, so the entered
            // color shows as a swatch; on postback this is set again from the current text, so it
            // follows any edit.
            textFontColor.Style.Add("background-color", textFontColor.Text);
            textFontColor.Style.Add("color", textFontColor.Text);
            textTTLFontColor.Style.Add("background-color", textTTLFontColor.Text);
            textTTLFontColor.Style.Add("color", textTTLFontColor.Text);
        }
    }
    private void InitCtrl()
    {
        // Each item's text and value are the same, so the stored setting is the family name
        // itself.
        DropDownItem item = new DropDownItem("Verdana", "Verdana");
        ddFont.Items.Add(item);
        item = new DropDownItem("Arial", "Arial");
        ddFont.Items.Add(item);
        item = new DropDownItem("Sans-Serif", "Sans-Serif");
        ddFont.Items.Add(item);
        item = new DropDownItem("Times New Roman", "Times New Roman");
        ddFont.Items.Add(item);

        // The bound is exclusive, so body sizes run from 8 to 20 and title sizes from 8 to 36.
        for (int i = 8; i < 21; i++)
        {
            item = new DropDownItem(i.ToString(), i.ToString());
            ddFontSize.Items.Add(item);
        }

        for (int i = 8; i < 37; i++)
        {
            item = new DropDownItem(i.ToString(), i.ToString());
            ddTTLFontSize.Items.Add(item);
        }

        LayUtil.SetFont(form1, Application);


    }
    private void SetDropDownOnOff(WebDropDown dd)
    {
        // Shows "Off" and "On" but stores the values "false" and "true".
        DropDownItem item = new DropDownItem("Off", "false");
        dd.Items.Add(item);
        item = new DropDownItem("On", "true");
        dd.Items.Add(item);
    }


    private void LoadSettingValue()
    {
        string settingvalue;
        settingvalue = SysDA.GetSettingValue("appfont", Application);
        // Selection goes by value, so the stored string must match an item added in InitCtrl,
        // which is why Page_Load calls InitCtrl first.
        ddFont.SelectedValue = settingvalue;

        textFontColor.Text = SysDA.GetSettingValue("appdeffontcolor", Application);
        textFontColor.Style.Add("background-color", textFontColor.Text);
        textFontColor.Style.Add("color", textFontColor.Text);
        ddFontSize.SelectedValue = SysDA.GetSettingValue("appdeffontpx", Application);

        textTTLFontColor.Text = SysDA.GetSettingValue("apptitlefontcolor", Application);
        textTTLFontColor.Style.Add("background-color", textTTLFontColor.Text);
        textTTLFontColor.Style.Add("color", textTTLFontColor.Text);


        ddTTLFontSize.SelectedValue = SysDA.GetSettingValue("apptitlefontpx", Application);
    }
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // Settings are written first, so LoadGlobal reads the new values.
        SaveSetting();
        AppBR ebr = new AppBR();
        ebr.LoadGlobal(Application);
    }
    private bool SaveSetting()
    {
        // Values go out as they stand in the controls, and the color text boxes accept any text.
        SysDA.SaveSettingValue("appfont", ddFont.SelectedValue, Application);
        SysDA.SaveSettingValue("appdeffontcolor", textFontColor.Text, Application);
        SysDA.SaveSettingValue("appdeffontpx", ddFontSize.SelectedValue, Application);

        SysDA.SaveSettingValue("apptitlefontcolor", textTTLFontColor.Text, Application);
        SysDA.SaveSettingValue("apptitlefontpx", ddTTLFontSize.SelectedValue, Application);

        lbMsg.Text = "Saved.";
        return true;
    }
    private void NavigateBack()
    {
    }

    protected void imgBack_Click(object sender, ImageClickEventArgs e)
    {
        // NavigateBack has an empty body, so this postback changes nothing on the server.
        NavigateBack();
    }
}
