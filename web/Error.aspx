<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="Error" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title><%=Application["apptitle"]%></title>
</head>
<body bgcolor='<%=Application["appbackcolor"]%>' style="margin-left:40px;margin-top:20px">
    <form id="form1" runat="server">
    <div>
        <b>Error</b><br /><br />
        <%=HttpUtility.HtmlEncode(LayUtil.GetQueryString(Request, "e"))%>
    </div>
    </form>
</body>
</html>
