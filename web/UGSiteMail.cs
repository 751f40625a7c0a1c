/*
 * Declares the server controls that the UGSiteMail.aspx code-behind uses: boxes and checkboxes for
 * the incoming and outgoing mail accounts, each with a test link, a polling box, a save button and
 * two dialogs.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of UGSiteMail.aspx (web/UGSiteMail.aspx: 009's code-behind came with no markup).
/// </summary>
public partial class UGSiteMail : System.Web.SessionState.IRequiresSessionState
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected TextBox textPop3Server;
    protected TextBox textPop3Port;
    protected TextBox textPop3Account;
    protected TextBox textPop3Pass;
    protected CheckBox checkPop3SSL;
    protected LinkButton lbTestIncoming;
    protected TextBox textSMTPServer;
    protected TextBox textSMTPPort;
    protected TextBox textSMTPUser;
    protected TextBox textSMTPPass;
    protected TextBox textSMTPEmail;
    protected TextBox textSMTPRplyEmail;
    protected TextBox textSMTPDispName;
    protected CheckBox chkSMTPSSL;
    protected LinkButton lbTestOutgoing;
    protected TextBox tbMinutesToPoll;
    protected DropDownList ddImpEmailReq;
    protected Label lbImpEmailComm;
    protected Label lbMsg;
    protected ImageButton imgSave;
    /// <summary>
    /// dialogSendEmail holds tbToEmail and btnTestSend. dialogMsg shows its text in lbPopMsg.
    /// </summary>
    protected WebDialogWindow dialogSendEmail;
    protected TextBox tbToEmail;
    protected Button btnTestSend;
    protected WebDialogWindow dialogMsg;
    protected Label lbPopMsg;
}
