using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.GridControls;

/// <summary>
/// The controls of SelLnkReq.aspx that its code-behind (031 SelLnkReq.aspx.cs) uses and that no
/// designer file declares.
/// </summary>
public partial class SelLnkReq
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Panel pnlList;
    protected Label lbTTL;
    protected HyperLink hlDLnk;
    protected Label lbLnkReq;
    protected WebDataGrid dgResLnk;
    protected Label lbNLnkReq;
    protected WebDataGrid dgNResLnk;
    protected Panel pnlMsg;
    protected Label lbMsg;
}
