/*
 * Fills two list boxes with a user's QA menu entries and saves the user's choice back. On the
 * first request, LoadItems puts the user's saved entries into RadListBoxDestination. It then puts
 * the library entries the user may have but has not chosen into RadListBoxSource. Both loops apply
 * the same checks: allowed request classes, the apprpclevel setting and the user's monitor flag.
 * Request-class and template entries carry a compound value, "menuId///val@@@val2", which
 * imgSave_Click splits again when it rewrites the stored list in destination order.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

public partial class QAItems : System.Web.UI.Page
{
    /// <summary>
    /// First row of the user's info, set by LoadItems on the first request only; both loops read
    /// the sys_userallowmonitor flag from it, so it must be assigned before they run.
    /// </summary>
    DataRow drUser;

    /// <summary>
    /// Starts false on every request and is only set to true at the end of imgSave_Click.
    /// </summary>
    public bool bRefresh = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before anything else so that the later reads of Session["User"] happen after the
        // login check.
        LayUtil.CheckLoginUser(Session, Response);
        // The lists are built only on the first request; on a postback they are not rebuilt, so
        // imgSave_Click reads the destination items as they stand on that postback.
        if (!IsPostBack)
        {
            LoadItems();
            LayUtil.SetFont(form1, Application);
        }
    }

    public void LoadItems()
    {
        DataSet dsUser = UserDA.GetUserInfo(Session["User"].ToString());
        if (dsUser == null || dsUser.Tables.Count <= 0 || dsUser.Tables[0].Rows.Count <= 0)
        {
            // With no user row there is nothing to list, so the response is ended before drUser
            // would be read.
            Response.End();
            return;
        }
        drUser = dsUser.Tables[0].Rows[0];

        DataSet dsRequestClasses = null;
        // A flag of "1" limits the user to their own request classes; any other value allows the
        // whole request class list.
        if (drUser["sys_requestclassrestrict"].ToString() == "1")
        {
            dsRequestClasses = UserDA.GetUserReqClassInfo(Session["User"].ToString());
        }
        else
        {
            dsRequestClasses = LibReqClassBR.GetReqClassList();
        }
        // Set of allowed request class ids; only whether a key is present matters, not the stored
        // "true".
        Hashtable htUserReqClass = new Hashtable();
        foreach (DataRow drRC in dsRequestClasses.Tables[0].Rows)
        {
            htUserReqClass[drRC["sys_requestclass_id"].ToString()] = "true";
        }

        DataSet dsReqTemplates = LibReqTemplateDA.GetTemplateList();

        // Records what is already chosen, keyed by menu id for plain entries or menu id plus value
        // for compound ones (menu "5" with class "12" gives "512"), so the library loop can leave
        // those out of the source list.
        Hashtable htUserQA = new Hashtable();
        DataSet ds = UserDA.GetUserQA(Session["User"].ToString());
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string sMenuCategory = dr["sys_menu_category"].ToString();
                if (sMenuCategory == "reqclass")
                {
                    // A saved request-class entry is shown only if that class is still allowed;
                    // otherwise it appears in neither list.
                    if (htUserReqClass[dr["sys_menu_val"].ToString()] != null)
                    {
                        htUserQA[dr["sys_menu_id"].ToString() + dr["sys_menu_val"].ToString()] = "true";
                        string sName = dr["sys_menu_text"].ToString().Replace("{{reqclass}}", dr["sys_menu_val2"].ToString());
                        // The value packs menu id, class id and class name, e.g.
                        // "7///12@@@Hardware", in the form imgSave_Click parses.
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, sName), dr["sys_menu_id"].ToString() + "///" + dr["sys_menu_val"].ToString() + "@@@" + dr["sys_menu_val2"].ToString());
                        RadListBoxDestination.Items.Add(li);
                    }
                }
                else if (sMenuCategory == "pc")
                {
                    // Entries in the "pc" category appear only while the apprpclevel setting is
                    // "true".
                    if (SysDA.GetSettingValue("apprpclevel", Application) == "true")
                    {
                        htUserQA[dr["sys_menu_id"].ToString()] = "true";
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                        RadListBoxDestination.Items.Add(li);
                    }
                }
                else if (sMenuCategory == "dashboard")
                {
                    // Dashboard entries need the user's monitor flag to be "1".
                    if (drUser["sys_userallowmonitor"].ToString() == "1")
                    {
                        htUserQA[dr["sys_menu_id"].ToString()] = "true";
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                        RadListBoxDestination.Items.Add(li);
                    }
                }
                else if (sMenuCategory == "reqtemplate")
                {
                    // Saved template entries are not filtered by any permission.
                    htUserQA[dr["sys_menu_id"].ToString() + dr["sys_menu_val"].ToString()] = "true";
                    string sName = "Template: " + dr["sys_menu_text"].ToString().Replace("{{name}}", dr["sys_menu_val2"].ToString());
                    RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, sName), dr["sys_menu_id"].ToString() + "///" + dr["sys_menu_val"].ToString() + "@@@" + dr["sys_menu_val2"].ToString());
                    RadListBoxDestination.Items.Add(li);
                }
                else
                {
                    // Any other category is shown as saved, with the bare menu id as its value.
                    htUserQA[dr["sys_menu_id"].ToString()] = "true";
                    RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                    RadListBoxDestination.Items.Add(li);
                }
            }
        }

        // Runs after the saved entries so that htUserQA is complete before it is used to exclude
        // them.
        DataSet dsQALib = UserDA.GetQALib();
        if (dsQALib != null && dsQALib.Tables.Count > 0 && dsQALib.Tables[0].Rows.Count > 0)
        {
            foreach (DataRow dr in dsQALib.Tables[0].Rows)
            {
                string sMenuCategory = dr["sys_menu_category"].ToString();
                if (sMenuCategory == "reqclass")
                {
                    if (dsRequestClasses != null && dsRequestClasses.Tables.Count > 0 && dsRequestClasses.Tables[0].Rows.Count > 0)
                    {
                        // A single library request-class row expands into one source item per
                        // allowed class.
                        foreach (DataRow drRC in dsRequestClasses.Tables[0].Rows)
                        {
                            if (htUserReqClass[drRC["sys_requestclass_id"].ToString()] != null && htUserQA[dr["sys_menu_id"].ToString() + drRC["sys_requestclass_id"].ToString()] == null)
                            {
                                string sName = dr["sys_menu_text"].ToString().Replace("{{reqclass}}", drRC["sys_requestclass_desc"].ToString());
                                RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, sName), dr["sys_menu_id"].ToString() + "///" + drRC["sys_requestclass_id"].ToString() + "@@@" + drRC["sys_requestclass_desc"].ToString());
                                RadListBoxSource.Items.Add(li);
                            }
                        }
                    }
                }
                else if (sMenuCategory == "pc")
                {
                    if (SysDA.GetSettingValue("apprpclevel", Application) == "true" && htUserQA[dr["sys_menu_id"].ToString()] == null)
                    {
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                        RadListBoxSource.Items.Add(li);
                    }
                }
                else if (sMenuCategory == "dashboard")
                {
                    if (drUser["sys_userallowmonitor"].ToString() == "1" && htUserQA[dr["sys_menu_id"].ToString()] == null)
                    {
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                        RadListBoxSource.Items.Add(li);
                    }
                }
                else if (sMenuCategory == "reqtemplate")
                {
                    if (dsReqTemplates != null && dsReqTemplates.Tables.Count > 0 && dsReqTemplates.Tables[0].Rows.Count > 0)
                    {
                        // A template library row likewise expands into one item per template in
                        // the full template list.
                        foreach (DataRow drTemplate in dsReqTemplates.Tables[0].Rows)
                        {
                            if (htUserQA[dr["sys_menu_id"].ToString() + drTemplate["sys_request_id"].ToString()] == null)
                            {
                                string sName = "Template: " + dr["sys_menu_text"].ToString().Replace("{{name}}", drTemplate["sys_requesttemplate"].ToString());
                                RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, sName), dr["sys_menu_id"].ToString() + "///" + drTemplate["sys_request_id"].ToString() + "@@@" + drTemplate["sys_requesttemplate"].ToString());
                                RadListBoxSource.Items.Add(li);
                            }
                        }
                    }
                }
                else
                {
                    // Plain library entries are offered only if not already chosen.
                    if (htUserQA[dr["sys_menu_id"].ToString()] == null)
                    {
                        RadListBoxItem li = new RadListBoxItem(LayUtil.RplTm(Application, dr["sys_menu_text"].ToString()), dr["sys_menu_id"].ToString());
                        RadListBoxSource.Items.Add(li);
                    }
                } 
            }
        }
    }

    /// <summary>
    /// Replaces the stored entries with the destination list, using each item's position as its
    /// order.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string sUserName = Session["User"].ToString();
        // Clearing first means entries the user removed are gone and the rest are stored again in
        // the new order.
        UserDA.ClearUserQA(sUserName);

        int iCount = RadListBoxDestination.Items.Count;
        for (int i = 0; i < iCount; i++)
        {
            string sItem = RadListBoxDestination.Items[i].Value;
            // A numeric value is a bare menu id, so both extra fields are stored empty.
            if (LayUtil.IsNumeric(sItem))
            {
                UserDA.InsUserQA(sUserName, sItem, "", "", i);
            }
            else
            {
                // Example "7///12@@@Hardware": iA is 1 and iB is 6, giving menu id "7", value
                // Substring(4, 2) "12" and value2 "Hardware".
                int iA = sItem.IndexOf("///");
                int iB = sItem.IndexOf("@@@");
                // A value that is neither numeric nor has both markers is skipped, and since the
                // clear already ran it is not stored again.
                if (iA != -1 && iB != -1)
                {
                    string sMenuId = sItem.Substring(0, iA);
                    string sMenuVal = sItem.Substring(iA + 3, iB - iA - 3);
                    string sMenuVal2 = sItem.Substring(iB + 3);
                    UserDA.InsUserQA(sUserName, sMenuId, sMenuVal, sMenuVal2, i);
                }
            }
        }
        // Marks that a save happened during this request.
        bRefresh = true;
    }
}
