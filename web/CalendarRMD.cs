using System.Web.UI;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.WebUI.Data;
using Infragistics.WebUI.WebSchedule;

/// <summary>
/// The controls of CalendarRMD.aspx that its code-behind (007 CalendarRMD.aspx.cs) uses and that
/// no designer file declares.
/// </summary>
public partial class CalendarRMD
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected WebCalendarView WebCalendarView1;
    protected WebDropDown ddUser;
    protected WebTab WebTab1;
    protected WebScheduleInfo sdlMain;
    protected WebScheduleGenericDataProvider sdlData;
}
