<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="FormEditInline.aspx.cs" Inherits="FormEditInline" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:Label ID="lbTTL" runat="server"></asp:Label>
    <table>
        <tr><td>Font</td><td><ig:WebDropDown ID="ddFont" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Font Size</td><td><ig:WebDropDown ID="ddFontSize" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Tab Index</td><td><asp:TextBox ID="textInd" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr><td>Size</td><td><asp:TextBox ID="textSize" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr><td>Width</td><td><asp:TextBox ID="textWidth" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr><td>Height</td><td><asp:TextBox ID="textHeight" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr><td>Left</td><td><asp:TextBox ID="textLeft" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr><td>Top</td><td><asp:TextBox ID="textTop" runat="server" Width="200px"></asp:TextBox></td></tr>
        <tr>
            <td></td>
            <td align="right">
                <asp:ImageButton ID="imgBack" runat="server" AlternateText="Back" ImageUrl="Application_Images/24x24/back_icon_24px.png" />
                <asp:ImageButton ID="imgDel" runat="server" AlternateText="Delete" ImageUrl="Application_Images/24x24/delete_icon_24px.png" />
                <asp:ImageButton ID="imgSave" runat="server" AlternateText="Save" ImageUrl="Application_Images/24x24/save_icon_24px.png" OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    <div style="display:none">
        <asp:TextBox ID="textSrchFormH" runat="server"></asp:TextBox>
        <asp:TextBox ID="textFormH" runat="server"></asp:TextBox>
        <asp:TextBox ID="textReqClassH" runat="server"></asp:TextBox>
        <asp:TextBox ID="textEleH" runat="server"></asp:TextBox>
        <asp:TextBox ID="textQukInfoH" runat="server"></asp:TextBox>
        <asp:TextBox ID="textRessetH" runat="server"></asp:TextBox>
    </div>
    </form>
</asp:Content>
