<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="ReportUsers.aspx.cs" Inherits="ReportUsers" EnableViewState="true" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">

</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
      <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server" Text="Manage Report Access"></asp:Label>
            </td>
            
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="Enable Access Control:"></asp:Label>
                <asp:CheckBox ID="chkRestAccess" runat="server" Checked="false" />
            </td>
            <td>
                &nbsp;</td>
        </tr>
        <tr>
            <td colspan="2">
              <ig:WebDataGrid ID="dgUsers" runat="server" Width="850px" AutoGenerateColumns="False">
                  <Columns>
                        <ig:TemplateDataField Key="Username" Width="30%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbUsername" runat="server" 
                                    Text='<%# Server.HtmlEncode(Convert.ToString(Eval("sys_username"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Userame" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="Name" Width="60%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbUsername" runat="server"><%# Server.HtmlEncode(Convert.ToString(Eval("sys_forename"))) %>&nbsp;<%# Server.HtmlEncode(Convert.ToString(Eval("sys_surname"))) %></asp:Label>
                            </ItemTemplate>
                            <Header Text="Name" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="Permit" Width="10%">
                            <ItemTemplate>
                        </ItemTemplate>
                            <Header Text="Permit" />
                        </ig:TemplateDataField>
                  </Columns>
                  <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text='<%# Convert.ToString(LayUtil.RplTmNo(Application,"{{user}}")) %>'></asp:Label>
                </EmptyRowsTemplate>
              </ig:WebDataGrid>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbMsg" runat="server" Text=""></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:HyperLink ID="hlBack" runat="server" 
                    ImageUrl="Application_Images/24x24/cancel_icon_24px.png" 
                    NavigateUrl="~/ReportMngProperty.aspx" ToolTip="Cancel"></asp:HyperLink>
            </td>
            <td align="right">
                <asp:ImageButton ID="btnSave" runat="server" 
                    ImageUrl="Application_Images/24x24/save_icon_24px.png" 
                    onclick="btnSave_Click" ToolTip="Save" />
            </td>
        </tr>
      </table>
      
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
