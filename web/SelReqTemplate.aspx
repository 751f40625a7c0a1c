<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelReqTemplate.aspx.cs" Inherits="SelReqTemplate" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<html>
<head runat="server"><title><%=Application["apptitle"]%></title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lbTTLTemplate" runat="server"></asp:Label>
        <ig:WebDataGrid ID="dgReqTemplate" runat="server" AutoGenerateColumns="false" Width="100%"></ig:WebDataGrid>
    </form>
</body>
</html>
