/*
 * Builds the whole settings page in code. FrameworkInitialize points the page at its master page
 * and registers BuildPageContent as the content for ContentPlaceHolder1, which adds the form from
 * BuildForm. BuildForm creates each control through small factory helpers and stores it in the
 * matching partial-class field that the page's handlers read. It adds the controls to the form
 * between literal table fragments, so the order of the Add calls is the order of the rendered rows
 * and cells. Two modal dialog windows follow, and their contents are built by template callbacks
 * that assign their own fields.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class SysEmail
{
    /// <summary>
    /// Each cell constant closes the current cell and opens one with the named CSS class, so a full
    /// row is label cell, style10 cell, style12 cell, style2 cell; for example: POP3 Server label,
    /// server box, Port label, port box.
    /// </summary>
    private const string CellStyle10 = "\r\n                            </td>\r\n                            <td class=\"style10\">\r\n                                ";
    private const string CellStyle12 = "\r\n                            </td>\r\n                            <td class=\"style12\">\r\n                                ";
    private const string CellStyle2 = "\r\n                            </td>\r\n                            <td class=\"style2\">\r\n                                ";

    /// <summary>
    /// Closes the current cell and row and opens the next row with its first cell.
    /// </summary>
    private const string RowBreak = "\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ";

    /// <summary>
    /// MasterPageFile may only be set up to PreInit, and this runs earlier, during page setup; base
    /// goes first so the framework's own setup is done before the template is added. The key
    /// ContentPlaceHolder1 must match the placeholder ID in Admin.master, or the content has
    /// nowhere to go.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/Admin.master";
        AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildPageContent));
    }

    /// <summary>
    /// Runs when the content template is instantiated; every form control is created only here, so
    /// the control fields are null before that.
    /// </summary>
    private void BuildPageContent(Control container)
    {
        container.Controls.Add(BuildForm());
    }

    /// <summary>
    /// A null text leaves Text at its default, for labels whose text Page_Load or a handler fills
    /// later.
    /// </summary>
    private static Label NewLabel(string id, string text)
    {
        Label label = new Label();
        label.ID = id;
        if (text != null)
        {
            label.Text = text;
        }
        return label;
    }

    /// <summary>
    /// Password mode keeps ASP.NET from writing Text into the rendered input, so a password set on
    /// the server is not shown in the browser and posts back only if typed again. Every box made
    /// here is 160 pixels wide.
    /// </summary>
    private static TextBox NewTextBox(string id, bool password)
    {
        TextBox textBox = new TextBox();
        textBox.ID = id;
        if (password)
        {
            textBox.TextMode = TextBoxMode.Password;
        }
        textBox.Width = Unit.Pixel(160);
        return textBox;
    }

    private static CheckBox NewCheckBox(string id)
    {
        CheckBox checkBox = new CheckBox();
        checkBox.ID = id;
        checkBox.Width = Unit.Pixel(160);
        return checkBox;
    }

    /// <summary>
    /// Holds the drop-down look that Page_Load repeats for the two extra lists. Passing false hides
    /// the control, while true leaves the default visibility; initDropDown names a client-side
    /// function run when the drop-down initializes.
    /// </summary>
    private static Infragistics.Web.UI.ListControls.WebDropDown NewDropDown(string id, bool visible)
    {
        Infragistics.Web.UI.ListControls.WebDropDown dropDown = new Infragistics.Web.UI.ListControls.WebDropDown();
        dropDown.ID = id;
        dropDown.Width = Unit.Pixel(160);
        dropDown.DisplayMode = Infragistics.Web.UI.ListControls.DropDownDisplayMode.DropDown;
        dropDown.EnableDropDownAsChild = false;
        dropDown.DropDownContainerHeight = Unit.Pixel(0);
        if (!visible)
        {
            dropDown.Visible = false;
        }
        dropDown.ClientEvents.Initialize = "initDropDown";
        return dropDown;
    }

    /// <summary>
    /// Gives the maximize, minimize and close buttons their alternative text; both dialogs share
    /// this.
    /// </summary>
    private static void SetDialogButtons(Infragistics.Web.UI.LayoutControls.DialogWindowHeader header)
    {
        header.MaximizeBox.AltText = "Maximize";
        header.MinimizeBox.AltText = "Minimize";
        header.CloseBox.AltText = "Close";
    }

    /// <summary>
    /// Each field is assigned before it is added, so the fields the code-behind uses are the very
    /// controls in the tree; ScriptManager1 is added ahead of every other control.
    /// </summary>
    private HtmlForm BuildForm()
    {
        form1 = new HtmlForm();
        form1.ID = "form1";

        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";

        lbTTL = NewLabel("lbTTL", "Email Server Settings");

        Label16 = NewLabel("Label16", "Incoming");
        Label16.Font.Bold = true;
        Label17 = NewLabel("Label17", "POP3 Server");
        textPop3Server = NewTextBox("textPop3Server", false);
        Label44 = NewLabel("Label44", "Port");
        textPop3Port = NewTextBox("textPop3Port", false);
        Label18 = NewLabel("Label18", "Account");
        textPop3Account = NewTextBox("textPop3Account", false);
        lbSSL = NewLabel("lbSSL", "SSL");
        checkPop3SSL = NewCheckBox("checkPop3SSL");
        Label19 = NewLabel("Label19", "Password");
        textPop3Pass = NewTextBox("textPop3Pass", true);

        lbTestIncoming = new LinkButton();
        lbTestIncoming.ID = "lbTestIncoming";
        lbTestIncoming.Text = "Test Settings";
        // Wires the server-side POP3 test; the outgoing test link below has no server handler.
        lbTestIncoming.Click += new System.EventHandler(lbTestIncoming_Click);

        Label2 = NewLabel("Label2", "Please note that Renralio ServiceDesk will download and delete email messages for the incoming email account on the mail server.");
        Label2.Font.Bold = true;
        Label3 = NewLabel("Label3", "We recommend you to create or use a separate email account to be used by Renralio ServiceDesk.                                     ");
        Label3.Font.Bold = true;

        Label46 = NewLabel("Label46", "Outgoing");
        Label46.Font.Bold = true;
        Label43 = NewLabel("Label43", "SMTP Server");
        textSMTPServer = NewTextBox("textSMTPServer", false);
        Label45 = NewLabel("Label45", "Port");
        textSMTPPort = NewTextBox("textSMTPPort", false);
        Label47 = NewLabel("Label47", "User");
        textSMTPUser = NewTextBox("textSMTPUser", false);
        Label48 = NewLabel("Label48", "Email");
        textSMTPEmail = NewTextBox("textSMTPEmail", false);
        Label49 = NewLabel("Label49", "Password");
        textSMTPPass = NewTextBox("textSMTPPass", true);
        Label50 = NewLabel("Label50", "Reply Email");
        textSMTPRplyEmail = NewTextBox("textSMTPRplyEmail", false);
        Label51 = NewLabel("Label51", "Display Name");
        textSMTPDispName = NewTextBox("textSMTPDispName", false);
        Label1 = NewLabel("Label1", "SSL");
        chkSMTPSSL = NewCheckBox("chkSMTPSSL");

        lbTestOutgoing = new LinkButton();
        lbTestOutgoing.ID = "lbTestOutgoing";
        // Returning false from the client script cancels the postback, so this link only runs
        // lbSendoutPre_Clicked in the browser.
        lbTestOutgoing.OnClientClick = "lbSendoutPre_Clicked(this);return false;";
        lbTestOutgoing.Text = "Test Settings";

        // Text for these labels comes from Page_Load according to the user's role.
        lbImpEmailReq = NewLabel("lbImpEmailReq", null);
        ddImpEmailReq = NewDropDown("ddImpEmailReq", true);
        lbImpEmailComm = NewLabel("lbImpEmailComm", null);
        ddImpEmailComm = NewDropDown("ddImpEmailComm", true);

        // Both labels and both drop-downs start hidden; Page_Load makes the first label and both
        // drop-downs visible when the stored flag is "1".
        lbEmailAUserOnUserComm = NewLabel("lbEmailAUserOnUserComm", null);
        lbEmailAUserOnUserComm.Visible = false;
        ddEmailAUserOnUserComm = NewDropDown("ddEmailAUserOnUserComm", false);
        lbEmailEUserOnUserComm = NewLabel("lbEmailEUserOnUserComm", null);
        lbEmailEUserOnUserComm.Visible = false;
        ddEmailEUserOnUserComm = NewDropDown("ddEmailEUserOnUserComm", false);

        hlPendingEMails = new HyperLink();
        hlPendingEMails.ID = "hlPendingEMails";
        hlPendingEMails.NavigateUrl = "SysPendingOutEmails.aspx";
        hlPendingEMails.Text = "View Pending Outgoing Emails";

        hlPendingInEMails = new HyperLink();
        hlPendingInEMails.ID = "hlPendingInEMails";
        hlPendingInEMails.NavigateUrl = "UserEmailPending.aspx";
        hlPendingInEMails.Text = "View Incoming Emails";

        // Status text from the save and test handlers goes here as inline HTML.
        lbMsg = NewLabel("lbMsg", null);

        imgSave = new ImageButton();
        imgSave.ID = "imgSave";
        imgSave.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
        imgSave.ToolTip = "Save";
        // Wires imgSave_Click; lbTestIncoming_Click disables this button after each test.
        imgSave.Click += new ImageClickEventHandler(imgSave_Click);

        hlCDO = new HyperLink();
        hlCDO.ID = "hlCDO";
        hlCDO.ImageUrl = "Application_Images/24x24/cdo.png";
        hlCDO.NavigateUrl = "~/SysEmailCDO.aspx";
        hlCDO.ToolTip = "Alternative Email Settings";

        StyleAreaPage = new HtmlGenericControl("div");
        StyleAreaPage.ID = "StyleAreaPage";

        form1.Controls.Add(ScriptManager1);
        // The literals carry the table markup around the controls; changing the Add order moves
        // controls between cells.
        form1.Controls.Add(new LiteralControl("\r\n\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
        form1.Controls.Add(lbTTL);
        form1.Controls.Add(new LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                "));
        form1.Controls.Add(Label16);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label17);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textPop3Server);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(Label44);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(textPop3Port);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label18);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textPop3Account);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(lbSSL);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(checkPop3SSL);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label19);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textPop3Pass);
        // Leaves the style12 cell empty so the test link lands in the style2 column of the
        // password row.
        form1.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                            <td class=\"style12\">\r\n                            </td>\r\n                            <td class=\"style2\">\r\n                                "));
        form1.Controls.Add(lbTestIncoming);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label2);
        form1.Controls.Add(new LiteralControl("\r\n                                <br />\r\n                                "));
        form1.Controls.Add(Label3);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label46);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label43);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textSMTPServer);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(Label45);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(textSMTPPort);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label47);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textSMTPUser);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(Label48);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(textSMTPEmail);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label49);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textSMTPPass);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(Label50);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(textSMTPRplyEmail);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(Label51);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(textSMTPDispName);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(Label1);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(chkSMTPSSL);
        form1.Controls.Add(new LiteralControl(RowBreak));
        // The outgoing test link sits alone in the first cell of its row.
        form1.Controls.Add(lbTestOutgoing);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(lbImpEmailReq);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(ddImpEmailReq);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(lbImpEmailComm);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(ddImpEmailComm);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(lbEmailAUserOnUserComm);
        form1.Controls.Add(new LiteralControl(CellStyle10));
        form1.Controls.Add(ddEmailAUserOnUserComm);
        form1.Controls.Add(new LiteralControl(CellStyle12));
        form1.Controls.Add(lbEmailEUserOnUserComm);
        form1.Controls.Add(new LiteralControl(CellStyle2));
        form1.Controls.Add(ddEmailEUserOnUserComm);
        form1.Controls.Add(new LiteralControl(RowBreak));
        form1.Controls.Add(hlPendingEMails);
        form1.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"left\">\r\n                                "));
        form1.Controls.Add(hlPendingInEMails);
        // This row has an empty first cell, then lbMsg and imgSave centred across four columns,
        // then hlCDO right-aligned across two.
        form1.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td></td>\r\n                            <td colspan=\"4\" align=\"center\">\r\n                                "));
        form1.Controls.Add(lbMsg);
        form1.Controls.Add(imgSave);
        form1.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"right\">\r\n                                "));
        form1.Controls.Add(hlCDO);
        form1.Controls.Add(new LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
        form1.Controls.Add(StyleAreaPage);
        // Both dialogs are added last, after the table, as children of the form.
        form1.Controls.Add(BuildMessageDialog());
        form1.Controls.Add(BuildSendEmailDialog());

        return form1;
    }

    /// <summary>
    /// A modal box of 400 by 118 pixels at left 250, top 150; the handlers fill lbPopMsg and call
    /// Open to show it.
    /// </summary>
    private Infragistics.Web.UI.LayoutControls.WebDialogWindow BuildMessageDialog()
    {
        dialogMsg = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
        dialogMsg.ID = "dialogMsg";
        dialogMsg.Height = Unit.Pixel(118);
        dialogMsg.Width = Unit.Pixel(400);
        dialogMsg.Modal = true;
        dialogMsg.Left = Unit.Pixel(250);
        dialogMsg.Top = Unit.Pixel(150);
        dialogMsg.Header.CaptionText = "Information";
        SetDialogButtons(dialogMsg.Header);
        // lbPopMsg is created when the content pane instantiates this template, not here.
        dialogMsg.ContentPane.Template = new CompiledTemplateBuilder(BuildMessagePane);
        return dialogMsg;
    }

    private void BuildMessagePane(Control container)
    {
        lbPopMsg = NewLabel("lbPopMsg", null);
        container.Controls.Add(lbPopMsg);
    }

    /// <summary>
    /// Dialog for the test recipient, with no caption text set; btnTestSend_Click closes it before
    /// sending.
    /// </summary>
    private Infragistics.Web.UI.LayoutControls.WebDialogWindow BuildSendEmailDialog()
    {
        dialogSendEmail = new Infragistics.Web.UI.LayoutControls.WebDialogWindow();
        dialogSendEmail.ID = "dialogSendEmail";
        dialogSendEmail.Height = Unit.Pixel(187);
        dialogSendEmail.Width = Unit.Pixel(441);
        dialogSendEmail.Left = Unit.Pixel(150);
        dialogSendEmail.Top = Unit.Pixel(150);
        dialogSendEmail.Modal = true;
        SetDialogButtons(dialogSendEmail.Header);
        dialogSendEmail.ContentPane.Template = new CompiledTemplateBuilder(BuildSendEmailPane);
        return dialogSendEmail;
    }

    /// <summary>
    /// Label4, tbToEmail and btnTestSend are assigned only here; lbTestIncoming_Click also writes
    /// its error message into Label4.
    /// </summary>
    private void BuildSendEmailPane(Control container)
    {
        Label4 = NewLabel("Label4", "Please enter the email address you want to send test email to:");

        tbToEmail = new TextBox();
        tbToEmail.ID = "tbToEmail";
        // Starts with a fixed text rather than an address, which the user overwrites before
        // sending.
        tbToEmail.Text = "Impact";
        tbToEmail.Width = Unit.Pixel(250);

        btnTestSend = new ImageButton();
        btnTestSend.ID = "btnTestSend";
        btnTestSend.ImageUrl = "Application_Images/24x24/Save_icon_24px.png";
        btnTestSend.AlternateText = "Test Sending out email";
        // Wires btnTestSend_Click; Page_Load disables this button on each load outside test mode.
        btnTestSend.Click += new ImageClickEventHandler(btnTestSend_Click);

        container.Controls.Add(Label4);
        container.Controls.Add(tbToEmail);
        container.Controls.Add(btnTestSend);
    }
}
