<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="Admin_UtlImportEUserMapping.aspx.cs" Inherits="Admin_UtlImportEUserMapping" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
        <asp:Label ID="lbTTL" runat="server"></asp:Label>
        <br /><a href="UtlImportEUserMenu.aspx"><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0" /></a>
        <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" ToolTip="Import" OnClick="imgSave_Click" />
        <asp:PlaceHolder ID="phMapping" runat="server"></asp:PlaceHolder>
        <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="220px" Width="480px" Modal="true" WindowState="Hidden">
            <Header CaptionText="Import" />
            <ContentPane>
                <Template>
                    <asp:Label ID="lbTotal" runat="server"></asp:Label><br />
                    <asp:Label ID="lbNullPK" runat="server"></asp:Label><br />
                    <asp:Label ID="lbInvalidPK" runat="server"></asp:Label><br />
                    <asp:Label ID="lbInvalidFK" runat="server"></asp:Label><br />
                    <asp:Label ID="lbLicense" runat="server"></asp:Label><br />
                    <asp:Label ID="lbValid" runat="server"></asp:Label>
                </Template>
            </ContentPane>
        </ig:WebDialogWindow>
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
