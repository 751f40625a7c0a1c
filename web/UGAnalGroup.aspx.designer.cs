public partial class Admin_UGAnalGroup
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;

    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.ImageButton btnAddPre;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dg;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogInfo;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lbName;
    protected global::System.Web.UI.WebControls.TextBox textName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox textEsc1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.TextBox textEsc2;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.TextBox textEsc3;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.TextBox textRes;
    protected global::System.Web.UI.WebControls.Label lbResNotfGrp;
    protected global::System.Web.UI.WebControls.TextBox textReqOver;
    protected global::System.Web.UI.WebControls.Label lbMailGrp;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailGrp;
    protected global::System.Web.UI.WebControls.Label lbMailGrpEvry;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddMailGrpEvry;
    protected global::System.Web.UI.WebControls.Label lbAAISite;
    protected global::System.Web.UI.WebControls.CheckBox chkAAISite;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.CheckBox chkBlkEmail;
    protected global::System.Web.UI.WebControls.Label lbMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdate;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected global::System.Web.UI.WebControls.Label lbDelMSG;
    protected global::System.Web.UI.WebControls.ImageButton btnDel;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSelUser;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgUserList;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSelSite;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgSiteList;
    protected global::Infragistics.Web.UI.GridControls.WebDataGrid dgSiteListWithoutCom;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogRequestTypes;
    protected global::Infragistics.Web.UI.NavigationControls.WebDataTree treeRequestTypes;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdateReqTypes;

    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::System.Web.UI.WebControls.TextBox textOP;
    protected global::System.Web.UI.WebControls.TextBox textNameH;
}
