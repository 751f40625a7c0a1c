/// <summary>
/// Base of the scheduler's user controls (003 Forms.AppointmentAddUC): a plain user control; the
/// dialog's script does the work on the client.
/// </summary>
public class ExpenseSchedulingUserControl : System.Web.UI.UserControl
{
}
