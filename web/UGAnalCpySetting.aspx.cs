/*
 * Copies analysis settings from one user to each user in a list. Both user tables are read from
 * session state. The source name must exactly match a username in the "USERGROUPANAL" table. The
 * stored procedure then runs once for each row of "USERGROUPANALCOPYTO".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.WebDataInput;
using System.DirectoryServices;

public partial class UGAnalCpySetting : System.Web.UI.Page
{
    #region page event

    protected void Page_Load(object sender, EventArgs e)
	{
		LayUtil.CheckLoginAdmin(Session, Response);
		if (!IsPostBack)
		{
            // The grid is bound before the user record is loaded, and both happen only on the
            // first request.
            dgUser.DataBind();
            LoadUserRecord();
		}
	}
	

	#endregion

    #region button events
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        Save();
    }




    private void Save()
    {
        bool blExist = false;
        string strCheckExist = "";
        DataTable dt = Session["USERGROUPANAL"] as DataTable;
        foreach (DataRow dr in dt.Rows)
        {
            string strUser = dr["username"].ToString();
            // The match is an exact, case-sensitive string comparison, so "Admin" does not match
            // "admin".
            if (CopyFromUser.Text == strUser)
            {
                blExist = true;
            }

        }

        if (blExist == false)
        {
            strCheckExist = "Copy From Username does not exist, process aborted.";
            lbMsg.Text = strCheckExist;
            return;
        }

        DataTable dt2 = Session["USERGROUPANALCOPYTO"] as DataTable;
        // Each target user gets its own command, so the procedure runs once per row. An empty
        // table runs nothing.
        foreach (DataRow dr in dt2.Rows)
        {
            string strCopyUser = dr["username"].ToString();

            AppBR appBR = new AppBR();
            List<OleDbParameter> sp = new List<OleDbParameter>();
            sp.Add(new OleDbParameter("@strMode", "CopyAnalysisSettings"));
            sp.Add(new OleDbParameter("@CopyFrom", CopyFromUser.Text));
            sp.Add(new OleDbParameter("@CopyTo", strCopyUser));

            SqlCommand cm = appBR.GetCommand("app_sysusergroupanal_u", sp);
            DataTable dtReturn = appBR.GetDataTable(cm);
            // On this path strCheckExist is still empty, so any earlier message is cleared.
            lbMsg.Text = strCheckExist;
        }
    }
    #endregion
}
