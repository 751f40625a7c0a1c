using System.Collections;
using System.Data;
using System.Web.UI.WebControls;

/// <summary>
/// Code-behind of SrchChange.aspx (014's precompiled srchchange_aspx, on Analyst.master): the
/// change search (SrchForm) on the search form "change"; what it finds is listed in
/// UserChange.aspx?filter=search (ChangeDA.GetChangeSrch). The hidden boxes keep the pickers'
/// values for the page's head script.
/// </summary>
public class SrchChange : SrchForm
{
    protected TextBox sys_requestedbyH, sys_assignedtocabgroupH;

    protected override string FormName { get { return "change"; } }
    protected override string SessionKey { get { return "SrchChange"; } }
    protected override string ListPage { get { return "UserChange.aspx"; } }
    protected override string ItemTerm { get { return "change"; } }

    protected override string[] DefaultFields
    {
        get
        {
            return new string[] { "Change ID", "sys_change_id", "Requested By", "sys_requestedby", "Type", "sys_change_type",
                "Assigned To", "sys_assignedto", "Summary", "sys_change_summary", "Date", "sys_changedate" };
        }
    }

    protected override DataSet Search(Hashtable htSrch)
    {
        return ChangeDA.GetChangeSrch(htSrch);
    }
}
