/// <summary>
/// LibPriority's check that no request types still carry a priority ([requesttype].sys_priority_id).
/// </summary>
public static class WorkSiteDA
{
    public static string ChkPriorityIdExist(string strConn, string strPriorityId)
    {
        return DARegion.CountWhere(strConn, "requesttype", "sys_priority_id", strPriorityId);
    }
}
