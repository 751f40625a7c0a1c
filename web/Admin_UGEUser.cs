using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of UGEUser.aspx (027) that its code-behind uses, which no designer file declares, and
/// the members it calls: the end-user licence check, the pager's page information and the password hash.
/// </summary>
public partial class Admin_UGEUser
{
    protected WebDataGrid dg;
    protected WebDropDown ddCom;
    protected WebDropDown ddDept;
    protected CustomPager pger;
    protected TextBox textNameH;
    protected TextBox textPass;
    protected TextBox textRePass;
    protected Label lbPassMsg;
    protected Label lbLicMsg;
    protected HyperLink hlAdd;
    protected WebDialogWindow dialogSetPass;
    protected WebDialogWindow dialogDelConfirm;

    /// <summary>
    /// The licence recorded at start (LicenseDA) decides whether another end user may be added; this
    /// program has one count of end users, for site and service alike.
    /// </summary>
    void CheckLicence()
    {
        SiteCanAddUser = ServiceCanAddUser = LicenseDA.AddNewEUser(Application);
        SiteMaxUser = ServiceMaxUser = Convert.ToString(Application["LicEUserCnt"]);
        if (!SiteCanAddUser)
        {
            hlAdd.Visible = false;
            lbLicMsg.Text = "The licence allows no more " + Application["appenduserterm"] + "s.";
        }
    }

    void bindPageInfo(Page page)
    {
        pger.BindPageInformation(dg);
    }

    /// <summary>
    /// The SHA-256 of data as lower-case hex.
    /// </summary>
    static string ToSHA256(byte[] data)
    {
        StringBuilder sb = new StringBuilder();
        using (var sha = System.Security.Cryptography.SHA256.Create())
        {
            foreach (byte b in sha.ComputeHash(data))
                sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }
}
