<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="reqcommentinline.aspx.cs" Inherits="ReqCommentInline"
    MasterPageFile="~/Analyst.master" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.DataSourceControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" runat="server" ContentPlaceHolderID="head">

    <script type="text/javascript" language="javascript">
        function ExpandFirst() {
            var grid = $find("<%=hdgData.ClientID%>");
        }

        function btnDelPre_Clicked(sender) {
            document.getElementById('<%=textNameH.ClientID%>').value = sender.alt;
            
            var msg = document.getElementById('<%=lbDelMSG.ClientID%>');
            msg.innerHTML = 'Are you sure to delete <%= Application["appcommentterm"] %> ?';
           
            var dialog = $find("<%=dialogDelConfirm.ClientID%>");
            dialog.show();
        }
    </script>

</asp:Content>
<asp:Content ID="Content2" runat="server" ContentPlaceHolderID="ContentPlaceHolder1">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
      <ContentTemplate>
      <table>
        <tr>
            <td align="left">
                <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
            </td>
            <td align="right">
                <asp:HyperLink ID="hlAdd" runat="server"><img src="Application_Images/24x24/add_icon_24px.png" border="0" title='Add <%= Application["appcommentterm"].ToString() %>' /></asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <ig:WebHierarchicalDataGrid ID="hdgData" runat="server" Width="100%" AutoGenerateBands="False"
                    AutoGenerateColumns="False" DataKeyFields="sys_comment_id" InitialDataBindDepth="0"
                    OnRowIslandsPopulated="hdgData_RowIslandsPopulated">
                    <ClientEvents Initialize="ExpandFirst" />
                    <Columns>
                        <ig:TemplateDataField Key="sys_commentdate" Width="60%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentdate" runat="server" Target="_parent" NavigateUrl='<%# GetURL(DataBinder.Eval(Container,"DataItem.sys_comment_id")) %>'><%# Eval("sys_commentdate") %>&nbsp;<%# GetAuthor(DataBinder.Eval(Container,"DataItem.sys_comment_user"), DataBinder.Eval(Container,"DataItem.sys_comment_euser")) %> wrote:</asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Date" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_visible_euser" Width="15%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_visible_euser" runat="server" Target="_parent" NavigateUrl='<%# GetURL(DataBinder.Eval(Container,"DataItem.sys_comment_id")) %>'><%# GetVisibleText(DataBinder.Eval(Container,"DataItem.sys_visible_euser")) %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="Delete" Width="12%">
                            <ItemTemplate>
                                    <asp:ImageButton ID="btnDelPre" runat="server" AlternateText='<%# Eval("sys_comment_id") %>'
                                    ImageUrl="Application_Images/16x16/delete_icon_16px.png" CommandArgument='<%# Eval("sys_comment_id") %>'
                                    OnClientClick="btnDelPre_Clicked(this);return false;" />
                                </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                    </Columns>
                    <Bands>
                        <ig:Band DataMember="dvDetail" Key="DetailInfo" ShowHeader="False" ShowFooter="False"
                            IsSelfReference="False" AutoGenerateColumns="False" ItemCssClass="Col_Left"
                            AltItemCssClass="Col_Left">
                            <Columns>
                                <ig:TemplateDataField Key="detail" CssClass="ighg_Align">
                                    <ItemTemplate>
                                                 <%# DataBinder.Eval(Container, "DataItem.sys_comment") %>
                                            </ItemTemplate>
                                </ig:TemplateDataField>
                            </Columns>
                        </ig:Band>
                    </Bands>
                    <Behaviors>
                        <ig:ColumnResizing />
                        <ig:Paging />
                    </Behaviors>
                </ig:WebHierarchicalDataGrid>

            </td>
        </tr>
      </table>
      
     <ig:WebHierarchicalDataSource ID="hds" runat="server">
          <DataRelations>
                    <ig:DataRelation ParentColumns="sys_comment_id" ParentDataViewID="dvMain" ChildDataViewID="dvDetail"
                 ChildColumns="sys_comment_id"></ig:DataRelation>
          </DataRelations>
          <DataViews>
            <ig:DataView ID="dvMain" DataMember=""></ig:DataView>
            <ig:DataView ID="dvDetail" DataMember=""></ig:DataView>
          </DataViews>
    
    </ig:WebHierarchicalDataSource>

      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="118px" Width="361px" Modal="True" Left="150px" Top="150px">
            <Header CaptionText="Please Confirm">
            </Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <img title="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnDel" runat="server" AlternateText="Delete" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" onclick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
        </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="True" Left="150px" Top="150px" WindowState="Hidden">
            <ContentPane>
                <Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
                <asp:TextBox ID="textNameH" runat="server" Text="0"></asp:TextBox>
            </Template>
            </ContentPane>
        </ig:WebDialogWindow>

        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
