/*
 * Builds an ASP.NET dashboard page that counts tickets for a logged-in admin session and fills
 * summary labels and list links. Page_Load checks the session and query string, then
 * GetSummaryLink takes the current time in seconds and runs the personal summary before the global
 * summary. The personal summary makes one pass over a combined table and matches each row against
 * the user's groups and user id. The global summary makes one pass each over a request table and a
 * problem table, using status constants from GetDBConstants and small helper predicates. Every
 * count is rebuilt from data on each page load.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.Common;
using adminWhere.CommonClass;
using pdHelper;


public partial class Dashboard : System.Web.UI.Page
{
    # region "Declare public Variables"
    public string objTypeMyassignedReq_IBO_Id = "";
    public string objTypeMyAssignedProblemId = "";
    public string objTypeMyAssignedChangeId = "";
    public string objTypemychangeApprovalsId = "";
    public string objTypemyownedReqId = "";
    public string objTypeMytaskId = "";

    /// <summary>
    /// Page-level flags that stay empty until DisplayGlobalSummary fills the matching label and
    /// sets them to "1".
    /// </summary>
    public string objTypeallopenReqId = "";
    public string objTypeunassignedReqId = "";
    public string objTypeallopenProblemId = "";
    public string objTypeMissedRespId = "";
    public string objTypeHoldReqId = "";
    public string objTypeOnHoldProblemId = "";
    public string objTypeRequestL1 = "";
    public string objTypeRequestL2 = "";
    public string objTypeProblemL1 = "";
    public string objTypeProblemL2 = "";
    public string objTypeOutageSLAId = "";
    #endregion

    #region Events
    /// <summary>
    /// Runs on every request, postbacks included, so the summaries are recomputed each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

        ScriptManager1.SetFocusOnError = true;
        ScriptManager1.EnableScriptGlobalization = true;
        ScriptManager1.EnableScriptLocalization = true;
        // The page continues only when the user name, user id and analyst user name are all
        // non-null and non-empty and the query string carries Admin=1. Any other value, including
        // a missing Admin key, sends the user to the login page.
        if (GlobalSession.UserName == null || GlobalSession.UserId == null || GlobalSession.AnalystUserName == null || GlobalSession.UserId == "" || GlobalSession.UserName == "" || GlobalSession.AnalystUserName == "" || Request.QueryString["Admin"] != "1")
        {
            Response.Redirect("../Login.aspx");
        }
        else
        {
            // Only reached when every session check above has passed.
            GetSummaryLink();
        }
    }
    #endregion

    #region "Object Type Percentage"
    /// <summary>
    /// Splits the three counts into whole percentages that add up to 100.
    /// </summary>
    private void ObjectTypePercentage(long PerRequest, long Perproblem, long PerChange)
    {
        // For example, with counts 2, 1 and 1 the total is 4, giving 50, 25 and 25.
        long total = PerRequest + Perproblem + PerChange;
        // A zero total skips the division, which would otherwise throw DivideByZeroException on
        // long operands.
        if (total > 0)
        {
            long perReq = 0; long perProb = 0; long perChg = 0;
            float temp = float.Parse(Convert.ToDouble((PerRequest * 100) / total).ToString());
            temp = (float)Math.Round(temp);
            perReq = long.Parse(Convert.ToInt16(temp).ToString());

            float temp2 = float.Parse(Convert.ToDouble((Perproblem * 100) / total).ToString());
            temp2 = (float)Math.Round(temp2);
            perProb = long.Parse(Convert.ToInt16(temp2).ToString());
            // The change share takes whatever is left, so 1, 1 and 1 give 33, 33 and 34 rather
            // than three values of 33.
            perChg = 100 - (perReq + perProb);
        }
    }
    #endregion
    #region "Display Pesonal Summary"
    /// <summary>
    /// Makes a single pass over the rows from DisplayPesonalSummaryCommon. Each row is tested
    /// against every category on its own, so one row can add to several counters. Within a category
    /// it adds to the request, problem or change counter according to ObjectType_ID, and rows of
    /// any other type are ignored.
    /// </summary>
    private void DisplayPesonalSummary()
    {
        long RequestCount = 0;
        long ProblemCount = 0;
        long CangeCount = 0;
        long RequestCount1 = 0;
        long ProblemCount1 = 0;
        long CangeCount1 = 0;
        long RequestCount2 = 0;
        long ProblemCount2 = 0;
        long CangeCount2 = 0;
        long RequestCount3 = 0;
        long ProblemCount3 = 0;
        long CangeCount3 = 0;
        long RequestCount4 = 0;
        long ProblemCount4 = 0;
        long CangeCount4 = 0;
        long RequestCount5 = 0;
        long ProblemCount5 = 0;
        long CangeCount5 = 0;

        // Each row needs numeric ObjectType_ID, AssigneeIds, CreatedByID, AdditionalAssignees and
        // SolutionProvider_ID values. An empty or DBNull value becomes "" and makes long.Parse
        // throw FormatException.
        DataTable dt = arDataSourceHandler.DisplayPesonalSummaryCommon();
        GetDBConstants DBConstants = new GetDBConstants();
        long objIboReqTypeId = DBConstants.IntIboRequest;
        long objProblemTypeId = DBConstants.IntProblem;
        long objChangeTypeId = DBConstants.IntChange;
        foreach (DataRow row in dt.Rows)
        {
            // My asigned Requests
            long objTypeId = long.Parse(row["ObjectType_ID"].ToString());
            long groupId = long.Parse(row["AssigneeIds"].ToString());
            // The id is parsed and turned back into a string before the lookup, so "007" is looked
            // up as "7".
            if (GlobalSession.GroupsList.Contains(groupId.ToString()))
            {
                if (objTypeId == objIboReqTypeId) RequestCount++;
                else if (objTypeId == objProblemTypeId) ProblemCount++;
                else if (objTypeId == objChangeTypeId) CangeCount++;
            }
            //My owned Requests
            long requestedById = long.Parse(row["CreatedByID"].ToString());
            // GlobalSession.UserId is parsed on every row, so it must hold a numeric string here.
            if (requestedById == long.Parse(GlobalSession.UserId.ToString()))
            {
                if (objTypeId == objIboReqTypeId) RequestCount1++;
                else if (objTypeId == objProblemTypeId) ProblemCount1++;
                else if (objTypeId == objChangeTypeId) CangeCount1++;
            }
            //My Tasks
            long addId = long.Parse(row["AdditionalAssignees"].ToString());
            if (addId == long.Parse(GlobalSession.UserId.ToString()))
            {
                if (objTypeId == objIboReqTypeId) RequestCount2++;
                else if (objTypeId == objProblemTypeId) ProblemCount2++;
                else if (objTypeId == objChangeTypeId) CangeCount2++;
            }

            //My Change Approvals
            if (Convert.ToString(row["ChangeApprovalStage"]) != "" && row["ApprovalAssignedto_ID"].ToString() != "")
            {
                // These three values are parsed only after the stage and assignee checks, but
                // ApprovalStatus_ID must still be numeric at that point.
                long apprAssignId = long.Parse(row["ApprovalAssignedto_ID"].ToString());
                long apprlvlno = long.Parse(row["ChangeApprovalStage"].ToString());
                long apprStatusId = long.Parse(row["ApprovalStatus_ID"].ToString());
                if (GlobalSession.GroupsList.Contains(apprAssignId.ToString()))
                {
                    // A row counts as an approval only when its approval stage number equals
                    // ApprovalStatus_ID.
                    if (apprlvlno == apprStatusId)
                    {
                        if (objTypeId == objIboReqTypeId) RequestCount3++;
                        else if (objTypeId == objProblemTypeId) ProblemCount3++;
                        else if (objTypeId == objChangeTypeId) CangeCount3++;
                    }
                }
            }
            //My Assigned Problems
            long solutionProviderId = long.Parse(row["SolutionProvider_ID"].ToString());
            // Both this block and the next test the user's groups against SolutionProvider_ID.
            if (GlobalSession.GroupsList.Contains(solutionProviderId.ToString()))
            {
                if (objTypeId == objIboReqTypeId) RequestCount4++;
                else if (objTypeId == objProblemTypeId) ProblemCount4++;
                else if (objTypeId == objChangeTypeId) CangeCount4++;
            }
            //my Assigned Changes
            if (GlobalSession.GroupsList.Contains(solutionProviderId.ToString()))
            {

                if (objTypeId == objIboReqTypeId) RequestCount5++;
                else if (objTypeId == objProblemTypeId) ProblemCount5++;
                else if (objTypeId == objChangeTypeId) CangeCount5++;
            }

        }
        // Only some of the counters reach the page. lbMyAssgnReq2 shows the problem count from the
        // solution-provider block, and lbMyAssgnProblem2 shows its change count.
        lbMyAssgnReq.Text = RequestCount.ToString();
        lbMyAssgnProblem.Text = ProblemCount.ToString();
        lbMyAssgnChg.Text = CangeCount.ToString();
        lbMyOwnedReq.Text = RequestCount1.ToString();
        lbMyTask.Text = RequestCount2.ToString();
        lbMyChgAppr.Text = CangeCount3.ToString();
        lbMyAssgnReq2.Text = ProblemCount4.ToString();
        lbMyAssgnProblem2.Text = CangeCount5.ToString();

        ObjectTypePercentage(RequestCount, ProblemCount, CangeCount);
    }
    #endregion
    /// <summary>
    /// CurrentDateTime is in whole seconds, as produced by GetSummaryLink, and is passed on to
    /// IsMissedResponseRequest. Requests and problems are counted in separate loops that follow the
    /// same steps, but each compares against its own set of status constants.
    /// </summary>
    protected void DisplayGlobalSummary(long CurrentDateTime)
    {
        long AllopenReq = 0;
        long AllopenProblem = 0;
        long RequestUnassigned = 0;
        long HoldCount = 0;
        long HoldProblemCount = 0;
        long RequestL1 = 0;
        long RequestL2 = 0;
        long ProblymneL1 = 0;
        long ProblymneL2 = 0;
        long missedcount = 0;
        long AllopenReq1 = 0;
        long AllopenProblem1 = 0;
        long ProblemUnassigned = 0;
        long HoldCount1 = 0;
        long HoldProblemCount1 = 0;
        long RequestL11 = 0;
        long RequestL21 = 0;
        long ProblymneL11 = 0;
        long ProblymneL21 = 0;
        long missedcount1 = 0;
        long outageCount = 0;

        // Every row in both tables needs numeric ID, CurrentStatus_ID, CreatedByID,
        // AdditionalAssignees and WorkLevel values, or long.Parse throws.
        DataTable objGlobRqRows = arDataSourceHandler.GlobalSummaryRq();
        DataTable objGlobpRows = arDataSourceHandler.GlobalSummaryProb();
        GetDBConstants DBConstants = new GetDBConstants();

        long RequestSuspendedStatus = DBConstants.IntIbRequestSuspendedStatus;
        long ProblemSuspendedStatus = DBConstants.IntProblemSuspendedStatus;

        long RequestClosedStatus = DBConstants.IntIbRequestClosedStatus;
        long ProblemClosedStatus = DBConstants.IntProblemClosedStatus;

        long RequestResolvedStatus = DBConstants.IntIbRequestResolvedStatus;
        long ProblemResolvedStatus = DBConstants.IntProblemResolvedStatus;

        long RequestCanceledStatus = DBConstants.IntIbRequestCanceledStatus;
        long ProblemCanceledStatus = DBConstants.IntProblemCanceledStatus;
        
        long OutageOpenStatus = DBConstants.IntOutageOpenStatus;
        long OutageInprogressStatus = DBConstants.IntOutageInprogressStatus;
        long OutageReOpenStatus = DBConstants.IntOutageReOpenStatus;

        #region Global Summary Request

        foreach (DataRow row in objGlobRqRows.Rows)
        {
            long id = long.Parse(row["ID"].ToString());
            long statusId = long.Parse(row["CurrentStatus_ID"].ToString());
            long requestedById = long.Parse(row["CreatedByID"].ToString());
            long addId = long.Parse(row["AdditionalAssignees"].ToString());
            // Any row linked to an outage is counted, whatever its status. This counter is shared
            // by the request and problem loops.
            if (!(row["AppliesTo_OutageId"] is DBNull))
                outageCount++;

            // A request counts as open only when its status matches none of the seven excluded
            // statuses, which include the three outage statuses.
            if (statusId != RequestSuspendedStatus &&
                statusId != RequestClosedStatus &&
                statusId != RequestResolvedStatus &&
                statusId != RequestCanceledStatus &&
                statusId != OutageOpenStatus &&
                statusId != OutageInprogressStatus &&
                statusId != OutageReOpenStatus
                )
            {
                AllopenReq++;
                // Only open requests can count as unassigned, and the assignee value must be
                // exactly "-1".
                if (IsUnassigned(row["AsigneeIds"].ToString()))
                {
                    RequestUnassigned++;
                }

            }

            if (IsHoldInRequest(row["Status_Name"].ToString()))
            {
                HoldCount++;
            }
            // Work levels other than 1 or 2 add to neither level counter.
            long level = long.Parse(row["WorkLevel"].ToString());
            if (level == 1)
            {
                RequestL1++;
            }
            else if (level == 2)
            {
                RequestL2++;
            }
            // AsigneeIds must be empty or numeric, because the helper methods call long.Parse on
            // any non-empty value.
            string asignId = row["AsigneeIds"].ToString();
            if (IsMyRequestToSolve(asignId))
            {
                AllopenReq1++;
            }
            if (IsMyRequestToResolution(asignId) && level == 1)
            {
                RequestL11++;
            }
            if (IsMyRequestToResolution(asignId) && level == 2)
            {
                RequestL21++;
            }
            if (IsMyassignedRequestIsOnHold(row["Status_Name"].ToString(), asignId))
            {
                HoldCount1++;
            }
            // The missed check runs only when Closed_Time is non-empty, and it then needs a
            // Resolved_Time that Convert.ToDateTime can parse.
            if (row["Closed_Time"].ToString() != "")
            {
                if (IsMissedResponseRequest(Convert.ToDateTime(row["Resolved_Time"].ToString()), CurrentDateTime))
                {
                    missedcount++;
                }
            }
        }
        #endregion     

        #region Global Summary Problem

        foreach (DataRow row in objGlobpRows.Rows)
        {
            long id = long.Parse(row["ID"].ToString());
            long statusId = long.Parse(row["CurrentStatus_ID"].ToString());
            long requestedById = long.Parse(row["CreatedByID"].ToString());
            long addId = long.Parse(row["AdditionalAssignees"].ToString());
            if (!(row["AppliesTo_OutageId"] is DBNull))
                outageCount++;

            // Problems use the four problem statuses only, with no outage statuses excluded.
            if (statusId != ProblemSuspendedStatus &&
                 statusId != ProblemClosedStatus &&
                 statusId != ProblemResolvedStatus &&
                 statusId != ProblemCanceledStatus
                )
            {
                AllopenProblem++;
                if (IsUnassigned(row["AsigneeIds"].ToString()))
                {
                    // Unassigned problems have their own counter, shown in lbUnAssgnReq2.
                    ProblemUnassigned++;
                }

            }

            if (IsHoldInRequest(row["Status_Name"].ToString()))
            {
                HoldProblemCount++;
            }

            long level = long.Parse(row["WorkLevel"].ToString());
            if (level == 1)
            {
                ProblymneL1++;
            }
            else if (level == 2)
            {
                ProblymneL2++;
            }

            string asignId = row["AsigneeIds"].ToString();

            if (IsMyRequestToSolve(asignId))
            {
                AllopenProblem1++;
            }
            if (IsMyRequestToResolution(asignId) && level == 1)
            {
                ProblymneL11++;
            }
            if (IsMyRequestToResolution(asignId) && level == 2)
            {
                ProblymneL21++;
            }
            if (IsMyassignedRequestIsOnHold(row["Status_Name"].ToString(), asignId))
            {
                HoldProblemCount1++;
            }
            if (row["Closed_Time"].ToString() != "")
            {
                if (IsMissedResponseRequest(Convert.ToDateTime(row["Resolved_Time"].ToString()), CurrentDateTime))
                {
                    missedcount1++;
                }
            }
        }

        #endregion

        #region "Display values"
        // Each label is paired with a link to the shared list page, where the Key value picks the
        // list to show.
        lbAllOpenReq.Text = AllopenReq.ToString();
        hlAllOpenReq.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=102";
        objTypeallopenReqId = "1";

        // This value counts unassigned requests only.
        lbUnAssgnReq.Text = RequestUnassigned.ToString();
        hlUnAssgnReq.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=104";
        objTypeunassignedReqId = "1";

        lbMissResp.Text = missedcount.ToString();
        hlMissResp.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=108";
        objTypeMissedRespId = "1";

        lbOnHoldReq.Text = HoldCount.ToString();
        hlOnHoldReq.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=105";
        objTypeHoldReqId = "1";

        lbReqL1.Text = RequestL1.ToString();
        hlReqL1.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=106";
        objTypeRequestL1 = "1";

        lbReqL2.Text = RequestL2.ToString();
        hlReqL2.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=107";
        objTypeRequestL2 = "1";

        lbAllOpenReq2.Text = AllopenProblem.ToString();
        hlAllOpenReq2.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=112";
        objTypeallopenProblemId = "1";

        lbUnAssgnReq2.Text = ProblemUnassigned.ToString();
        hlUnAssgnReq2.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=114";
        objTypeunassignedReqId = "1";

        lbMissResp2.Text = missedcount1.ToString();
        hlMissResp2.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=118";
        objTypeMissedRespId = "1";

        // This label shows HoldProblemCount1, which counts on-hold problems assigned to the user's
        // groups, while HoldProblemCount stays off the page.
        lbOnHoldProblem.Text = HoldProblemCount1.ToString();
        hlOnHoldProblem.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=115";
        objTypeOnHoldProblemId = "1";

        lbProblemL1.Text = ProblymneL1.ToString();
        hlProblemL1.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=116";
        objTypeProblemL1 = "1";

        lbProblemL2.Text = ProblymneL2.ToString();
        hlProblemL2.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=117";
        objTypeProblemL2 = "1";

        // Shows the outage count taken from both tables together.
        lbOutSLA.Text = outageCount.ToString();
        hlOutSLA.NavigateUrl = "DashBoard_Objects_and_WorkItems.aspx?TextID=DASHBOARD_LIST&Key=120";
        objTypeOutageSLAId = "1"; 

        #endregion
    }

    #region "Summary Labelif"
    /// <summary>
    /// Matches only the exact string "-1". An empty assignee does not count as unassigned here.
    /// </summary>
    private bool IsUnassigned(string TempFirstassignee)
    {
        if (TempFirstassignee == "-1")
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The status name must match "OnHold" exactly, so case and spacing matter.
    /// </summary>
    private bool IsHoldInRequest(string Name)
    {
        if (Name == "OnHold")
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// An empty string returns false without parsing. A non-empty value that is not numeric throws
    /// FormatException.
    /// </summary>
    private bool IsMyRequestToResolution(string TempFirstassignee)
    {
        if (TempFirstassignee.Length > 0)
        {
            long id = long.Parse(TempFirstassignee);
            if (GlobalSession.GroupsList.Contains(id.ToString()))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Needs both an exact "OnHold" status and an assignee found in the user's groups.
    /// </summary>
    private bool IsMyassignedRequestIsOnHold(string Name, string TempFirstassignee)
    {
        if (Name == "OnHold" && IsMyRequestToResolution(TempFirstassignee) == true)
        {
                return true;
        }
        return false;
    }

    /// <summary>
    /// Has the same body as IsMyRequestToResolution, so the two always agree for the same input.
    /// </summary>
    private bool IsMyRequestToSolve(string TempFirstassignee)
    {
        if (TempFirstassignee.Length > 0)
        {
            long id = long.Parse(TempFirstassignee);
            if (GlobalSession.GroupsList.Contains(id.ToString()))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns true when the resolve time, in whole seconds, is strictly earlier than
    /// CurrentDateTime.
    /// </summary>
    private bool IsMissedResponseRequest(DateTime ResolveTime, long CurrentDateTime)
    {
        if (ResolveTime != null)
        {
            // A DateTime tick is 100 nanoseconds, so dividing by 10,000,000 gives whole seconds,
            // which matches the units used in GetSummaryLink.
            long ticks = ResolveTime.Ticks / 10000000;
            if (ticks < CurrentDateTime)
            {
                return true;
            }
        }
        return false;
    }  
    #endregion

    #region "Summary Link"
    /// <summary>
    /// Called from Page_Load only after the session checks pass.
    /// </summary>
    private void GetSummaryLink()
    {
        DateTime dtCurTime = DateTime.Now;
        // Whole seconds of local time, so sub-second differences are dropped before the
        // missed-response comparison.
        long currentDateTime = dtCurTime.Ticks / 10000000;
        // The personal summary runs first, then the global one. Both read GlobalSession and fill
        // separate labels.
        DisplayPesonalSummary();
        DisplayGlobalSummary(currentDateTime);
    }
    #endregion
}
