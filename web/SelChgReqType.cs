using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of SelChgReqType.aspx (024) that its code-behind uses and that no designer file
/// declares.
/// </summary>
public partial class SelChgReqType
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected Panel Panel1;
    protected RadTreeView treeChgReqTypes;
    protected HyperLink hlClear;
}
