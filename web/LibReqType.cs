/// <summary>
/// The controls of LibReqType.aspx (008's markup) that its code-behind Admin_LibReqType
/// (008 LibReqType.aspx.cs) uses and no designer file declares.
/// </summary>
public partial class Admin_LibReqType
{
    /// <summary>
    /// ASP.NET fills each field with the markup control whose ID equals the field's name. Renaming
    /// either side breaks the link.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.WebControls.Label lbTTL;
    protected System.Web.UI.WebControls.ImageButton btnAddClient;
    protected System.Web.UI.WebControls.ImageButton btnDeleteClient;
    protected System.Web.UI.WebControls.ImageButton imgExpand;
    /// <summary>
    /// The tree is the only Telerik control here. The dialogs and the two drop-downs are
    /// Infragistics controls, so the page depends on both libraries.
    /// </summary>
    protected Telerik.Web.UI.RadTreeView treeReqTypes;
    protected System.Web.UI.WebControls.Panel pnContent;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.TextBox textTypeName;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.CheckBox chkIncident;
    protected System.Web.UI.WebControls.Label lbDefPriority;
    protected Infragistics.Web.UI.ListControls.WebDropDown listPriority;
    protected System.Web.UI.WebControls.Label Label4;
    protected Infragistics.Web.UI.ListControls.WebDropDown listAutoPop;
    protected System.Web.UI.WebControls.Label Label5;
    protected System.Web.UI.WebControls.TextBox textAssignedAnalyst;
    protected System.Web.UI.WebControls.ImageButton imgSelUser;
    protected System.Web.UI.WebControls.Label lbSaveMsg;
    protected System.Web.UI.WebControls.ImageButton imgCancel;
    protected System.Web.UI.WebControls.HyperLink hlTaskTemplate;
    protected System.Web.UI.WebControls.ImageButton imgSave;
    /// <summary>
    /// The three WebDialogWindow fields and dialogHidden must stay of the types declared here.
    /// ASP.NET rejects the page when a field's type does not match the markup's control.
    /// </summary>
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    protected System.Web.UI.WebControls.Label lbMsg;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDelConfirm;
    protected System.Web.UI.WebControls.Label lbDelMSG;
    protected System.Web.UI.WebControls.ImageButton btnDel;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogDragDrop;
    /// <summary>
    /// Two radio buttons that sit next to imgDragDrop in the drag-drop dialog's block of fields.
    /// </summary>
    protected System.Web.UI.WebControls.RadioButton radioSub;
    protected System.Web.UI.WebControls.RadioButton radioMerge;
    protected System.Web.UI.WebControls.ImageButton imgDragDrop;
    protected Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected System.Web.UI.WebControls.TextBox sys_userH;
    /// <summary>
    /// Two text boxes next to sys_userH at the end of the field list. Their names refer to a source
    /// node and a destination node.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox textSrcNodeH;
    protected System.Web.UI.WebControls.TextBox textDesNodeH;
}
