<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="sysfont.aspx.cs" Inherits="SysFont" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:Label ID="lbTTL" runat="server" Text="Font"></asp:Label>
    <table>
        <tr>
            <td><asp:Label ID="Label52" runat="server" Text="Font"></asp:Label></td>
            <td><ig:WebDropDown ID="ddFont" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label53" runat="server" Text="Default Font Color"></asp:Label></td>
            <td><asp:TextBox ID="textFontColor" runat="server" Width="200px"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label54" runat="server" Text="Default Font Size (px)"></asp:Label></td>
            <td><ig:WebDropDown ID="ddFontSize" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label57" runat="server" Text="Title Font Color"></asp:Label></td>
            <td><asp:TextBox ID="textTTLFontColor" runat="server" Width="200px"></asp:TextBox></td>
        </tr>
        <tr>
            <td><asp:Label ID="Label58" runat="server" Text="Title Font Size (px)"></asp:Label></td>
            <td><ig:WebDropDown ID="ddTTLFontSize" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td>
        </tr>
        <tr>
            <td colspan="2"><asp:Label ID="lbMsg" runat="server"></asp:Label></td>
        </tr>
        <tr>
            <td></td>
            <td align="right"><asp:ImageButton ID="imgSave" runat="server" AlternateText="Save" ImageUrl="Application_Images/24x24/save_icon_24px.png" OnClick="imgSave_Click" /></td>
        </tr>
    </table>
    </form>
</asp:Content>
