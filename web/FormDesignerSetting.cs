using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The controls of FormDesignerSetting.aspx (015) that its code-behind uses and that no designer
/// file declares.
/// </summary>
public partial class FormDesignerSetting
{
    protected HtmlForm form1;
    protected ScriptManager ScriptManager1;
    protected Label lbTTL;
    protected Label Label1;
    protected TextBox textPixels;
    protected Label Label2;
    protected Label lbMsg;
    protected ImageButton imgSave;
}
