/*
 * Lets the signed-in user edit their request-requirement flags and copy them to another user. On
 * first load it checks page authority, fills a request-class grid for the current role's group and
 * a user dropdown, and sets the back link by the user's save right. Saving and copying both look
 * up an existing setting id by user name, fill a setting entity, save it and show a message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebChart;
using Infragistics.Web.UI.GridControls;

public partial class EUserSetting : SecurePageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding runs only on the first request, so postbacks keep the checkbox, grid and
        // dropdown state that the save and copy handlers read.
        if (!IsPostBack)
        {
            AcceessControl();
            BinddgReqClass();
            BindddCopyTo();

        }
    }

    private void BinddgReqClass()
    {
        dgReqClass.DataSource = BLL.RequestClassManager.GetRequestClassList(current_role.Entity.sys_group_id);
        dgReqClass.DataBind();
    }

    private void BindddCopyTo()
    {
        // Users are listed by the current user's name, and both text and value are the user name,
        // which the copy handler reads as its target.
        ddCopyTo.DataSource = BLL.UserManager.GetUserList(current_user.sys_user_name);
        ddCopyTo.DataTextField = "sys_user_name";
        ddCopyTo.DataValueField = "sys_user_name";
        ddCopyTo.DataBind();
    }

    private void AcceessControl()
    {
        //select such value from authority table by current url
        Authority select_auth = AuthorityHelper.VerifyUrlAuthority(current_url, authList);

        //if the current user don't have the select authority value at this moment, user will be redirect to the unauthorised page
        AuthorityValidation(g_edit);

        //current login user had view the current page already, but without save right
        if (!select_auth.entity.save_f)
        {
            hlBack.NavigateUrl = "Start.aspx";
        }
        else
        {
            hlBack.NavigateUrl = "Download.aspx";
        }

    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        {
            // The id passed here is 0 when the user has no single matching setting row.
            lgu_user_setting setting = new lgu_user_setting(setting_id_by_username(current_user.sys_user_name));

            setting.entity.sys_user_name = current_user.sys_user_name;
            setting.entity.require_site_f = chkSiteReq.Checked;
            setting.entity.require_dept_f = chkDeptReq.Checked;
            setting.entity.require_common_f = chkComReq.Checked;
            setting.entity.require_all_f = chkAllReq.Checked;
            // When the grid has rows, each row's label overwrites the same flag, so the last row
            // decides. Text "NO" gives false and any other text gives true. With no rows, the
            // checkbox is used.
            if (dgReqClass.Rows.Count > 0)
                for (int i = 0; i < dgReqClass.Rows.Count; i++)
                {
                    Label rc = (Label)dgReqClass.Rows[i].Items[0].FindControl("lbReqClass");
                    if (rc.Text == "NO")
                        setting.entity.requestclass_required_f = false;
                    else
                        setting.entity.requestclass_required_f = true;
                }
            else
                setting.entity.requestclass_required_f = chkReqClass.Checked;
            setting.entity.access_required_f = chkReqAccess.Checked;
            setting.Save();

            dialog_error_msg("All setting are saved successfully.");

        }
    }

    protected void btnCopy_Click(object sender, ImageClickEventArgs e)
    {
        // The source is the current user's stored setting, not the checkboxes on this page.
        lgu_user_setting orgsetting = new lgu_user_setting(current_user);



        lgu_user_setting setting = new lgu_user_setting(setting_id_by_username(ddCopyTo.Text));

        setting.entity.sys_user_name = ddCopyTo.Text;
        setting.entity.require_site_f = orgsetting.entity.require_site_f;
        setting.entity.require_dept_f = orgsetting.entity.require_dept_f;
        setting.entity.require_common_f = orgsetting.entity.require_common_f;
        setting.entity.require_all_f = orgsetting.entity.require_all_f;

        // Only the access flag comes from this page's checkbox, and the request-class flag is not
        // copied at all.
        if (chkReqAccess.Checked)
            setting.entity.access_required_f = true;
        else
            setting.entity.access_required_f = false;
        setting.Save();
        dialog_error_msg("Copy is successfull.");
    }

    /// <summary>
    /// Finds settings whose user name matches and returns the id only when exactly one is found; no
    /// match or several matches give 0.
    /// </summary>
    private int setting_id_by_username(string username)
    {
        lgu_user_settingCondition condition = new lgu_user_settingCondition();
        condition.sys_user_name_match = username;

        lgu_user_settingCollection settingResult = new lgu_user_settingCollection();
        settingResult.DAO.Find(condition);
        if (settingResult.Count == 1)
            return settingResult[0].entity.sys_usersetting_id;
        else
            return 0;
    }
}
