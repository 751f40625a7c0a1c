/*
 * Declares, in one part of a partial ASP.NET page class, the server controls its code uses: dialog
 * windows, labels, an image button and a set of text boxes. ASP.NET assigns each field the control
 * whose ID matches its name while building the control tree, so code must not use the fields
 * before that.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class Analyst_ReqInfo : System.Web.UI.Page
{
    #region
    /// <summary>
    /// Protected access lets the class generated from the page markup, which derives from this one,
    /// assign these fields.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl StyleArea;
    /// <summary>
    /// The global:: prefix stops these type names from resolving against a nearer namespace named
    /// System or Infragistics.
    /// </summary>
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogTemplate;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    /// <summary>
    /// Each text box keeps its value as a string in Text, which is posted back with the form.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textChgAllowed;
    protected global::System.Web.UI.WebControls.TextBox sys_eusernameH;
    protected global::System.Web.UI.WebControls.TextBox sys_asset_idH;
    protected global::System.Web.UI.WebControls.TextBox sys_asset_locationH;
	protected global::System.Web.UI.WebControls.TextBox sys_siteidH;
    protected global::System.Web.UI.WebControls.TextBox sys_company_idH;
    protected global::System.Web.UI.WebControls.TextBox sys_solution_idH;
	protected global::System.Web.UI.WebControls.TextBox sys_requesttype_idH;
	protected global::System.Web.UI.WebControls.TextBox sys_assignedtoH;
	protected global::System.Web.UI.WebControls.TextBox sys_assignedtoanalgroupH;
	protected global::System.Web.UI.WebControls.TextBox sys_requestparent_idH;
	protected global::System.Web.UI.WebControls.TextBox sys_ownedbyH;
	protected global::System.Web.UI.WebControls.TextBox ele_tabsize;
    protected global::System.Web.UI.WebControls.TextBox textItemH;
    protected global::System.Web.UI.WebControls.TextBox textIdH;
    protected global::System.Web.UI.WebControls.TextBox textTabCIdH;
    protected global::System.Web.UI.WebControls.TextBox tbApplyMulitipleRequestTypeH;
    /// <summary>
    /// If this field is null at run time, the markup has no control with this ID.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label LabelNoRecord;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    #endregion
}
