/*
 * Declares the purge page's server controls as protected fields of the partial page class, so its
 * other half can reach them by name. Each field name must match the ID of a control in the markup,
 * or that field stays null when the page runs.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of UtlPurge.aspx (010) that its code-behind (010 UtlPurge.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class Admin_UtlPurge : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    /// <summary>
    /// The request block sets the pattern that the problem and change blocks repeat: a RadioButton,
    /// then a before-date option with its Label and WebDatePicker, an all-closed option with a
    /// Label, and a specific option with its Label and TextBox.
    /// </summary>
    protected RadioButton radioReq;
    protected RadioButton radioReqBef;
    protected Label lbDelCloseReqBef;
    protected WebDatePicker dateDelReqBef;
    protected RadioButton radioReqAllClosed;
    protected Label Label1;
    protected RadioButton radioReqSpeific;
    protected Label lbReqSpecific;
    protected TextBox textReqSpecific;
    protected PlaceHolder phProChg;
    protected RadioButton radioProblem;
    protected RadioButton radioProblemBef;
    protected Label Label6;
    protected WebDatePicker dateDelProblemBef;
    protected RadioButton radioProblemAllClosed;
    protected Label Label7;
    protected RadioButton radioProblemSpeific;
    protected Label Label8;
    protected TextBox textProblemSpecific;
    protected RadioButton radioChg;
    protected RadioButton radioChgBef;
    protected Label Label3;
    protected WebDatePicker dateDelChgBef;
    protected RadioButton radioChgAllClosed;
    protected Label Label4;
    protected RadioButton radioChgSpeific;
    protected Label Label5;
    protected TextBox textChgSpecific;
    /// <summary>
    /// The action block keeps the first half of that pattern, but its second option is
    /// radioActionAllCom and it has no specific option or TextBox.
    /// </summary>
    protected RadioButton radioAction;
    protected RadioButton radioActionBef;
    protected Label lbActionBef;
    protected WebDatePicker dateActionBef;
    protected RadioButton radioActionAllCom;
    protected Label Label2;
    protected RadioButton radioSolution;
    protected RadioButton radioEUser;
    protected Label lbMsg;
    protected ImageButton imgSave;
    protected WebDialogWindow dialogMsg;
    protected Label lbWMsg;
    protected ImageButton imgPurgeAll;
    protected ImageButton imgPurgUnLink;
}
