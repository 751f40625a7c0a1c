public partial class SysBRInfo
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.Label lbTTL;

    protected global::System.Web.UI.WebControls.Label Label16;

    protected global::System.Web.UI.WebControls.TextBox textName;

    protected global::System.Web.UI.WebControls.Label Label6;

    protected global::System.Web.UI.WebControls.TextBox textDesc;

    protected global::System.Web.UI.WebControls.Label Label1;

    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddPriority;

    protected global::System.Web.UI.WebControls.Label Label5;

    protected global::System.Web.UI.WebControls.CheckBox chkEnabled;

    protected global::System.Web.UI.WebControls.Label Label4;

    protected global::System.Web.UI.WebControls.RadioButton radioAnd;

    protected global::System.Web.UI.WebControls.RadioButton radioOr;

    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddField;

    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddOp;

    protected global::System.Web.UI.WebControls.TextBox textValue;

    protected global::System.Web.UI.WebControls.HyperLink hlSelValue;

    protected global::System.Web.UI.WebControls.ImageButton imgAddSel;

    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgSel;

    protected global::System.Web.UI.WebControls.Label Label2;

    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddActionField;

    protected global::System.Web.UI.WebControls.Label Label3;

    protected global::System.Web.UI.WebControls.TextBox textActionValue;

    protected global::System.Web.UI.WebControls.HyperLink hlActionSel;

    protected global::System.Web.UI.WebControls.ImageButton imgAddAction;

    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgAction;

    protected global::System.Web.UI.WebControls.HyperLink hlBack;

    protected global::System.Web.UI.WebControls.ImageButton imgSave;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;

    protected global::System.Web.UI.WebControls.Label lbDelMSG;

    protected global::System.Web.UI.WebControls.ImageButton btnDel;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;

    protected global::System.Web.UI.WebControls.Label lbMsg;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;

    protected global::System.Web.UI.WebControls.TextBox textSelActionH;

    protected global::System.Web.UI.WebControls.TextBox textValueH;

    protected global::System.Web.UI.WebControls.TextBox textActionValueH;

    protected global::System.Web.UI.WebControls.TextBox textIDH;
}
