using System.Collections;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of SrchReq.aspx (009's precompiled srchreq_aspx, on Analyst.master; the analyst
/// menu's "Search"): the request search (SrchForm) on the search form "request"; what it finds is
/// listed in UserRequest.aspx?filter=search (RequestDA.GetReqSrch). The hidden boxes keep the
/// pickers' values for the page's head script; strReqClass (the query's reqclass) goes to the
/// request type picker.
/// </summary>
public class Analyst_SrchReq : SrchForm
{
    protected TextBox textChgAllowed;
    protected TextBox sys_eusernameH, sys_asset_idH, sys_asset_locationH, sys_siteidH, sys_solution_idH,
        sys_requesttype_idH, sys_ownedbyH, sys_requestparent_idH;

    protected string strReqClass = "";
    protected string strReqLinkType = "";

    protected override string FormName { get { return "request"; } }
    protected override string SessionKey { get { return "SrchReq"; } }
    protected override string ListPage { get { return "UserRequest.aspx"; } }
    protected override string ItemTerm { get { return "{{request}}"; } }

    protected override string[] DefaultFields
    {
        get
        {
            return new string[] { "{{request}} ID", "sys_request_id", "{{enduser}}", "sys_eusername", "{{requesttype}}", "sys_requesttype_id",
                "Assigned To", "sys_assignedto", "Summary", "sys_problemsummary", "Date", "sys_requestdate" };
        }
    }

    protected override void OnLoad(System.EventArgs e)
    {
        strReqClass = LayUtil.GetQueryString(Request, "reqclass");
        base.OnLoad(e);
    }

    protected override DataSet Search(Hashtable htSrch)
    {
        return RequestDA.GetReqSrch(htSrch);
    }
}
