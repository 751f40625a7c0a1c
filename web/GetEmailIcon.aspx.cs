/*
 * Picks an email-count badge image for the signed-in user and answers the request by redirecting
 * the browser to that image. Page_Load checks the session user and role, then SendFile redirects
 * to the path that GetEMailImg builds. GetEMailImg reads the user's email access setting and
 * builds a query on the mailin table, filtered by site. It then turns the number of rows returned
 * into an image file name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Infragistics.WebUI.WebSchedule;

public partial class GetEmailIcon: System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the "administrator" and "standard" roles get a count. Response.Redirect with no
        // second argument ends the response, so SendFile is not reached for anyone else.
        if (Session["User"] == null || Session["Role"] == null  || ((Session["Role"].ToString() != "administrator") && (Session["Role"].ToString() != "standard")))
        {
            Response.Redirect("~/Application_Images/Email/email_icon_24spx.png");
        }
        SendFile();
    }

    private void SendFile()
    {
        Response.Redirect(GetEMailImg()); 
    }

    private string GetEMailImg()
    {
        string strImg = "";
        // Determine what tables the query should use to obtain data
        string strSQL = "SELECT * FROM [mailin] WHERE ";
        SqlCommand cmd = new SqlCommand();
        cmd.CommandType = System.Data.CommandType.Text;
        // Obtain email access type
        DataSet ds = UserDA.GetUserInfo(Session["User"].ToString());
        // When the user has no profile row, the response is ended here before any redirect is
        // sent.
        if (ds == null || ds.Tables.Count <= 0 || ds.Tables[0].Rows.Count <= 0)
        {            
            Response.End();            
            return "~/Application_Images/Email/email_icon_24spx.png";
        }

        DataRow dr = ds.Tables[0].Rows[0];

        String strAccessOpt = dr["sys_emailaccesssite"].ToString();
        // "0" skips the query and gives the plain icon. "1" counts rows with no site. "2" counts
        // rows from the user's sites in analsite plus rows with no site. "3" counts only rows from
        // the user's sites.
        if (strAccessOpt == "0")
        {
            return "~/Application_Images/Email/email_icon_24spx.png"; 
        } 
        else if (strAccessOpt == "1")
        {
            strSQL += "sys_siteid is null or sys_siteid=''";
        }
        else if (strAccessOpt == "2")
        {
            strSQL += " sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username=@strUser) or sys_siteid is null or sys_siteid=''";
            // The session user name is passed as the @strUser parameter rather than being joined
            // into the SQL text.
            SqlParameter paramUsr = new SqlParameter();
            paramUsr.ParameterName = "@strUser";
            paramUsr.Direction = ParameterDirection.Input;
            paramUsr.Value = Session["User"].ToString();
            cmd.Parameters.Add(paramUsr);
        }
        else if (strAccessOpt == "3")
        {
            strSQL += " sys_siteid IN (SELECT sys_siteid FROM analsite WHERE sys_username=@strUser) ";
            SqlParameter paramUsr = new SqlParameter();
            paramUsr.ParameterName = "@strUser";
            paramUsr.Direction = ParameterDirection.Input;
            paramUsr.Value = Session["User"].ToString();
            cmd.Parameters.Add(paramUsr);
        }

        cmd.CommandText = strSQL;

        DataSet dsA = ObnoVik.GetDSCMD(cmd);

        if (dsA != null && dsA.Tables.Count > 0)
        {
            int intEmailCount = dsA.Tables[0].Rows.Count;
            // For example, 0 rows gives the plain icon, 7 rows gives Email_24Px_7.png, and 73 rows
            // gives Email_24Px_50+.png.
            if (intEmailCount == 0)
            {
                strImg = "~/Application_Images/Email/email_icon_24spx.png";
            }
            else if (intEmailCount > 0 && intEmailCount <= 50)
            {
                strImg = "~/Application_Images/Email/Email_24Px_" + intEmailCount.ToString() + ".png";
            }
            else
            {
                strImg = "~/Application_Images/Email/Email_24Px_50+.png";
            }
        }
        return strImg;
    }  
}
