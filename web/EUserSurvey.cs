using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of EUserSurvey.aspx (025) that its code-behind (025 eusersurvey.aspx.cs) uses and
/// that no designer file declares.
/// </summary>
public partial class EUserSurvey
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected WebDataGrid dg;
}
