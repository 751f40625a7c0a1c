/// <summary>
/// The controls of FormEditImageBrowser.aspx (030's markup) that its code-behind uses; the part has
/// no designer file.
/// </summary>
public partial class FormEditImageBrowser
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::Telerik.Web.UI.RadFileExplorer fileImg;
}
