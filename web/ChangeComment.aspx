<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ChangeComment.aspx.cs" Inherits="ChangeComment" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.DataSourceControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">
         function ExpandFirst() {
            var grid = $find("<%= hdgData.ClientID %>");
            if (grid != null) {
                var rows = grid.get_gridView().get_rows();
                if (rows.get_length() > 0) {
                    rows.get_row(0).set_expanded(true);
                }
            }
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />

    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
      <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <font style="font-family: <%= Application["appfont"] %>;font-size:<%= Application["appdeffontpx"] %>px;color:#000000">&nbsp;</font>
            </td>
        </tr>
        <tr>
            <td align="left">
                <a href='<%= Session["ButtonBack"].ToString() %>'><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0"/></a>
            </td>
            <td align="right">
                <asp:HyperLink ID="hlAdd" runat="server"><img src="Application_Images/24x24/add_icon_24px.png" border="0" title='Add <%= Application["appcommentterm"].ToString() %>' /></asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <ig:WebHierarchicalDataGrid ID="hdgData" runat="server" Width="800px"
                    AutoGenerateBands="false" AutoGenerateColumns="false"
                    DataKeyFields="sys_comment_id" InitialDataBindDepth="0"
                    OnRowIslandsPopulated="hdgData_RowIslandsPopulated">
                    <ClientEvents Initialize="ExpandFirst" />
                    <Columns>
                        <ig:TemplateDataField Key="sys_commentdate" Width="30%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentdate" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# Eval("sys_commentdate") %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Date" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_comment_user" Width="15%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_comment_user" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# HttpUtility.HtmlEncode(Convert.ToString(GetAuthor(DataBinder.Eval(Container, "DataItem.sys_comment_user"), DataBinder.Eval(Container, "DataItem.sys_comment_euser")))) %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Author" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_commentsubject" Width="40%" CssClass="Col_Left">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentsubject" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# HttpUtility.HtmlEncode(Convert.ToString(LayUtil.RemoveTroublesomeCharacters(DataBinder.Eval(Container, "DataItem.sys_commentsubject")))) %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Subject" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_visible_euser" Width="10%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_visible_euser" runat="server" NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# GetVisibleText(DataBinder.Eval(Container, "DataItem.sys_visible_euser")) %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="delsys_comment_id" Width="5%">
                            <ItemTemplate>
                                    <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png" Visible='<%# GetDelete() %>' CommandArgument='<%# Eval("sys_comment_id") %>' OnClick="btnDel_Click" />
                                </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                    </Columns>
                    <Bands>
                        <ig:Band DataMember="dvDetail" Key="DetailInfo" ShowHeader="false" ShowFooter="false"
                            IsSelfReference="false" AutoGenerateColumns="false"
                            ItemCssClass="Col_Left" AltItemCssClass="Col_Left">
                            <Columns>
                                <ig:TemplateDataField Key="detail" CssClass="ighg_Align">
                                    <ItemTemplate>
                                                <%# HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_comment"))).Replace("&lt;br /&gt;", "<br />") %>
                                            </ItemTemplate>
                                </ig:TemplateDataField>
                            </Columns>
                        </ig:Band>
                    </Bands>
                </ig:WebHierarchicalDataGrid>

            </td>
        </tr>
      </table>
      
    <ig:WebHierarchicalDataSource ID="hds" runat="server">
        <DataRelations>
            <ig:DataRelation ParentColumns="sys_comment_id" ParentDataViewID="dvMain" ChildColumns="sys_comment_id" ChildDataViewID="dvDetail" />
        </DataRelations>
        <DataViews>
            <ig:DataView ID="dvMain" DataMember="" />
            <ig:DataView ID="dvDetail" DataMember="" />
        </DataViews>
    </ig:WebHierarchicalDataSource>

        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
