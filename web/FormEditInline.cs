/// <summary>
/// The controls of FormEditInline.aspx (005's code-behind names them; its markup and designer are in
/// no file, so web/FormEditInline.aspx is written from them).
/// </summary>
public partial class FormEditInline
{
    /// <summary>
    /// ASP.NET assigns each field the control in the page markup whose ID equals the field's name.
    /// If a field and its ID stop matching, that field stays null.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    /// <summary>
    /// These six boxes use the names that FormEditFilter gives to the boxes it fills from the
    /// searchform, form, reqclass, element, quickinfo and resultset query values.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textSrchFormH;
    protected global::System.Web.UI.WebControls.TextBox textFormH;
    protected global::System.Web.UI.WebControls.TextBox textReqClassH;
    protected global::System.Web.UI.WebControls.TextBox textEleH;
    protected global::System.Web.UI.WebControls.TextBox textQukInfoH;
    protected global::System.Web.UI.WebControls.TextBox textRessetH;
    protected global::System.Web.UI.WebControls.TextBox textLeft;
    protected global::System.Web.UI.WebControls.TextBox textTop;
    protected global::System.Web.UI.WebControls.TextBox textInd;
    protected global::System.Web.UI.WebControls.TextBox textSize;
    protected global::System.Web.UI.WebControls.TextBox textWidth;
    protected global::System.Web.UI.WebControls.TextBox textHeight;
    /// <summary>
    /// These drop-downs are Infragistics WebDropDown controls, so the page needs that library
    /// referenced.
    /// </summary>
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFont;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddFontSize;
    protected global::System.Web.UI.WebControls.ImageButton imgDel;
    protected global::System.Web.UI.WebControls.ImageButton imgBack;
    protected global::System.Web.UI.WebControls.ImageButton imgSave;
}
