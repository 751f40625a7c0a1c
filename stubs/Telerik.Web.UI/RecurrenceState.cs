// Stand-in for Telerik.Web.UI.RecurrenceState (scheduler appointment recurrence), which the program passes but never reads.
namespace Telerik.Web.UI
{
    public enum RecurrenceState
    {
        NotRecurring,
        Master,
        Occurrence,
        Exception
    }
}
