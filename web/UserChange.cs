using System.Data;

/// <summary>
/// Code-behind of UserChange.aspx (020's precompiled userchange_aspx): the analyst's change list,
/// the request list of Analyst_UserRequest (002) over the changes: layouts "settings_changelist"
/// and "changelist_" + name, rows ChangeDA.GetChangeList of the query's filter.
/// </summary>
public class UserChange : Analyst_UserRequest
{
    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }

    protected override string SettingsId { get { return "settings_changelist"; } }
    protected override string LayoutPrefix { get { return "changelist_"; } }
    protected override string IdField { get { return "sys_change_id"; } }
    protected override string InfoUrl { get { return "ChangeInfo.aspx?sys_change_id="; } }

    protected override bool HandleCookies
    {
        get { return false; }
    }

    protected override DataSet GetList(string strFilter, string strUser)
    {
        if (strFilter == "search" && Session["SrchChange"] is System.Collections.IDictionary)
            return ChangeDA.GetChangeSrch((System.Collections.IDictionary)Session["SrchChange"]);
        return ChangeDA.GetChangeList(strFilter, strUser);
    }

    protected override string DefaultLayout()
    {
        return "<form>"
            + "<field fieldname=\"sys_change_id\" caption=\"ID\" grid=\"Y\" gridcolumn=\"1\" width=\"80\" visible=\"true\" />"
            + "<field fieldname=\"sys_changedate\" caption=\"Date\" grid=\"Y\" gridcolumn=\"2\" width=\"140\" visible=\"true\" />"
            + "<field fieldname=\"status\" caption=\"Status\" grid=\"Y\" gridcolumn=\"3\" width=\"100\" visible=\"true\" />"
            + "<field fieldname=\"sys_change_type\" caption=\"Type\" grid=\"Y\" gridcolumn=\"4\" width=\"120\" visible=\"true\" />"
            + "<field fieldname=\"sys_change_summary\" caption=\"Summary\" grid=\"Y\" gridcolumn=\"5\" width=\"200\" visible=\"true\" />"
            + "<field fieldname=\"sys_assignedto\" caption=\"Assigned To\" grid=\"Y\" gridcolumn=\"6\" width=\"120\" visible=\"true\" />"
            + "</form>";
    }
}
