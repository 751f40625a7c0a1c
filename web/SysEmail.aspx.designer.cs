public partial class SysEmail {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// lbTTL control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbTTL;
    
    /// <summary>
    /// Label16 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label16;
    
    /// <summary>
    /// Label17 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label17;
    
    /// <summary>
    /// textPop3Server control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textPop3Server;
    
    /// <summary>
    /// Label44 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label44;
    
    /// <summary>
    /// textPop3Port control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textPop3Port;
    
    /// <summary>
    /// Label18 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label18;
    
    /// <summary>
    /// textPop3Account control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textPop3Account;
    
    /// <summary>
    /// lbSSL control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbSSL;
    
    /// <summary>
    /// checkPop3SSL control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.CheckBox checkPop3SSL;
    
    /// <summary>
    /// Label19 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label19;
    
    /// <summary>
    /// textPop3Pass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textPop3Pass;
    
    /// <summary>
    /// lbTestIncoming control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.LinkButton lbTestIncoming;
    
    /// <summary>
    /// Label2 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    /// Label3 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    /// Label46 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label46;
    
    /// <summary>
    /// Label43 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label43;
    
    /// <summary>
    /// textSMTPServer control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPServer;
    
    /// <summary>
    /// Label45 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label45;
    
    /// <summary>
    /// textSMTPPort control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPPort;
    
    /// <summary>
    /// Label47 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label47;
    
    /// <summary>
    /// textSMTPUser control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPUser;
    
    /// <summary>
    /// Label48 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label48;
    
    /// <summary>
    /// textSMTPEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPEmail;
    
    /// <summary>
    /// Label49 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label49;
    
    /// <summary>
    /// textSMTPPass control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPPass;
    
    /// <summary>
    /// Label50 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label50;
    
    /// <summary>
    /// textSMTPRplyEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPRplyEmail;
    
    /// <summary>
    /// Label51 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label51;
    
    /// <summary>
    /// textSMTPDispName control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox textSMTPDispName;
    
    /// <summary>
    /// Label1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    /// chkSMTPSSL control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.CheckBox chkSMTPSSL;
    
    /// <summary>
    /// lbTestOutgoing control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.LinkButton lbTestOutgoing;
    
    /// <summary>
    /// lbImpEmailReq control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbImpEmailReq;
    
    /// <summary>
    /// ddImpEmailReq control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.ListControls.WebDropDown ddImpEmailReq;
    
    /// <summary>
    /// lbImpEmailComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbImpEmailComm;
    
    /// <summary>
    /// ddImpEmailComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.ListControls.WebDropDown ddImpEmailComm;
    
    /// <summary>
    /// lbEmailAUserOnUserComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbEmailAUserOnUserComm;
    
    /// <summary>
    /// ddEmailAUserOnUserComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.ListControls.WebDropDown ddEmailAUserOnUserComm;
    
    /// <summary>
    /// lbEmailEUserOnUserComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbEmailEUserOnUserComm;
    
    /// <summary>
    /// ddEmailEUserOnUserComm control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.ListControls.WebDropDown ddEmailEUserOnUserComm;
    
    /// <summary>
    /// hlPendingEMails control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.HyperLink hlPendingEMails;
    
    /// <summary>
    /// hlPendingInEMails control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.HyperLink hlPendingInEMails;
    
    /// <summary>
    /// lbMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbMsg;
    
    /// <summary>
    /// imgSave control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.ImageButton imgSave;
    
    /// <summary>
    /// hlCDO control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.HyperLink hlCDO;
    
    /// <summary>
    /// StyleAreaPage control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.HtmlControls.HtmlGenericControl StyleAreaPage;
    
    /// <summary>
    /// dialogMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogMsg;
    
    /// <summary>
    /// lbPopMsg control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label lbPopMsg;
    
    /// <summary>
    /// Label4 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.Label Label4;
    
    /// <summary>
    /// tbToEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.TextBox tbToEmail;
    
    /// <summary>
    /// btnTestSend control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.WebControls.ImageButton btnTestSend;
    
    /// <summary>
    /// dialogSendEmail control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::Infragistics.Web.UI.LayoutControls.WebDialogWindow dialogSendEmail;
    
    /// <summary>
    /// form1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    public global::System.Web.UI.HtmlControls.HtmlForm form1;
}
