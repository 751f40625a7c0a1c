/*
 * Shows the schedules in a grid and edits them through dialogs: a row's link click stores the
 * schedule id in the hidden textIDH and opens a dialog, and that dialog's save button later reads
 * the id back from textIDH. The schedule dialog turns the stored sys_schedule_desc into control
 * values. Saving rebuilds the description string from the controls and stores it along with the
 * next run time that ReportingDA.GetNextRun works out. Every handler that changes data rebinds the
 * grid so the change shows at once.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// Code-behind of SchedulingTasks.aspx (006's markup): the schedules of [schedule] (ReportingDA).
/// A row's ID or Name opens the name dialog (btnUpdName_Click renames, or adds with textOPH "Add"),
/// its Next Run Time or Scheduling opens the schedule dialog (imgSaveSchedule_Click), its Tasks icon
/// SchedulingTaskList.aspx, its delete icon the confirm (btnDel_Click). The schedule is kept in
/// sys_schedule_desc as "D;start date;time;n" (every n days), "W;start date;time;n;days" (every n
/// weeks on the days flagged 1 in Mon..Sun) or "M;start date;time;day" (that day of each month),
/// and sys_nextruntime is its next run from now (ReportingDA.GetNextRun).
/// </summary>
public partial class SchedulingTasks : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDataGrid dg;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogScheduleName;
    protected Label Label2;
    protected TextBox textName;
    protected Label lbMsg;
    protected ImageButton btnUpdName;
    protected WebDialogWindow dialogSchedule;
    protected Label lbScheduleText;
    protected Label Label14;
    protected WebDatePicker dateFrom;
    protected RadioButton radioDaily;
    protected Label Label4;
    protected WebDateTimeEditor timeDaily;
    protected Label Label6;
    protected WebNumericEditor nDaily;
    protected Label Label8;
    protected RadioButton radioWeekly;
    protected Label Label11;
    protected WebDateTimeEditor timeWeekly;
    protected Label Label12;
    protected WebNumericEditor nWeekly;
    protected Label Label13;
    protected CheckBox chkMon;
    protected CheckBox chkTue;
    protected CheckBox chkWed;
    protected CheckBox chkThu;
    protected CheckBox chkFri;
    protected CheckBox chkSat;
    protected CheckBox chkSun;
    protected RadioButton radioMonthly;
    protected Label Label7;
    protected WebDateTimeEditor timeMonthly;
    protected Label Label9;
    protected WebNumericEditor nMonthly;
    protected Label Label10;
    protected Label Label5;
    protected ImageButton imgSaveSchedule;
    protected WebDialogWindow dialogMsg;
    protected Label Label3;
    protected WebDialogWindow dialogHidden;
    protected TextBox textIDH;
    protected TextBox textOPH;

    /// <summary>
    /// The order Mon..Sun matches both the checkbox arrays below and the positions of the day flags
    /// in a weekly description, so flag i names DayNames[i].
    /// </summary>
    private static readonly string[] DayNames = { "Mon", "Tue", "Wed", "Thu", "Fri", "Sat", "Sun" };

    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginUser(Session, Response);
        if (!IsPostBack)
        {
            lbTTL.Text = "Schedules";
            dialogDelConfirm.WindowState = DialogWindowState.Hidden;
            dialogScheduleName.WindowState = DialogWindowState.Hidden;
            dialogSchedule.WindowState = DialogWindowState.Hidden;
            dialogMsg.WindowState = DialogWindowState.Hidden;
            LayUtil.SetFont(form1, Application);
        }
        // Runs on every load, postbacks included, so the grid has its rows before any event
        // handler runs; handlers that save bind it again afterwards.
        BindGrid();
    }

    private void BindGrid()
    {
        dg.ClearDataSource();
        dg.DataSource = ReportingDA.GetSchedules();
        dg.DataBind();
    }

    private void ShowMsg(string strMsg)
    {
        Label3.Text = strMsg;
        dialogMsg.WindowState = DialogWindowState.Normal;
    }

    public string GetURL(object objScheduleId)
    {
        return "SchedulingTaskList.aspx?sys_schedule_id=" + Server.UrlEncode(Convert.ToString(objScheduleId));
    }

    /// <summary>
    /// Returns null when fewer than four ';' parts exist (an empty description gives one part), and
    /// callers treat null as not scheduled; a fifth part, the weekly day flags, is kept.
    /// </summary>
    private static string[] Split(object objDesc)
    {
        string[] parts = Convert.ToString(objDesc).Split(';');
        return parts.Length >= 4 ? parts : null;
    }

    /// <summary>
    /// The schedule in words, from sys_schedule_desc.
    /// </summary>
    public string GetSchedule(object objDesc)
    {
        string[] parts = Split(objDesc);
        if (parts == null)
            return "Not scheduled";
        // For example, "W;<start>;08:00:00;2;1010000" reads "Every 2 week(s) on Mon, Wed at
        // 08:00:00, starting <start>".
        string strAt = " at " + parts[2] + ", starting " + parts[1];
        switch (parts[0])
        {
            case "D":
                return "Every " + parts[3] + " day(s)" + strAt;
            case "W":
                string strDays = "";
                // Stops at seven flags or at the end of the flag string, so a short or missing
                // flag part never indexes past its end; any character but '1' counts as off.
                for (int i = 0; i < 7 && parts.Length > 4 && i < parts[4].Length; i++)
                    if (parts[4][i] == '1')
                        strDays += (strDays == "" ? "" : ", ") + DayNames[i];
                return "Every " + parts[3] + " week(s) on " + (strDays == "" ? "no day" : strDays) + strAt;
            case "M":
                return "Day " + parts[3] + " of every month" + strAt;
        }
        // A type letter other than D, W or M also ends up as "Not scheduled".
        return "Not scheduled";
    }

    protected void btnEditPre_Click(object sender, EventArgs e)
    {
        // The grid row's link carries the schedule id in CommandArgument.
        string strId = ((LinkButton)sender).CommandArgument;
        textIDH.Text = strId;
        // Marks the name dialog as a rename, so btnUpdName_Click calls UpdScheduleName rather than
        // InsSchedule.
        textOPH.Text = "Update";
        textName.Text = "";
        lbMsg.Text = "";
        DataSet ds = ReportingDA.GetReportScheduleById(strId);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            textName.Text = ds.Tables[0].Rows[0]["sys_schedule_name"].ToString();
        dialogScheduleName.WindowState = DialogWindowState.Normal;
    }

    protected void btnUpdName_Click(object sender, ImageClickEventArgs e)
    {
        string strName = textName.Text.Trim();
        // A blank name, or one of spaces only, saves nothing and leaves the dialog open showing
        // the message.
        if (strName == "")
        {
            lbMsg.Text = "Please enter a name.";
            dialogScheduleName.WindowState = DialogWindowState.Normal;
            return;
        }
        bool bOk = textOPH.Text == "Add" ? ReportingDA.InsSchedule(strName) : ReportingDA.UpdScheduleName(textIDH.Text, strName);
        dialogScheduleName.WindowState = DialogWindowState.Hidden;
        if (!bOk)
            ShowMsg("Failed to save.");
        BindGrid();
    }

    protected void btnSchedulingClick(object sender, EventArgs e)
    {
        string strId = ((LinkButton)sender).CommandArgument;
        textIDH.Text = strId;
        DataSet ds = ReportingDA.GetReportScheduleById(strId);
        string strDesc = "";
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            lbScheduleText.Text = Server.HtmlEncode(ds.Tables[0].Rows[0]["sys_schedule_name"].ToString());
            strDesc = ds.Tables[0].Rows[0]["sys_schedule_desc"].ToString();
        }
        // When no row is found, strDesc stays "", Split gives null, and the dialog opens on daily,
        // today, midnight, every 1.
        string[] parts = Split(strDesc);
        DateTime dtStart = DateTime.Today;
        DateTime dtTime = DateTime.Today;
        if (parts != null)
        {
            // If parsing fails, dtStart becomes DateTime.MinValue, which the start date line below
            // swaps for today.
            DateTime.TryParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtStart);
            TimeSpan ts;
            // If the time does not parse, dtTime stays at today's midnight.
            if (TimeSpan.TryParse(parts[2], CultureInfo.InvariantCulture, out ts))
                dtTime = DateTime.Today + ts;
        }
        dateFrom.Value = dtStart == DateTime.MinValue ? DateTime.Today : dtStart;
        timeDaily.Value = dtTime;
        timeWeekly.Value = dtTime;
        timeMonthly.Value = dtTime;
        // All three counters reset to 1 first, so only the editor of the stored type shows the
        // stored number.
        nDaily.Value = 1m;
        nWeekly.Value = 1m;
        nMonthly.Value = 1m;
        string strType = parts == null ? "D" : parts[0];
        radioDaily.Checked = strType == "D";
        radioWeekly.Checked = strType == "W";
        radioMonthly.Checked = strType == "M";
        WebNumericEditor nEditor = strType == "W" ? nWeekly : strType == "M" ? nMonthly : nDaily;
        if (parts != null)
            nEditor.Value = (decimal)Math.Max(1, LayUtil.GetInt(parts[3], 1));
        string strDays = parts != null && parts.Length > 4 ? parts[4] : "";
        CheckBox[] chks = { chkMon, chkTue, chkWed, chkThu, chkFri, chkSat, chkSun };
        // Box i is checked only if the flag string has '1' at position i; daily and monthly
        // descriptions have no fifth part, so all boxes clear.
        for (int i = 0; i < 7; i++)
            chks[i].Checked = i < strDays.Length && strDays[i] == '1';
        Label5.Text = "";
        dialogSchedule.WindowState = DialogWindowState.Normal;
    }

    private static int GetNumber(WebNumericEditor editor)
    {
        // An empty editor counts as 1 and values below 1 are raised to 1; Convert.ToInt32 rounds a
        // decimal to the nearest even integer, so 2.5 gives 2.
        return editor.Value == null ? 1 : Math.Max(1, Convert.ToInt32(editor.Value, CultureInfo.InvariantCulture));
    }

    private static string GetTime(WebDateTimeEditor editor)
    {
        // Written with the invariant culture as HH:mm:ss, the form that TimeSpan.TryParse reads
        // back when the dialog opens; a non-DateTime value gives "00:00:00".
        return (editor.Value is DateTime ? (DateTime)editor.Value : DateTime.Today).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
    }

    protected void imgSaveSchedule_Click(object sender, ImageClickEventArgs e)
    {
        // The yyyy-MM-dd invariant format matches the TryParseExact pattern used when the dialog
        // opens.
        string strStart = (dateFrom.Value is DateTime ? (DateTime)dateFrom.Value : DateTime.Today).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        string strDesc;
        // Weekly is checked first, then monthly; anything else, including no radio checked, saves
        // as daily. The monthly day is capped at 31.
        if (radioWeekly.Checked)
        {
            string strDays = "";
            foreach (CheckBox chk in new CheckBox[] { chkMon, chkTue, chkWed, chkThu, chkFri, chkSat, chkSun })
                strDays += chk.Checked ? "1" : "0";
            // A weekly schedule with no day set is refused, and the dialog stays open with the
            // message in Label5.
            if (strDays.IndexOf('1') < 0)
            {
                Label5.Text = "Please choose at least one day.";
                dialogSchedule.WindowState = DialogWindowState.Normal;
                return;
            }
            // For example, Mon and Fri checked, every 2 weeks at 08:30 gives
            // "W;<start>;08:30:00;2;1000100".
            strDesc = "W;" + strStart + ";" + GetTime(timeWeekly) + ";" + GetNumber(nWeekly) + ";" + strDays;
        }
        else if (radioMonthly.Checked)
            strDesc = "M;" + strStart + ";" + GetTime(timeMonthly) + ";" + Math.Min(31, GetNumber(nMonthly));
        else
            strDesc = "D;" + strStart + ";" + GetTime(timeDaily) + ";" + GetNumber(nDaily);
        // The next run is counted from the current time and saved together with the description.
        DateTime? dtNext = ReportingDA.GetNextRun(strDesc, DateTime.Now);
        bool bOk = ReportingDA.UpdScheduleDesc(textIDH.Text, strDesc, dtNext);
        dialogSchedule.WindowState = DialogWindowState.Hidden;
        if (!bOk)
            ShowMsg("Failed to save.");
        BindGrid();
    }

    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deletes the schedule whose id textIDH holds and ignores the result; the grid is rebound
        // either way.
        ReportingDA.DelSchedule(textIDH.Text);
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
        BindGrid();
    }
}
