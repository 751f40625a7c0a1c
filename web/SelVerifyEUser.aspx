<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelVerifyEUser.aspx.cs" Inherits="SelVerifyEUser" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    <input type="hidden" id="bMatch" value="<%= bMatch ? "true" : "false" %>" />
    <input type="hidden" id="sys_eusername" value="<%= HttpUtility.HtmlAttributeEncode(strEUser) %>" />
    <input type="hidden" id="sys_siteid" value="<%= HttpUtility.HtmlAttributeEncode(strSiteId) %>" />
    <input type="hidden" id="sys_asset_id" value="<%= HttpUtility.HtmlAttributeEncode(strAssetId) %>" />
    <input type="hidden" id="sys_asset_location" value="<%= HttpUtility.HtmlAttributeEncode(strAssetLoc) %>" />
    </form>
</body>
</html>
