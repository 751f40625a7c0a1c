/*
 * Admin page for viewing and editing the stored database settings and backup folder, and for
 * starting a database backup. Each request first passes the admin login check. A first load hides
 * the confirm dialog, applies the font and fills the text boxes from SysDA. Saving writes the
 * settings, then reloads global values through AppBR. A backup builds a file path in the backup
 * folder and reports the result in lbMsg.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.LayoutControls;

public partial class SysDBConn : System.Web.UI.Page
{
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
            // The typed password is copied into the Value attribute so the box renders it again
            // after a postback instead of coming back blank.
            textDBPass.Attributes.Add("Value", textDBPass.Text);
        }
    }

    private void InitCtrl()
    {
        dialogConfirm.WindowState = DialogWindowState.Hidden;

        LayUtil.SetFont(this.form1, Application);
    }

    private void SetDropDownOnOff(WebDropDown dd)
    {
        DropDownItem ddi = new DropDownItem("Off", "false");
        dd.Items.Add(ddi);

        ddi = new DropDownItem("On", "true");
        dd.Items.Add(ddi);                
    }
    
    private void LoadSettingValue()
    {

        // The password is not loaded here, so its box starts blank; SaveSetting treats a blank box
        // as keeping the stored password.
        textDBConn.Text = SysDA.GetSettingValue("appodbc", Application);
        textDBName.Text = SysDA.GetSettingValue("appdb", Application);
        textDBUser.Text = SysDA.GetSettingValue("appdbuid", Application);

        textBackupPath.Text = SysDA.GetSettingValue("appBackupPath", Application);
    }

    protected void btnSave_Click(object sender, ImageClickEventArgs e)
    {
        SaveSetting();

        // Global values are reloaded after the save so the rest of the application picks up the
        // new settings.
        AppBR br = new AppBR();
        br.LoadGlobal(Application);

        dialogConfirm.WindowState = DialogWindowState.Hidden;
    }

    private bool SaveSetting()
    {
        string dbPass = textDBPass.Text;
        if (dbPass == "")
            dbPass = SysDA.GetSettingValue("appdbpwd", Application);

        SysDA.SaveDBConfig(textDBConn.Text, textDBName.Text, 
            textDBUser.Text, dbPass, Application);

        SysDA.SaveSettingValue("appBackupPath", textBackupPath.Text, Application);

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

    protected void imgBackupDB_Click(object sender, ImageClickEventArgs e)
    {
        if (textBackupPath.Text == "")
        {
            lbMsg.Text = "Backup Path cannot be empty.";
            return;
        }

        string path = textBackupPath.Text;

        // A path of D:\bak becomes D:\bak\ and then D:\bak\lsd_ followed by the current tick
        // count, so each backup gets its own file name.
        if (!path.EndsWith(@"\"))
            path += @"\";

        path += "lsd_" + DateTime.Now.Ticks.ToString();

        if (SysDA.BackupDB(path, textDBName.Text))
            lbMsg.Text = "Backup Successfully.";
        else
            lbMsg.Text = "Failed to backup. Please check the folder permission.";
    }
}
