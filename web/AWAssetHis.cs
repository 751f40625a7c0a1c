using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of AWAssetHis.aspx that its code-behind (006 AWAssetHis.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class AWAssetHis
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected WebDataGrid dg;
}
