<%@ Page Language="C#" %>
<%-- The empty page that UserReqHome (004) shows when the analyst's request home (sys_reqhome) is 0. --%>
<html>
<head><title></title></head>
<body></body>
</html>
