/// <summary>
/// LibPriority's check that no tasks (actions) still carry a priority ([action].sys_actionpriority).
/// </summary>
public static class TaskGpDA
{
    public static string ChkPriorityIdExist(string strConn, string strPriorityId)
    {
        return DARegion.CountWhere(strConn, "action", "sys_actionpriority", strPriorityId);
    }
}
