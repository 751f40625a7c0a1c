/// <summary>
/// The controls of ProblemCost.aspx (033) that its code-behind uses; the part has no designer file.
/// </summary>
public partial class ProblemCost
{
    /// <summary>
    /// Every type here is written with global:: so that name lookup starts at the root namespace. A
    /// nearer type or namespace called System, Infragistics or Web therefore cannot capture these
    /// names. ASP.NET sets each field from the markup control whose ID matches the field's name.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.HyperLink hlCostAdd;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    protected global::System.Web.UI.WebControls.Label LabelNoRecord;
    /// <summary>
    /// The four lbsys_cost_ fields are declared as HyperLinks, not Labels.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink lbsys_cost_id;
    protected global::System.Web.UI.WebControls.HyperLink lbsys_cost_date;
    protected global::System.Web.UI.WebControls.HyperLink lbsys_cost_description;
    protected global::System.Web.UI.WebControls.HyperLink lbsys_cost_value;
    protected global::System.Web.UI.WebControls.ImageButton btnDelPre;
    protected global::System.Web.UI.WebControls.Label lbCostTotal;
    /// <summary>
    /// dialogDelConfirm and dialogHidden are Infragistics WebDialogWindow controls; the lbDelMSG
    /// and btnDel controls follow the first one.
    /// </summary>
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    /// <summary>
    /// These are plain TextBoxes, declared the same way as the others.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox textOP;
    protected global::System.Web.UI.WebControls.TextBox textIDH;
}
