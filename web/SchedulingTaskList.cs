using System.Data;

/// <summary>
/// Code-behind of SchedulingTaskList.aspx (004's precompiled schedulingtasklist_aspx): the task
/// templates of the schedule ?sys_schedule_id= (reached from SchedulingTasks.aspx's Tasks column).
/// Each opens in SchedulingTaskInfo.aspx; its Dependency link shows the schedule's templates in
/// dialogSelDepend; delete (btnDel_Click) takes the template whose id the confirm put in textIDH.
/// </summary>
public class SchedulingTaskList : TaskTemplateListPage
{
    protected override string IdKey { get { return "sys_schedule_id"; } }
    protected override string InfoPage { get { return "SchedulingTaskInfo.aspx"; } }
    protected override string TitleText { get { return "{{actiontype}} Templates of Schedule "; } }

    protected override DataSet GetTemplates(string strId)
    {
        return TaskDA.GetScheduleTasks(strId);
    }

    protected override void CheckLogin()
    {
        LayUtil.CheckLoginUser(Session, Response);
    }
}
