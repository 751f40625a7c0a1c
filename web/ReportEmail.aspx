<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="ReportEmail.aspx.cs" Inherits="ReportEmail" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <table>
        <tr>
            <td><a href="ReportScheduling.aspx"><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0" /></a></td>
            <td align="right"><asp:ImageButton ID="btnSaveBody" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="btnSaveBody_Click" /></td>
        </tr>
        <tr><td>Send To</td><td><asp:TextBox ID="textSentto" runat="server" Width="600px"></asp:TextBox></td></tr>
        <tr><td>Subject</td><td><asp:TextBox ID="textSubject" runat="server" Width="600px"></asp:TextBox></td></tr>
        <tr><td>Body</td><td><telerik:RadEditor ID="htmlBody" runat="server" Width="600px"></telerik:RadEditor></td></tr>
        <tr><td></td><td><asp:Label ID="lbEmailMsg" runat="server" ForeColor="Red"></asp:Label></td></tr>
    </table>
    </form>
</asp:Content>
