public partial class SysEmailCDO
{
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    /// <summary>
    /// lbTTL control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbTTL;

    /// <summary>
    /// Label2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label2;

    /// <summary>
    /// Label3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label3;

    /// <summary>
    /// rbSMTPPop3 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton rbSMTPPop3;

    /// <summary>
    /// rbCDO control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton rbCDO;

    /// <summary>
    /// Label17 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label17;

    /// <summary>
    /// tbDropFolder control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbDropFolder;

    /// <summary>
    /// lbTestIncoming control.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lbTestIncoming;

    /// <summary>
    /// Label43 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label43;

    /// <summary>
    /// tbFromAddress control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbFromAddress;

    /// <summary>
    /// lbTestOutgoing control.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lbTestOutgoing;

    /// <summary>
    /// rbWebDAV control.
    /// </summary>
    protected global::System.Web.UI.WebControls.RadioButton rbWebDAV;

    /// <summary>
    /// Label5 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label5;

    /// <summary>
    /// tbExchangeURL control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbExchangeURL;

    /// <summary>
    /// Label9 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label9;

    /// <summary>
    /// Label6 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label6;

    /// <summary>
    /// tbUserName control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbUserName;

    /// <summary>
    /// Label7 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label7;

    /// <summary>
    /// tbPassword control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbPassword;

    /// <summary>
    /// Label8 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label8;

    /// <summary>
    /// tbFromEmailWebDAV control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbFromEmailWebDAV;

    /// <summary>
    /// lbTestWebDAVIncoming control.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lbTestWebDAVIncoming;

    /// <summary>
    /// hlPendingEMails control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink hlPendingEMails;

    /// <summary>
    /// hlPendingInEMails control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink hlPendingInEMails;

    /// <summary>
    /// lbMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbMsg;

    /// <summary>
    /// hlDefault control.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink hlDefault;

    /// <summary>
    /// imgSave control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton imgSave;

    /// <summary>
    /// StyleAreaPage control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl StyleAreaPage;

    /// <summary>
    /// lbPopMsg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbPopMsg;

    /// <summary>
    /// dialogMsg control.
    /// </summary>
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;

    /// <summary>
    /// Label4 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label Label4;

    /// <summary>
    /// tbToEmail control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox tbToEmail;

    /// <summary>
    /// btnTestSend control.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton btnTestSend;

    /// <summary>
    /// dialogSendEmail control.
    /// </summary>
    protected global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSendEmail;

    /// <summary>
    /// form1 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
