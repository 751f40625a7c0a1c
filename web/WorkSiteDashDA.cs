/// <summary>
/// LibPriority's check that no problems still carry a priority ([problem].sys_priority).
/// </summary>
public static class WorkSiteDashDA
{
    public static string ChkPriorityIdExist(string strConn, string strPriorityId)
    {
        return DARegion.CountWhere(strConn, "problem", "sys_priority", strPriorityId);
    }
}
