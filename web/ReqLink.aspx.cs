/*
 * Lists the problems and change requests joined to one request, whose id comes from the "Id" query
 * string, each in its own grid, and points the back link at the list page named by the "Origin"
 * query string. Page_Load builds two join queries on that id, runs them through R_Platform and
 * binds their tables. GetProblemUrl and GetChangeUrl turn a row id into a maintenance page URL
 * carrying it as PageId.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using R_BusinessObjects;

public partial class ReqLink :    System.Web.UI.Page
    {
    protected void Page_Load(object sender, EventArgs e)
        {
        R_Platform.Trace("Process Link "+ R_Platform.RequestHeader("REFERER"));
        
        int iRequestId;
        // A missing or non-numeric Id leaves iRequestId at 0, so both queries then filter on
        // request 0; being an int, only digits reach the SQL text.
        int.TryParse(R_Platform.RequestQueryString("Id"), out iRequestId);
        
        // Inner joins give one row per problem of the request, and no row when it has no link or
        // no problem.
        string szQuery = "SELECT RL.[sys_request_id],[sys_requesttitle],[sys_requestdate],[sys_requestLinkedId],"
                                  + "sys_problem_id,sys_problemsummary,sys_problempriority,sys_problemdate "
                                  + "FROM dbo.tbl_srm_requestlink RL Join dbo.tbl_sys_request R on RL.sys_request_id = R.sys_request_id "
                                  + "Join dbo.tbl_sys_problem P on RL.sys_request_id = P.sys_request_id  "
                                  + "WHERE RL.sys_request_id  = "+iRequestId;
        // Same shape, but joined to change requests, giving one row per change.
        string szChangeQuery = "SELECT RL.[sys_request_id],[sys_requesttitle],[sys_requestdate],[sys_requestLinkedId],"
                                  + "sys_change_id,sys_changesummary,sys_changedate "
                                  + "FROM dbo.tbl_srm_requestlink RL Join dbo.tbl_sys_request R on RL.sys_request_id = R.sys_request_id "
                                  + "Join dbo.tbl_pmr_changerequest C on RL.sys_request_id = C.sys_request_id  "
                                  + "WHERE RL.sys_request_id  = "+iRequestId;

        DataTable dt = new DataTable();

        R_Platform.Trace("Query Link "+ szQuery);
        dt = R_Platform.ExecuteQueryTable(szQuery.ToString(), null);

        // Only the problem result is checked; when it is null, neither grid is bound, including
        // the change grid.
        if (dt != null)
            {        
            // Each grid binds its own query: the request's problems, and its changes.
            dgProblem.DataSource = dt;   
            dgProblem.DataBind();

            dgChange.DataSource = R_Platform.ExecuteQueryTable(szChangeQuery, null);   
            dgChange.DataBind();
            }
        
        // Origin comparisons are exact and case-sensitive; any other value leaves NavigateUrl
        // unchanged.
        if (R_Platform.RequestQueryString("Origin")=="Problem")
            {
            // Only this origin passes the raw Id back, so Id=42 appends "&PageReqId=42".
            hlBack.NavigateUrl = R_Platform.GetPluginURL("ProblemList", "Problem/ProblemList") + "&PageReqId=" + R_Platform.RequestQueryString("Id");
            }
        
        if (R_Platform.RequestQueryString("Origin")=="Request")
            {
            hlBack.NavigateUrl = R_Platform.GetPluginURL("RequestList", "Request/RequestList");
            }

        if (R_Platform.RequestQueryString("Origin")=="Change")
            {
            hlBack.NavigateUrl = R_Platform.GetPluginURL("ChangeList", "Change/ChangeList");
            }
    
        }

    /// <summary>
    /// oId must not be null.
    /// </summary>
    public string GetProblemUrl(object oId)
        {  
       
         // oId.ToString() throws on null; the text becomes the PageId parameter.
         return R_Platform.GetPluginURL("ProblemMaintenance", "Problem/ProblemMaintenance", R_Common_Functions.CreateParameter("PageId",oId.ToString()) , "/Table");
        
        }

         public string GetChangeUrl(object oId)
        {  
       
         return R_Platform.GetPluginURL("ChangeMaintenance", "Change/ChangeMaintenance", R_Common_Functions.CreateParameter("PageId",oId.ToString()) , "/Table");
        
        }  
    }
