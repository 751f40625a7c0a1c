<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoginUser.aspx.cs" Inherits="LoginUser" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title><%=Application["apptitle"]%></title>
</head>
<% if (strBackImg != "") { %>
<body bgcolor="<%=strBackColor%>" bgproperties="fixed" background="<%=strBackImg%>" style="margin-left:40px;margin-top:20px">
<% } else { %>
<body bgcolor='<%=strBackColor%>' style="margin-left:40px;margin-top:20px">
<% } %>
    <form id="form1" runat="server">
    <div><%=strBlurbSQL%></div>
    <table>
        <tr>
            <td>User Name</td>
            <td><asp:TextBox ID="txtUser" runat="server"></asp:TextBox></td>
        </tr>
        <tr>
            <td></td>
            <td><asp:Button ID="btnContinue" runat="server" Text="Continue" OnClick="btnContinue_Click" /></td>
        </tr>
    </table>
    </form>
</body>
</html>
