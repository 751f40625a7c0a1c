<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UGAnalCpySetting.aspx.cs" Inherits="UGAnalCpySetting" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
    <asp:Label ID="lbTTL" runat="server" Text="Copy Settings"></asp:Label>
    <br />
    Copy From: <asp:TextBox ID="CopyFromUser" runat="server" ReadOnly="true"></asp:TextBox>
    <br />
    <ig:WebDataGrid ID="dgUser" runat="server" AutoGenerateColumns="false" Width="400px">
        <Columns>
            <ig:BoundDataField DataFieldName="username" Key="username">
                <Header Text="Copy To" />
            </ig:BoundDataField>
        </Columns>
    </ig:WebDataGrid>
    <asp:Label ID="lbMsg" runat="server"></asp:Label>
    <br />
    <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="UGAnalyst.aspx">Back</asp:HyperLink>
    <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
