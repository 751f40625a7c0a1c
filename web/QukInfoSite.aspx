<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QukInfoSite.aspx.cs" Inherits="QukInfoSite" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Application["apptitle"]%></title>
</head>
<body>
    <div id="StyleArea" runat="server"></div>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <div style="position:relative">
        <asp:PlaceHolder ID="phCtrls" runat="server"></asp:PlaceHolder>
    </div>
    </form>
</body>
</html>
