<%@ Page Language="C#" MasterPageFile="~/EUser.master" CodeBehind="EReqComment.aspx.cs" Inherits="EReqComment" Culture="en-GB" Title="Requirement Comments" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ignav" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.DataSourceControls" TagPrefix="ignav" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ignore" %>

    <asp:Content ID="Content3" ContentPlaceHolderID="head" runat="Server">
    <style type="text/css">
        TBODY>TR>TD.ighg_Align
        {
	        text-align:left;
        }
    </style>    
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    
    <asp:updatepanel id="UpdatePanel1" runat="server">
        <contenttemplate>
        
      <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <font style="font-family: <%=Application["appfont"] %>;font-size:<%=Application["appdeffontpx"] %>px;color:#000000">&nbsp;</font>
            </td>
        </tr>
        <tr>
            <td align="left">
                <a href='<%=Session["ButtonBack"].ToString() %>'><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0"/></a>
            </td>
            <td align="right">
                <asp:HyperLink ID="hlAdd" runat="server"><img src="Application_Images/24x24/add_icon_24px.png" border="0" title='Add <%=Application["appcommentterm"].ToString()%>' /></asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <ignav:WebHierarchicalDataGrid ID="hdgData" runat="server" 
                    AutoGenerateBands="False" AutoGenerateColumns="False" 
                    DataKeyFields="sys_comment_id" InitialDataBindDepth="0" 
                    onrowislandspopulated="hdgData_RowIslandsPopulated">
                    <Behaviors>
                        <ignore:ColumnResizing runat="server"></ignore:ColumnResizing>
                    </Behaviors>
                    <Columns>
                        <ignav:TemplateDataField Key="sys_commentdate" Width="180px">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentdate" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%#Server.HtmlEncode(Convert.ToString(Eval("sys_commentdate")))%></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Date">
                            </Header>
                        </ignav:TemplateDataField>
                        <ignav:TemplateDataField Key="sys_comment_user" Width="120px">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_comment_user" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# GetAuthor(DataBinder.Eval(Container, "DataItem.sys_comment_user"), DataBinder.Eval(Container, "DataItem.sys_comment_euser"))%></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Author">
                            </Header>
                        </ignav:TemplateDataField>
                        <ignav:TemplateDataField Key="sys_commentsubject" Width="280px" CssClass="Col_Left">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentsubject" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%#Server.HtmlEncode(Convert.ToString(Eval("sys_commentsubject")))%></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Subject">
                            </Header>
                        </ignav:TemplateDataField>
                    </Columns>
                    <Bands>
                        <ignav:Band AutoGenerateColumns="False" 
                    DataMember="dvDetail" Key="DetailInfo" ShowHeader="False" IsSelfReference="False" ShowFooter="False">
                            <Columns>
                                <ignav:TemplateDataField CssClass="ighg_Align" Key="detail">
                                    <ItemTemplate>
                                                <%# Server.HtmlEncode(Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_comment")))%>
                                            </ItemTemplate>
                                </ignav:TemplateDataField>
                            </Columns>
                        </ignav:Band>
                    </Bands>
                </ignav:WebHierarchicalDataGrid>

            </td>
        </tr>
      </table>
      
    <ignav:WebHierarchicalDataSource ID="hds" runat="server">
        <DataRelations>
            <ignav:DataRelation ChildColumns="sys_comment_id" 
        ChildDataViewID="dvDetail" ParentColumns="sys_comment_id" 
        ParentDataViewID="dvMain">
            </ignav:DataRelation>
        </DataRelations>
        <DataViews>
            <ignav:DataView DataMember="" ID="dvMain">
            </ignav:DataView>
            <ignav:DataView DataMember="" ID="dvDetail">
            </ignav:DataView>
        </DataViews>
    </ignav:WebHierarchicalDataSource>

        </contenttemplate>
    </asp:updatepanel>
 </form>
</asp:Content>
