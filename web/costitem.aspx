<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="costitem.aspx.cs" Inherits="CostItem" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">
        function addpre() {
            document.getElementById('<%=textOP.ClientID%>').value = 'Add';
            document.getElementById('<%=textName.ClientID%>').value = '';
            document.getElementById('<%=textDesc.ClientID%>').value = '';
            document.getElementById('<%=textVal.ClientID%>').value = '';
            return false;
        }
        function delpre(name) {
            if (!confirm('Do you wish to delete ' + name + '?')) return;
            document.getElementById('<%=textNameH.ClientID%>').value = name;
            document.getElementById('<%=btnDel.ClientID%>').click();
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:Label ID="lbTTL" runat="server" Text="Manage Cost Items"></asp:Label>
        <asp:ImageButton ID="btnAddPre" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png" AlternateText="Add" OnClientClick="return addpre();" />
        <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="false" Width="600">
            <Columns>
                <ig:TemplateDataField Key="sys_costitem" Width="30%"><Header Text="Name" />
                    <ItemTemplate><asp:LinkButton ID="lbName" runat="server" CommandArgument='<%# Eval("sys_costitem") %>' Text='<%# Server.HtmlEncode(Convert.ToString(Eval("sys_costitem"))) %>' OnClick="btnEditPre_Clicked"></asp:LinkButton></ItemTemplate></ig:TemplateDataField>
                <ig:BoundDataField Key="sys_costitem_description" DataFieldName="sys_costitem_description" Width="40%"><Header Text="Description" /></ig:BoundDataField>
                <ig:TemplateDataField Key="sys_costitem_value" Width="20%"><Header Text="Value" />
                    <ItemTemplate><%# GetCost(Eval("sys_costitem_value")) %></ItemTemplate></ig:TemplateDataField>
                <ig:TemplateDataField Key="Delete" Width="10%"><Header Text="" />
                    <ItemTemplate><a href="javascript:delpre('<%# HttpUtility.JavaScriptStringEncode(Convert.ToString(Eval("sys_costitem"))) %>')">Delete</a></ItemTemplate></ig:TemplateDataField>
            </Columns>
        </ig:WebDataGrid>
        <ig:WebDialogWindow ID="dialogInfo" runat="server">
            <Header CaptionText="Cost Item" />
            <ContentPane><Template>
                <table>
                    <tr><td><asp:Label ID="Label1" runat="server" Text="Name"></asp:Label></td><td><asp:TextBox ID="textName" runat="server"></asp:TextBox></td></tr>
                    <tr><td><asp:Label ID="Label2" runat="server" Text="Description"></asp:Label></td><td><asp:TextBox ID="textDesc" runat="server"></asp:TextBox></td></tr>
                    <tr><td><asp:Label ID="Label3" runat="server" Text="Value"></asp:Label></td><td><asp:TextBox ID="textVal" runat="server"></asp:TextBox><asp:Label ID="Label4" runat="server"></asp:Label></td></tr>
                    <tr><td colspan="2"><asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" AlternateText="Save" OnClick="btnUpdate_Click" /></td></tr>
                </table>
            </Template></ContentPane>
        </ig:WebDialogWindow>
        <div style="display:none">
        <ig:WebDialogWindow ID="dialogDelConfirm" runat="server">
            <ContentPane><Template>
                <asp:Label ID="lbDelMSG" runat="server"></asp:Label>
                <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/delete_icon_24px.png" AlternateText="Delete" OnClick="btnDel_Click" />
            </Template></ContentPane>
        </ig:WebDialogWindow>
        <ig:WebDialogWindow ID="dialogHidden" runat="server">
            <ContentPane><Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
                <asp:TextBox ID="textNameH" runat="server"></asp:TextBox>
            </Template></ContentPane>
        </ig:WebDialogWindow>
        </div>
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
