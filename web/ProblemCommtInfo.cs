/*
 * Declares the controls of ProblemCommtInfo.aspx so that the code-behind can reach them. ASP.NET
 * assigns each field the markup control whose ID equals the field's name, and a field with no such
 * control stays null.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of ProblemCommtInfo.aspx (015) that its code-behind uses and that no designer
/// file declares.
/// </summary>
public partial class ProblemCommtInfo
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected HyperLink hlBack;
    protected ImageButton imgSave;
    protected Label lbProblemId;
    protected TextBox textProblemId;
    protected ImageButton imgSelProblemId;
    protected Label Label1;
    protected TextBox textDate;
    protected Label Label3;
    protected TextBox textSubject;
    protected Label lbComment;
    /// <summary>
    /// This is a Telerik RadEditor, unlike the plain TextBoxes that hold the other values.
    /// </summary>
    protected RadEditor htmlComment;
    protected Label lbAuthor;
    protected TextBox textAuthor;
    protected ImageButton imgSelUser;
    protected Label lbUserNotification;
    /// <summary>
    /// This is a Telerik RadListBox from Telerik.Web.UI, and the hlSelUser link follows it.
    /// </summary>
    protected RadListBox rlbUserNotification;
    protected HyperLink hlSelUser;
    protected Label lbResGrp;
    protected TextBox textResGrp;
    protected ImageButton imgSelGrp;
    /// <summary>
    /// Both of these are Infragistics WebDialogWindow controls; lbMsg follows dialogMsg.
    /// </summary>
    protected WebDialogWindow dialogMsg;
    protected Label lbMsg;
    protected WebDialogWindow dialogHidden;
    /// <summary>
    /// These four TextBoxes end in H and are declared like the other fields, so each is null unless
    /// the markup has a control with the same ID.
    /// </summary>
    protected TextBox sys_eusernameH;
    protected TextBox sys_userH;
    protected TextBox sys_usergroupH;
    protected TextBox sys_problem_idH;
}
