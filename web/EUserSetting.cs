/*
 * Declares the controls of the EUserSetting page as protected fields of its partial class:
 * Infragistics tab, grid, drop-down and dialog windows alongside standard labels, check boxes,
 * image buttons and a hyperlink. ASP.NET's generated page class assigns each field whose name
 * matches a control ID in the markup, so a field renamed without its markup ID stays null at run
 * time.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// The controls of EUserSetting.aspx (024) that its code-behind (024 UserSetting.aspx.cs) uses and
/// that no designer file declares.
/// </summary>
public partial class EUserSetting
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebTab wtSetting;
    protected WebDataGrid dgReqClass;
    protected Label lbPrompt;
    protected CheckBox chkSiteReq;
    protected CheckBox chkDeptReq;
    protected CheckBox chkComReq;
    protected CheckBox chkAllReq;
    protected Label Label2;
    protected CheckBox chkReqClass;
    protected CheckBox chkReqAccess;
    protected Label Label1;
    protected WebDropDown ddCopyTo;
    protected ImageButton btnCopyPre;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected WebDialogWindow dialogCopyConfirm;
    protected Label lbCopyMSG;
    protected ImageButton btnCopy;
    protected WebDialogWindow dialogMsg;
    protected Label lbMsg;
}
