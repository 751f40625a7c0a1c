/*
 * Declares the server controls of an appointment form: labels, date choosers and time combo boxes
 * for start and end, and elements for reminder intervals and show-time-as choices. The class adds
 * no methods. ASP.NET fills each protected field with the control whose ID matches its name, so
 * renaming a field breaks that link.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.WebSchedule;

namespace Forms
{
    public class AppointmentAddUC : ExpenseSchedulingUserControl
    {
        protected HtmlTableCell statusText;
        protected HtmlGenericControl SubjectLabel;
        protected HtmlGenericControl LocationLabel;
        protected HtmlGenericControl recurrenceDescriptionText;
        protected HtmlGenericControl StartTimeLabel;
        protected HtmlGenericControl startdateLabel508;
        /// <summary>
        /// Start and end each use two controls, a WebDateChooser for the date and a ComboBox for
        /// the time.
        /// </summary>
        protected WebDateChooser wdcStartTime;
        protected HtmlGenericControl startTimeLabel508;
        protected ComboBox ddStartTime;
        protected HtmlGenericControl AllDayEventLabel;
        protected HtmlGenericControl EndTimeLabel;
        protected HtmlGenericControl endDateLabel508;
        protected WebDateChooser wdcEndTime;
        protected HtmlGenericControl endTimeLabel508;
        protected ComboBox ddEndTime;
        protected HtmlGenericControl ReminderLabel;
        protected HtmlGenericControl ReminderIntervalSection508;
        /// <summary>
        /// One element per reminder interval, twelve in all, from ri_zeroMin to ri_twoDays.
        /// </summary>
        protected HtmlGenericControl ri_zeroMin;
        protected HtmlGenericControl ri_fiveMin;
        protected HtmlGenericControl ri_tenMin;
        protected HtmlGenericControl ri_fifteenMin;
        protected HtmlGenericControl ri_thirtyMin;
        protected HtmlGenericControl ri_oneHour;
        protected HtmlGenericControl ri_twoHours;
        protected HtmlGenericControl ri_fourHours;
        protected HtmlGenericControl ri_eightHours;
        protected HtmlGenericControl ri_halfDay;
        protected HtmlGenericControl ri_oneDay;
        protected HtmlGenericControl ri_twoDays;
        protected HtmlGenericControl showTimeAsLabelSection508;
        /// <summary>
        /// Unlike the other labels, this is a WebControls Label rather than an HtmlGenericControl.
        /// </summary>
        protected Label ShowTimeAsLabel;
        /// <summary>
        /// Four show-time-as elements follow, one per choice.
        /// </summary>
        protected HtmlGenericControl showTimeAs_Free;
        protected HtmlGenericControl showTimeAs_Tentative;
        protected HtmlGenericControl showTimeAs_OutofOffice;
        protected HtmlGenericControl showTimeAs_Busy;
        protected HtmlGenericControl descriptionSection508;
    }
}
