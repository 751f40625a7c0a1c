public partial class ProblemCallback {
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    protected global::System.Web.UI.WebControls.Label lbTTL;
    
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;
    
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    
    protected global::System.Web.UI.WebControls.ImageButton btnDel;
    
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    
    protected global::System.Web.UI.WebControls.TextBox textOP;
    
    protected global::System.Web.UI.WebControls.TextBox textNameH;
    
    protected global::System.Web.UI.WebControls.TextBox CurSel;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
