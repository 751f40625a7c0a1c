<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="LoginEUserTrans.aspx.cs" Inherits="LoginEUserTrans" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>Untitled Page</title>
</head>
<body>
        <script language="javascript" type="text/javascript">
            <% if (bKeepInframe)
               {
                   if (bTrialExpired)
                   { %>
                        window.location = 'TrialExpired.aspx?form=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "form")).Replace("'", "%27")%>&brand=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")).Replace("'", "%27")%>&updatesplash=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "updatesplash")).Replace("'", "%27")%>';
                    <% }
                   else
                   { %>
                        window.location = 'EUser.aspx?form=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "form")).Replace("'", "%27")%>&brand=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")).Replace("'", "%27")%>&fwd=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "fwd")).Replace("'", "%27")%>';
                    <% }
               }
               else if (bTrialExpired)
               { %>
                        window.parent.location = 'TrialExpired.aspx?form=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "form")).Replace("'", "%27")%>&brand=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")).Replace("'", "%27")%>&updatesplash=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "updatesplash")).Replace("'", "%27")%>';
                    <% }
               else
               { %>
                        window.parent.location = 'EUser.aspx?form=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "form")).Replace("'", "%27")%>&brand=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "brand")).Replace("'", "%27")%>&fwd=<%=HttpUtility.UrlEncode(LayUtil.GetQueryString(Request, "fwd")).Replace("'", "%27")%>';
                    <% } %>
        </script>
</body>
</html>
