// Stand-in for the web schedule's dialog kit (not served here): the base page of the reminder
// dialog (WebSchedule/Reminder.aspx), its multi-column list and the time combo box of the
// appointment form. The dialog's script (ig_reminderDialog.js) fills and drives them on the client.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Forms
{
    /// <summary>The reminder dialog: the controls its precompiled page builds; no server handlers.</summary>
    public class Reminder : Page
    {
        protected HtmlHead HEAD1;
        protected HtmlGenericControl Subject;
        protected HtmlGenericControl TimeLabel;
        protected HtmlGenericControl Time;
        protected HtmlGenericControl LocationLabel;
        protected HtmlGenericControl ClickSnoozeLabel;
        protected HtmlTableCell SubjectHeaderLabel;
        protected HtmlTableCell DueInHeaderLable;
        protected MCListBox MCL1;
        protected HtmlInputButton DismissAll;
        protected HtmlInputButton OpenItem;
        protected HtmlInputButton Dismiss;
        protected HtmlInputButton Snooze;
        protected HtmlInputButton CloseButton;
        protected HtmlGenericControl fiveMinutesOption;
        protected HtmlGenericControl tenMinutesOption;
        protected HtmlGenericControl fifteenMinutesOption;
        protected HtmlGenericControl oneHourOption;
        protected HtmlGenericControl twoHoursOption;
        protected HtmlGenericControl fourHoursOption;
        protected HtmlGenericControl eightHoursOption;
        protected HtmlGenericControl oneDayOption;
        protected HtmlGenericControl twoDaysOption;
        protected HtmlGenericControl threeDaysOption;
        protected HtmlGenericControl oneWeekOption;
        protected HtmlGenericControl twoWeeksOption;
        protected HtmlForm Form1;

        /// <summary>
        /// The page's literals lie in a string resource that the build lacks: they stay empty.
        /// </summary>
        public new object ReadStringResource()
        {
            return null;
        }
    }

    /// <summary>The list of due reminders: an empty list box the dialog's script fills.</summary>
    public class MCListBox : WebControl
    {
        public MCListBox() : base(HtmlTextWriterTag.Div) { }
    }

    /// <summary>A time box with its choices; the appointment form's script fills and reads it.</summary>
    public class ComboBox : WebControl
    {
        public ComboBox() : base(HtmlTextWriterTag.Select) { }
    }
}
