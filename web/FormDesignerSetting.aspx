<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="FormDesignerSetting.aspx.cs" Inherits="FormDesignerSetting" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server" Text="Form Designer Settings"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td valign="top">
                <asp:Label ID="Label1" runat="server" Text="Snap to Grid"></asp:Label>
            </td>
            <td valign="top">
                <asp:TextBox ID="textPixels" runat="server"></asp:TextBox>
                <asp:Label ID="Label2" runat="server" Text="pixels"></asp:Label>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left" colspan="2">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    </form>


</asp:Content>
