/*
 * SetItemUrls walks a WebDataMenu item tree depth-first and sets each item's address from
 * ItemUrls, trying the key qualified by the parent's text before the bare text. Matched items open
 * in the frame "inner", and unmatched items keep whatever NavigateUrl they already had. For the
 * request-form items directly under "Form Design", the children are rebuilt from the request-class
 * list. The recursion then also visits the new children.
 */
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.NavigationControls;

/// <summary>
/// The controls of AdminMenu.aspx (022's precompiled adminmenu_aspx) that its code-behind
/// Admin_AdminMenu (022 AdminMenu.aspx.cs) lacks, and the addresses of its items: each item whose
/// text names a job that a page of the site does opens that page in the frame "inner", as the
/// items that carry their URL do. An item whose text stands under several groups is named
/// "group/text". The three request-form groups of Form Design list the request classes, each
/// opening the designer of that class's form (the form types of FormDesignerCpyReqClassForm).
/// </summary>
public partial class Admin_AdminMenu
{
    protected ScriptManager ScriptManager1;
    /// <summary>
    /// The menu whose item collections SetItemUrls walks.
    /// </summary>
    protected WebDataMenu WebDataMenu1;
    protected HyperLink HL_Help;
    protected HyperLink HL_Logoff;
    protected HtmlForm form1;

    /// <summary>
    /// A key is either an item's bare text or "parent text/item text". For example, "Request" under
    /// "Search Request" looks up "Search Request/Request" and opens
    /// FormDesignerSrch.aspx?searchform=request. Several keys may share one page, as the five
    /// assignment items share SysAssignment.aspx. Keys must stay distinct: a repeated key in this
    /// initializer throws when the type is first initialized.
    /// </summary>
    private static readonly Dictionary<string, string> ItemUrls = new Dictionary<string, string>
    {
        { "Copy Request Forms", "FormDesignerCpyReqClassForm.aspx" },
        { "Form Design/Problem", "FormDesigner.aspx?form=problem" },
        { "Change request", "FormDesigner.aspx?form=change" },
        { "Search Request/Request", "FormDesignerSrch.aspx?searchform=request" },
        { "Search Request/Change", "FormDesignerSrch.aspx?searchform=change" },
        { "Global List View/Request", "FormDesignerResultSet.aspx?resultset=defaultrequest" },
        { "Global List View/Task", "FormDesignerResultSet.aspx?resultset=defaultaction" },
        { "Global List View/Problem", "FormDesignerResultSet.aspx?resultset=defaultproblem" },
        { "Global List View/Changes", "FormDesignerResultSet.aspx?resultset=defaultchange" },
        { "Select End User", "FormDesignerResultSet.aspx?resultset=defaultselectenduser" },
        { "Copy List Views From Default", "FormDesignerResultSetCopyFrmDef.aspx" },
        { "Copy List Views to Default", "FormDesignerResultSetCopyToDef.aspx" },
        { "Request Statuses", "LibReqStatus.aspx" },
        { "Request Templates", "LibReqTemplate.aspx" },
        { "Recurring Tasks", "SchedulingTasks.aspx" },
        { "Change Types", "LibChgType.aspx" },
        { "Change Statuses", "Admin_LibChgStatus.aspx" },
        { "Priority/SLA", "LibPriority.aspx" },
        { "IT Services", "LibITService.aspx" },
        { "Email Notification", "LibEmailBody.aspx" },
        { "Email Keywords", "LibEmailKeyWords.aspx" },
        { "Combination Drop Down Lists", "LibCombo.aspx" },
        { "General Auto Assignment Options", "SysAssignment.aspx" },
        { "Auto Suggest Assignment", "SysAssignment.aspx" },
        { "Auto Assign End User Request", "SysAssignment.aspx" },
        { "Constrain Auto Assign/Suggest to Site", "SysAssignment.aspx" },
        { "Constrain Auto Assign to Skill", "SysAssignment.aspx" },
        { "Assign Analyst Skills", "UGAnalyst.aspx" },
        { "Assign Analyst Group Skills", "UGAnalGroup.aspx" },
        { "Business Rules", "SysBRList.aspx" },
        { "Companies", "UGCompany.aspx" },
        { "Sites", "UGSite.aspx" },
        { "Departments", "UGDept.aspx" },
        { "Manage Analyst", "UGAnalyst.aspx" },
        { "Manage Analyst Group", "UGAnalGroup.aspx" },
        { "Working Hours", "SysGlobalWH.aspx" },
        { "Closed Periods", "SysGlobalCP.aspx" },
        { "Absence Types", "UGAbsType.aspx" },
        { "Manage Reports", "ReportMngFrm.aspx" },
        { "Request Settings", "SysReq.aspx" },
        { "General Security", "SysSecurity.aspx" },
        { "Global End User Security", "SysSecurity.aspx" },
        { "Global Analyst Security", "SysSecurity.aspx" },
        { "General Settings/Survey", "SysSurvey.aspx" },
        { "LDAP(Active Directory) Import", "UtlImportADUserSetting.aspx" },
        { "Import End User(CSV, TXT)", "UtlImportEUserMenu.aspx" },
        { "AuditWizard", "SysAuditWizd.aspx" },
        { "Export Data", "UtlExportTbl.aspx" },
        { "Database Backup", "SysDBConn.aspx" },
        { "Clear Down Database", "UtlClearDB.aspx" },
        { "Application Settings", "SysApplication.aspx" },
        { "Application Database Connection", "SysDBConn.aspx" },
        { "License Information", "SysLics.aspx" },
        { "Email Server Settings", "SysEmail.aspx" },
        { "Application Colour Theme", "SysAppearance.aspx" },
        { "Application Terms", "SysTerms.aspx" },
        { "Banners", "LibBrands.aspx" },
    };

