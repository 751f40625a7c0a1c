<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="AWAssetUserData.aspx.cs" Inherits="AWAssetUserData" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <style type="text/css">
    tbody.igg_<%=Application["apptheme"].ToString()%>Item>tr>td
    {
	    text-align:left;
    }
    tbody>tr.igg_<%=Application["apptheme"].ToString()%>Alt>td
    {
	    text-align:left;
    }    
   </style>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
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
                  <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="False" Width="500px">
                    <EmptyRowsTemplate>
                        <asp:Label ID="lbNo" runat="server" Text="No User Data"></asp:Label>
                    </EmptyRowsTemplate>
                    <Behaviors>
                        <ig:ColumnResizing>
                        </ig:ColumnResizing>
                        <ig:ColumnMoving DragMarkupCssClass="">
                        </ig:ColumnMoving>
                    </Behaviors>
                    <Columns>
                        <ig:TemplateDataField Key="_Name" Width="50%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_Name" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("_Name"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Name" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="_Value" Width="50%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="lb_Value" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("_Value"))) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Value" />
                        </ig:TemplateDataField>
                    </Columns>
                  </ig:WebDataGrid>
            </td>
        </tr>
    </table>
    </form>
</asp:Content>
