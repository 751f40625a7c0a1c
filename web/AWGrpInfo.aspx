<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="AWGrpInfo.aspx.cs" Inherits="AWGrpInfo" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <style type="text/css">
    tbody.igg_<%= Application["apptheme"].ToString() %>Item>tr>td
    {
	    text-align:left;
    }
    tbody>tr.igg_<%= Application["apptheme"].ToString() %>Alt>td
    {
	    text-align:left;
    }    
   </style>

    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td>
                  <ig:WebDataGrid ID="dg" runat="server" Width="1000px" AutoGenerateColumns="False">
                    <EmptyRowsTemplate>
                        <asp:Label ID="lbNo" runat="server" Text="No Assets"></asp:Label>
                    </EmptyRowsTemplate>
                    <Behaviors>
                        <ig:ColumnResizing>
                        </ig:ColumnResizing>
                        <ig:ColumnMoving DragMarkupCssClass="">
                        </ig:ColumnMoving>
                    </Behaviors>
                    <Columns>
                        <ig:TemplateDataField Key="LocationName" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbLoc" runat="server" Text='<%# Eval("LocationName") %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Location" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_Name" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbName" runat="server" Text='<%# Eval("_Name") %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Asset" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_Stock_Status" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbStockStatus" runat="server" Text='<%# AssetDA.GetStockStatusText(DataBinder.Eval(Container, "DataItem._Stock_Status")) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Asset Status" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_Agent_Status" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbAgentStatus" runat="server" Text='<%# AssetDA.GetAgentStatusText(DataBinder.Eval(Container, "DataItem._Agent_Status")) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Agent Status" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="IPAddr" Width="20%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbIPAddr" runat="server" Text='<%# Eval("_IPADDRESS") %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="IP Address" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_LastAudit" Width="20%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lbLastAudit" runat="server" Text='<%# Eval("_LastAudit") %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Last Audit Date" />
                        </ig:TemplateDataField>
                    </Columns>
                  </ig:WebDataGrid>
            </td>
        </tr>
    </table>
    </form>
</asp:Content>
