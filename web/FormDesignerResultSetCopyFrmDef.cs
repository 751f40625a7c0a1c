using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.WebUI.UltraWebGrid;

/// <summary>
/// The controls of FormDesignerResultSetCopyFrmDef.aspx (024) that its code-behind uses and that no
/// designer file declares.
/// </summary>
public partial class FormDesignerResultSetCopyFrmDef
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected UpdatePanel UpdatePanel1;
    protected Label lbTTL;
    protected UltraWebGrid dgUser;
    protected Label lbMsg;
    protected ImageButton imgSave;
}
