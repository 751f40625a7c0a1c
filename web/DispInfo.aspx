<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DispInfo.aspx.cs" Inherits="DispInfo" %>
<html>
<head><title><%=Application["apptitle"]%></title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
