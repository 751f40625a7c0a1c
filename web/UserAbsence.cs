/// <summary>
/// The controls of UserAbsence.aspx (034's precompiled userabsence_aspx) that its code-behind (034 UserAbsence.aspx.cs) uses.
/// </summary>
public partial class UserAbsence
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::Telerik.Web.UI.RadSchedulerContextMenu SchedulerTimeSlotContextMenu;
    protected global::Telerik.Web.UI.RadScheduler RadScheduler1;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource2;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource3;
    protected global::System.Web.UI.UpdatePanel UpdatePanel111;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The page's literals lie in a string resource that the build lacks: they stay empty.
    /// </summary>
    public new object ReadStringResource()
    {
        return null;
    }
}
