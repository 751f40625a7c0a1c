<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ReqComment.aspx.cs" Inherits="Analyst_ReqComment" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1002, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.GridControls" tagprefix="ig" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1002, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.DataSourceControls" tagprefix="ig" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1002, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.LayoutControls" tagprefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">
         function ExpandFirst() {
            var grid = $find("<%=hdgData.ClientID%>");
            if (grid.Rows().length > 0)
            {
                grid.Rows().getRow(0).expand();
            }
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:scriptmanager id="ScriptManager1" runat="server"></asp:scriptmanager>

    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
      <ContentTemplate>
      <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server" />
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <font style="font-family: <%=Application["appfont"]%>;font-size:<%=Application["appdeffontpx"]%>px;color:#000000">&nbsp;</font>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
            </td>
            <td align="right"> 
                <asp:HyperLink ID="hlAdd" runat="server"><img src="Application_Images/24x24/add_icon_24px.png" border="0" title='Add <%=Application["appcommentterm"].ToString()%>' /></asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <ig:WebHierarchicalDataGrid ID="hdgData" runat="server" 
                AutoGenerateBands="False" AutoGenerateColumns="False" Width="800px" 
                      DataKeyFields="sys_comment_id" InitialDataBindDepth="0" 
                      onrowislandspopulated="hdgData_RowIslandsPopulated">
                    <ClientEvents Initialize="ExpandFirst" />
                    <Columns>
                        <ig:TemplateDataField Key="sys_commentdate" Width="30%">
                            <Header Text="Date" />
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentdate" runat="server" 
                                    NavigateUrl='<%#GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id"))%>'><%#Convert.ToString(Eval("sys_commentdate"),System.Globalization.CultureInfo.CurrentCulture)%></asp:HyperLink>
                                </ItemTemplate>
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_comment_user" Width="15%">
                            <Header Text="Author" />
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_comment_user" runat="server" 
                                    NavigateUrl='<%#GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id"))%>'><%#HttpUtility.HtmlEncode(Convert.ToString(GetAuthor(DataBinder.Eval(Container,"DataItem.sys_comment_user"), DataBinder.Eval(Container,"DataItem.sys_comment_euser")),System.Globalization.CultureInfo.CurrentCulture))%></asp:HyperLink>
                                </ItemTemplate>
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_commentsubject" width="30%" CssClass="Col_Left">
                            <Header Text="Subject" />
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentsubject" runat="server" 
                                    NavigateUrl='<%#GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id"))%>'><%#HttpUtility.HtmlEncode(Convert.ToString(LayUtil.RemoveTroublesomeCharacters(DataBinder.Eval(Container, "DataItem.sys_commentsubject")),System.Globalization.CultureInfo.CurrentCulture))%></asp:HyperLink>
                                </ItemTemplate>
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_visible_euser" width="15%">
                            <Header Text="" />
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_visible_euser" runat="server" 
                                    NavigateUrl='<%#GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id"))%>'><%#Convert.ToString(GetVisibleText(DataBinder.Eval(Container,"DataItem.sys_visible_euser")),System.Globalization.CultureInfo.CurrentCulture)%></asp:HyperLink>
                                </ItemTemplate>
                        </ig:TemplateDataField>
                          <ig:TemplateDataField Key="delsys_comment_id" width="10%">
                            <Header Text="" />
                            <ItemTemplate>
                                    <asp:ImageButton ID="btnDel" runat="server" 
                                    Visible='<%#GetDelete()%>' 
                                    CommandArgument='<%#Convert.ToString(Eval("sys_comment_id"),System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    onclick="btnDel_Click" 
                                    ImageUrl="Application_Images/16x16/delete_icon_16px.png" />
                                </ItemTemplate>
                        </ig:TemplateDataField>
                    </Columns>
                      <Bands>
                            <ig:Band DataMember="dvDetail" Key="DetailInfo" 
                                  ShowHeader = "False" 
                                  ShowFooter = "False" 
                                  IsSelfReference = "False" 
                                  AutoGenerateColumns="False"
                                  ItemCssClass="Col_Left"
                                  AltItemCssClass="Col_Left">
                              <Columns>
                                  <ig:TemplateDataField Key="detail" 
                                      CssClass="ighg_Align">
                                      <ItemTemplate>
                                                 <%#HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container,"DataItem.sys_comment"),System.Globalization.CultureInfo.CurrentCulture))%>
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
                <ig:DataRelation ParentColumns="sys_comment_id" 
                    ParentDataViewID="dvMain" ChildColumns="sys_comment_id" 
                    ChildDataViewID="dvDetail" />
            </DataRelations>
             <DataViews>
                <ig:DataView ID="dvMain" DataMember="">
                    </ig:DataView>
                <ig:DataView ID="dvDetail" DataMember="">
                    </ig:DataView>
            </DataViews>
        </ig:WebHierarchicalDataSource>

        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
