<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelActionType.cs" Inherits="SelActionType" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.NavigationControls" TagPrefix="ig" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%= Application["apptitle"] %></title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server"></asp:Label>
            <br /><br />
            <asp:Panel ID="Panel1" runat="server">
                <ig:WebDataTree ID="treeTaskTypes" runat="server">
                </ig:WebDataTree>
            </asp:Panel>
            <br />
            <asp:ImageButton ID="btnClose" runat="server" ImageUrl="Application_Images/24x24/cancel_icon_24px.png"
                AlternateText="Close" OnClientClick="self.close();return false;" />
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
