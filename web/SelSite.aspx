<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelSite.aspx.cs" Inherits="SelSite" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%-- Written for 029's SelSite, which has no view: the pop-up with just the controls its class declares. --%>
<!DOCTYPE html>
<html>
<head runat="server">
    <title><%=Application["apptitle"]%></title>
</head>
<body>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server"></asp:Label><br />
            <asp:Label ID="lbCompany" runat="server"></asp:Label>
            <ig:WebDropDown ID="ddCom" runat="server" Width="200px" DisplayMode="DropDownList" OnValueChanged="ddCom_ValueChanged">
                <AutoPostBackFlags ValueChanged="On" />
            </ig:WebDropDown>
            <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="false" Width="350px"></ig:WebDataGrid>
            <asp:HyperLink ID="hlClear" runat="server"></asp:HyperLink>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</body>
</html>
