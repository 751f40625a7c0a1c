/*
 * Runs an admin page for analyst groups. It shows a grid of groups, an edit dialog for a group's
 * settings, and separate dialogs for the group's analysts, its ward sites and its request-type
 * categories. The group being worked on is kept across postbacks in textNameH, which each edit
 * button fills from its CommandArgument, and every loader and saver reads it. The loaders bind the
 * grids and the tree from the database and mark current memberships as selected or ticked; the
 * savers turn those selections back into GroupDA calls. textOP decides whether btnUpdate_Click
 * inserts a new group or updates an existing one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.NavigationControls;

public partial class Admin_UGAnalGroup : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Convert.ToString on a null object returns "", so the first test already catches a
        // missing user; the null test after it adds nothing.
        if (Convert.ToString(Session["User"]) == "" || Session["User"] == null)
        {
            string url = Request.ApplicationPath;
            // On an application at the site root, ApplicationPath is "/"; emptying it stops the
            // login URL from starting with "//".
            if (url == "/")
            {
                url = "";
            }

            // Passing true ends the current response, so nothing below runs for a user who is not
            // logged in.
            Response.Redirect(url + "/Login.aspx", true);
        }

        // The group grid is bound only on the first request; postbacks keep the grid as it is and
        // rebind it only after a save or delete.
        if (!IsPostBack)
        {
            LoadGroup();

        }
    }

    /// <summary>
    /// Binds the group grid dg through GroupDA. The special-admin flag is true when the session
    /// value is missing or equals "Y", and false for any other value.
    /// </summary>
    private void LoadGroup()
    {
        bool AdminSpl = false;
        if (Session["sys_admin_spl"] == null || Convert.ToString(Session["sys_admin_spl"]) == "Y")
        {
            AdminSpl = true;
        }
        GroupDA.LoadGroup(dg, AdminSpl);
    }

    /// <summary>
    /// Binds the analyst grid and selects the rows of the analysts already in the group named in
    /// textNameH, so the grid's selection matches current membership.
    /// </summary>
    private void LoadUsers()
    {
        string sp = GroupDA.BuildSPSelectClause("UserForGroup");

        //get current Group Users

        DataSet grpuser;
        // The membership is read before the grid is rebound so each new row can be tested against
        // it.
        grpuser = GroupDA.GetGroupUserId(textNameH.Text);

        // sp is run as a stored procedure, and its result becomes the full list of analysts to
        // choose from.
        dgUserList.DataSource = CommDA.ExecuteDataset(SIConstants.OPSDB_CONN_STRING, CommandType.StoredProcedure, sp);
        dgUserList.DataBind();

        //unset row checkbox if page is post-back
        {
            // Selection can be left over from an earlier group or dialog; clearing it first means
            // that only this group's members end up selected.
            dgUserList.Behaviors.Selection.SelectedRows.Clear();

            //check records id
            foreach (GridRecord row in dgUserList.Rows)
            {
                // The first data key of a row holds the analyst id that is compared with the
                // group's members.
                string id = (string)row.DataKey[0];
                if (GroupDA.CheckUserInGroup(grpuser, id))
                {
                    dgUserList.Behaviors.Selection.SelectedRows.Add(row);
                }
            }
        }
    }

    /// <summary>
    /// Binds two grids for the group in textNameH. dgSiteList shows the group's current WARD sites.
    /// dgSiteListWithoutCom shows what can still be added: WARD sites not yet in the group, visible
    /// companies, departments and Bu entries, plus a '--choose--' row.
    /// </summary>
    private void LoadSites()
    {
        bool AdminSpl = false;
        if (Session["sys_admin_spl"] == null || Convert.ToString(Session["sys_admin_spl"]) == "Y")
        {
            AdminSpl = true;
        }
        string sp = ALVIRIO.Sec.BuildSPSelectClause(SIConstants.OPSDB_CONN_STRING, "SiteListByTypeUserActiveAll", LookUpDA.LookUp(SIConstants.OPSDB_CONN_STRING, SIConstants.COMMON_UOM_CONFIG, "SUB_ORDINATION.SITE_TYPE.VALUE", "", "", "WARD"), Session["User"].ToString(), AdminSpl);
        string domain = "";
        string comNameStr = "";
        // With no domain in the session, no company filter is added and every company's sites are
        // listed. @domain is still passed as "", but no query text refers to it.
        if (Session["userdomain"] != null)
        {
            domain = (string)Session["userdomain"];
            comNameStr = " and com.name=@domain";
        }

        DataSet ds = CommDA.ExecuteDataset(SIConstants.OPSDB_CONN_STRING, CommandType.Text,
                    " Select  a.id as sys_siteid,b.name as sys_sitename,a.sys_analgroup "
                   + " from Group_Sites a, Sites b,Company com"
                   + " where a.sys_analgroup = @selgroup "
                   + " and b.level_custom='WARD' and  a.id = b.id "
                   + " and com.id = b.com_id"
                   + comNameStr
                   + " ORDER BY dbo.sys_site_sort(sys_siteid)",
                   new SqlParameter[] { new SqlParameter("@selgroup", textNameH.Text), new SqlParameter("@domain", domain) });

        dgSiteList.DataSource = ds;
        dgSiteList.DataBind();

        string sel_id = "";
        List<SqlParameter> siteParams = new List<SqlParameter>();
        siteParams.Add(new SqlParameter("@domain", domain));
        int siteIndex = 0;
        // Each current site gets its own numbered parameter for the NOT IN list. For example, two
        // rows give sel_id "@site0,@site1," and three parameters: @domain, @site0 and @site1.
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            sel_id += "@site" + siteIndex + ",";
            siteParams.Add(new SqlParameter("@site" + siteIndex, dr["sys_siteid"]));
            siteIndex++;
        }

        // A site offered is named by its id (level_custom is its type, the same for every site listed).
        if (sel_id.Length > 0)
        {
            // Drops the trailing comma, so "@site0,@site1," becomes "@site0,@site1".
            sel_id = sel_id.Substring(0, sel_id.Length - 1);
            // The second query reads Sites without the Company alias used by the first query. The
            // domain filter is therefore rewritten as a subquery on Sites.com_id, giving " and
            // (select com.name ...)=@domain".
            comNameStr = comNameStr.Replace("com.name", "(select com.name from Company com where com.id = Sites.com_id)");
            // The union puts the '--choose--' placeholder first, then the sites not yet linked
            // with their company names, then visible companies with id '####', then departments
            // and Bu entries with their name as id. Everything is sorted by name and then by id.
            dgSiteListWithoutCom.DataSource = CommDA.ExecuteDataset(SIConstants.OPSDB_CONN_STRING, CommandType.Text,
                    " Select  '--choose--' as sys_siteid,'--choose--' as sys_sitename, '---' as ComName "
                +"union SELECT id as sys_siteid, name as sys_sitename,(select com.name from Company com where com.id = Sites.com_id ) as ComName FROM Sites where ("
                +" Sites.level_custom='WARD' and  Sites.id not in ("+sel_id+") )  "
                   + comNameStr
                +"  union Select  '####' as sys_siteid, com.name as sys_sitename, '----' as ComName from Company com where com.visibility = '1'"
                + " union Select name as sys_siteid, name as sys_sitename, id as ComName from Department com where com.visibility = '1'"
                + " union Select name as sys_siteid, name as sys_sitename, id as ComName from Bu com where com.visibility = '1'"
                   + " ORDER BY sys_sitename ,sys_siteid ",
                   siteParams.ToArray());
            dgSiteListWithoutCom.DataBind();
        }
        else
        {
            // When the group has no sites, the NOT IN clause is left out, because an empty IN list
            // is not valid SQL. siteParams then holds only @domain.
            comNameStr = comNameStr.Replace("com.name", "(select com.name from Company com where com.id = Sites.com_id)");
            dgSiteListWithoutCom.DataSource = CommDA.ExecuteDataset(SIConstants.OPSDB_CONN_STRING, CommandType.Text,
                    " Select  '--choose--' as sys_siteid,'--choose--' as sys_sitename, '---' as ComName "
                +" union SELECT id as sys_siteid,name as sys_sitename , (select com.name from Company com where com.id = Sites.com_id ) as ComName"
                   + " FROM Sites where "
                   + " level_custom='WARD'  "
                   + comNameStr
                 +"  union Select  '####' as sys_siteid, com.name as sys_sitename, '----' as ComName from Company com where com.visibility = '1'"
                + " union Select name as sys_siteid, name as sys_sitename, id as ComName from Department com where com.visibility = '1'"
                + " union Select name as sys_siteid, name as sys_sitename, id as ComName from Bu com where com.visibility = '1'"
                   + " ORDER BY sys_sitename ,sys_siteid ",
                   siteParams.ToArray());
            dgSiteListWithoutCom.DataBind();
        }
    }

    /// <summary>
    /// Rebuilds the request-type tree. A root node is labelled with the screen term for request
    /// types, with a "Level 1" node under it. Under that sits one key-icon node per
    /// REQUEST_HIERARCHY description, and below each of those, a node named by its vocabulary
    /// value. The CallTypeQue categories that contain that value are then placed by how many '/'
    /// they hold. Finally, the group's saved categories are ticked.
    /// </summary>
    private void LoadReqTypes()
    {
        // This editor is handed to the vocabulary lookup; it is never added to the page.
        WebTextEditor weditor = new WebTextEditor();

        // Clearing the tree first keeps repeated dialog opens from stacking a second copy of the
        // tree.
        treeRequestTypes.Nodes.Clear();

        treeRequestTypes.Nodes.Add(FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "{{typeofrequest}}"));
        int cntnode = treeRequestTypes.Nodes.Count;

        DataTreeNode node = treeRequestTypes.Nodes[cntnode - 1];

        string node_cat_text0 = "Level 1";
        node.Nodes.Add(node_cat_text0);
        int cntnode0 = node.Nodes.Count;
        DataTreeNode node0 = node.Nodes[cntnode0 - 1];

        List<string> reqTypeName = LookUpDA.GetVocabDescListForProject("REQUEST_HIERARCHY");

        for (int i = 0; i < reqTypeName.Count; i++)
        {

            node0.Nodes.Add(reqTypeName[i]);
            int cntnodeH = node0.Nodes.Count;

            DataTreeNode nodeH = node0.Nodes[cntnodeH - 1];
            nodeH.ImageUrl = "Application_Images/16x16/key.png";

            string supcat;
            // The vocabulary value for this description is both the caption of the node below
            // nodeH and the text that the category query matches on.
            string cat = LookUpDA.GetVocabValForProject(weditor, "REQUEST_HIERARCHY", reqTypeName[i]);
            string sel_cat = from_NULL_to_str(cat);

            node_cat_text0 = cat;
            nodeH.Nodes.Add(node_cat_text0);
            cntnode0 = nodeH.Nodes.Count;
            DataTreeNode node0H = nodeH.Nodes[cntnode0 - 1];

            int shownCatNum = 0;
            //create tree select cell
            SqlDataReader dr  = CommDA.GetDataReader(SIConstants.OPSDB_CONN_STRING, CommandType.Text, "SELECT cat FROM CallTypeQue WHERE cat LIKE @cat ORDER BY cat", new SqlParameter[] { new SqlParameter("@cat", "%" + sel_cat + "%") });
            while (dr.Read())
            {
                supcat = dr.GetString(0);
                string node_cat_text = supcat;
                // Counts the '/' characters by comparing the length before and after removing
                // them. For example, "A/B/C" gives 5 - 3 = 2. Categories with no slash, or more
                // than four, are not placed.
                int level_count = (supcat.Length - supcat.Replace("/", "").Length);

                // A category with one slash, such as "A/B", goes straight under node0H.
                if (level_count == 1)
                {
                    node0H.Nodes.Add(node_cat_text);
                    int cntnode0H = node0H.Nodes.Count;
                    DataTreeNode node0H0 = node0H.Nodes[cntnode0H - 1];
                    node0H0.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                    shownCatNum++;
                }
                else if (level_count == 3)
                {
                    // The substring length is the slash count. For "A/B/C/D" it is Substring(0,
                    // 3), which gives "A/B".
                    node_cat_text = supcat.Substring(0, (supcat.Length - supcat.Replace("/", "").Length));

                    // The helper only reports whether a child with that text exists. If one does,
                    // supcat is added under every child whose text matches.
                    if (AddChildNodeIfNotExists(node0H, node_cat_text))
                    {

                        foreach (DataTreeNode childnode in node0H.Nodes)
                        {
                            if (childnode.Text == node_cat_text)
                            {
                                childnode.Nodes.Add(supcat);
                                int cntchildnode = childnode.Nodes.Count;

                                DataTreeNode gchildnode = childnode.Nodes[cntchildnode - 1];
                                gchildnode.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                                shownCatNum++;
                            }
                        }
                    }
                    else
                    {

                        // If no child matches, supcat goes under the most recently added child of
                        // node0H.
                        DataTreeNode node0H0 = node0H.Nodes[node0H.Nodes.Count - 1];
                        node0H0.Nodes.Add(supcat);
                        int cntnode0H0 = node0H0.Nodes.Count;

                        DataTreeNode node0H00 = node0H0.Nodes[cntnode0H0 - 1];
                        node0H00.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                        shownCatNum++;

                    }

                }
                else if (level_count == 2)
                {

                    // For "A/B/C" this is Substring(0, 2), which gives "A/".
                    node_cat_text = supcat.Substring(0, (supcat.Length - supcat.Replace("/", "").Length));

                    // Unlike the three-slash case, the lookup here and in the four-slash case runs
                    // on the top-level tree node, not on node0H. The fallback still adds under
                    // node0H's last child.
                    if (AddChildNodeIfNotExists(node, node_cat_text))
                    {


                        foreach (DataTreeNode childnode in node.Nodes)
                        {
                            if (childnode.Text == node_cat_text)
                            {
                                childnode.Nodes.Add(supcat);
                                int cntchildnode = childnode.Nodes.Count;

                                DataTreeNode gchildnode = childnode.Nodes[cntchildnode - 1];
                                gchildnode.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                                shownCatNum++;
                            }
                        }



                    }
                    else
                    {


                        DataTreeNode node0H0 = node0H.Nodes[node0H.Nodes.Count - 1];
                        node0H0.Nodes.Add(supcat);
                        int cntnode0H0 = node0H0.Nodes.Count;

                        DataTreeNode node0H00 = node0H0.Nodes[cntnode0H0 - 1];
                        node0H00.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                        shownCatNum++;

                    }




                }
                else if (level_count == 4)
                {

                    // With four slashes, everything before the last '/' is used. For example,
                    // "A/B/C/D/E" gives "A/B/C/D".
                    string childnode_cat_text = supcat.Substring(0, supcat.LastIndexOf("/"));

                    if (AddChildNodeIfNotExists(node, childnode_cat_text))
                    {


                        foreach (DataTreeNode childnode in node.Nodes)
                        {
                            if (childnode.Text == childnode_cat_text)
                            {
                                childnode.Nodes.Add(supcat);
                                int cntchildnode = childnode.Nodes.Count;

                                DataTreeNode gchildnode = childnode.Nodes[cntchildnode - 1];
                                gchildnode.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                                shownCatNum++;
                            }
                        }


                    }
                    else
                    {


                        DataTreeNode node0H0 = node0H.Nodes[node0H.Nodes.Count - 1];
                        node0H0.Nodes.Add(supcat);
                        int cntnode0H0 = node0H0.Nodes.Count;

                        DataTreeNode node0H00 = node0H0.Nodes[cntnode0H0 - 1];
                        node0H00.ImageUrl = "Application_Images/16x16/SFI/application_side_contract.png";
                        shownCatNum++;

                    }
                }
            }
            // The reader is closed after each request type's categories are read, before the next
            // query opens another one.
            dr.Close();

            // When no category was placed, the value node and its empty subtree are removed,
            // leaving the request-type node without children.
            if (shownCatNum == 0)
            {
                nodeH.Nodes.Clear();
            }

        }

        // The tree must be fully built before this call, because ticking only affects nodes that
        // already exist.
        LoadExistingCategory();
    }

    /// <summary>
    /// Ticks the tree nodes whose Value equals a category saved for the group in textNameH. Each
    /// row's "category" is split on ';'; for example, "A/B;A/C" ticks two values.
    /// </summary>
    private void LoadExistingCategory()
    {
        //Load Existing Category

        DataSet reqtypesds = GroupDA.GetReqCatFrforGrp(textNameH.Text);

        if (reqtypesds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in reqtypesds.Tables[0].Rows)
            {
                string cat = Convert.ToString(dr["category"]);

                if (cat != "")
                {
                    string[] cats;
                    cats = cat.Split(';');
                    for (int i = 0; i < cats.Length; i++)
                    {
                        CheckTreeNodesWithText(treeRequestTypes.Nodes, cats[i]);
                    }
                }
            }
        }
    }

    #region dg

    /// <summary>
    /// Opens the full edit dialog for the group in the clicked row's CommandArgument. It sets
    /// textOP to "Update" and fills both textNameH (the name as stored) and textName (the editable
    /// name). It then loads the tree, analysts and sites for that group. Only the first row of the
    /// details is read.
    /// </summary>
    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        LinkButton btn = (LinkButton)sender;
        string item_id = btn.CommandArgument;
        textOP.Text = "Update";
        DataSet ds = GroupDA.GetGroupDetail(item_id);
        textNameH.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_analgroup"]);
        textName.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_analgroup"]);
        // The "ADMIN" group cannot be renamed: its name box is disabled and its required-field
        // check is switched off.
        if (Convert.ToString(ds.Tables[0].Rows[0]["sys_analgroup"]) == "ADMIN")
        {
            textName.Enabled = false;
            RequiredFieldValidator1.Enabled = false;
        }
        else
        {
            textName.Enabled = true;
            RequiredFieldValidator1.Enabled = true;
        }
        textEsc1.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_escalation1"]);
        textEsc2.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_escalation2"]);
        textEsc3.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_escalation3"]);
        textRes.Text = Convert.ToString(ds.Tables[0].Rows[0]["sys_notif_grp_old"]);
        textReqOver.Text = Convert.ToString(ds.Tables[0].Rows[0]["notif_job_req_over2"]);

        // Index 0 stands for "Y" and index 1 for anything else. btnUpdate_Click passes
        // SelectedIndex on as it is.
        if ((Convert.ToString(ds.Tables[0].Rows[0]["sys_groupmailing"]) == "Y"))
        {
            ddMailGrp.SelectedIndex = 0;
        }
        else
        {
            ddMailGrp.SelectedIndex = 1;
        }
        if ((Convert.ToString(ds.Tables[0].Rows[0]["notif_grp_always"]) == "Y"))
        {
            ddMailGrpEvry.SelectedIndex = 0;
        }
        else
        {
            ddMailGrpEvry.SelectedIndex = 1;
        }
        // Only "N" clears the check box; an empty or null value leaves it checked.
        if ((Convert.ToString(ds.Tables[0].Rows[0]["notif_user_own"]) == "N"))
        {
            chkBlkEmail.Checked = false;
        }
        else
        {
            chkBlkEmail.Checked = true;
        }

        // AAISite "*" sets the check box; an empty value or any other value clears it.
        if (!SIUtil.IsEmpty(Convert.ToString(ds.Tables[0].Rows[0]["AAISite"])))
        {
            if (Convert.ToString(ds.Tables[0].Rows[0]["AAISite"]) == "*")
            {
                chkAAISite.Checked = true;
            }
            else
            {
                chkAAISite.Checked = false;
            }
        }
        else
        {
            chkAAISite.Checked = false;
        }

        LoadReqTypes();
        // The analysts and sites the save keeps (UpdateUserGroup, UpdateSiteList) are the group's own.
        LoadUsers();
        LoadSites();

        dialogInfo.Show();
    }

    /// <summary>
    /// The site dialog works on the clicked group. textNameH is set before LoadSites and stays set
    /// for btnSiteSelOK on the next postback.
    /// </summary>
    protected void btnEditSitePre_Clicked(object sender, EventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        string item_id = btn.CommandArgument;
        textNameH.Text = item_id;

        LoadSites();

        dialogSelSite.Show();
    }

    /// <summary>
    /// The request-type dialog works on the clicked group; its tree is rebuilt and ticked for that
    /// group.
    /// </summary>
    protected void btnEditSkillsPre_Clicked(object sender, EventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        string item_id = btn.CommandArgument;
        textNameH.Text = item_id;
        LoadReqTypes();

        dialogRequestTypes.Show();
    }

    /// <summary>
    /// The analyst dialog works on the clicked group; its grid is rebound with that group's members
    /// selected.
    /// </summary>
    protected void btnEditAnalystPre_Clicked(object sender, EventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        string item_id = btn.CommandArgument;
        textNameH.Text = item_id;
        LoadUsers();

        dialogSelUser.Show();
    }

    /// <summary>
    /// Only shows the dialog; it neither clears the fields nor sets textOP.
    /// </summary>
    protected void NewTransaction()
    {
        dialogInfo.Show();
    }

    #endregion

    #region Update Group
    /// <summary>
    /// Saves the group in the edit dialog as a new group (textOP "Add") or as an update, then
    /// applies the analyst, site and request-type selections. Both checks return before the try, so
    /// the finally does not hide the dialog for them and their message is shown with the dialog
    /// still open.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        //if adding group, the group name must be unique
        if (textOP.Text == "Add" && !GroupDA.IsNewGroupNameUniqueForInsert(textName.Text.Trim().ToUpper()))
        {
            lbMSG.Text = FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "{{usergridterm}} group name exists, please choose another.");
            return;
        }

        //If Update, make sure there are still one Group Member left if changing Name or Deleting the Group.
        if (textOP.Text == "Update" && !GroupDA.IsGroupNameChangeableInUpdate(textNameH.Text, textName.Text))
        {
            lbMSG.Text = FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "There is problem in changing the {{usergridterm}}'s Group Name, please check if there is at least one Member for the Group.");
            return;
        }


        // Convert.ToInt32 throws on a non-numeric escalation or notification field; the catch
        // turns that into the message label.
        try
        {
            
            if (textOP.Text == "Add")
            {

                GroupDA.InsertGroup(
                    textName.Text,
                    chkBlkEmail.Checked,
                    ddMailGrp.SelectedIndex,
                    ddMailGrpEvry.SelectedIndex,
                    chkAAISite.Checked,
                    Convert.ToInt32(textEsc1.Text),
                    Convert.ToInt32(textEsc2.Text),
                    Convert.ToInt32(textEsc3.Text),
                    Convert.ToInt32(textRes.Text),
                    Convert.ToInt32(textReqOver.Text),
                    Session["User"].ToString()
                    );

                // UpdateUserGroup only removes unticked analysts; analysts are added in
                // btnUserSelOK.
                UpdateUserGroup();

                // Site links are rewritten from the current rows of dgSiteList.
                UpdateSiteList();

                UpdateReqTypesList();

                LoadGroup();


                lbMSG.Text = FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "Added New {{usergridterm}} Group");

            }
            else
            {

                // textNameH still holds the old name here, so GroupDA can locate the group being
                // renamed.
                GroupDA.UpdateGroup(textNameH.Text,
                    textName.Text,
                    chkBlkEmail.Checked,
                    ddMailGrp.SelectedIndex,
                    ddMailGrpEvry.SelectedIndex,
                    chkAAISite.Checked,
                    Convert.ToInt32(textEsc1.Text),
                    Convert.ToInt32(textEsc2.Text),
                    Convert.ToInt32(textEsc3.Text),
                    Convert.ToInt32(textRes.Text),
                    Convert.ToInt32(textReqOver.Text),
                    Session["User"].ToString()
                    );
                // The group's analysts, sites and request types are kept under its new name.
                textNameH.Text = textName.Text.Trim();

                //configure user mapping
                UpdateUserGroup();

                //configure site mapping
                UpdateSiteList();

                //configure request types
                UpdateReqTypesList();

                // Rebinds the group grid so that a new or renamed group shows up.
                LoadGroup();


                lbMSG.Text = "Updated " + FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "{{usergridterm}} Group");
            }
            // The finally also hides the dialog, after errors too, so the message label is the
            // only sign of a failed save.
            dialogInfo.Hide();
        }

        catch (Exception ex)
        {
            lbMSG.Text = ex.Message;
        }
        finally
        {
            dialogInfo.Hide();
        }
    }
    /// <summary>
    /// Reads the stored members of the group in textNameH, where each row's "members" is a
    /// ';'-separated list of analyst ids, and removes each one that is not selected in dgUserList.
    /// Rows with an empty list are skipped.
    /// </summary>
    private void UpdateUserGroup()
    {

        DataSet userds = GroupDA.GetGroupUserId(textNameH.Text);

        if (userds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in userds.Tables[0].Rows)
            {
                string items = Convert.ToString(dr["members"]);

                if (items != "")
                {
                    string[] userx;
                    userx = items.Split(';');
                    for (int i = 0; i < userx.Length; i++)
                    {
                        // Only the analysts no longer ticked in the analyst list leave the group.
                        if (!dgUserList.Behaviors.Selection.SelectedRows.Exists(r => (string)r.DataKey[0] == userx[i]))
                        GroupDA.DelGrpUsr(textNameH.Text, userx[i]);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Replaces the group's site links. All existing links are deleted first, then one link is
    /// inserted for each row still in dgSiteList. Each insert runs in its own new transaction, and
    /// the delete runs outside them.
    /// </summary>
    private void UpdateSiteList()
    {
        GroupDA.DelGrpSite(textNameH.Text);

        foreach (GridRecord row in dgSiteList.Rows)
        {
            using (DalTransactionHandlerMD transactionHandler = new DalTransactionHandlerMD(DalTransactionHandlerMD.TransactionTypeENUM.NEW_TRANSACTION))
            {
                GroupDA.InsertGrpSite((string)row.DataKey[0], textNameH.Text);
                transactionHandler.Complete();
            }
        }
    }
    /// <summary>
    /// Replaces the group's request-type categories. Each stored category is deleted one by one,
    /// then every ticked node's Value that holds at least one '/' is inserted. For example, "A/B"
    /// (one slash) is saved, while a value with no slash is skipped.
    /// </summary>
    private void UpdateReqTypesList()
    {

        DataSet reqdelds = GroupDA.GetReqCatFrforGrp(textNameH.Text);

        if (reqdelds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in reqdelds.Tables[0].Rows)
            {
                string cat = Convert.ToString(dr["category"]);

                if (cat != "")
                {
                    string[] cats;
                    cats = cat.Split(';');
                    for (int i = 0; i < cats.Length; i++)
                    {
                        GroupDA.DelGrpCat(textNameH.Text, cats[i]);
                    }
                }
            }
        }


        string cat1 = "";
        ArrayList myCheckdNodes = new ArrayList();
        // Collects ticked values depth-first, each parent before its children.
        CheckedNodes_UG(treeRequestTypes.Nodes, myCheckdNodes);
        if (myCheckdNodes.Count > 0)
        {
            for (int i = 0; i < myCheckdNodes.Count; i++)
            {
                cat1 = from_NULL_to_str(myCheckdNodes[i]);
                int level_count = (cat1.Length - cat1.Replace("/", "").Length);


                if ((level_count > 0) && (cat1 != null))
                {
                    GroupDA.InsertGrpCat(textNameH.Text, cat1);
                }
            }
        }
    }
    #endregion

    #region Delete Group
    /// <summary>
    /// Asks for confirmation before deleting the clicked group. The name is kept in textNameH so
    /// that btnDel_Click on the next postback deletes that same group.
    /// </summary>
    protected void btnDelPre_Clicked(object sender, EventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        string item_id = btn.CommandArgument;
        textNameH.Text = item_id;

        lbDelMSG.Text = "Do you wish to delete "+FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "{{usergridterm}}")+" Group '" + item_id + "'?";

        btnDel.Visible = true;

        dialogDelConfirm.Show();
    }

    /// <summary>
    /// Deletes the group named in textNameH through four GroupDA calls in turn, each given only the
    /// group name. It then rebinds the group grid and closes the confirmation.
    /// </summary>
    protected void btnDel_Click(object sender, EventArgs e)
    {
        GroupDA.DelGrp(textNameH.Text);
        GroupDA.DelGrpUsr(textNameH.Text);
        GroupDA.DelGrpSite(textNameH.Text);
        GroupDA.DelGrpCat(textNameH.Text);
        lbMSG.Text = FormatUtil.ConvertTemplateTermsToScreenRelatedTerms(Application, "Deleted {{usergridterm}} Group");
        LoadGroup();
        dialogDelConfirm.Hide();
    }

    # endregion

    #region Select User Dialog
    /// <summary>
    /// Closes the analyst dialog without saving; the grid's selection is rebuilt the next time
    /// LoadUsers runs.
    /// </summary>
    protected void btnUserSelCancel(object sender, EventArgs e)
    {
        dialogSelUser.Hide();

    }

    /// <summary>
    /// Adds each selected analyst who is not yet in the group; GetGrpUnique returning 0 is taken to
    /// mean not linked. UpdateUserGroup then removes those who are unselected, and LoadUsers
    /// rebinds and reselects the grid from the database.
    /// </summary>
    protected void btnUserSelOK(object sender, EventArgs e)
    {

        foreach (GridRecord row in dgUserList.Behaviors.Selection.SelectedRows)
        {
            int asunique = GroupDA.GetGrpUnique((string)row.DataKey[0], textNameH.Text);
            if (asunique == 0)
            {
                //list item to group users
                GroupDA.InsertGrpUsr(textNameH.Text, (string)row.DataKey[0]);
            }
        }
        // The analysts unticked in the list leave the group.
        UpdateUserGroup();

        LoadUsers();

        dialogSelUser.Hide();
    }
    #endregion

    #region Select Site Dialog
    /// <summary>
    /// Rebinding from the database discards whatever was selected in either site grid.
    /// </summary>
    protected void btnSiteSelCancel(object sender, EventArgs e)
    {
        LoadSites();

        dialogSelSite.Hide();
    }

    /// <summary>
    /// Removes the selected rows of the group's site list and rewrites the group's site links from
    /// what is left. It then links each selected site from the second grid inside one transaction,
    /// skipping the '--choose--' placeholder and sites already linked (GetSiteGrpUnique not 0).
    /// </summary>
    protected void btnSiteSelOK(object sender, EventArgs e)
    {
        // Removing a row takes it out of SelectedRows too, so a copy is walked.
        foreach (GridRecord row in dgSiteList.Behaviors.Selection.SelectedRows.ToList())
        {
            dgSiteList.Rows.Remove(row);
        }
        // The sites left in the list are the group's (LoadSites below reads them back).
        UpdateSiteList();

        using (DalTransactionHandlerMD transactionHandler = new DalTransactionHandlerMD(DalTransactionHandlerMD.TransactionTypeENUM.NEW_TRANSACTION))
        {
            foreach (GridRecord row in dgSiteListWithoutCom.Behaviors.Selection.SelectedRows)
            {
                int asunique = GroupDA.GetSiteGrpUnique((string)row.DataKey[0], textNameH.Text);

                if (asunique == 0 && (string)row.DataKey[0] != "--choose--")
                {
                    //list item to group sites
                    GroupDA.InsertGrpSite((string)row.DataKey[0], textNameH.Text);
                }
            }
            transactionHandler.Complete();
        }

        // Rebinding shows the saved state: the group's sites and the sites still available to add.
        LoadSites();

        dialogSelSite.Hide();
    }
    #endregion

    #region RequestTypes Dialog
    /// <summary>
    /// Closes the dialog without saving; the tree is rebuilt from the database the next time it is
    /// opened.
    /// </summary>
    protected void btnRequestTypesCancel(object sender, EventArgs e)
    {
        dialogRequestTypes.Hide();

    }

    /// <summary>
    /// Saves the tree's ticked categories for the group in textNameH; the dialog is left open.
    /// </summary>
    protected void btnUpdateReqTypes_Click(object sender, EventArgs e)
    {
        UpdateReqTypesList();
    }
    #endregion

    #region Tree Request Types

    /// <summary>
    /// Returns true when a direct child of node has exactly this text, and false otherwise,
    /// including when node has no children. It never adds a node.
    /// </summary>
    bool AddChildNodeIfNotExists(DataTreeNode node, string childNodeText)
    {
        foreach (DataTreeNode childnode in node.Nodes)
        {
            if (childnode.Text == childNodeText)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Walks every node of the tree recursively and appends the Value of each ticked node to myList
    /// in pre-order, so a parent's value comes before its children's.
    /// </summary>
    public static void CheckedNodes_UG(DataTreeNodeCollection Nodes, ArrayList myList)
    {
        foreach (DataTreeNode n in Nodes)
        {
            if (n.CheckState == Infragistics.Web.UI.CheckBoxState.Checked)
            {
                string catdb;
                catdb = n.Value;
                myList.Add(catdb);
                // A node is ticked when all below it are: those below are ticked request types too.
                CheckedNodes_UG(n.Nodes, myList);
            }
            else
            {
                CheckedNodes_UG(n.Nodes, myList);
            }
        }
    }

    /// <summary>
    /// Visits every node in the subtree and ticks each one whose Value equals sel_text. It does not
    /// stop at the first match, so duplicate values are all ticked.
    /// </summary>
    public static void CheckTreeNodesWithText(DataTreeNodeCollection Nodes, string sel_text)
    {
        foreach (DataTreeNode node in Nodes)
        {
            if (sel_text == node.Value)
            {
                node.CheckState = Infragistics.Web.UI.CheckBoxState.Checked;
            }
            CheckTreeNodesWithText(node.Nodes, sel_text);
        }
    }


    #endregion

    #region Util
    /// <summary>
    /// Turns DBNull into "" and calls ToString on anything else.
    /// </summary>
    public static string from_NULL_to_str(Object input)
    {
        string output = "";

        if (input != DBNull.Value)
            output = input.ToString();

        return output;
    }

    /// <summary>
    /// Turns DBNull into false. Any other value goes through Convert.ToBoolean, so 0 is false,
    /// non-zero numbers are true, and strings must read "True" or "False".
    /// </summary>
    public static bool from_NULL_to_bool(Object input)
    {
        bool output = false;

        if (input != DBNull.Value)
            output = Convert.ToBoolean(input);

        return output;
    }
    #endregion

}
