using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

/// <summary>
/// The controls of ReportLayoutChart.aspx (021) that its code-behind uses and that no designer file
/// declares, and the page name it logs under.
/// </summary>
public partial class ReportLayoutChart
{
    protected TextBox textWidth, textHeight, textLeft, textTop, textGrpbyCaption, textTotalCaption;
    protected TextBox textGlobalH, textFormH, textReqClassH, textEleH, textFieldH, textQukInfoH, textRessetH, textBrandH;
    protected WebDialogWindow dialogInfo;
    protected Label lbInfo;

    protected string PgName
    {
        get { return System.IO.Path.GetFileName(Request.Path); }
    }
}
