/*
 * An administrator edits the one end-user directory import profile. Page_Load fills the three
 * drop-downs on the first request, then LoadSetting copies the first row of UtlDA.GetEUserAD into
 * the controls. imgSave_Click reads that row again to choose its statement. With no row it inserts
 * an [ldap] row named "Default" of type "euser"; otherwise it updates the found row by its
 * sys_ldap_id. It runs the command through ObnoVik.RunSqlCmd, reports the outcome in lbMsg and
 * reloads the controls from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The code-behind of UtlImportADUserSetting.aspx (019's precompiled utlimportadusersetting_aspx,
/// on Admin.master): an administrator sets the directory import of end users, the first end-user
/// profile of [ldap] that the service (042) reads: server, bind user and password, empty-mail
/// filter, auto import ("h" hourly, "dN" daily at hour N, anything else never), the imported
/// users' default password and company, and the server type and base DN.
/// </summary>
public class UtlImportADUserSetting : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected TextBox sys_company_idH;
    protected WebDialogWindow dialogHidden;
    protected Label lbTTL, Label1, Label2, Label4, Label60, Label61;
    protected WebDropDown ddLDAP;
    protected TextBox textLDAPServer, textLDAPUser, textLDAPPass;
    protected Label lbFilterUserEmpEmail;
    protected WebDropDown ddFilterUserEmpEmail;
    protected Label lbLDAPUserImpIntvl;
    protected WebDropDown ddLDAPUserImpIntvl;
    protected Label lbDefPassImpEUser;
    protected TextBox textDefPassImpEUser;
    protected Label lbCompany;
    protected TextBox textCompany;
    protected ImageButton imgSelCom;
    protected TextBox textLDAPBaseDN;
    protected Label lbMsg;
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
        // The admin check runs on every request, postbacks included, before the drop-downs are
        // filled or a save is handled.
        LayUtil.CheckLoginAdmin(Session, Response);
        // Items are added and the profile loaded only on the first request, so a postback neither
        // adds the items a second time nor overwrites the posted choices before imgSave_Click
        // reads them.
        if (!IsPostBack)
        {
            ddLDAP.Items.Add(new DropDownItem("Active Directory", "ad"));
            ddLDAP.Items.Add(new DropDownItem("LDAP", "ldap"));
            ddFilterUserEmpEmail.Items.Add(new DropDownItem("Off", "false"));
            ddFilterUserEmpEmail.Items.Add(new DropDownItem("On", "true"));
            // These values are what sys_auto_imp stores: "n" off, "h" hourly, and "d0" to "d23"
            // from the loop below. For example, i = 7 gives the caption "Daily at 07:00" but the
            // value "d7", since only the caption pads to two digits.
            ddLDAPUserImpIntvl.Items.Add(new DropDownItem("Off", "n"));
            ddLDAPUserImpIntvl.Items.Add(new DropDownItem("Hourly", "h"));
            for (int i = 0; i < 24; i++)
                ddLDAPUserImpIntvl.Items.Add(new DropDownItem("Daily at " + i.ToString("00") + ":00", "d" + i));
            // Convert.ToString turns a missing application value into "", so the label is then
            // blank.
            lbCompany.Text = Convert.ToString(Application["appcompanyterm"]);
            // LoadSetting runs after the items exist, so the stored values have items to select.
            LoadSetting();
            LayUtil.SetFont(form1, Application);
        }
    }

    /// <summary>
    /// Returns the first row, or null when the set is null, has no table or has no rows; both
    /// loading and saving treat null as no profile saved yet.
    /// </summary>
    private DataRow GetProfile()
    {
        DataSet ds = UtlDA.GetEUserAD();
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0];
        return null;
    }

    private void LoadSetting()
    {
        DataRow dr = GetProfile();
        // With no profile the controls keep their first items and empty boxes.
        if (dr == null)
            return;
        // The stored strings are matched against the item values added in Page_Load: "ad"/"ldap",
        // "false"/"true" and "n"/"h"/"dN".
        ddLDAP.SelectedValue = dr["sys_ldap_servertype"].ToString();
        textLDAPServer.Text = dr["sys_ldap_server"].ToString();
        // sys_ldap_pass is not read back, so textLDAPPass stays empty after a load.
        textLDAPUser.Text = dr["sys_ldap_user"].ToString();
        ddFilterUserEmpEmail.SelectedValue = dr["sys_filter_emptyemail"].ToString();
        ddLDAPUserImpIntvl.SelectedValue = dr["sys_auto_imp"].ToString();
        textDefPassImpEUser.Text = dr["sys_def_pass"].ToString();
        sys_company_idH.Text = dr["sys_company_id"].ToString();
        // The visible company box is given the same stored value as the hidden one, and only the
        // hidden one is saved.
        textCompany.Text = sys_company_idH.Text;
        textLDAPBaseDN.Text = dr["sys_ldap_basedn"].ToString();
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        // The profile is read again at save time, so INSERT or UPDATE follows the database and not
        // what the page loaded.
        DataRow dr = GetProfile();
        SqlCommand cmd = new SqlCommand();
        if (dr == null)
            cmd.CommandText = "INSERT INTO ldap (sys_ldap_name, sys_ldap_type, sys_ldap_servertype, sys_ldap_server, sys_ldap_user, sys_ldap_pass, sys_filter_emptyemail, sys_auto_imp, sys_def_pass, sys_company_id, sys_ldap_basedn) "
                + "VALUES (@strName, @strType, @strServerType, @strServer, @strUser, @strPass, @strFilter, @strAutoImp, @strDefPass, @strCompany, @strBaseDN)";
        else
            // A password box comes back empty after a postback: an empty one keeps the stored password.
            cmd.CommandText = "UPDATE ldap SET sys_ldap_servertype=@strServerType, sys_ldap_server=@strServer, sys_ldap_user=@strUser, "
                + "sys_ldap_pass=CASE WHEN @strPass='' THEN sys_ldap_pass ELSE @strPass END, sys_filter_emptyemail=@strFilter, sys_auto_imp=@strAutoImp, "
                + "sys_def_pass=@strDefPass, sys_company_id=@strCompany, sys_ldap_basedn=@strBaseDN WHERE sys_ldap_id=@strId";
        // @strName and @strType appear only in the INSERT and @strId only in the UPDATE; every
        // parameter is added either way, and name and type stay unchanged on update.
        cmd.Parameters.AddWithValue("@strName", "Default");
        cmd.Parameters.AddWithValue("@strType", "euser");
        cmd.Parameters.AddWithValue("@strServerType", ddLDAP.SelectedValue);
        cmd.Parameters.AddWithValue("@strServer", textLDAPServer.Text);
        cmd.Parameters.AddWithValue("@strUser", textLDAPUser.Text);
        cmd.Parameters.AddWithValue("@strPass", textLDAPPass.Text);
        cmd.Parameters.AddWithValue("@strFilter", ddFilterUserEmpEmail.SelectedValue);
        cmd.Parameters.AddWithValue("@strAutoImp", ddLDAPUserImpIntvl.SelectedValue);
        cmd.Parameters.AddWithValue("@strDefPass", textDefPassImpEUser.Text);
        cmd.Parameters.AddWithValue("@strCompany", sys_company_idH.Text);
        cmd.Parameters.AddWithValue("@strBaseDN", textLDAPBaseDN.Text);
        // 0 on insert, where the statement does not use @strId.
        cmd.Parameters.AddWithValue("@strId", dr == null ? 0 : Convert.ToInt32(dr["sys_ldap_id"]));
        lbMsg.Text = ObnoVik.RunSqlCmd(cmd) ? "Saved." : "Failed to save.";
        // Reloading shows what is now stored, and the password box comes back empty.
        LoadSetting();
    }
}
