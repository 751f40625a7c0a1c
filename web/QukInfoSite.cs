using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The controls of QukInfoSite.aspx that its code-behind (016 QukInfoSite.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class QukInfoSite
{
    protected HtmlGenericControl StyleArea;
    protected PlaceHolder phCtrls;
    protected HtmlForm form1;
}
