using System.Data;

/// <summary>
/// Code-behind of UserProblem.aspx (020's precompiled userproblem_aspx): the analyst's problem list.
/// It is the request list of Analyst_UserRequest (002) over the problems: its layouts are the
/// analyst's [userform] rows "settings_problemlist" and "problemlist_" + name, its rows
/// ProblemDA.GetProblemList of the query's filter.
/// </summary>
public class UserProblem : Analyst_UserRequest
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override string SettingsId { get { return "settings_problemlist"; } }
    protected override string LayoutPrefix { get { return "problemlist_"; } }
    protected override string IdField { get { return "sys_problem_id"; } }
    protected override string InfoUrl { get { return "ProblemInfo.aspx?sys_problem_id="; } }

    protected override bool HandleCookies
    {
        get { return false; }
    }

    protected override DataSet GetList(string strFilter, string strUser)
    {
        return ProblemDA.GetProblemList(strFilter, strUser);
    }

    protected override string DefaultLayout()
    {
        return "<form>"
            + "<field fieldname=\"sys_problem_id\" caption=\"ID\" grid=\"Y\" gridcolumn=\"1\" width=\"80\" visible=\"true\" />"
            + "<field fieldname=\"sys_problemdate\" caption=\"Date\" grid=\"Y\" gridcolumn=\"2\" width=\"140\" visible=\"true\" />"
            + "<field fieldname=\"status\" caption=\"Status\" grid=\"Y\" gridcolumn=\"3\" width=\"100\" visible=\"true\" />"
            + "<field fieldname=\"sys_requesttype_id\" caption=\"Type\" grid=\"Y\" gridcolumn=\"4\" width=\"120\" visible=\"true\" />"
            + "<field fieldname=\"sys_problem_summary\" caption=\"Summary\" grid=\"Y\" gridcolumn=\"5\" width=\"200\" visible=\"true\" />"
            + "<field fieldname=\"sys_assignedto\" caption=\"Assigned To\" grid=\"Y\" gridcolumn=\"6\" width=\"120\" visible=\"true\" />"
            + "</form>";
    }
}
