<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="AWAssetHis.aspx.cs" Inherits="AWAssetHis"  EnableEventValidation="false" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1009, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" Namespace="Infragistics.Web.UI.GridControls"
    TagPrefix="igtbl" %>
<%@ Register namespace="Infragistics.Web.UI.GridControls" tagprefix="igtbl" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <style type="text/css">
    tbody.igg_<%=Application["apptheme"].ToString() %>Item>tr>td
    {
	    text-align:left;
    }
    tbody>tr.igg_<%=Application["apptheme"].ToString() %>Alt>td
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
                  <igtbl:WebDataGrid ID="dg" runat="server" Width="700px" 
                      AutoGenerateColumns="False">
                      <Behaviors>
                          <igtbl:ColumnResizing />
                          <igtbl:ColumnMoving DragMarkupCssClass="">
                          </igtbl:ColumnMoving>
                      </Behaviors>
                      <EmptyRowsTemplate>
                        <asp:Label ID="lbNo" runat="server" Text="No History Items"></asp:Label>
                    </EmptyRowsTemplate>
                      <Columns>
		                  <igtbl:TemplateDataField Key="_DATE" Width="24%" CssClass="Col_Left">
		                           <ItemTemplate>
                                <asp:Label ID="lb_DATE" runat="server" Text='<%# Convert.ToString(Eval("_DATE"))%>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="DATE"></Header>
		                  </igtbl:TemplateDataField>		
		                  <igtbl:TemplateDataField Key="_USERNAME" Width="16%" CssClass="Col_Left">
		                           <ItemTemplate>
                                <asp:Label ID="lb_USERNAME" runat="server" Text='<%# Convert.ToString(Eval("_USERNAME"))%>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="User"></Header>
		                  </igtbl:TemplateDataField>		                  		                
                    	  <igtbl:TemplateDataField Key="Operation" Width="60%" CssClass="Col_Left">
		                           <ItemTemplate>
                                <asp:Label ID="lb_Operation" runat="server" Text='<%# Convert.ToString(GetTypeDescription(DataBinder.Eval(Container,"DataItem")))%>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Operation"></Header>
		                  </igtbl:TemplateDataField>		                  		                  
                      </Columns>
                </igtbl:WebDataGrid> 
            </td>
        </tr>
    </table>
    
    </form>
</asp:Content>
