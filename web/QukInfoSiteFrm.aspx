<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QukInfoSiteFrm.aspx.cs" Inherits="QukInfoSiteFrm" %>
<%-- The frame around the site's quick information (QukInfoSite.aspx), passed the same query. --%>
<html>
<head><title><%=Application["apptitle"]%></title></head>
<frameset rows="*" frameborder="0">
    <frame name="main" src="QukInfoSite.aspx?<%=HttpUtility.HtmlAttributeEncode(Request.QueryString.ToString())%>" />
</frameset>
</html>
