<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ProblemCommentInline.aspx.cs" Inherits="ProblemCommentInline" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.DataSourceControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">

        function ExpandFirst() {
            var grid = $find("<%= hdgData.ClientID %>");
            if (grid != null && grid.get_gridView().get_rows().get_length() > 0) {
                grid.get_gridView().get_rows().get_row(0).set_expanded(true);
            }
        }

        function btnDelPre_Clicked(sender) {
            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = 'Are you sure to delete this <%= Application["appcommentterm"] %> ?';
           
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            dialog.show();
        }

    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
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
                <ig:WebHierarchicalDataGrid ID="hdgData" runat="server" Width="100%"
                    AutoGenerateBands="False" AutoGenerateColumns="False"
                    DataKeyFields="sys_comment_id" InitialDataBindDepth="0"
                    OnRowIslandsPopulated="hdgData_RowIslandsPopulated">
                    <ClientEvents Initialize="ExpandFirst" />
                    <Columns>
                        <ig:TemplateDataField Key="sys_commentdate" Width="60%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_commentdate" runat="server" Target="_parent"
                                        NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_comment_id")) %>'><%# Eval("sys_commentdate") %>&nbsp;<%# GetAuthor(DataBinder.Eval(Container, "DataItem.sys_comment_user"), DataBinder.Eval(Container, "DataItem.sys_comment_euser")) %> wrote:</asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Date" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="Delete" Width="35%">
                            <ItemTemplate>
                                    <asp:ImageButton ID="btnDelPre" runat="server"
                                        ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                        OnClientClick="btnDelPre_Clicked(this);return false;"
                                        AlternateText='<%# Eval("sys_comment_id") %>'
                                        CommandArgument='<%# Eval("sys_comment_id") %>' />
                                </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                    </Columns>
                    <Bands>
                        <ig:Band DataMember="dvDetail" Key="DetailInfo" ShowHeader="False" ShowFooter="False"
                            IsSelfReference="False" AutoGenerateColumns="False">
                            <Columns>
                                <ig:TemplateDataField Key="detail" CssClass="ighg_Align">
                                    <ItemTemplate>
                                                <asp:Label ID="Label3" runat="server" Text='<%# LayUtil.Plain2HTMLBR(DataBinder.Eval(Container, "DataItem.sys_comment")) %>'></asp:Label> 
                                            </ItemTemplate>
                                </ig:TemplateDataField>
                            </Columns>
                        </ig:Band>
                    </Bands>
                    <Behaviors>
                        <ig:ColumnResizing>
                        </ig:ColumnResizing>
                        <ig:Paging PageSize="12">
                        </ig:Paging>
                    </Behaviors>
                </ig:WebHierarchicalDataGrid>

            </td>
        </tr>
      </table>
      
    <ig:WebHierarchicalDataSource ID="hds" runat="server">
        <DataRelations>
            <ig:DataRelation ParentColumns="sys_comment_id" ParentDataViewID="dvMain"
                ChildColumns="sys_comment_id" ChildDataViewID="dvDetail" />
        </DataRelations>
        <DataViews>
            <ig:DataView ID="dvMain" DataMember="" />
            <ig:DataView ID="dvDetail" DataMember="" />
        </DataViews>
    </ig:WebHierarchicalDataSource>

      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="118px" Width="361px"
          Modal="True" Left="150px" Top="150px">
            <Header CaptionText="Please Confirm">
            </Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <img title="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                AlternateText="Delete" OnClick="btnDel_Click" />
                            </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
      </ig:WebDialogWindow>
      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px"
          Modal="True" Left="150px" Top="150px" WindowState="Hidden">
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
