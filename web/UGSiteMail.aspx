<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UGSiteMail.aspx.cs" Inherits="UGSiteMail" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table>
        <tr><td colspan="2"><b>Incoming Email Server (POP3)</b></td></tr>
        <tr><td>Server</td><td><asp:TextBox ID="textPop3Server" runat="server" /></td></tr>
        <tr><td>Port</td><td><asp:TextBox ID="textPop3Port" runat="server" /></td></tr>
        <tr><td>Account</td><td><asp:TextBox ID="textPop3Account" runat="server" /></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="textPop3Pass" runat="server" /></td></tr>
        <tr><td>SSL</td><td><asp:CheckBox ID="checkPop3SSL" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:LinkButton ID="lbTestIncoming" runat="server" Text="Test" OnClick="lbTestIncoming_Click" /></td></tr>
        <tr><td colspan="2"><b>Outgoing Email Server (SMTP)</b></td></tr>
        <tr><td>Server</td><td><asp:TextBox ID="textSMTPServer" runat="server" /></td></tr>
        <tr><td>Port</td><td><asp:TextBox ID="textSMTPPort" runat="server" /></td></tr>
        <tr><td>User</td><td><asp:TextBox ID="textSMTPUser" runat="server" /></td></tr>
        <tr><td>Password</td><td><asp:TextBox ID="textSMTPPass" runat="server" /></td></tr>
        <tr><td>Email Address</td><td><asp:TextBox ID="textSMTPEmail" runat="server" /></td></tr>
        <tr><td>Reply To Address</td><td><asp:TextBox ID="textSMTPRplyEmail" runat="server" /></td></tr>
        <tr><td>Display Name</td><td><asp:TextBox ID="textSMTPDispName" runat="server" /></td></tr>
        <tr><td>SSL</td><td><asp:CheckBox ID="chkSMTPSSL" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:LinkButton ID="lbTestOutgoing" runat="server" Text="Test" OnClick="lbTestOutgoing_Click" /></td></tr>
        <tr><td colspan="2"><b>Processing Limit</b></td></tr>
        <tr><td>Minutes to Poll</td><td><asp:TextBox ID="tbMinutesToPoll" runat="server" /></td></tr>
        <tr><td>Messages</td><td><asp:DropDownList ID="ddImpEmailReq" runat="server" DataTextField="Name" DataValueField="Value">
            <asp:ListItem Value="1">Max 1 Message</asp:ListItem>
            <asp:ListItem Value="6">Max 6 Messages</asp:ListItem>
            <asp:ListItem Value="11">Max 11 Messages</asp:ListItem>
            <asp:ListItem Value="16">Max 16 Messages</asp:ListItem>
            <asp:ListItem Value="21">Max 21 Messages</asp:ListItem>
            <asp:ListItem Value="26">Max 26 Messages</asp:ListItem>
            <asp:ListItem Value="31">Max 31 Messages</asp:ListItem>
            <asp:ListItem Value="36">Max 36 Messages</asp:ListItem>
            <asp:ListItem Value="41">Max 41 Messages</asp:ListItem>
        </asp:DropDownList></td></tr>
        <tr><td colspan="2"><asp:Label ID="lbImpEmailComm" runat="server" /></td></tr>
        <tr><td colspan="2"><asp:Label ID="lbMsg" runat="server" /></td></tr>
        <tr><td colspan="2" align="right"><asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" /></td></tr>
    </table>
    <ig:WebDialogWindow ID="dialogSendEmail" runat="server" WindowState="Hidden" Modal="True">
        <ContentPane>
            <Template>
                To <asp:TextBox ID="tbToEmail" runat="server" />
                <asp:Button ID="btnTestSend" runat="server" Text="Send" OnClick="btnTestSend_Click" />
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogMsg" runat="server" WindowState="Hidden" Modal="True">
        <ContentPane>
            <Template>
                <asp:Label ID="lbPopMsg" runat="server" />
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    </form>
</asp:Content>
