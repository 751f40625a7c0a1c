using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class ChangeCommtInfo
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbTTL;
    protected global::System.Web.UI.WebControls.HyperLink hlBack;
    protected global::System.Web.UI.WebControls.ImageButton imgSave;
    protected global::System.Web.UI.WebControls.Label lbChangeId;
    protected global::System.Web.UI.WebControls.TextBox textChangeId;
    protected global::System.Web.UI.WebControls.ImageButton imgSelChangeId;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox textDate;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.TextBox textSubject;
    protected global::System.Web.UI.WebControls.Label lbComment;
    protected global::Telerik.Web.UI.RadEditor htmlComment;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
    protected global::System.Web.UI.WebControls.Label lbAuthor;
    protected global::System.Web.UI.WebControls.TextBox textAuthor;
    protected global::System.Web.UI.WebControls.ImageButton imgSelUser;
    protected global::System.Web.UI.WebControls.Label lbUserNotification;
    protected global::Telerik.Web.UI.RadListBox rlbUserNotification;
    protected global::System.Web.UI.WebControls.HyperLink hlSelUser;
    protected global::System.Web.UI.WebControls.Label lbEUserAuthor;
    protected global::System.Web.UI.WebControls.TextBox textEUserAuthor;
    protected global::System.Web.UI.WebControls.ImageButton imgSelEUser;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::Infragistics.Web.UI.ListControls.WebDropDown ddPublic;
    protected global::System.Web.UI.WebControls.Label lbResGrp;
    protected global::System.Web.UI.WebControls.TextBox textResGrp;
    protected global::System.Web.UI.WebControls.ImageButton imgSelGrp;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    protected global::System.Web.UI.WebControls.Label lbMsg;
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogHidden;
    protected global::System.Web.UI.WebControls.TextBox sys_eusernameH;
    protected global::System.Web.UI.WebControls.TextBox sys_userH;
    protected global::System.Web.UI.WebControls.TextBox sys_usergroupH;
    protected global::System.Web.UI.WebControls.TextBox sys_change_idH;
}
