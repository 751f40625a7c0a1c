/*
 * Shows and edits one shared set of weekly opening and closing times, an open and a close value
 * for each of the seven days. On the first request, LoadHours copies the fourteen columns of the
 * first row from Db.GetGlobalHours into matching picker controls. On save, btnHoursSave_Click
 * reads the same fourteen controls back, packs them into a Class.Hours and hands it to
 * Db.SaveGlobalWH.
 */
using System;
using DBase;
using System.Data;
using Telerik.Web.UI;
using Infragistics.WebUI.UltraWebChart;

public partial class Admin_SysGlobalWH : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Loading only on the first request matters because a save postback must not overwrite
        // what the user typed before btnHoursSave_Click reads the controls.
        if (!IsPostBack) LoadHours();
    }
    private void LoadHours()
    {
        // Only row 0 is read, so the table must hold at least one row or Rows[0] throws.
        DataTable dt = Db.GetGlobalHours();
        tMonOpen.Value = dt.Rows[0]["MonOpen"];
        tMonClose.Value = dt.Rows[0]["MonClose"];
        tTueOpen.Value = dt.Rows[0]["TueOpen"];
        tTueClose.Value = dt.Rows[0]["TueClose"];
        tWenOpen.Value = dt.Rows[0]["WenOpen"];
        tWenClose.Value = dt.Rows[0]["WenClose"];
        tThuOpen.Value = dt.Rows[0]["ThuOpen"];
        tThuClose.Value = dt.Rows[0]["ThuClose"];
        tFriOpen.Value = dt.Rows[0]["FriOpen"];
        tFriClose.Value = dt.Rows[0]["FriClose"];
        tSatOpen.Value = dt.Rows[0]["SatOpen"];
        tSatClose.Value = dt.Rows[0]["SatClose"];
        tSunOpen.Value = dt.Rows[0]["SunOpen"];
        tSunClose.Value = dt.Rows[0]["SunClose"];
    }
    protected void btnHoursSave_Click(object sender, EventArgs e)
    {
        // A control with no value stays null, so that day's time is saved as missing. Any other
        // value goes through its string form to DateTime.Parse, which throws a FormatException on
        // text it cannot read.
        DateTime? MonOpen, MonClose, TueOpen, TueClose, WenOpen, WenClose, ThuOpen, ThuClose, FriOpen, FriClose, SatOpen, SatClose, SunOpen, SunClose;
        if (tMonOpen.Value == null) MonOpen = null; else MonOpen = DateTime.Parse(tMonOpen.Value.ToString());
        if (tMonClose.Value == null) MonClose = null; else MonClose = DateTime.Parse(tMonClose.Value.ToString());
        if (tTueOpen.Value == null) TueOpen = null; else TueOpen = DateTime.Parse(tTueOpen.Value.ToString());
        if (tTueClose.Value == null) TueClose = null; else TueClose = DateTime.Parse(tTueClose.Value.ToString());
        if (tWenOpen.Value == null) WenOpen = null; else WenOpen = DateTime.Parse(tWenOpen.Value.ToString());
        if (tWenClose.Value == null) WenClose = null; else WenClose = DateTime.Parse(tWenClose.Value.ToString());
        if (tThuOpen.Value == null) ThuOpen = null; else ThuOpen = DateTime.Parse(tThuOpen.Value.ToString());
        if (tThuClose.Value == null) ThuClose = null; else ThuClose = DateTime.Parse(tThuClose.Value.ToString());
        if (tFriOpen.Value == null) FriOpen = null; else FriOpen = DateTime.Parse(tFriOpen.Value.ToString());
        if (tFriClose.Value == null) FriClose = null; else FriClose = DateTime.Parse(tFriClose.Value.ToString());
        if (tSatOpen.Value == null) SatOpen = null; else SatOpen = DateTime.Parse(tSatOpen.Value.ToString());
        if (tSatClose.Value == null) SatClose = null; else SatClose = DateTime.Parse(tSatClose.Value.ToString());
        if (tSunOpen.Value == null) SunOpen = null; else SunOpen = DateTime.Parse(tSunOpen.Value.ToString());
        if (tSunClose.Value == null) SunClose = null; else SunClose = DateTime.Parse(tSunClose.Value.ToString());
        // Arguments go Monday to Sunday, open before close, in the same order as the columns read
        // in LoadHours.
        Class.Hours hOpen = new Class.Hours(MonOpen, MonClose, TueOpen, TueClose, WenOpen, WenClose, ThuOpen, ThuClose, FriOpen, FriClose, SatOpen, SatClose, SunOpen, SunClose);
        Db.SaveGlobalWH(hOpen);
        // The message is set only when SaveGlobalWH returns without throwing.
        lbHoursMsg.Text = "Default hours successfully saved!";
    }
}
