<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibPriority.aspx.cs" Inherits="Admin_LibPriority" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <link href="../StyleSheet.css" rel="stylesheet" type="text/css" />

    <script src="Jscript/jquery-3.4.1.min.js" type="text/javascript"></script>
    <script src="Jscript/jglobal.js" type="text/javascript"></script>
    <script src="Jscript/jsys_glodef.js" type="text/javascript"></script>
    <script src="Jscript/jpaging.js" type="text/javascript"></script>
    <script src="Jscript/llibPriority.js" type="text/javascript"></script>
    <script type="text/javascript">
        $(function () {
            SetLayout();
            ShowTitle();
        });

        function initGrid(sender, args) {
            m_grid = $find(sender._id);

            //Initial Hide dialog box
            showDialog('../Info.aspx', 'dialogSelSite', 'hide');
            showDialog('Transfer', 'dialogDelInfo', 'hide');
            showDialog('Confirm', 'dialogDelConfirm', 'hide');

            //Check for error.
            CheckError();
        }
    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
                <asp:Label ID="lbMessage" runat="server" ForeColor="Red"></asp:Label>
                <a href="LibPriorityDetail.aspx">
                    <img src="Application_Images/24x24/add_icon_24px.png" alt='<%= Application["apppriorityterm"] %>'/>
                </a>
            </td>
        </tr>
        <tr>
            <td>
              <ignav:WebDataGrid ID="dg" runat="server" Width="450px" AutoGenerateColumns="false">
                    <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text='<%# LayUtil.RplTmNo(Application, "{{priority}}") %>'></asp:Label>
                    </EmptyRowsTemplate>
                    <Columns>
                        <ignav:TemplateDataField Key="sys_priority_id" Width="30%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:HyperLink ID="hlsys_priority_id" runat="server" 
                                    NavigateUrl='<%# GetURL(DataBinder.Eval(Container,"DataItem.sys_priority_id")) %>'><%# Eval("sys_priority_id") %>
                                </asp:HyperLink>
                            </ItemTemplate>
                            <Header Text="Priority">
                            </Header>
                        </ignav:TemplateDataField>
                        <ignav:TemplateDataField Key="sys_prioritysla" Width="30%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:HyperLink ID="hlsys_prioritysla" runat="server" 
                                    NavigateUrl='<%# GetURL(DataBinder.Eval(Container,"DataItem.sys_priority_id")) %>'><%# Eval("sys_prioritysla") %>
                                </asp:HyperLink>
                            </ItemTemplate>
                            <Header Text="SLA">
                            </Header>
                        </ignav:TemplateDataField>
                        <ignav:TemplateDataField Key="EditSite" Width="20%">
                            <ItemTemplate>
                                <asp:ImageButton ID="btnSite" ImageUrl="Application_Images/16x16/icons_edit_16px.png" 
                                    CommandArgument='<%# Eval("sys_priority_id") %>' 
                                    runat="server" onclick="btnSite_Clicked"/>
                            </ItemTemplate>
                            <Header Text="Sites">
                            </Header>
                        </ignav:TemplateDataField>                
                        <ignav:TemplateDataField Key="Delete" Width="20%">
                            <ItemTemplate>
                                <asp:ImageButton ID="btnDelPre" ImageUrl="Application_Images/16x16/delete_icon_16px.png" 
                                    CommandArgument='<%# Eval("sys_priority_id") %>' 
                                    runat="server" onclick="btnDelPre_Click" />
                            </ItemTemplate>  
                            <Header Text="">
                            </Header>                      
                        </ignav:TemplateDataField>      
                    </Columns>
                </ignav:WebDataGrid>
            </td>
        </tr>
      </table>
      
    <ignav:webdialogwindow runat="server" ID="dialogSelSite" Height="450px" Width="360px" 
        Left="350px" Top="100px" Modal="true">
        <ContentPane>
            <Template>
                <ignav:WebDataGrid ID="dgSiteList" runat="server" Height="99%" Width="99%" AutoGenerateColumns="false">
                    <ClientEvents Initialize="initGrid" />
                    <Columns>
                        <ignav:TemplateDataField Key="ComName" Width="50%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="ComName" runat="server" 
                                    Text='<%# UserDA.GetComNameFrmSiteId(DataBinder.Eval(Container,"DataItem.sys_siteid")) %>'>
                                </asp:Label>
                            </ItemTemplate>
                            <Header Text="Company">
                            </Header>
                        </ignav:TemplateDataField>
                        <ignav:TemplateDataField Key="SiteName" Width="30%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="SiteName" runat="server" 
                                    Text='<%# UserDA.GetSiteNameFrmSiteId(DataBinder.Eval(Container,"DataItem.sys_siteid")) %>'>
                                </asp:Label>
                            </ItemTemplate>
                            <Header Text="Site">
                            </Header>
                        </ignav:TemplateDataField>
                    </Columns>
                </ignav:WebDataGrid>
                <ignav:WebDataGrid ID="dgSiteListWithoutCom" runat="server" Width="300px" AutoGenerateColumns="false"
                    Height="320px">
                    <ClientEvents Initialize="initGrid" />
                    <Columns>
                        <ignav:TemplateDataField Key="SiteName" Width="60%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:Label ID="SiteName" runat="server" 
                                    Text='<%# Eval("sys_siteid") %>'>
                                </asp:Label>
                            </ItemTemplate>
                            <Header Text="Site">
                            </Header>
                        </ignav:TemplateDataField>
                    </Columns>
                </ignav:WebDataGrid>
                
            </Template>
        </ContentPane>
        </ignav:webdialogwindow>

      <ignav:webdialogwindow runat="server" ID="dialogDelInfo" Height="120px" Width="305px" WindowState="Hidden" 
        Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="lbDelMSG" runat="server"></asp:Label>
                            <input type="image" onclick="var dialog=$find('<%= dialogDelInfo.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
        </ignav:webdialogwindow>
      <ignav:webdialogwindow runat="server" ID="dialogDelConfirm" Height="120px" Width="325px" WindowState="Hidden" 
        Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbConfirm" runat="server" Text="Do you wish to delete?"></asp:Label>                            
                            <input type="image" onclick="var dialog=$find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" alt="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                        OnClick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
        </ignav:webdialogwindow>

        </ContentTemplate>
    </asp:UpdatePanel>
    <input type="hidden" name="OpType" id="OpType" value="0" />    
 </form>
</asp:Content>
