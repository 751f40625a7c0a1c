/// <summary>
/// The code-behind of 002 Calendar.aspx: the analyst calendar on the data of CalendarRMD (CalendarDA),
/// whose class already loads the schedule and stores what is added, moved, deleted or dismissed.
/// </summary>
public partial class Calendar : CalendarRMD
{
}
