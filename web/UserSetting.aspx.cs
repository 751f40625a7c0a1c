/*
 * Lets an admin edit one end user's request class memberships and request visibility flags, and
 * copy them to groups of end users. On first load InitCtrl reads the user, sets the four access
 * checkboxes, fills htUserClass with the user's class ids and stores that same Hashtable in
 * Session["EUserReqClass"]. On postbacks the field is taken back from Session, so checkbox events
 * from CheckReqClassTemplate change the session copy. Page_Load rebuilds the grid column and
 * rebinds on every request, so the dynamic checkboxes exist when their events are raised. Saving
 * clears the memberships and then re-adds them before writing the flags, and copying applies the
 * same Hashtable or flags to every user in the chosen scope.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

public partial class EUserSetting : System.Web.UI.Page
{
    /// <summary>
    /// Maps a request class id to "true" for each selected class. Unchecking removes the key, and
    /// only values equal to "true" are saved.
    /// </summary>
    Hashtable htUserClass;

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);

        if (!IsPostBack)
        {
            InitCtrl();
        }
        else
        {
            // This is the same object stored in Session on first load, so changes persist across
            // postbacks in this session.
            htUserClass = (Hashtable)Session["EUserReqClass"];
        }

        // Runs after InitCtrl on first load and on every postback, so the ViewState user name is
        // always set by then.
        UpdReqClassList(ViewState["sys_eusername"].ToString());
    }

    private void InitCtrl()
    {
        
        lbTTL.Text = Application["appenduserterm"] + " Settings";
        wtSetting.Tabs[0].Text = Application["apprequestterm"] + " Class";
        ViewState["sys_eusername"] = LayUtil.GetQueryString(Request, "sys_eusername");

        DataSet dsEUser = UserDA.GetEUserInfo(ViewState["sys_eusername"].ToString());

        if (dsEUser == null
            || dsEUser.Tables.Count <= 0
            || dsEUser.Tables[0].Rows.Count <= 0
            )
        {
            Response.End();
            return;
        }

        DataRow drEUser = dsEUser.Tables[0].Rows[0];

        // Only the exact text "1" checks a box; any other value leaves it unchecked.
        if (drEUser["sys_requestsiteaccess"].ToString() == "1")
        {
            chkSiteReq.Checked = true;
        }
        else
        {
            chkSiteReq.Checked = false;
        }

        if (drEUser["sys_requesteclientaccess"].ToString() == "1")
        {
            chkDeptReq.Checked = true;
        }
        else
        {
            chkDeptReq.Checked = false;
        }

        if (drEUser["sys_requestcompanyaccess"].ToString() == "1")
        {
            chkComReq.Checked = true;
        }
        else
        {
            chkComReq.Checked = false;
        }

        if (drEUser["sys_requestallaccess"].ToString() == "1")
        {
            chkAllReq.Checked = true;
        }
        else
        {
            chkAllReq.Checked = false;
        }

        //-----Enduser request classes
        htUserClass = new Hashtable();
        DataSet dsEUserClass = UserDA.GetEndUserReqClass(ViewState["sys_eusername"].ToString());

        if (dsEUserClass != null && dsEUserClass.Tables.Count > 0)
        {
            foreach (DataRow dr in dsEUserClass.Tables[0].Rows)
            {
                // A duplicate sys_requestclass_id row would make Hashtable.Add throw.
                htUserClass.Add(dr["sys_requestclass_id"].ToString(), "true");
            }
        }


        chkReqClass.Text = Application["apprequestterm"] + " Class";
        chkReqAccess.Text = Application["apprequestterm"] + " Access";
        
        // The item values "site", "dept", "company" and "all" are the strings btnCopy_Click
        // compares against. The company item exists only when appcompanylevel is "true".
        DropDownItem ddItem = new DropDownItem("All " + Application["appenduserterm"] + "s at the same " + Application["appsiteterm"], "site");
        ddCopyTo.Items.Add(ddItem);
        ddItem = new DropDownItem("All " + Application["appenduserterm"] + "s in the same " + Application["appeclientterm"], "dept");
        ddCopyTo.Items.Add(ddItem);
        
        if (SysDA.GetSettingValue("appcompanylevel", Application) == "true")
        {
            ddItem = new DropDownItem("All " + Application["appenduserterm"] + "s in the same " + Application["appcompanyterm"], "company");
            ddCopyTo.Items.Add(ddItem);
        }
        
        ddItem = new DropDownItem("All " + Application["appenduserterm"] + "s", "all");
        ddCopyTo.Items.Add(ddItem);
        // The first item, the site scope, is selected by default.
        ddCopyTo.SelectedItemIndex = 0;
        
        lbPrompt.Text = "By default, " + Application["appenduserterm"] + "s can only view their own " + Application["apprequestterm"] + "s";

        chkSiteReq.Text = "Allow " + Application["appenduserterm"] + " to view all " + Application["apprequestterm"] + "s at their " + Application["appsiteterm"];
        chkDeptReq.Text = "Allow " + Application["appenduserterm"] + " to view all " + Application["apprequestterm"] + "s at their " + Application["appeclientterm"];
        chkComReq.Text = "Allow " + Application["appenduserterm"] + " to view all " + Application["apprequestterm"] + "s at their " + Application["appcompanyterm"];
        chkAllReq.Text = "Allow " + Application["appenduserterm"] + " to view all " + Application["apprequestterm"] + "s";
        
        dialogCopyConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        hlBack.NavigateUrl = "UGEUser.aspx";
        Session["EUserReqClass"] = htUserClass;

        LayUtil.SetFont(this.form1, Application);
    }

    private void UpdReqClassList(string strName)
    {
        DataSet dsClass = LibReqClassBR.GetReqClassList();
        // The column and its template must be in place before DataBind so that each row builds its
        // checkbox.
        CreateClassColumns(strName);

        dgReqClass.DataSource = dsClass;
        dgReqClass.DataBind();
    }

    private void CreateClassColumns(string strName)
    {
        // The column is added only when missing, but its template is replaced on every call so it
        // carries the current user name.
        TemplateDataField memberField = (TemplateDataField)dgReqClass.Columns["Members"];

        if (memberField == null)
        {
            // Add the TemplateDataField to the Columns collection.
            TemplateDataField cfield = new TemplateDataField();
            cfield.Key = "Members";
            cfield.Header.Text = "";
            dgReqClass.Columns.Add(cfield);
        }

        memberField = (TemplateDataField)dgReqClass.Columns["Members"];
        memberField.ItemTemplate = new CheckReqClassTemplate(this, strName);
        memberField.Width = Unit.Parse("40%");
    }

    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        SaveSetting();
        // The redirect happens whatever SaveSetting returns.
        Response.Redirect("UGEUser.aspx");
    }

    /// <summary>
    /// Returns false only for an empty name. Otherwise it deletes all of that user's classes, adds
    /// each key whose value is "true", and returns true. Copy targets therefore receive this page's
    /// current selection, not their own.
    /// </summary>
    private bool UpdEUserReqClass(string strEUser)
    {
        if (strEUser == "")
        {
            return false;
        }

        UserDA.ClearEuserReqClass(strEUser);

        foreach (string strKey in htUserClass.Keys)
        {
            if (htUserClass[strKey].ToString() == "true")
            {
                UserDA.AddReqClass2EndUser(strEUser, strKey);
            }
        }

        return true;
    }

    /// <summary>
    /// Each checked box is written as "1" and each unchecked box as "0".
    /// </summary>
    private bool SaveSetting()
    {
        string strEUserID = ViewState["sys_eusername"].ToString();

        if (strEUserID == "")
        {
            return false;
        }

        UpdEUserReqClass(strEUserID);

        string strSite = "0";
        string strDept = "0";
        string strCom = "0";
        string strAll = "0";

        if (chkSiteReq.Checked) { strSite = "1"; }
        if (chkDeptReq.Checked) { strDept = "1"; }
        if (chkComReq.Checked) { strCom = "1"; }
        if (chkAllReq.Checked) { strAll = "1"; }

        return UserDA.UpdEuserReqAccess(
            strEUserID,
            strSite,
            strDept,
            strCom,
            strAll
            );

    }

    /// <summary>
    /// Builds one checkbox per grid row. It holds the page so it can read and change the page's
    /// htUserClass.
    /// </summary>
    private class CheckReqClassTemplate : ITemplate
    {

        private EUserSetting ParentPage;
        private string strUser;

        public CheckReqClassTemplate(EUserSetting pPage, string strName)
        {
            this.ParentPage = pPage;
            strUser = strName;
        }

        #region ITemplate Members

        public void InstantiateIn(System.Web.UI.Control container)
        {
            // The grid row's data item is a DataRowView from the class list, and a row with an
            // empty class id gets no checkbox.
            string strReqClass = ((DataRowView)((Infragistics.Web.UI.TemplateContainer)container).DataItem)["sys_requestclass_id"].ToString();

            if (strReqClass != "")
            {
                CheckBox chkNotify = new CheckBox();
                
                chkNotify.Checked = IsEnable(strReqClass);

                // The ID joins the user name and class id. AutoPostBack makes each toggle post
                // back at once, so the handler updates the Hashtable before any save.
                chkNotify.ID = strUser + strReqClass;
                chkNotify.AutoPostBack = true;
                chkNotify.Attributes.Add("ReqClass", strReqClass);
               
                chkNotify.CheckedChanged += new EventHandler(CheckBtn_CheckedChanged);
                container.Controls.Add(chkNotify);
            }
        }

        private Boolean IsEnable(string strReqClass)
        {
            // A class counts as enabled only when its key exists and maps to "true".
            if (ParentPage.htUserClass[strReqClass] != null && ParentPage.htUserClass[strReqClass].ToString() == "true")
            {
                return true;
            }

            return false;

        }
        protected void CheckBtn_CheckedChanged(Object sender, EventArgs e)
        {
            CheckBox chkBtn = (CheckBox)sender;

            // The class id comes back from the custom attribute set when the checkbox was created.
            string strReqClass = chkBtn.Attributes["ReqClass"].ToString();

            if (chkBtn.Checked)
            {
                ParentPage.htUserClass[strReqClass] = "true";
            }
            else
            {
                if (ParentPage.htUserClass[strReqClass] != null)
                {
                    ParentPage.htUserClass.Remove(strReqClass);
                }
            }

        }

        #endregion
    }

    protected void btnCopy_Click(object sender, ImageClickEventArgs e)
    {
        // At least one of the two copy options must be ticked. If neither is, a message is shown
        // and nothing is copied.
        if (chkReqClass.Checked == false && chkReqAccess.Checked == false)
        {
            ShowMsg("Please select settings to copy.");
            return;
        }

        bool bFlag = true;
        string strEUser = ViewState["sys_eusername"].ToString();

        if (chkReqClass.Checked)
        {
            // The user's site, department and company ids are looked up so the class copy can list
            // the target users.
            DataSet dsEUser = UserDA.GetEUserInfo(strEUser);

            if (dsEUser == null
                || dsEUser.Tables.Count <= 0
                || dsEUser.Tables[0].Rows.Count <= 0
                )
            {
                Response.End();
                return;
            }

            DataRow drEUser = dsEUser.Tables[0].Rows[0];

            string strSiteID = drEUser["sys_siteid"].ToString();
            string strDeptID = drEUser["sys_eclient_id"].ToString();
            string strCompanyID = drEUser["sys_company_id"].ToString();


            DataSet dsEUsers = null;

            // A selected value that matches no branch leaves dsEUsers null, so no classes are
            // copied and bFlag stays true.
            if (ddCopyTo.SelectedValue == "all")
            {
                dsEUsers = UserDA.GetEndUsers("0");
            }
            else if (ddCopyTo.SelectedValue == "site")
            {
                dsEUsers = UserDA.GetSiteEUsers(strSiteID);
            }
            else if (ddCopyTo.SelectedValue == "dept")
            {
                dsEUsers = UserDA.GetEndUsers(strDeptID);
            }
            else if (ddCopyTo.SelectedValue == "company")
            {
                dsEUsers = UserDA.GetEndUsers(strCompanyID, "");
            }

            if (dsEUsers != null && dsEUsers.Tables.Count > 0)
            {
                foreach (DataRow drEUsers in dsEUsers.Tables[0].Rows)
                {
                    // Because of the short-circuit, once one update returns false, no further
                    // users are updated. For example, a row with an empty sys_eusername stops the
                    // rest.
                    bFlag = bFlag && UpdEUserReqClass(drEUsers["sys_eusername"].ToString());
                }
            }
        }

        // The access copy passes the user name to data methods that pick the scope themselves, and
        // the "all" scope passes no user at all.
        if (chkReqAccess.Checked)
        {
            #region checkbox setting

            string strSite = "0";
            string strDept = "0";
            string strCom = "0";
            string strAll = "0";

            if (chkSiteReq.Checked) { strSite = "1"; }
            if (chkDeptReq.Checked) { strDept = "1"; }
            if (chkComReq.Checked) { strCom = "1"; }
            if (chkAllReq.Checked) { strAll = "1"; }
            #endregion
            if (ddCopyTo.SelectedValue == "all") 
            {
                bFlag = bFlag && UserDA.UpdEuserReqAccessAll(
                strSite,
                strDept,
                strCom,
                strAll);
            }
            else if (ddCopyTo.SelectedValue == "dept") 
            {
                bFlag = bFlag && UserDA.UpdEuserReqAccessDept(strEUser,
                strSite,
                strDept,
                strCom,
                strAll);
            }
            else if (ddCopyTo.SelectedValue == "site") 
            {
                bFlag = bFlag && UserDA.UpdEuserReqAccessSite(strEUser,
                 strSite,
                 strDept,
                 strCom,
                 strAll);
            }
            else if (ddCopyTo.SelectedValue == "company") 
            {
                bFlag = bFlag && UserDA.UpdEuserReqAccessCompany(strEUser,
                 strSite,
                 strDept,
                 strCom,
                 strAll);
            }


        }

        // The confirm dialog is hidden in every case, but the success message appears only when
        // every update returned true.
        dialogCopyConfirm.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Hidden;

        if (bFlag)
        {
            ShowMsg("Copied Successfully.");
        }
    }

    /// <summary>
    /// Shows the message dialog centred; InitCtrl starts it hidden.
    /// </summary>
    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;
        dialogMsg.WindowState = Infragistics.Web.UI.LayoutControls.DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = Infragistics.Web.UI.LayoutControls.DialogWindowPosition.Center;
    }
}
