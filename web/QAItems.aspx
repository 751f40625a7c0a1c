<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QAItems.aspx.cs" Inherits="QAItems" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Application["apptitle"]%></title>
    <% if (bRefresh)
       { %>
    <script type="text/javascript">
        parent.parent.window.location = "Analyst.aspx";
    </script>
    <% } %>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:Label ID="lbTTL" runat="server"></asp:Label>
        <table>
            <tr>
                <td>
                    <telerik:RadListBox ID="RadListBoxSource" runat="server" AllowTransfer="true" TransferToID="RadListBoxDestination" Height="300px" Width="250px"></telerik:RadListBox>
                </td>
                <td>
                    <telerik:RadListBox ID="RadListBoxDestination" runat="server" AllowReorder="true" Height="300px" Width="250px"></telerik:RadListBox>
                </td>
            </tr>
            <tr>
                <td colspan="2" align="right">
                    <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" />
                </td>
            </tr>
        </table>
    </form>
</body>
</html>
