/*
 * Code-behind for a page that edits one user group's settings, laid out across the tabs of the
 * wtSetting control. On the first request, FillData loads every drop-down's option list, and
 * FillGeneralSettings then selects the stored values for the group whose ID comes from the "ID"
 * query string. On save, imgSave_Click reloads the lists, builds the parameter strings through
 * GetDetails, writes the home screen choice, the workflow workstation flags, the group's site and
 * company scope and its user priority to the database, and finally calls Misc.CloseMeWin.
 * Page_LoadComplete locks the tabs and both buttons whenever lbMsg is visible.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.Linq;
using Infragistics.Web.UI.ListControls;

public partial class Admin_UGGrpSetting : System.Web.UI.Page
{
    clsSite objSite = new clsSite();
    clsOrg objOrg = new clsOrg();
    DataSet OrgLst = new DataSet();
    /// <summary>
    /// Filled by FillGeneralSettings from GetDetails_UserGroupSetting; only the first row of its
    /// first table is read, and columns 0 to 4 are taken in that order.
    /// </summary>
    DataSet GeneralVar = new DataSet();
    public Int32 numFrmt = 0;
    /// <summary>
    /// GetDetails declares a local with the same name, so the parameter strings it builds are set
    /// on that local and not on this field.
    /// </summary>
    LnqUserGrpSetting cUserGrpSetting = new LnqUserGrpSetting();

    /// <summary>
    /// Looks up each drop-down by ID inside wtSetting and binds it to the option list that
    /// Misc.FillResponseData returns for one enumUGrpSetting key, with "Text" as the shown text and
    /// "Val" as the item value. The cast assumes each ID names a WebDropDown.
    /// </summary>
    private void FillData() 
    {
        #region "Tab-1"
        //---General Settings---
        WebDropDown oDD = null;
        oDD = (WebDropDown)wtSetting.FindControl("ddHmScn");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.HomeScreen,false), "Text", "Val");
        // Removes the item at index 1 right after loading, so the home screen list must hold at
        // least two items, and every later position shifts down by one.
        oDD.Items.RemoveAt(1);//remove the security tab

        oDD = (WebDropDown)wtSetting.FindControl("ddPdUpd");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.UpDisModel, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddNTLMLg");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.NTLM, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddRFIntvl");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.RefrshInterval, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddUserDisbl");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.UserDisable, false), "Text", "Val");

        //---Accsess Restrictions-------------------
        oDD = (WebDropDown)wtSetting.FindControl("ddUserCalendar");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.UserCalendar, false), "Text", "Val");

        //Default Group
        oDD = (WebDropDown)wtSetting.FindControl("ddDefGrp");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.DefGroup, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddReportAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.Report, false), "Text", "Val");

        // ddAsnReqAccess and ddReqAssign below are filled from the same ReqAsgn list, so they
        // always offer identical choices.
        oDD = (WebDropDown)wtSetting.FindControl("ddAsnReqAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqAsgn, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddStatAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.Stats, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddDashboardAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.DashBoard, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddRecurringTask");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.RecurTask, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddReqAssign");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqAsgn, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddReqOwnership");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqOwn, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddProblemAssign");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ProbAsgn, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddChgAssign");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ChgAsgn, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddRsReqClass");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqClass, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddCReqChgDate");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqChgDate, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddReqLV");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ReqLView, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddActLV");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ActLView, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddProblemLV");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ProbLView, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddChgLV");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ChgLView, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddSurveyLV");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.SurveyLView, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddSelEUserLV");
        // ddSelEUserLV here and ddEUserAccess on Tab-2 both use the ExcelForUser list.
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ExcelForUser, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddUseSuspnd");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.Suspend, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddShowUserOnly");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ShowUserOnly, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddSetChgApprovalStatus");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.SetCApprovalSt, false), "Text", "Val");
        oDD = (WebDropDown)wtSetting.FindControl("ddChgApproverList");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ManagerCAList, false), "Text", "Val");
        #endregion
        #region Tab-2
        oDD = (WebDropDown)wtSetting.FindControl("ddSiteReqAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.SiteReq, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddAssetAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.Asset, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddEUserAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ExcelForUser, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddSiteStatAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.SiteStats, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddUserGrpAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.ManageUserGr, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddAllowAnySite");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.AllowAnySt, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddUserPriorityAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.UrPriority, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddUserWBAccess");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.Workbench, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddEmailAccessSite");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.EmailAc, false), "Text", "Val");
        #endregion
        #region Tab-3
        oDD = (WebDropDown)wtSetting.FindControl("ddComDel");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.CommDel, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddComEdit");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.CommEdit, false), "Text", "Val");

        oDD = (WebDropDown)wtSetting.FindControl("ddComPubPri");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.CommPPri, false), "Text", "Val");
        oDD = (WebDropDown)wtSetting.FindControl("ddComPriCom");
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumUGrpSetting.CommPvtCom, false), "Text", "Val");
        #endregion
        
        #region Tab-4
        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrp");
        // Misc.GetSiteMailUserGrp() is called again for the loop test and for each column read, so
        // every call must return the same rows in the same order for names and IDs to line up.
        // Each item shows the "Name" column and carries the "ID" column as its value.
        for (int i = 0; i < Misc.GetSiteMailUserGrp().Tables[0].Rows.Count; i++)
            oDD.Items.Add(new DropDownItem(Misc.GetSiteMailUserGrp().Tables[0].Rows[i]["Name"].ToString(), Misc.GetSiteMailUserGrp().Tables[0].Rows[i]["ID"].ToString()));

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        // This is the only list here built from enumEscIntvl rather than enumUGrpSetting, and the
        // only FillResponseData call that passes true. Its selection supplies every interval unit
        // on Tab-4.
        Misc.loadDropDownList(oDD, Misc.FillResponseData(enumEscIntvl.mins, true), "Text", "Val");
        #endregion
    }

    #region "GetDetails"
    /// <summary>
    /// For each tab, joins one cSetParam result per control into strVal, trims trailing '|'
    /// characters and assigns the result to cParamVal. Each tab restarts strVal and overwrites
    /// cParamVal, so when the method returns only the Tab-4 string is left. Every drop-down read
    /// here needs a selected item, or SelectedItem.Value cannot be read.
    /// </summary>
    private void GetDetails()
    {
        #region "Tab-1"
        // This local hides the page field of the same name. setLnqUserGrpSetting gives it a group
        // ID, which the query string value then replaces.
        LnqUserGrpSetting cUserGrpSetting = new LnqUserGrpSetting();
        setLnqUserGrpSetting(ref cUserGrpSetting);

        WebDropDown oDD = null;
        string strVal = "";
        //....General Setting
        cUserGrpSetting.UserGrpID = int.Parse(Request.QueryString["ID"].ToString());

        oDD = (WebDropDown)wtSetting.FindControl("ddHmScn");
        strVal = cUserGrpSetting.cSetParam(enumUGrpSetting.HomeScreen, oDD.SelectedItem.Value);
        oDD = (WebDropDown)wtSetting.FindControl("ddPdUpd");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.UpDisModel, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddNTLMLg");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.NTLM, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddRFIntvl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.RefrshInterval, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddUserDisbl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.UserDisable, oDD.SelectedItem.Value);

        //.....Access Restrictions
        oDD = (WebDropDown)wtSetting.FindControl("ddUserCalendar");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.UserCalendar, oDD.SelectedItem.Value);
        //Default Group
        oDD = (WebDropDown)wtSetting.FindControl("ddDefGrp");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.DefGroup, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddReportAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.Report, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddAsnReqAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqAsgn, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddStatAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.Stats, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddDashboardAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.DashBoard, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddRecurringTask");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.RecurTask, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddReqAssign");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqAsgn, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddReqOwnership");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqOwn, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddProblemAssign");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ProbAsgn, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddChgAssign");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ChgAsgn, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddRsReqClass");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqClass, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddCReqChgDate");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqChgDate, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddReqLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ReqLView, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddActLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ActLView, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddProblemLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ProbLView, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddChgLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ChgLView, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddSurveyLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.SurveyLView, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddSelEUserLV");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ExcelForUser, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddUseSuspnd");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.Suspend, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddShowUserOnly");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ShowUserOnly, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddSetChgApprovalStatus");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.SetCApprovalSt, oDD.SelectedItem.Value);
        oDD = (WebDropDown)wtSetting.FindControl("ddChgApproverList");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ManagerCAList, oDD.SelectedItem.Value);

        // TrimEnd removes every trailing '|', so "a|b||" becomes "a|b"; separators inside the
        // string stay.
        cUserGrpSetting.cParamVal = strVal.TrimEnd('|');
        #endregion
        #region"Tab-2"
        
        //..Site Access
        oDD = (WebDropDown)wtSetting.FindControl("ddSiteReqAccess");
        // Plain assignment rather than +=, so the Tab-2 string starts empty instead of continuing
        // the Tab-1 string.
        strVal = cUserGrpSetting.cSetParam(enumUGrpSetting.SiteReq, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddAssetAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.Asset, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddEUserAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ExcelForUser, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddSiteStatAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.SiteStats, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddUserGrpAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.ManageUserGr, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddAllowAnySite");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.AllowAnySt, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddUserPriorityAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.UrPriority, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddUserWBAccess");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.Workbench, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddEmailAccessSite");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EmailAc, oDD.SelectedItem.Value);

        cUserGrpSetting.cParamVal = strVal.TrimEnd('|');
        #endregion
        #region "Tab-3"
        //Comments
        oDD = (WebDropDown)wtSetting.FindControl("ddComDel");
        // Tab-3 also starts a fresh string, holding only the four comment permissions.
        strVal = cUserGrpSetting.cSetParam(enumUGrpSetting.CommDel, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddComEdit");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.CommEdit, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddComPubPri");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.CommPPri, oDD.SelectedItem.Value);

        oDD = (WebDropDown)wtSetting.FindControl("ddComPriCom");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.CommPvtCom, oDD.SelectedItem.Value);

        cUserGrpSetting.cParamVal = strVal.TrimEnd('|');
       
         #endregion
        #region "Tab-4"
        // Tab-4 mixes drop-downs and text boxes. The text box values go to cSetParam exactly as
        // typed, with no check that they are numbers.
        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrp");
        TextBox oTB = null;
        oTB = (TextBox)wtSetting.FindControl("textEsc1");
        // The first pair is the mail user group choice followed by the first escalation value from
        // textEsc1.
        strVal = cUserGrpSetting.cSetParam(enumUGrpSetting.MailUserGr, oDD.SelectedItem.Value);
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN1, oTB.Text);

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        oTB = (TextBox)wtSetting.FindControl("textEsc2");

        // The unit for EscalationN1 comes from ddMailUserGrpIntvl. The same drop-down is looked up
        // again below for N2, N3, overflow and missed-resolve, so all five values share one unit.
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN1IntU, oDD.SelectedItem.Value);
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN2, oTB.Text);

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN2IntU, oDD.SelectedItem.Value);

        oTB = (TextBox)wtSetting.FindControl("textEsc3");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN3, oTB.Text);

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.EscalationN3IntU, oDD.SelectedItem.Value);

        oTB = (TextBox)wtSetting.FindControl("textMailOverReq");
        // The overflow and missed-resolve values follow the same pattern: a text box value, then
        // the shared interval unit.
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.OverflowRq, oTB.Text);

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.OverflowRqIntU, oDD.SelectedItem.Value);

        oTB = (TextBox)wtSetting.FindControl("textMsRes");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.MissedResolve, oTB.Text);

        oDD = (WebDropDown)wtSetting.FindControl("ddMailUserGrpIntvl");
        strVal += cUserGrpSetting.cSetParam(enumUGrpSetting.MissedResolveIntU, oDD.SelectedItem.Value);
        cUserGrpSetting.cParamVal = strVal.TrimEnd('|');
        #endregion
       
        
    }


    /// <summary>
    /// Copies UserGrpID from a newly created clsUserGrpSetting onto the object passed in. The
    /// property is set on the caller's object itself, so ref is not what makes the change visible;
    /// in GetDetails the value is replaced straight after.
    /// </summary>
    private void setLnqUserGrpSetting(ref LnqUserGrpSetting cUserGrpSetting)
    {
        clsUserGrpSetting cUGrpSet = new clsUserGrpSetting();
        cUserGrpSetting.UserGrpID = cUGrpSet.UserGrpID;
       
    }
    #endregion

    #region "FillDetails"

    /// <summary>
    /// Has an empty body, so calling it changes nothing.
    /// </summary>
    private void FillHMScreen() 
    {
    }
    #endregion

    #region "Page"
	/// <summary>
	/// LoadComplete runs after Page_Load and after postback event handlers such as imgSave_Click. A
	/// message shown at any earlier stage of the request therefore disables the tabs, the back link
	/// and the save button before the page renders.
	/// </summary>
	protected void Page_LoadComplete (object sender, EventArgs e)
    {
		if (lbMsg.Visible == true)
        {
            wtSetting.Enabled = false;
            hlBack.Enabled = false;
            imgSave.Enabled = false;
        }
    }
	#endregion

    #region Load

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Runs only on the first request. A postback relies on the controls keeping their
            // items between requests, and imgSave_Click calls FillData again itself.
            FillData();
            // Shows the stored values on the first load only, so a postback keeps what was chosen.
            FillGeneralSettings();
            FillOtherSettings();
        }
    }
  
    /// <summary>
    /// Selects the stored home screen, display model, NTLM, refresh interval and user disable
    /// values in the drop-downs that FillData has already filled. It must run after FillData, or
    /// there would be no items to match.
    /// </summary>
    private void FillGeneralSettings()
    {
        // These five new controls are only placeholders; each variable is pointed at the real
        // drop-down from wtSetting before it is used.
        WebDropDown oDD = new WebDropDown();
        WebDropDown oDD1 = new WebDropDown();
        WebDropDown oDD2 = new WebDropDown();
        WebDropDown oDD3 = new WebDropDown();
        WebDropDown oDD4 = new WebDropDown();
       
        foreach (DropDownItem item in oDD.Items)
            oDD.Items.Remove(item);

        foreach (DropDownItem item in oDD1.Items)
            oDD1.Items.Remove(item);

        foreach (DropDownItem item in oDD2.Items)
            oDD2.Items.Remove(item);

        foreach (DropDownItem item in oDD3.Items)
            oDD3.Items.Remove(item);

        foreach (DropDownItem item in oDD4.Items)
            oDD4.Items.Remove(item);

        // The using block disposes the MaintenanceUser object even when the early return below is
        // taken.
        using (MaintenanceUser myquery = new MaintenanceUser())
        {
            // Convert.ToInt32 returns 0 for a missing "ID" query string instead of throwing.
            GeneralVar = myquery.GetDetails_UserGroupSetting(Convert.ToInt32(Request.QueryString["ID"]));
            // Returning here also skips hiding lbAsnReqAccess at the end of the method. Below,
            // Rows[0] expects the first table to hold at least one row.
            if (GeneralVar == null)
                return;
            oDD = (WebDropDown)wtSetting.FindControl("ddHmScn");
            // The home screen value is matched first by item value and, if that finds nothing, by
            // item text, so the stored column may hold either. The other four drop-downs match by
            // value only.
            Int32 iddIndx = oDD.Items.IndexOf(oDD.Items.FindItemByValue(GeneralVar.Tables[0].Rows[0][0].ToString()));
            if (iddIndx < 0)
                iddIndx = oDD.Items.IndexOf(oDD.Items.FindItemByText(GeneralVar.Tables[0].Rows[0][0].ToString()));
            Misc.SafeSelect(oDD, iddIndx);
           
            // Columns 1 to 4 of the same row feed ddPdUpd, ddNTLMLg, ddRFIntvl and ddUserDisbl, so
            // the column order of the returned table must stay in step with this order.
            oDD1 = (WebDropDown)wtSetting.FindControl("ddPdUpd");
            Misc.SafeSelect(oDD1,
            oDD1.Items.IndexOf(oDD1.Items.FindItemByValue(GeneralVar.Tables[0].Rows[0][1].ToString())));
         
            oDD2 = (WebDropDown)wtSetting.FindControl("ddNTLMLg");
            Misc.SafeSelect(oDD2,
            oDD2.Items.IndexOf(oDD2.Items.FindItemByValue(GeneralVar.Tables[0].Rows[0][2].ToString())));
            
            oDD3 = (WebDropDown)wtSetting.FindControl("ddRFIntvl");
            Misc.SafeSelect(oDD3,
            oDD3.Items.IndexOf(oDD3.Items.FindItemByValue(GeneralVar.Tables[0].Rows[0][3].ToString())));
          
            oDD4 = (WebDropDown)wtSetting.FindControl("ddUserDisbl");
            Misc.SafeSelect(oDD4,
            oDD4.Items.IndexOf(oDD4.Items.FindItemByValue(GeneralVar.Tables[0].Rows[0][4].ToString())));
        }
        // Reached only when a settings dataset was found.
        lbAsnReqAccess.Visible = false;
    }


    #endregion
    #region Button

    #region Save

    /// <summary>
    /// Saves in this order: reload the lists, build the parameter strings, save the home screen
    /// (only when returning to UGrpList.aspx), recalculate workstation flags for the chosen display
    /// model, update the site and company scope, set the user priority, and close the window.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {

        // Every query below filters on cUGrpSet.UserGrpID, which this method never assigns; it
        // holds whatever value a new LnqUserGrpSetting starts with.
        LnqUserGrpSetting cUGrpSet = new LnqUserGrpSetting();
        this.FillData();
        this.GetDetails();


        

        WebDropDown oDD = null;
        oDD = (WebDropDown)wtSetting.FindControl("ddHmScn");
        // When no index is reported, the method falls back to the item whose Value equals the
        // drop-down's Value. Either way the value must be a whole number for Convert.ToInt32.
        int iddIndx = Misc.SafeGetSelectedIndex(oDD);
        string sddSelValue = "";
        int sddselValueID =0 ;
        if (iddIndx >= 0)
        {
             sddSelValue = oDD.Items[iddIndx].Text;
             sddselValueID = Convert.ToInt32(oDD.Items[iddIndx].Value);
        }
        else
        {
           sddSelValue = oDD.Items.Find(x=>x.Value == oDD.Value).Text;
           sddselValueID = Convert.ToInt32(oDD.Items.Find(x => x.Value == oDD.Value).Value);
        }

        DataSet ods = new DataSet();
        int iInMtType = 0;

        // The home screen config row and the workstation home screens are written only when the
        // back link points at UGrpList.aspx.
        if (hlBack.NavigateUrl == "UGrpList.aspx")
        {
            // Takes the first TblStConfig row with Param "HomeScreen" for this group and stores
            // both the chosen text and its numeric ID. If no such row exists, nothing is inserted.
            var lst = cUGrpSet.GetTable<TblStConfig>().Where(k => k.Param == "HomeScreen" && k.ObjID == cUGrpSet.UserGrpID).FirstOrDefault();
            if (lst != null)
            {
                lst.Val = sddSelValue;
                lst.ValChoiceID = sddselValueID;

                cUGrpSet.GenericInsertUpdate(lst, "ID", lst.ID);
            }

            // Below Queries for hiding/showing Task based on Home Page.

            if ((cUGrpSet.GetTable<LnqUserGroup>().Where(k => k.ID == cUGrpSet.UserGrpID).FirstOrDefault()).Title == "ADMIN")
            {
                // For a group titled "ADMIN", every user group's workstation row is recalculated.
                // For any other group, only that group's row is recalculated, in the else branch.
                var lstHmSc = cUGrpSet.GetTable<LnqUserGroup>().ToList();

                foreach (LnqUserGroup item in lstHmSc)
                {
                    // Session[enumSession.UserCatg] passes through Convert.ToInt32, so a missing
                    // session value becomes 0.
                    ods = Cache_WorkFlowWrokstation_Data( "0", 0, 2, "0", Convert.ToInt32(Session[enumSession.UserCatg]), item.ID);
                    var lstWF = cUGrpSet.GetTable<TblStWrkflWrkstn>().Where(k => k.UserGrpID == item.ID).FirstOrDefault();
                    if (lstWF != null)
                    {
                        // Equals on the boxed cell is true only if the cell holds an Int32 equal
                        // to 1. A cell of another numeric type, or a value other than 1, 2 or 3,
                        // leaves HomeScn unchanged, but the row is still saved below.
                        if (ods.Tables[0].Rows[0][0].Equals(1))
                        {
                            lstWF.HomeScn = (int)enumHomeScreen.Helpdesk;
                        }
                        else if (ods.Tables[0].Rows[0][0].Equals(2))
                        {
                            lstWF.HomeScn = (int)enumHomeScreen.Asset;
                        }
                        else if (ods.Tables[0].Rows[0][0].Equals(3))
                        {
                            lstWF.HomeScn = (int)enumHomeScreen.AssetMgmt;
                        }
                        cUGrpSet.GenericInsertUpdate(lstWF, "ID", lstWF.ID);
                    }
                }
            }
            else
            {
                // Same mapping as the ADMIN branch (1, 2 or 3 to Helpdesk, Asset or AssetMgmt),
                // applied only to this group's workstation row.
                ods = Cache_WorkFlowWrokstation_Data( "0", 0, 2, "0", Convert.ToInt32(Session[enumSession.UserCatg]), cUGrpSet.UserGrpID);
                var lstWF1 = cUGrpSet.GetTable<TblStWrkflWrkstn>().Where(k => k.UserGrpID == cUGrpSet.UserGrpID).FirstOrDefault();
                {
                    if (lstWF1 != null)
                    {
                        if (ods.Tables[0].Rows[0][0].Equals(1))
                        {
                            lstWF1.HomeScn = (int)enumHomeScreen.Helpdesk;
                        }
                        else if (ods.Tables[0].Rows[0][0].Equals(2))
                        {
                            lstWF1.HomeScn = (int)enumHomeScreen.Asset;
                        }
                        else if (ods.Tables[0].Rows[0][0].Equals(3))
                        {
                            lstWF1.HomeScn = (int)enumHomeScreen.AssetMgmt;
                        }
                        cUGrpSet.GenericInsertUpdate(lstWF1, "ID", lstWF1.ID);
                    }
                }
            }
        }
       
        // The display model chosen in ddPdUpd picks both the workflow data requested and the
        // TblStWrkflWrkstn row to update.
        oDD = (WebDropDown)wtSetting.FindControl("ddPdUpd");
        iddIndx = Misc.SafeGetSelectedIndex(oDD);
        if (iddIndx < 0)
        {
            iInMtType = Convert.ToInt32(oDD.Items.Find(x => x.Value == oDD.Value).Value);
        }
        else
            iInMtType = Convert.ToInt32(oDD.Items[iddIndx].Value);

        ods = Cache_WorkFlowWrokstation_Data("0", iInMtType, 0, "0", Convert.ToInt32(Session[enumSession.UserCatg]), cUGrpSet.UserGrpID);

        // Only the row whose DsMd equals the chosen model and whose group matches is changed; if
        // none exists, nothing is written.
        var lst1 = cUGrpSet.GetTable<TblStWrkflWrkstn>().Where(k => k.DsMd == iInMtType && k.UserGrpID == cUGrpSet.UserGrpID ).FirstOrDefault();
        if (lst1!=null)
        {

            // Each field's current value is used as a column index into the first row, and the
            // field is replaced with that column's value. For example, if Report is 5, Report
            // becomes column 5 converted to Int32. Each line reads only its own field's old value,
            // so the order of these lines does not matter, but an index past the last column or a
            // DBNull cell throws.
            lst1.HomeScn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.HomeScn]);
            lst1.PendR = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.PendR]);
            lst1.Tkt = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Tkt]);
            lst1.Req = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Req]);
            lst1.Prb = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Prb]);
            lst1.Chg = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Chg]);
            lst1.Ast = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Ast]);
            lst1.Quote = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Quote]);
            lst1.Vendor = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Vendor]);
            lst1.AdHocTask = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.AdHocTask]);
            lst1.RecurTask = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.RecurTask]);
            lst1.Survey = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Survey]);
            lst1.ConfigMtrl = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.ConfigMtrl]);
            lst1.FormDsgn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.FormDsgn]);
            lst1.TypDesign = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.TypDesign]);
            lst1.New_Req_Add = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.New_Req_Add]);
            lst1.RqAssn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.RqAssn]);
            lst1.RqOwn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.RqOwn]);
            lst1.ChgAssn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.ChgAssn]);
            lst1.ProbAssn = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.ProbAssn]);
            lst1.RqResv = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.RqResv]);
            lst1.Report = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.Report]);
            lst1.StaDash = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.StaDash]);
            lst1.NewFrmRq = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmRq]);
            lst1.NewFrmTkt = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmTkt]);
            lst1.NewFrmAst = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmAst]);
            lst1.NewFrmPrb = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmPrb]);
            lst1.NewFrmChg = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmChg]);
            lst1.NewFrmQt = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmQt]);
            lst1.NewFrmVendor = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewFrmVendor]);
            lst1.NewSurvey = Convert.ToInt32(ods.Tables[0].Rows[0][lst1.NewSurvey]);
            cUGrpSet.GenericInsertUpdate(lst1, "ID", lst1.ID);
        }

        // ddUserGrpAccess is reused: its Value sets the scope, and its first two items' values are
        // prefixed to site IDs for active and other sites.
        oDD = (WebDropDown)wtSetting.FindControl("ddUserGrpAccess");
        string siteIDS = "", CompIDS = "";
        // Scans the HyperLink controls on the third tab. ImageUrl is read at fixed positions: the
        // character at index 26 marks the link as a company ("3") or a site ("4"), and everything
        // from index 28 is taken as the ID. The URL must therefore be at least 28 characters long.
        foreach (Control c in (wtSetting.Tabs[2].Control).Controls) {
            if (c is HyperLink) {
                string month = ((HyperLink)c).ImageUrl.Substring(24, 2);
                string sample = ((HyperLink)c).ImageUrl.Substring(25, 1);
                // A Value of 0 takes every marked link. Any other Value takes links for the
                // current site, plus companies whose CoParentCompID is the current site, active
                // sites, and other sites whose SiteParent is the current site.
                if (Convert.ToInt16(oDD.Value) == 0) {
                    if (((HyperLink)c).ImageUrl.Substring(26, 1) == "3") {
                        if (CompIDS != "") {
                            CompIDS = CompIDS + ",";
                        }
                        CompIDS = CompIDS + ((HyperLink)c).ImageUrl.Substring(28);
                    }
                    if (((HyperLink)c).ImageUrl.Substring(26, 1) == "4") {
                        if (siteIDS != "") {
                            siteIDS = siteIDS + ",";
                        }
                        if (((HyperLink)c).ToolTip == "Active Site") {
                            // For example, if Items[0].Value is "1" and two active site links end
                            // in "12" and "15", siteIDS becomes "112,115".
                            siteIDS = siteIDS + oDD.Items[0].Value + ((HyperLink)c).ImageUrl.Substring(28);
                        }
                        else {
                            siteIDS = siteIDS + oDD.Items[1].Value + ((HyperLink)c).ImageUrl.Substring(28);
                        }

                    }
                }
                else {
                    // Compares the link's ID with Misc.GetSiteID() as 64-bit numbers, so both must
                    // be numeric strings.
                    if (Convert.ToInt64(((HyperLink)c).ImageUrl.Substring(28)) == Convert.ToInt64(Misc.GetSiteID())) {
                        if (((HyperLink)c).ImageUrl.Substring(26, 1) == "3") {
                            if (CompIDS != "") {
                                CompIDS = CompIDS + ",";
                            }
                            CompIDS = CompIDS + ((HyperLink)c).ImageUrl.Substring(28);
                        }
                        if (((HyperLink)c).ImageUrl.Substring(26, 1) == "4") {
                            if (siteIDS != "") {
                                siteIDS = siteIDS + ",";
                            }
                            if (((HyperLink)c).ToolTip == "Active Site") {
                                siteIDS = siteIDS + oDD.Items[0].Value + ((HyperLink)c).ImageUrl.Substring(28);
                            }
                            else {
                                siteIDS = siteIDS + oDD.Items[1].Value + ((HyperLink)c).ImageUrl.Substring(28);
                            }
                        }
                    }
                    else {
                        if (((HyperLink)c).ImageUrl.Substring(26, 1) == "3") {
                            if (Misc.QueryLookup(Convert.ToInt32(((HyperLink)c).ImageUrl.Substring(28)), "CoParentCompID") == Convert.ToInt64(Misc.GetSiteID())) {
                                if (CompIDS != "") {
                                    CompIDS = CompIDS + ",";
                                }
                                CompIDS = CompIDS + ((HyperLink)c).ImageUrl.Substring(28);
                            }
                        }
                        if (((HyperLink)c).ImageUrl.Substring(26, 1) == "4") {
                            if (((HyperLink)c).ToolTip == "Active Site") {
                                // Here the comma is added only once a site is known to be
                                // appended, because an inactive site may be skipped by the parent
                                // check below.
                                if (siteIDS != "") {
                                    siteIDS = siteIDS + ",";
                                }
                                siteIDS = siteIDS + oDD.Items[0].Value + ((HyperLink)c).ImageUrl.Substring(28);
                            }
                            else {
                                if (Misc.QueryLookup(Convert.ToInt32(((HyperLink)c).ImageUrl.Substring(28)), "SiteParent") == Convert.ToInt64(Misc.GetSiteID())) {
                                    if (siteIDS != "") {
                                        siteIDS = siteIDS + ",";
                                    }
                                    siteIDS = siteIDS + oDD.Items[1].Value + ((HyperLink)c).ImageUrl.Substring(28);
                                }
                            }
                        }
                    }
                }
            }
        }
        // The values go to procUpdateUserGroupAdministration through the {0} to {5} placeholders
        // of ExecuteCommand, in this order: group ID, literal 3, access value, site ID,
        // OrganizationID, the site list and the company list.
        cUGrpSet.ExecuteCommand("EXEC procUpdateUserGroupAdministration {0}, 3 ,{1},{2},{3},{4},{5}", cUGrpSet.UserGrpID, oDD.Value, Misc.GetSiteID(), OrganizationID, siteIDS, CompIDS);
        
        TextBox oTxtUsPty = null;

        WebDropDown oUsPtyDD = null;

        oUsPtyDD = (WebDropDown)wtSetting.FindControl("ddUserPriorityAccess");
        oTxtUsPty = (TextBox)wtSetting.FindControl("txtUserPriority");

        // Any priority choice other than UseUserPriority is stored as the group's UserPty. For
        // UseUserPriority, the number typed in txtUserPriority is stored instead.
        if (oUsPtyDD.Value != ((int)enumSites.UserPriority_UseUserPriority).ToString())
        {
            cUGrpSet.ExecuteCommand("UPDATE TblUsergrp SET UserPty ={0} WHERE Id={1}", oUsPtyDD.Value, cUGrpSet.UserGrpID);
        }
        else
        {
            cUGrpSet.ExecuteCommand("UPDATE TblUsergrp SET UserPty ={0} WHERE Id={1}", oTxtUsPty.Text, cUGrpSet.UserGrpID);
        }

        // Reached only after every update above has run; an exception in any of them stops it.
        Misc.CloseMeWin(this);
    }

    #endregion

    #endregion
}
