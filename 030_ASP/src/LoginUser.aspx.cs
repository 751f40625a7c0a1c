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
        Session["ServerID"] = SysDA.GetSettingValue("appodbc", Application);
        Session["Role"] = ObnoVik.GetRecFromTbl("user", txtUser.Text, "sys_username", "sys_role");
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
