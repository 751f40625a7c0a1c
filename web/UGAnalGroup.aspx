<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UGAnalGroup.aspx.cs" Inherits="Admin_UGAnalGroup" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igLayout" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="igList" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.NavigationControls" TagPrefix="igNav" %>
<%-- Written for 019's UGAnalGroup, which has no view: the controls of its designer file and the handlers of its code. --%>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript">
        function btnAddPre_Clicked() {
            document.getElementById("<%=textOP.ClientID%>").value = "Add";
            document.getElementById("<%=textNameH.ClientID%>").value = "";
            var ids = ["<%=textName.ClientID%>", "<%=textEsc1.ClientID%>", "<%=textEsc2.ClientID%>", "<%=textEsc3.ClientID%>", "<%=textRes.ClientID%>", "<%=textReqOver.ClientID%>"];
            for (var i = 0; i < ids.length; i++) document.getElementById(ids[i]).value = i == 0 ? "" : "0";
            document.getElementById("<%=dialogInfo.ClientID%>").style.display = "block";
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="false"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate>
    <table>
        <tr><td><asp:Label ID="lbTTL" runat="server" Text="Manage Analyst Groups"></asp:Label></td>
            <td align="right"><asp:ImageButton ID="btnAddPre" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png" AlternateText="Add" OnClientClick="btnAddPre_Clicked();return false;" /></td></tr>
        <tr><td colspan="2"><asp:Label ID="lbMSG" runat="server"></asp:Label></td></tr>
        <tr><td colspan="2">
            <ig:WebDataGrid ID="dg" runat="server" Width="600px" AutoGenerateColumns="False" DataKeyFields="sys_analgroup">
                <Columns>
                    <ig:TemplateDataField Key="Name" Width="55%"><Header Text="Group" /><ItemTemplate>
                        <asp:LinkButton ID="btnEditPre" runat="server" CommandArgument='<%# Eval("sys_analgroup") %>' OnClick="btnEditPre_Clicked"><%# Server.HtmlEncode(Convert.ToString(Eval("sys_analgroup"))) %></asp:LinkButton>
                    </ItemTemplate></ig:TemplateDataField>
                    <ig:TemplateDataField Key="Analysts" Width="15%"><Header Text="Analysts" /><ItemTemplate>
                        <asp:ImageButton ID="btnEditAnalystPre" runat="server" ImageUrl="Application_Images/16x16/icons_edit_16px.png" AlternateText="Analysts" CommandArgument='<%# Eval("sys_analgroup") %>' OnClick="btnEditAnalystPre_Clicked" />
                    </ItemTemplate></ig:TemplateDataField>
                    <ig:TemplateDataField Key="Sites" Width="10%"><Header Text="Sites" /><ItemTemplate>
                        <asp:ImageButton ID="btnEditSitePre" runat="server" ImageUrl="Application_Images/16x16/icons_edit_16px.png" AlternateText="Sites" CommandArgument='<%# Eval("sys_analgroup") %>' OnClick="btnEditSitePre_Clicked" />
                    </ItemTemplate></ig:TemplateDataField>
                    <ig:TemplateDataField Key="Skills" Width="10%"><Header Text="Skills" /><ItemTemplate>
                        <asp:ImageButton ID="btnEditSkillsPre" runat="server" ImageUrl="Application_Images/16x16/icons_edit_16px.png" AlternateText="Skills" CommandArgument='<%# Eval("sys_analgroup") %>' OnClick="btnEditSkillsPre_Clicked" />
                    </ItemTemplate></ig:TemplateDataField>
                    <ig:TemplateDataField Key="Delete" Width="10%"><Header Text="" /><ItemTemplate>
                        <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png" AlternateText="Delete" CommandArgument='<%# Eval("sys_analgroup") %>' OnClick="btnDelPre_Clicked" />
                    </ItemTemplate></ig:TemplateDataField>
                </Columns>
            </ig:WebDataGrid>
        </td></tr>
    </table>
    <igLayout:WebDialogWindow ID="dialogInfo" runat="server" Width="420px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Group" />
        <ContentPane><Template>
            <table>
                <tr><td colspan="2"><asp:Label ID="Label1" runat="server"></asp:Label></td></tr>
                <tr><td><asp:Label ID="lbName" runat="server" Text="Name"></asp:Label></td><td><asp:TextBox ID="textName" runat="server"></asp:TextBox>
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="textName" ErrorMessage="*" ValidationGroup="group"></asp:RequiredFieldValidator></td></tr>
                <tr><td><asp:Label ID="Label3" runat="server" Text="Escalation 1 (minutes)"></asp:Label></td><td><asp:TextBox ID="textEsc1" runat="server" Text="0"></asp:TextBox></td></tr>
                <tr><td><asp:Label ID="Label2" runat="server" Text="Escalation 2 (minutes)"></asp:Label></td><td><asp:TextBox ID="textEsc2" runat="server" Text="0"></asp:TextBox></td></tr>
                <tr><td><asp:Label ID="Label4" runat="server" Text="Escalation 3 (minutes)"></asp:Label></td><td><asp:TextBox ID="textEsc3" runat="server" Text="0"></asp:TextBox></td></tr>
                <tr><td><asp:Label ID="Label5" runat="server" Text="Resolution Notify"></asp:Label></td><td><asp:TextBox ID="textRes" runat="server" Text="0"></asp:TextBox></td></tr>
                <tr><td><asp:Label ID="lbResNotfGrp" runat="server" Text="Requests Over"></asp:Label></td><td><asp:TextBox ID="textReqOver" runat="server" Text="0"></asp:TextBox></td></tr>
                <tr><td><asp:Label ID="lbMailGrp" runat="server" Text="Group Mailing"></asp:Label></td><td><igList:WebDropDown ID="ddMailGrp" runat="server" Width="100px" DisplayMode="DropDownList">
                    <Items><igList:DropDownItem Text="Yes" Value="Y" /><igList:DropDownItem Text="No" Value="N" /></Items></igList:WebDropDown></td></tr>
                <tr><td><asp:Label ID="lbMailGrpEvry" runat="server" Text="Mail Every Analyst"></asp:Label></td><td><igList:WebDropDown ID="ddMailGrpEvry" runat="server" Width="100px" DisplayMode="DropDownList">
                    <Items><igList:DropDownItem Text="Yes" Value="Y" /><igList:DropDownItem Text="No" Value="N" /></Items></igList:WebDropDown></td></tr>
                <tr><td><asp:Label ID="lbAAISite" runat="server" Text="All Sites"></asp:Label></td><td><asp:CheckBox ID="chkAAISite" runat="server" /></td></tr>
                <tr><td><asp:Label ID="Label6" runat="server" Text="Block Own E-mail"></asp:Label></td><td><asp:CheckBox ID="chkBlkEmail" runat="server" /></td></tr>
                <tr><td colspan="2" align="right"><asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" ValidationGroup="group" OnClick="btnUpdate_Click" /></td></tr>
            </table>
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogDelConfirm" runat="server" Width="320px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Please Confirm" />
        <ContentPane><Template>
            <asp:Label ID="lbDelMSG" runat="server"></asp:Label>
            <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="Delete" OnClick="btnDel_Click" />
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogSelUser" runat="server" Width="400px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Analysts" />
        <ContentPane><Template>
            <ig:WebDataGrid ID="dgUserList" runat="server" Width="380px" AutoGenerateColumns="False" DataKeyFields="sys_username">
                <Behaviors><ig:Selection /></Behaviors>
                <Columns><ig:BoundDataField DataFieldName="sys_username" Key="sys_username"><Header Text="Analyst" /></ig:BoundDataField></Columns>
            </ig:WebDataGrid>
            <asp:ImageButton ID="btnUserCancel" runat="server" ImageUrl="Application_Images/24x24/Cancel_24px.png" AlternateText="Cancel" OnClick="btnUserSelCancel" />
            <asp:ImageButton ID="btnUserOK" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="OK" OnClick="btnUserSelOK" />
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogSelSite" runat="server" Width="500px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Sites" />
        <ContentPane><Template>
            <ig:WebDataGrid ID="dgSiteList" runat="server" Width="480px" AutoGenerateColumns="False" DataKeyFields="sys_siteid">
                <Behaviors><ig:Selection /></Behaviors>
                <Columns><ig:BoundDataField DataFieldName="sys_sitename" Key="sys_sitename"><Header Text="Site of the group (tick to remove)" /></ig:BoundDataField></Columns>
            </ig:WebDataGrid>
            <ig:WebDataGrid ID="dgSiteListWithoutCom" runat="server" Width="480px" AutoGenerateColumns="False" DataKeyFields="sys_siteid">
                <Behaviors><ig:Selection /></Behaviors>
                <Columns><ig:BoundDataField DataFieldName="sys_sitename" Key="sys_sitename"><Header Text="Site (tick to add)" /></ig:BoundDataField>
                    <ig:BoundDataField DataFieldName="ComName" Key="ComName"><Header Text="Company" /></ig:BoundDataField></Columns>
            </ig:WebDataGrid>
            <asp:ImageButton ID="btnSiteCancel" runat="server" ImageUrl="Application_Images/24x24/Cancel_24px.png" AlternateText="Cancel" OnClick="btnSiteSelCancel" />
            <asp:ImageButton ID="btnSiteOK" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="OK" OnClick="btnSiteSelOK" />
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogRequestTypes" runat="server" Width="400px" Modal="True" WindowState="Hidden">
        <Header CaptionText="Skills" />
        <ContentPane><Template>
            <igNav:WebDataTree ID="treeRequestTypes" runat="server" Width="380px" CheckBoxMode="TriState"></igNav:WebDataTree>
            <asp:ImageButton ID="btnReqTypesCancel" runat="server" ImageUrl="Application_Images/24x24/Cancel_24px.png" AlternateText="Cancel" OnClick="btnRequestTypesCancel" />
            <asp:ImageButton ID="btnUpdateReqTypes" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="btnUpdateReqTypes_Click" />
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    <igLayout:WebDialogWindow ID="dialogHidden" runat="server" WindowState="Hidden">
        <ContentPane><Template>
            <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
            <asp:TextBox ID="textNameH" runat="server"></asp:TextBox>
        </Template></ContentPane>
    </igLayout:WebDialogWindow>
    </ContentTemplate></asp:UpdatePanel>
    </form>
</asp:Content>
