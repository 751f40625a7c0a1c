<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="~/SysTerms.aspx.cs"
    Inherits="SysTerms" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <% if (bRefresh)
       { %>
        <script type="text/javascript" id="Script1">
            parent.parent.window.location = "Analyst.aspx";
        </script>
    <% } %>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Application Terms"></asp:Label>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label29" runat="server" Text="User Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textUserTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label11" runat="server" Text="Request Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textReqTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label10" runat="server" Text="End User Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textEUserTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label13" runat="server" Text="Request Type Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textReqTypeTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label30" runat="server" Text="Department Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textDeptTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label31" runat="server" Text="Action Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textActTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label32" runat="server" Text="Site Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textSiteTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label33" runat="server" Text="Action Type Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textActTypeTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label34" runat="server" Text="Company Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textComTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label35" runat="server" Text="Comment Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textCommTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label36" runat="server" Text="Priority Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textPriorityTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                        <td class="style10">
                            <asp:Label ID="Label37" runat="server" Text="Survey Term"></asp:Label>
                        </td>
                        <td class="style9">
                            <asp:TextBox ID="textSurTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td class="style4">
                        </td>
                        <td class="style8">
                            <asp:Label ID="Label38" runat="server" Text="Solution Term"></asp:Label>
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textSoluTerm" runat="server" Width="160px"></asp:TextBox>
                        </td>
                    </tr>
                </table>
                <asp:Label ID="lbMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                    OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    </form>
</asp:Content>
