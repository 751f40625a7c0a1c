/// <summary>
/// LibPriority's check that no changes still carry a priority ([change].sys_change_priority).
/// </summary>
public static class HQ_WS_ProjDA
{
    public static string ChkPriorityIdExist(string strConn, string strPriorityId)
    {
        return DARegion.CountWhere(strConn, "change", "sys_change_priority", strPriorityId);
    }
}
