/*
 * Declares the request-status page's server controls as protected fields, so that the page's
 * code-behind (the other half of this partial class) can reach them. ASP.NET links each field to
 * the markup control whose ID matches the field name.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of LibReqStatus.aspx that its code-behind (028 LibReqStatus.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class Admin_LibReqStatus
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected ImageButton btnAddPre;
    protected WebDataGrid dgRequestStatus;
    protected WebDialogWindow dialogInfo;
    protected Label Label1;
    protected TextBox textStatus;
    protected WebDropDown ddOnStatus;
    protected WebDropDown ddAllowUser;
    protected WebDropDown ddForceColor;
    protected TextBox textFieldColor;
    /// <summary>
    /// This is the one Telerik control in the list. Every other field is an ASP.NET or Infragistics
    /// type, so the page depends on both control libraries.
    /// </summary>
    protected Telerik.Web.UI.RadColorPicker cpField;
    protected Label lbMSG;
    protected ImageButton btnUpdate;
    protected WebDialogWindow dialogSelUserAccess;
    protected WebTab tabAccess;
    protected WebDataGrid dgUserList;
    protected WebDataGrid dgGrpList;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogHidden;
    protected TextBox textOP;
    protected TextBox textStatusIDH;
}
