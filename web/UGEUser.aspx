<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" Culture="auto" UICulture="auto"
    EnableEventValidation="false" Inherits="Admin_UGEUser" CodeBehind="UGEUser.aspx.cs" %> 
<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1008, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.GridControls" tagprefix="igtbl" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1008, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.LayoutControls" tagprefix="ignav" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1008, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.ListControls" tagprefix="igmisc1" %>

<%@ Register Src="CustomPager.ascx" TagName="custompager" TagPrefix="pager" %>


<asp:Content ContentPlaceHolderID="head" runat="server">
<script type="text/javascript">
        function btnDelPre_Clicked(sender)
        {
 
            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete "+"<%= Application["appenduserterm"]%>"+" '";
            msg.appendChild(document.createTextNode(sender.alt));
            msg.appendChild(document.createTextNode("'?"));
            
            document.getElementById('<%= btnDel.ClientID %>').style.visibility = "visible";

            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            dialog.show();
            dialog.center();
                   
        }

        function btnEditPassPre_Clicked(sender)
        {

            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbPassMsg.ClientID %>');
            msg.innerHTML = "";
            var dialog = $find("<%= dialogSetPass.ClientID %>");
            dialog.show();
            dialog.center();    
            document.getElementById('<%= textPass.ClientID %>').focus();
            
        }
