using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of ReportEmail.aspx that its code-behind (016 ReportEmail.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class ReportEmail
{
    protected HtmlForm form1;
    protected TextBox textSentto;
    protected TextBox textSubject;
    protected RadEditor htmlBody;
    protected Label lbEmailMsg;
}
