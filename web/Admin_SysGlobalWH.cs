using Infragistics.WebUI.WebDataInput;
using System.Web.UI.WebControls;

/// <summary>
/// The controls of 033 SysGlobalWH.aspx that its code-behind uses and that no designer file declares.
/// </summary>
public partial class Admin_SysGlobalWH
{
    protected WebDateTimeEdit tMonOpen, tMonClose, tTueOpen, tTueClose, tWenOpen, tWenClose, tThuOpen, tThuClose, tFriOpen, tFriClose, tSatOpen, tSatClose, tSunOpen, tSunClose;
    protected Label lbHoursMsg;
}
