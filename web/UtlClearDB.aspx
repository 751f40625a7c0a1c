<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UtlClearDB.aspx.cs" Inherits="Admin_UtlClearDB" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
        <asp:Label ID="lbTTL" runat="server"></asp:Label>
        <br />
        <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" AlternateText="Clear Down Database" OnClick="imgSave_Click"
            OnClientClick="return confirm('Clear down the database?');" />
        <br />
        <asp:Label ID="lbMsg" runat="server" ForeColor="Red"></asp:Label>
    </form>
</asp:Content>
