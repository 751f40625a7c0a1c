using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of UGGrpSetting.aspx that its code-behind (007 UGGrpSetting.aspx.cs) uses and that
/// no designer file declares, the page members it calls, and its way in: UGAnalyst's links name the
/// analyst (type=user&amp;sys_analgroup=user name), the page keys him by ID.
/// </summary>
public partial class Admin_UGGrpSetting : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL, lbMsg, lbAsnReqAccess;
    protected WebTab wtSetting;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected TextBox tbUserColor;

    protected override void OnPreInit(EventArgs e)
    {
        if (Request.QueryString["ID"] == null && !string.IsNullOrEmpty(Request.QueryString["sys_analgroup"]))
        {
            int id;
            using (MaintenanceUser mu = new MaintenanceUser())
                id = mu.GetUserGrpID(Request.QueryString["type"], Request.QueryString["sys_analgroup"]);
            if (id > 0)
                Response.Redirect(Request.RawUrl + "&ID=" + id, true);
        }
        base.OnPreInit(e);
    }

    /// <summary>The signed-in analyst's company (his user row's sys_company_id).</summary>
    protected string OrganizationID
    {
        get
        {
            DataSet ds = UserDA.GetUserInfo(Convert.ToString(Session["User"]));
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["sys_company_id"].ToString() : "";
        }
    }

    /// <summary>
    /// Shows back the settings beside the general ones, as GetDetails stores them (tblstconfig): each
    /// control takes the value kept under its setting's name; one interval list serves every step.
    /// </summary>
    private void FillOtherSettings()
    {
        string[] ctls = ("ddUserCalendar:UserCalendar ddDefGrp:DefGroup ddReportAccess:Report ddAsnReqAccess:ReqAsgn ddStatAccess:Stats " +
            "ddDashboardAccess:DashBoard ddRecurringTask:RecurTask ddReqAssign:ReqAsgn ddReqOwnership:ReqOwn ddProblemAssign:ProbAsgn " +
            "ddChgAssign:ChgAsgn ddRsReqClass:ReqClass ddCReqChgDate:ReqChgDate ddReqLV:ReqLView ddActLV:ActLView ddProblemLV:ProbLView " +
            "ddChgLV:ChgLView ddSurveyLV:SurveyLView ddSelEUserLV:ExcelForUser ddUseSuspnd:Suspend ddShowUserOnly:ShowUserOnly " +
            "ddSetChgApprovalStatus:SetCApprovalSt ddChgApproverList:ManagerCAList ddSiteReqAccess:SiteReq ddAssetAccess:Asset " +
            "ddEUserAccess:ExcelForUser ddSiteStatAccess:SiteStats ddUserGrpAccess:ManageUserGr ddAllowAnySite:AllowAnySt " +
            "ddUserPriorityAccess:UrPriority ddUserWBAccess:Workbench ddEmailAccessSite:EmailAc ddComDel:CommDel ddComEdit:CommEdit " +
            "ddComPubPri:CommPPri ddComPriCom:CommPvtCom ddMailUserGrp:MailUserGr textEsc1:EscalationN1 ddMailUserGrpIntvl:EscalationN1IntU " +
            "textEsc2:EscalationN2 textEsc3:EscalationN3 textMailOverReq:OverflowRq textMsRes:MissedResolve").Split(' ');
        SqlCommand cmd = new SqlCommand("SELECT param, val FROM tblstconfig WHERE objid=@id");
        cmd.Parameters.AddWithValue("@id", new clsUserGrpSetting().UserGrpID);
        foreach (DataRow dr in ObnoVik.GetDSCMD(cmd).Tables[0].Rows)
            foreach (string strCtl in ctls)
                if (strCtl.EndsWith(":" + dr["param"]))
                {
                    Control c = wtSetting.FindControl(strCtl.Split(':')[0]);
                    if (c is TextBox)
                        ((TextBox)c).Text = dr["val"].ToString();
                    else
                        Misc.SafeSelect((WebDropDown)c, ((WebDropDown)c).Items.IndexOf(((WebDropDown)c).Items.FindItemByValue(dr["val"].ToString())));
                }
    }

    /// <summary>The group's workstation row (TblStWrkflWrkstn) for one product mode.</summary>
    protected DataSet Cache_WorkFlowWrokstation_Data(string strKey, int iMode, int iKind, string strFilter, int iUserCatg, int iUserGrpID)
    {
        SqlCommand cmd = new SqlCommand("SELECT * FROM [TblStWrkflWrkstn] WHERE UserGrpID=@grp AND DsMd=@mode");
        cmd.Parameters.AddWithValue("@grp", iUserGrpID);
        cmd.Parameters.AddWithValue("@mode", iMode);
        return ObnoVik.GetDSCMD(cmd);
    }
}
