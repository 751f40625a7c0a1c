/*
 * Lists the analysts and edits what belongs to each one. textNameH carries the analyst between
 * steps. Each "Pre" handler stores the clicked analyst's name there and fills a dialog. The save,
 * password and delete handlers later act on that stored name. The skills tree is built from
 * [requesttype] and ticked from [userrequesttype]. Saving replaces that analyst's
 * [userrequesttype] rows with the ticked nodes. Whether the Add link shows depends on
 * LicenseDA.AddNewUser.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// Code-behind of UGAnalyst.aspx (005's precompiled uganalyst_aspx), "Manage Analyst": the analysts,
/// each with its request classes, skills (request types, [userrequesttype]) and sites ([analsite]),
/// a password reset and a delete. The Add link is offered while the licence allows another analyst.
/// </summary>
public class Admin_UGAnalyst : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected Label lbTTL;
    protected HyperLink hlAdd;
    protected Label lbLicMsg;
    protected WebDataGrid dg;
    protected WebDataGrid dgReqClass;
    protected WebDataGrid dgSiteList;
    protected WebDataGrid dgSiteListWithoutCom;
    protected WebDialogWindow dialogDelConfirm;
    protected WebDialogWindow dialogSelReqClass;
    protected WebDialogWindow dialogSelSite;
    protected WebDialogWindow dialogRequestTypes;
    protected WebDialogWindow dialogSetPass;
    protected WebDialogWindow dialogHidden;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDataTree treeRequestTypes;
    protected ImageButton btnUpdateReqTypes;
    protected Label Label2;
    protected Label Label3;
    protected TextBox textPass;
    protected TextBox textRePass;
    protected Label lbPassMsg;
    protected CompareValidator CompareValidator1;
    protected ImageButton btnSavePass;
    protected TextBox textOP;
    protected TextBox textNameH;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    /// <summary>
    /// The title, the Add link and the licence check are set only on the first load. The grid is
    /// rebound on every request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = LayUtil.RplTmNo(Application, "Manage {{user}}");
            hlAdd.NavigateUrl = "UGGrpSetting.aspx?type=user";
            if (!LicenseDA.AddNewUser(Application))
            {
                hlAdd.Visible = false;
                lbLicMsg.Text = "The licence allows no more analysts.";
            }
            LayUtil.SetFont(form1, Application);
        }
        UpdateDG();
    }

    /// <summary>
    /// Takes alternating names and values. A null value becomes DBNull, and an unpaired trailing
    /// name is ignored.
    /// </summary>
    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        SqlCommand cmd = new SqlCommand(strSql);
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    private void UpdateDG()
    {
        dg.ClearDataSource();
        dg.DataSource = UserDA.GetUsers();
        dg.DataBind();
    }

    /// <summary>
    /// The name is URL-encoded so that spaces and &amp; survive in the query string. For example,
    /// "a b&amp;c" becomes "a+b%26c".
    /// </summary>
    public string GetUserUrl(object objUser)
    {
        return "UGGrpSetting.aspx?type=user&sys_analgroup=" + HttpUtility.UrlEncode(Convert.ToString(objUser));
    }

    /// <summary>The request classes the analyst may work in.</summary>
    protected void btnEditReqClassPre_Clicked(object sender, ImageClickEventArgs e)
    {
        // Every later handler that acts on this analyst reads textNameH, so it is set before the
        // dialog opens.
        textNameH.Text = ((ImageButton)sender).CommandArgument;
        dgReqClass.ClearDataSource();
        dgReqClass.DataSource = UserDA.GetUserReqClassInfo(textNameH.Text);
        dgReqClass.DataBind();
        dialogSelReqClass.WindowState = DialogWindowState.Normal;
    }

    /// <summary>The request types the analyst has the skill for, ticked in the tree.</summary>
    protected void btnEditSkillsPre_Clicked(object sender, ImageClickEventArgs e)
    {
        textNameH.Text = ((ImageButton)sender).CommandArgument;
        treeRequestTypes.Nodes.Clear();
        // All request types are loaded, and a type's node is ticked when its id is in the
        // analyst's [userrequesttype] set.
        DataSet dsTypes = ObnoVik.GetDSSQL("SELECT * FROM [requesttype] ORDER BY sys_requesttype_id");
        DataSet dsUser = ObnoVik.GetDSCMD(Cmd("SELECT sys_requesttype_id FROM [userrequesttype] WHERE sys_username=@user", "@user", textNameH.Text));
        System.Collections.Generic.HashSet<string> set = new System.Collections.Generic.HashSet<string>();
        if (dsUser != null && dsUser.Tables.Count > 0)
            foreach (DataRow dr in dsUser.Tables[0].Rows)
                set.Add(dr[0].ToString());
        if (dsTypes != null && dsTypes.Tables.Count > 0)
            AddTypeNodes(treeRequestTypes.Nodes, dsTypes.Tables[0], "", set);
        dialogRequestTypes.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Each call scans the whole table for rows whose parent equals strParent. A DBNull parent's
    /// ToString() is "", so both NULL and empty parents land at the top level. With n types this
    /// makes n+1 scans.
    /// </summary>
    private void AddTypeNodes(DataTreeNodeCollection nodes, DataTable tbl, string strParent, System.Collections.Generic.HashSet<string> set)
    {
        foreach (DataRow dr in tbl.Rows)
        {
            string strPar = dr["sys_requesttypeparent_id"].ToString();
            if (strPar != strParent)
                continue;
            string strId = dr["sys_requesttype_id"].ToString();
            DataTreeNode node = new DataTreeNode(strId, strId);
            node.CheckState = set.Contains(strId) ? Infragistics.Web.UI.CheckBoxState.Checked : Infragistics.Web.UI.CheckBoxState.Unchecked;
            nodes.Add(node);
            AddTypeNodes(node.Nodes, tbl, strId, set);
        }
    }

    /// <summary>
    /// The save replaces the whole set: all of the analyst's rows are deleted first, then every
    /// ticked node is inserted. An unticked node therefore loses its row.
    /// </summary>
    protected void btnUpdateReqTypes_Click(object sender, ImageClickEventArgs e)
    {
        ObnoVik.RunSqlCmd(Cmd("DELETE FROM [userrequesttype] WHERE sys_username=@user", "@user", textNameH.Text));
        SaveChecked(treeRequestTypes.Nodes);
        dialogRequestTypes.WindowState = DialogWindowState.Hidden;
    }

    /// <summary>
    /// Walks the whole tree, including the children of unticked nodes. A child type can be saved
    /// while its parent is not ticked.
    /// </summary>
    private void SaveChecked(DataTreeNodeCollection nodes)
    {
        foreach (DataTreeNode node in nodes)
        {
            if (node.CheckState == Infragistics.Web.UI.CheckBoxState.Checked)
                ObnoVik.RunSqlCmd(Cmd("INSERT INTO [userrequesttype](sys_username, sys_requesttype_id) VALUES(@user, @type)", "@user", textNameH.Text, "@type", node.Value));
            SaveChecked(node.Nodes);
        }
    }

    /// <summary>The analyst's sites, with and without a company.</summary>
    protected void btnEditSitePre_Clicked(object sender, ImageClickEventArgs e)
    {
        // The analyst's sites are split into two grids. One holds sites with a company; the other
        // holds sites whose sys_company_id is NULL or empty.
        textNameH.Text = ((ImageButton)sender).CommandArgument;
        DataSet ds = ObnoVik.GetDSCMD(Cmd("SELECT s.* FROM [site] s JOIN [analsite] a ON a.sys_siteid=s.sys_siteid WHERE a.sys_username=@user AND s.sys_company_id IS NOT NULL AND s.sys_company_id<>'' ORDER BY s.sys_siteid", "@user", textNameH.Text));
        dgSiteList.ClearDataSource();
        dgSiteList.DataSource = ds;
        dgSiteList.DataBind();
        ds = ObnoVik.GetDSCMD(Cmd("SELECT s.* FROM [site] s JOIN [analsite] a ON a.sys_siteid=s.sys_siteid WHERE a.sys_username=@user AND (s.sys_company_id IS NULL OR s.sys_company_id='') ORDER BY s.sys_siteid", "@user", textNameH.Text));
        dgSiteListWithoutCom.ClearDataSource();
        dgSiteListWithoutCom.DataSource = ds;
        dgSiteListWithoutCom.DataBind();
        dialogSelSite.WindowState = DialogWindowState.Normal;
    }

    /// <summary>
    /// Only the match of the two entries is checked here. UpdUserPass's boolean result decides
    /// whether the dialog closes or shows the failure message.
    /// </summary>
    protected void btnSavePass_Click(object sender, ImageClickEventArgs e)
    {
        if (textPass.Text != textRePass.Text)
        {
            lbPassMsg.Text = "The passwords do not match.";
            dialogSetPass.WindowState = DialogWindowState.Normal;
            return;
        }
        if (UserDA.UpdUserPass(textNameH.Text, textPass.Text))
            dialogSetPass.WindowState = DialogWindowState.Hidden;
        else
        {
            lbPassMsg.Text = "The password could not be saved.";
            dialogSetPass.WindowState = DialogWindowState.Normal;
        }
    }

    /// <summary>
    /// Nothing is deleted when no analyst is stored or the stored name is the logged-in user. The
    /// link tables are cleared before [user]. Only the fixed table names are concatenated into the
    /// SQL; the user name goes in as a parameter.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string strUser = textNameH.Text;
        if (strUser != "" && strUser != Session["User"].ToString())
        {
            foreach (string strTbl in new string[] { "[analsite]", "[useranalgroup]", "[userrequesttype]", "[userform]", "[user]" })
                ObnoVik.RunSqlCmd(Cmd("DELETE FROM " + strTbl + " WHERE sys_username=@user", "@user", strUser));
        }
        // The dialog closes and the grid refreshes whether or not a delete ran.
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        UpdateDG();
    }
}
