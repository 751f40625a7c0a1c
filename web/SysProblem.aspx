<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="SysProblem.aspx.cs" Inherits="SysProblem" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%-- Written for 029's SysProblem, which has no view: its controls, and the user picker that fills the specified user and its hidden copy (SelUser.aspx calls effect_user). --%>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript">
        function selectuser(element) { window.open("SelUser.aspx?element=" + element, "SelUser", "width=500,height=500,scrollbars=yes"); }
        function effect_user(value, element) {
            document.getElementById(element).value = value;
            document.getElementById(element == "<%=textLoggedBySpf.ClientID%>" ? "<%=sys_loggedbyH.ClientID%>" : "<%=sys_assignedtoH.ClientID%>").value = value;
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:Label ID="lbTTL" runat="server"></asp:Label>
    <table>
        <tr><td>Logged By</td><td><ig:WebDropDown ID="ddLoggedByDef" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td>
            <td><asp:TextBox ID="textLoggedBySpf" runat="server" ReadOnly="true"></asp:TextBox>
                <a href='javascript:selectuser("<%=textLoggedBySpf.ClientID%>");'><img src="Application_Images/16x16/select_16px.png" border="0" alt="Select" /></a></td></tr>
        <tr><td>Assigned To</td><td><ig:WebDropDown ID="ddAssgnDef" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td>
            <td><asp:TextBox ID="textAssgnSpf" runat="server" ReadOnly="true"></asp:TextBox>
                <a href='javascript:selectuser("<%=textAssgnSpf.ClientID%>");'><img src="Application_Images/16x16/select_16px.png" border="0" alt="Select" /></a></td></tr>
        <tr><td>Default Status</td><td><ig:WebDropDown ID="ddDefStatus" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td><asp:Label ID="lbDefPriority" runat="server"></asp:Label></td><td><ig:WebDropDown ID="ddDefPriority" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Default Urgency</td><td><ig:WebDropDown ID="ddDefUrgency" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
        <tr><td>Default Impact</td><td><ig:WebDropDown ID="ddDefImpact" runat="server" Width="200px" DisplayMode="DropDownList"></ig:WebDropDown></td></tr>
    </table>
    <div style="display:none">
        <asp:TextBox ID="sys_loggedbyH" runat="server"></asp:TextBox>
        <asp:TextBox ID="sys_assignedtoH" runat="server"></asp:TextBox>
    </div>
    <asp:Label ID="lbMsg" runat="server"></asp:Label><br />
    <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
    <asp:ImageButton ID="imgBack" runat="server" ImageUrl="Application_Images/24x24/back_icon_24px.png" OnClick="imgBack_Click" />
    </form>
</asp:Content>
