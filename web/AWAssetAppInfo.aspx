<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="AWAssetAppInfo.aspx.cs" Inherits="AWAssetAppInfo" %>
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
                  <ig:WebDataGrid ID="dg" runat="server" Width="700px" AutoGenerateColumns="False">
                    <EmptyRowsTemplate>
                        <asp:Label ID="lbNo" runat="server" Text="No Applications"></asp:Label>
                    </EmptyRowsTemplate>
                    <Behaviors>
                        <ig:ColumnResizing>
                        </ig:ColumnResizing>
                        <ig:ColumnMoving DragMarkupCssClass="">
                        </ig:ColumnMoving>
                    </Behaviors>
                    <Columns>
                        <ig:TemplateDataField Key="_PUBLISHER" Width="25%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_PUBLISHER" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("_PUBLISHER"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Publisher" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_Name" Width="32%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_NAME" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("_Name"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Name" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_VERSION" Width="13%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_VERSION" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("_VERSION"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Version" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_PRODUCTID" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_PRODUCTID" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("_PRODUCTID"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Serial Number" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_CDKEY" Width="15%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_CDKEY" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("_CDKEY"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="CD Key" />
                        </ig:TemplateDataField>
                    </Columns>
                  </ig:WebDataGrid>
            </td>
        </tr>
    </table>
    </form>
</asp:Content>
