<%@ Page Language="C#" MasterPageFile="~/EUser.master" AutoEventWireup="true" CodeBehind="EUserHome.cs" Inherits="EUserHome" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:HyperLink ID="hlNewReq" runat="server" NavigateUrl="EReqInfo.aspx" /><br />
    <asp:HyperLink ID="hlSurvey" runat="server" NavigateUrl="EUserSurvey.aspx" Text="Survey" /><br />
    <asp:HyperLink ID="hlPass" runat="server" NavigateUrl="EUserPass.aspx" Text="Change Password" /><br />
    <asp:Repeater ID="rpReq" runat="server">
        <HeaderTemplate><table></HeaderTemplate>
        <ItemTemplate>
            <tr>
                <td><a href='EReqInfo.aspx?sys_request_id=<%# Eval("sys_request_id") %>'><%# Eval("sys_request_id") %></a></td>
                <td><%# HttpUtility.HtmlEncode(Eval("sys_problemsummary").ToString()) %></td>
                <td><a href='EReqChgStatus.aspx?sys_request_id=<%# Eval("sys_request_id") %>&amp;sts=<%# Eval("sys_requeststatus") %>&amp;actiontype_id=<%# HttpUtility.UrlEncode(Eval("sys_requestclass_id").ToString()) %>'><%# HttpUtility.HtmlEncode(Eval("Status").ToString()) %></a></td>
                <td><a href='EReqComment.aspx?sys_request_id=<%# Eval("sys_request_id") %>'><%# Application["appcommentterm"] %>s (<%# Eval("CommentCount") %>)</a></td>
            </tr>
        </ItemTemplate>
        <FooterTemplate></table></FooterTemplate>
    </asp:Repeater>
    </form>
</asp:Content>
