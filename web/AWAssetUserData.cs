using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of AWAssetUserData.aspx that its code-behind (028 AWAssetUserData.aspx.cs) uses and
/// that no designer file declares.
/// </summary>
public partial class AWAssetUserData
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;
}
