using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The code-behind of UGAnalGrpCpySetting.aspx (029's precompiled uganalgrpcpysetting_aspx, on
/// Admin.master): an administrator copies an analyst group's settings (?sys_analgroup=) to its
/// members, listed in the grid. The settings copied are those a group and an analyst both hold:
/// the resolve/respond/escalation mail choices and the requests-over notice ([analgroup] and
/// [user] columns of the same names), and the group's sites as each member's site access.
/// </summary>
public class UGAnalGrpCpySetting : Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbMsg;
    protected WebDataGrid dgUser;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    private string Group
    {
        get { return LayUtil.GetQueryString(Request, "sys_analgroup"); }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Copy Settings of Group " + Group;
            LayUtil.SetFont(form1, Application);
        }
        dgUser.DataSource = GetMembers();
        dgUser.DataBind();
    }

    private DataSet GetMembers()
    {
        SqlCommand cmd = new SqlCommand("SELECT [user].sys_username, [user].sys_forename, [user].sys_surname FROM [user] INNER JOIN useranalgroup ON [user].sys_username = useranalgroup.sys_username WHERE useranalgroup.sys_analgroup=@strGrp ORDER BY [user].sys_username");
        cmd.Parameters.AddWithValue("@strGrp", Group);
        return ObnoVik.GetDSCMD(cmd);
    }

    public string GetUserFullName(object objForename, object objSurname)
    {
        return (Convert.ToString(objForename) + " " + Convert.ToString(objSurname)).Trim();
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        if (ObnoVik.GetDSCMD(NewCmd("SELECT sys_analgroup FROM analgroup WHERE sys_analgroup=@strGrp", "")).Tables[0].Rows.Count == 0)
        {
            lbMsg.Text = "The group does not exist.";
            return;
        }
        bool bOK = true;
        int nCnt = 0;
        foreach (DataRow dr in GetMembers().Tables[0].Rows)
        {
            string strUser = dr["sys_username"].ToString();
            bOK &= ObnoVik.RunSqlCmd(NewCmd("UPDATE [user] SET sys_resolveemail=g.sys_resolveemail, sys_respondemail=g.sys_respondemail, sys_escalate1email=g.sys_escalate1email, "
                + "sys_escalate2email=g.sys_escalate2email, sys_escalate3email=g.sys_escalate3email, sys_requestsover=g.sys_requestsover, "
                + "sys_requestsovernotifygroup=g.sys_requestsovernotifygroup, sys_requestsovernotifyfreq=g.sys_requestsovernotifyfreq "
                + "FROM analgroup g WHERE g.sys_analgroup=@strGrp AND [user].sys_username=@strUser", strUser));
            bOK &= ObnoVik.RunSqlCmd(NewCmd("DELETE FROM analsite WHERE sys_username=@strUser", strUser));
            bOK &= ObnoVik.RunSqlCmd(NewCmd("INSERT INTO analsite (sys_username, sys_siteid) SELECT @strUser, sys_siteid FROM analgroupsite WHERE sys_analgroup=@strGrp", strUser));
            nCnt++;
        }
        lbMsg.Text = bOK ? "Settings copied to " + nCnt + " " + Application["appuserterm"] + "(s)." : "Failed to copy the settings.";
    }

    private SqlCommand NewCmd(string strSql, string strUser)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        cmd.Parameters.AddWithValue("@strGrp", Group);
        if (strSql.Contains("@strUser"))
            cmd.Parameters.AddWithValue("@strUser", strUser);
        return cmd;
    }
}
