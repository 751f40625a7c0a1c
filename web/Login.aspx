<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Login" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server" profile="http://www.w3.org/2005/10/profile"><title><%=Application["apptitle"]%></title><link rel="shortcut icon" type="image/x-icon" href="~/Application_Images/Login/favicon.ico" /><link rel="Bookmark" type="image/x-icon" href="~/Application_Images/Login/favicon.ico" /></head>
<frameset rows="65,*" frameborder="0" framespacing="0">
  <frame name="banner" noResize scrolling="no" src="Banner.aspx?brand=<%=HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")))%>&login=<%=HttpUtility.HtmlAttributeEncode(HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "login")))%>">
  <frame name="main" src="<%=HttpUtility.HtmlAttributeEncode(strUrl)%>">
  <noframes><p align="center"><font face="Arial">Minimum Requirement: Internet Explorer 5.0 Or Later</font></p></noframes>
</frameset>
</html>
