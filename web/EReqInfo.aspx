<%@ Page Language="C#" MasterPageFile="~/EUser.master" AutoEventWireup="true" CodeBehind="EReqInfo.aspx.cs" Inherits="EReqInfo" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:Label ID="lbTTL" runat="server"></asp:Label>
    <br />
    <asp:Label ID="lbMsg" runat="server" ForeColor="Red"></asp:Label>
    <div style="position:relative; height:600px;">
        <asp:PlaceHolder ID="phCtrls" runat="server"></asp:PlaceHolder>
    </div>
    <asp:TextBox ID="sys_requesttype_idH" runat="server" style="display:none;"></asp:TextBox>
    </form>
</asp:Content>
