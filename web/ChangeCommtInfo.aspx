<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="changecommtinfo.aspx.cs" Inherits="ChangeCommtInfo" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igLayout" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="radE" %>
<%-- Written for 027's ChangeCommtInfo, which has no view: its controls; the change, analyst and group pickers fill the fields and their hidden copies. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript">
        function selectchange() { window.open("SelChange.aspx?element=<%=textChangeId.ClientID%>", "SelChange", "width=600,height=500,scrollbars=yes"); }
        function effect_change(value, element) { document.getElementById(element).value = value; document.getElementById("<%=sys_change_idH.ClientID%>").value = value; }
        function selectuser() { window.open("SelUser.aspx?element=<%=textAuthor.ClientID%>", "SelUser", "width=500,height=500,scrollbars=yes"); }
        function effect_user(value, element) { document.getElementById(element).value = value; document.getElementById("<%=sys_userH.ClientID%>").value = value; }
        function selectanalgroup() { window.open("SelAnalGrp.aspx?element=<%=textResGrp.ClientID%>", "SelAnalGrp", "width=500,height=500,scrollbars=yes"); }
        function effect_analgroup(value, element) { document.getElementById(element).value = value; document.getElementById("<%=sys_usergroupH.ClientID%>").value = value; }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <table>
        <tr><td colspan="4"><asp:Label ID="lbTTL" runat="server"></asp:Label></td></tr>
        <tr><td></td><td align="right" colspan="3">
            <asp:HyperLink ID="hlBack" runat="server" ImageUrl="Application_Images/24x24/back_icon_24px.png" ToolTip="Back"></asp:HyperLink>
            <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" /></td></tr>
        <tr><td><asp:Label ID="lbChangeId" runat="server" Text="Change ID"></asp:Label></td>
            <td><asp:TextBox ID="textChangeId" runat="server"></asp:TextBox>
                <asp:ImageButton ID="imgSelChangeId" runat="server" ImageUrl="Application_Images/16x16/select_16px.png" AlternateText="Select Change" OnClientClick="selectchange();return false;" /></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Date"></asp:Label></td><td colspan="3"><asp:TextBox ID="textDate" runat="server" ReadOnly="True"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Subject"></asp:Label></td><td colspan="3"><asp:TextBox ID="textSubject" runat="server" Width="600px"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="lbComment" runat="server" Text="Comment"></asp:Label></td>
            <td colspan="3"><radE:RadEditor ID="htmlComment" runat="server" Width="800px" Height="300px"></radE:RadEditor>
                <asp:HyperLink ID="HyperLink2" runat="server" Visible="False"></asp:HyperLink></td></tr>
        <tr><td><asp:Label ID="lbAuthor" runat="server" Text="Author"></asp:Label></td>
            <td><asp:TextBox ID="textAuthor" runat="server" ReadOnly="True"></asp:TextBox>
                <asp:ImageButton ID="imgSelUser" runat="server" ImageUrl="Application_Images/16x16/select_16px.png" AlternateText="Select" OnClientClick="selectuser();return false;" /></td>
            <td><asp:Label ID="lbUserNotification" runat="server" Text="Users to Notify"></asp:Label></td>
            <td><radE:RadListBox ID="rlbUserNotification" runat="server" Height="120px" Width="250px"></radE:RadListBox>
                <asp:HyperLink ID="hlSelUser" runat="server" ImageUrl="Application_Images/16x16/select_16px.png"></asp:HyperLink></td></tr>
        <tr><td><asp:Label ID="lbEUserAuthor" runat="server" Text="End User Author"></asp:Label></td>
            <td><asp:TextBox ID="textEUserAuthor" runat="server" ReadOnly="True"></asp:TextBox>
                <asp:ImageButton ID="imgSelEUser" runat="server" ImageUrl="Application_Images/16x16/select_16px.png" AlternateText="Select" Visible="False" /></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Visibility"></asp:Label></td>
            <td><ig:WebDropDown ID="ddPublic" runat="server" Width="150px" DisplayMode="DropDownList">
                <Items><ig:DropDownItem Text="Public" Value="Public" /><ig:DropDownItem Text="Private" Value="Private" /></Items></ig:WebDropDown></td></tr>
        <tr><td><asp:Label ID="lbResGrp" runat="server" Text="Restrict To Group"></asp:Label></td>
            <td><asp:TextBox ID="textResGrp" runat="server" ReadOnly="True"></asp:TextBox>
                <asp:ImageButton ID="imgSelGrp" runat="server" ImageUrl="Application_Images/16x16/select_16px.png" AlternateText="Select" OnClientClick="selectanalgroup();return false;" /></td></tr>
    </table>
    <igLayout:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" Width="361px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Information"></Header>
        <ContentPane><Template><asp:Label ID="lbMsg" runat="server"></asp:Label></Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogHidden" runat="server" WindowState="Hidden">
        <ContentPane><Template>
            <asp:TextBox ID="sys_usernameH" runat="server"></asp:TextBox>
            <asp:TextBox ID="sys_eusernameH" runat="server"></asp:TextBox>
            <asp:TextBox ID="sys_userH" runat="server"></asp:TextBox>
            <asp:TextBox ID="sys_usergroupH" runat="server"></asp:TextBox>
            <asp:TextBox ID="sys_change_idH" runat="server"></asp:TextBox>
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    </form>
</asp:Content>
