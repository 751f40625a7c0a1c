using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of EReqChgStatus.aspx that its code-behind (028 EReqChgStatus.aspx.cs) uses and that
/// no designer file declares.
/// </summary>
public partial class EReqChgStatus
{
    protected Label lbTTL;
    protected WebDropDown ddStatus;
    protected Label lbMsg;
    protected Label lbSurveyMsg;
    protected WebDatePicker datePicker;
    protected WebDialogWindow dialogMsg;
    protected WebDialogWindow dialogSurvey;
    protected TextBox sys_eusernameH;
    protected TextBox sys_asset_locationH;
    protected TextBox sys_usernameH;
    protected TextBox sys_actiontype_idH;
    protected TextBox sys_request_idH;
}