    /// <summary>
    /// Maps the text of a request-form item under Form Design to the form type passed as ?form= to
    /// the designer.
    /// </summary>
    private static readonly Dictionary<string, string> ReqClassForms = new Dictionary<string, string>
    {
        { "End User Request", "enduserreq" }, { "Analyst Request", "userreq" }, { "Spawn Request", "userspawnreq" },
    };

    /// <summary>
    /// strParent is the text of the items' direct parent only, so the qualified key never holds
    /// more than one level of the path.
    /// </summary>
    private void SetItemUrls(DataMenuItemCollection items, string strParent)
    {
        foreach (DataMenuItem item in items)
        {
            string strUrl;
            // The || stops after the first hit, so a qualified key wins over a bare key of the
            // same text. The bare lookup runs only when the qualified one misses.
            if (ItemUrls.TryGetValue(strParent + "/" + item.Text, out strUrl) || ItemUrls.TryGetValue(item.Text, out strUrl))
            {
                item.NavigateUrl = strUrl;
                item.Target = "inner";
            }
            string strForm;
            // Only the direct children of "Form Design" that name one of the three ReqClassForms
            // keys are rebuilt; other items keep their children.
            if (strParent == "Form Design" && ReqClassForms.TryGetValue(item.Text, out strForm))
            {
                // Clearing first means each request class appears once, replacing any children the
                // item already had.
                item.Items.Clear();
                foreach (DataRow dr in LibReqClassBR.GetReqClassList().Tables[0].Rows)
                {
                    // Each row of the request-class list becomes one child whose text is its
                    // sys_requestclass_id.
                    string strClass = dr["sys_requestclass_id"].ToString();
                    // For example, class "IT Support" under "Analyst Request" gives
                    // FormDesigner.aspx?form=userreq&reqclass=IT+Support, because UrlEncode turns
                    // the space into "+".
                    item.Items.Add(new DataMenuItem { Text = strClass, Target = "inner",
                        NavigateUrl = "FormDesigner.aspx?form=" + strForm + "&reqclass=" + HttpUtility.UrlEncode(strClass) });
                }
            }
            // Recursing with item.Text as the parent also visits the children just added for
            // request classes.
            SetItemUrls(item.Items, item.Text);
        }
    }

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
