<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="SysApplication.aspx.cs" Inherits="SysApplication" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%-- Written for 007's SysApplication, which has no view: its controls. --%>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table>
        <tr><td>Application Title</td><td><asp:TextBox ID="textAppTitle" runat="server" Width="300px"></asp:TextBox></td></tr>
        <tr><td>Background Colour</td><td><asp:TextBox ID="textAppBackColor" runat="server"></asp:TextBox></td></tr>
        <tr><td>Background Image</td><td><asp:TextBox ID="textAppBackImg" runat="server"></asp:TextBox></td></tr>
        <tr><td>Default Grid Row Colour</td><td><asp:TextBox ID="tbUserDefColor" runat="server"></asp:TextBox>
            <telerik:RadColorPicker ID="cpUserDefColor" runat="server" ShowIcon="true"></telerik:RadColorPicker></td></tr>
        <tr><td><asp:Label ID="lbColorScheme" runat="server" Text="Colour Scheme"></asp:Label></td>
            <td><ig:WebDropDown ID="ddColorScheme" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Company Level</td><td><ig:WebDropDown ID="ddCompany" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Problem &amp; Change</td><td><ig:WebDropDown ID="ddProblemChange" runat="server" Width="200px" DisplayMode="DropDownList">
            <Items><ig:DropDownItem Text="Enabled" Value="Enabled" /><ig:DropDownItem Text="Disabled" Value="Disabled" /></Items></ig:WebDropDown></td></tr>
        <tr><td colspan="2" align="right"><asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" /></td></tr>
    </table>
    </form>
</asp:Content>
