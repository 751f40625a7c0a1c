using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.NavigationControls;

public partial class LoginUser : System.Web.UI.Page
{
    public string strBlurbSQL = "";
    public string strPageCount = "";
    public string strBackColor = "";
    public string strBackImg = "";

    public LoginUser()
    {

    }

    protected void Page_Load(object sender, EventArgs e)
    {
        strBackColor = Application["appbackcolor"].ToString();
        strBackImg = Application["appbackimg"].ToString();

        DataSet ds = new DataSet();
        ds.ReadXml(Application["ConfigFile"].ToString(), XmlReadMode.ReadSchema);
        DataRow[] drs = ds.Tables["ListItem"].Select(" Field = 'systeminfo' and Text = 'loginwelcome' ");
        if (drs.Length > 0)
        {
            strBlurbSQL = drs[0]["Value"].ToString();
        }

        drs = ds.Tables["ListItem"].Select(" Field = 'systeminfo' and Text = 'loginpage' ");
        if (drs.Length > 0)
        {
            strPageCount = drs[0]["Value"].ToString();
        }
    }

    protected void btnContinue_Click(object sender, EventArgs e)
    {
        Session["User"] = txtUser.Text;
        Session["Login"] = txtUser.Text;
        // The analyst's [user] row, read once for the session keys below ("" where there is none).
        DataSet dsUser = ObnoVik.GetRecFromTbl("user", txtUser.Text, "sys_username");
        DataRow drUser = dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0 ? dsUser.Tables[0].Rows[0] : null;
        Func<string, string> UserCol = strCol => drUser == null ? "" : drUser[strCol].ToString();
        // The analyst's name under the keys that 010 UtlPurge reads.
        Session["user_name"] = txtUser.Text;
        Session["XST_UserID"] = txtUser.Text;
        // The database the analyst works on, which 009 ReqAttach checks for.
        Session["DBConnection"] = DataCommon.ConnectionString;
        // 015 ReqComment's signed-in state, its delete right (the analyst's comment edit right) and
        // the user key it hands to a delete (analysts have no end-user key: 0).
        Session["State"] = "ON";
        Session["allowcommentdel"] = UserCol("sys_comment_edit") == "0" ? "0" : "1";
        Session["euserkey"] = "0";
        // The analyst as 012 CostTransn reads it.
        Session["usr_login"] = txtUser.Text;
        Session["usr_first_name"] = UserCol("sys_forename");
        Session["usr_last_name"] = UserCol("sys_surname");
        Session["ServerID"] = SysDA.GetSettingValue("appodbc", Application);
        Session["Role"] = UserCol("sys_role");
        bool bAdmin = Session["Role"].ToString() == "administrator";
        // The page-access bits the admin pages check (LayUtil.CheckPageAccess): all for an administrator.
        Session["access"] = bAdmin ? short.MaxValue : (short)0;
        Session["UserName"] = txtUser.Text;
        Session["Login_Security"] = new Security(bAdmin);
        // The role as 015 ChangeComment reads it: "Admin" for an administrator.
        Session["Security"] = bAdmin ? "Admin" : Session["Role"];
        if (strPageCount == "False")
        {
            Response.Redirect("LoginUserTrans.aspx");
        }
        else
        {
            Response.Redirect("LoginUserTrans.aspx");
        }
    }
}
