<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="FormDesignerResultSetCopyToDef.aspx.cs" Inherits="FormDesignerResultSetCopyToDef" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    .<asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server" Text="Copy List Views Back To Default Profile"></asp:Label>
            <br />
            <br />
            <table>
                <tr>
                    <td>
                        <asp:Label ID="lbReq" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddReq" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lbTask" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddTask" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lbSurvey" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddSurvey" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lbSelEUser" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddSelEUser" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lbProblem" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddProblem" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td>
                        <asp:Label ID="lbChange" runat="server"></asp:Label>
                    </td>
                    <td>
                        <ig:WebDropDown ID="ddChange" runat="server" Width="120px" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px" DisplayMode="DropDown" />
                    </td>
                    
                </tr>
                <tr>
                    <td align="center" colspan="2">
                        <asp:Label ID="lbMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td align="left" colspan="2">
                        <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</form>
</asp:Content>
