using System.Web.UI.WebControls;
using Infragistics.Web.UI.ListControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of 035 LibEmailBody.aspx that its code-behind uses and that no designer file declares.
/// </summary>
public partial class Admin_LibEmailBody
{
    protected RadEditor htmlBody;
    protected TextBox textSubject;
    protected WebDropDown ddTables;
    protected WebDropDown ddFields;
    protected ImageButton btnSaveBody;
}
