<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="SelChange.aspx.cs" Inherits="SelChange" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:Label ID="lbTTL" runat="server"></asp:Label>
        <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="false" Width="100%"></ig:WebDataGrid>
        <asp:HyperLink ID="hlClear" runat="server"></asp:HyperLink>
    </form>
</asp:Content>