</script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager id="ScriptManager1" runat="server" />
    <asp:UpdatePanel id="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table>
                <tr>
                    <td>
                        <asp:Label ID="lbTTL" runat="server" Text="Manage End User"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="lbCompany" runat="server" Text="Select Company"></asp:Label>
                                </td>
                                <td>
                                    <igmisc1:WebDropDown ID="ddCom" runat="server" Width="160px" DropDownContainerHeight="0px"
                                        DisplayMode="DropDownList" OnValueChanged="ddCom_ValueChanged">
                                        <AutoPostBackFlags ValueChanged="On" />
                                    </igmisc1:WebDropDown>
                                </td>
                                <td>
                                    <asp:Label ID="lbDept" runat="server"></asp:Label>
                                </td>
                                <td>
                                    <igmisc1:WebDropDown ID="ddDept" runat="server" Width="160px" DisplayMode="DropDownList"
                                        DropDownContainerHeight="0px" OnValueChanged="ddDept_ValueChanged">
                                        <AutoPostBackFlags ValueChanged="On" />
                                    </igmisc1:WebDropDown>
                                </td>
                            </tr>
                        </table>
                    </td>
                    <td align="right">
                        <asp:HyperLink ID="hlRefrsh" runat="server" ImageUrl="Application_Images/24x24/restore_to_default.png"
                            ToolTip="Refresh" NavigateUrl="~/UGEUser.aspx"></asp:HyperLink>
                        &nbsp;&nbsp;&nbsp;
                        <asp:HyperLink ID="hlSrch" runat="server" ImageUrl="Application_Images/24x24/search_icon_24px.png"
                            ToolTip="Search" NavigateUrl="~/UGEUserSrch.aspx"></asp:HyperLink>
                        &nbsp;&nbsp;&nbsp;
                        <asp:HyperLink ID="hlAdd" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png"
                            ToolTip="Add"></asp:HyperLink>
                        <asp:Label ID="lbLicMsg" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                    
                        <igtbl:WebDataGrid ID="dg" runat="server" Width="850px" AutoGenerateColumns="False">
                        <EmptyRowsTemplate>
                                <asp:Label ID="LabelNoRecord" runat="server" Text='<%# LayUtil.RplTmNo(Application, "{{enduser}}") %>'>
                                </asp:Label>
                            </EmptyRowsTemplate>
                            <Behaviors>
                                <igtbl:Paging Enabled="false">
                                </igtbl:Paging>
                                <igtbl:ColumnResizing>
                                </igtbl:ColumnResizing>
                                <igtbl:ColumnMoving DragMarkupCssClass="">
                                </igtbl:ColumnMoving>
                            </Behaviors>
                            <Columns>
                                <igtbl:TemplateDataField Width="20%" Key="Username" CssClass="Col_Left">
                                    <Header Text="Username">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hlUsername" runat="server" Font-Underline="False" NavigateUrl='<%# GetEUserUrl(DataBinder.Eval(Container, "DataItem.sys_eusername")) %>'>
                                            <%# Server.HtmlEncode(Convert.ToString(Eval("sys_eusername"))) %></asp:HyperLink>
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                                <igtbl:TemplateDataField Width="30%" Key="Name" CssClass="Col_Left">
                                    <Header Text="Name">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hlName" runat="server" Font-Underline="False" NavigateUrl='<%# GetEUserUrl(DataBinder.Eval(Container, "DataItem.sys_eusername")) %>'>
                                            <%# Server.HtmlEncode(Convert.ToString(Eval("sys_forename"))) %>&nbsp;<%# Server.HtmlEncode(Convert.ToString(Eval("sys_surname"))) %></asp:HyperLink>
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                                <igtbl:TemplateDataField Width="15%" Key="Setting">
                                    <Header Text="Setting">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hlName" runat="server" ImageUrl="Application_Images/16x16/icons_edit_16px.png" NavigateUrl='<%# GetEUserSettingUrl(DataBinder.Eval(Container, "DataItem.sys_eusername")) %>'>
                                            <%# Server.HtmlEncode(Convert.ToString(Eval("sys_forename"))) %>&nbsp;<%# Server.HtmlEncode(Convert.ToString(Eval("sys_surname"))) %></asp:HyperLink>
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                                <igtbl:TemplateDataField Width="10%" Key="Password">
                                    <Header Text="Password">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:ImageButton ID="btnEditPassPre" runat="server" OnClientClick="btnEditPassPre_Clicked(this);return false;"
                                            ImageUrl="Application_Images/16x16/icons_edit_16px.png" AlternateText='<%# Eval("sys_eusername") %>' />
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                                <igtbl:TemplateDataField Width="10%" Key="Disable">
                                    <Header Text="Disable">
                                    </Header>
                                    <ItemTemplate>
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                                <igtbl:TemplateDataField Width="5%" Key="Delete">
                                    <Header Text="">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                            OnClientClick="btnDelPre_Clicked(this);return false;" AlternateText='<%# Eval("sys_eusername") %>'
                                            CommandArgument='<%# Eval("sys_eusername") %>' />
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>
                            </Columns>
                        </igtbl:WebDataGrid>
                    </td>
                </tr>
                 <tr>
                    <td colspan="2">
                    <asp:Panel ID="PanelPager" runat="server">
                     <pager:custompager ID="pger" runat="server" GenerateFirstLastSection="true" GenerateGoToSection="true"
                                    GeneratePagerInfoSection="true" IspageSizeSetOnLoad="false" />
                    </asp:Panel>
                    </td>                    
                </tr>
                
            </table>
            <ignav:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="120px" Width="320px"
                Modal="True" MaintainLocationOnScroll="False" Left="150" Top="150" InitialLocation="Centered"  >
                <Header CaptionText="Please Confirm">
                    <MaximizeBox AltText="Maximize">
                    </MaximizeBox>
                    <MinimizeBox AltText="Minimize">
                    </MinimizeBox>
                    <CloseBox AltText="Close">
                    </CloseBox>
                </Header>
                <ContentPane>
                    <Template>
                        <table>
                            <tr>
                                <td width="10px">
                                </td>
                                <td colspan="2">
                                    <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                                </td>
                            </tr>
                            <tr>
                                <td width="10px">
                                </td>
                                <td>
                                    <img id="btnDelCancel" src="Application_Images/24x24/Cancel_24px.png" alt="Cancel" title="Cancel"
                                        onclick="$find('<%=dialogDelConfirm.ClientID%>').hide(); return false;" />
                                </td>
                                <td>
                                    <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                        AlternateText="Delete" 
                                        onclick="btnDel_Click" />
                                </td>
                            </tr>
                        </table>
                    </Template>
                </ContentPane>
            </ignav:WebDialogWindow>
            <ignav:WebDialogWindow ID="dialogSelReqClass" runat="server" Height="375px" Width="315px"
                Left="350" Top="100" Modal="True" MaintainLocationOnScroll="False" InitialLocation="Centered">
                <ContentPane>
                    <Template>
                        <igtbl:WebDataGrid ID="dgReqClass" runat="server" Height="320px" Width="300px" AutoGenerateColumns="False">
                            <ClientEvents Initialize="initGrid" />
                            <Columns>
                                <igtbl:TemplateDataField Width="60%" Key="ReqClass" CssClass="Col_Left">
                                    <Header Text="Company">
                                    </Header>
                                    <ItemTemplate>
                                        <asp:Label ID="lbReqClass" runat="server"
                                            Text='<%# DataBinder.Eval(Container, "DataItem.sys_requestclass_id") %>'>
                                        </asp:Label>
                                    </ItemTemplate>
                                </igtbl:TemplateDataField>                                
                            </Columns>
                        </igtbl:WebDataGrid>
                    </Template>
                </ContentPane>
            </ignav:WebDialogWindow>
            <ignav:WebDialogWindow ID="dialogSetPass" runat="server" Height="186px" Width="327px"
                Left="150" Top="100" Modal="True" MaintainLocationOnScroll="False" 
                InitialLocation="Centered">
                <Header CaptionText="Reset Password">
                    <MaximizeBox AltText="Maximize">
                    </MaximizeBox>
                    <MinimizeBox AltText="Minimize">
                    </MinimizeBox>
                    <CloseBox AltText="Close">
                    </CloseBox>
                </Header>
                <ContentPane>
                    <Template>
                        <table>
                            <tr>
                                <td>
                                    <asp:Label ID="Label2" runat="server" Text="New Password"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="textPass" runat="server"  TextMode="Password" CausesValidation="true"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Label ID="Label3" runat="server" Text="Retype Password"></asp:Label>
                                </td>
                                <td>
                                    <asp:TextBox ID="textRePass" runat="server"  TextMode="Password" CausesValidation="true"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td colspan="2">
                                    <asp:Label ID="lbPassMsg" runat="server"></asp:Label>
                                    <asp:CompareValidator ID="CompareValidator1" runat="server" 
                                        ControlToCompare="textPass" ControlToValidate="textRePass" 
                                        ErrorMessage="Don't match"></asp:CompareValidator>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <img id="btnPassCancel" src="Application_Images/24x24/Cancel_24px.png" alt="Cancel" title="Cancel"
                                        onclick="$find('<%=dialogSetPass.ClientID%>').hide(); return false;" />
                                </td>
                                <td>
                                    <asp:ImageButton ID="btnSavePass" runat="server" AlternateText="Save" 
                                        ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                                        onclick="btnSavePass_Click" />
                                </td>
                            </tr>
                        </table>
                    </Template>
                </ContentPane>
            </ignav:WebDialogWindow>
            <ignav:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px"
                Modal="True" MaintainLocationOnScroll="False" Left="150" Top="150" WindowState="Hidden"
                InitialLocation="Centered">
                <ContentPane>
                    <Template>
                        <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
                        <asp:TextBox ID="textNameH" runat="server" Text="0"></asp:TextBox>
                    </Template>
                </ContentPane>
            </ignav:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>

</asp:Content>
