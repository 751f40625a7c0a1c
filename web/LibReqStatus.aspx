<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true"
    Inherits="Admin_LibReqStatus" Culture="auto" UICulture="auto" CodeBehind="LibReqStatus.aspx.cs" %>

<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2093, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.GridControls" TagPrefix="igtbl" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2093, Culture=neutral, PublicKeyToken=7DD5C3163F2CD0CB"
    Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igtab" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2093, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.ListControls" TagPrefix="igsch" %>
<asp:Content ID="Content2" ContentPlaceHolderID="head" runat="Server">

    <script type="text/javascript" language="javascript">
            function btnAddPre_Clicked(sender) {
            document.getElementById('<%=textOP.ClientID%>').value = "Add";

            var txt = document.getElementById('<%=textStatus.ClientID%>');
            txt.readOnly = false;
            txt.value = '';
            var obj = $find('<%= ddOnStatus.ClientID%>');
            obj.set_enabled(true);
            obj.set_currentValue('Continue',true);
            obj = $find('<%= ddAllowUser.ClientID%>');
            obj.set_currentValue('No',true);
            obj = $find('<%= ddForceColor.ClientID%>');
            obj.set_currentValue('No',true);


            var msg = document.getElementById('<%= lbMSG.ClientID%>');
            msg.innerHTML ="";

            var dialog = $find('<%= dialogInfo.ClientID%>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add Status");

            document.getElementById('<%=textStatus.ClientID%>').focus();
        }
        
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textStatusIDH.ClientID%>').value = sender.alt;

            var msg = document.getElementById('<%= lbDelMSG.ClientID%>');
            msg.innerHTML ="Do you wish to delete this Status?";
            
            var dialog = $find("<%= dialogDelConfirm.ClientID%>");
            dialog.show();

        }

        function HandleColorChange(sender, eventArgs)
        {
            var obj = document.getElementById('<%=textFieldColor.ClientID%>');
            obj.style.backgroundColor = sender.get_selectedColor();
            obj.style.color = sender.get_selectedColor();
            obj.value = sender.get_selectedColor();

            var dialog = $find('<%=dialogInfo.ClientID%>');
            dialog.set_width('370px');
            dialog.set_height('262px');
            dialog.setSize('370px', '262px');
        }

        function ResizeDialog(sender, eventArgs) {
            var dialog = $find('<%=dialogInfo.ClientID%>');
            dialog.setSize('370px', '340px');
        }

    </script>

</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text=""></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
               <br />
            </td>
            
        </tr>
        <tr>
            <td align="right">
                <asp:ImageButton ID="btnAddPre" runat="server" ToolTip="Add" ImageUrl="Application_Images/24x24/add_icon_24px.png" OnClick="btnAddPre_Click" OnClientClick="btnAddPre_Clicked(this);return false;" />
            </td>
        </tr>
        <tr>
            <td>
        <igtbl:WebDataGrid ID="dgRequestStatus" runat="server" AutoGenerateColumns="False"  Width="600px">
            <Columns>
                <igtbl:TemplateDataField Key="sys_status" Width="40%" CssClass="Col_Left">
                    <Header Text="Status"/>
                    <ItemTemplate>
                    <asp:LinkButton ID="lbsys_status" runat="server" CommandArgument='<%# Convert.ToString(Eval("sys_status_ID")) %>' OnClick="btnEditPre_Clicked" Text='<%# Convert.ToString(Eval("sys_status")) %>'></asp:LinkButton>
                    </ItemTemplate>
                </igtbl:TemplateDataField>
                <igtbl:TemplateDataField Key="sys_suspend" Width="30%" CssClass="Col_Left">
                    <Header Text="On Status"/>
                    <ItemTemplate>
                    <asp:LinkButton ID="lbsys_status" runat="server" CommandArgument='<%# Convert.ToString(Eval("sys_status_ID")) %>' OnClick="btnEditPre_Clicked"><%# Convert.ToString(GetStatusName(DataBinder.Eval(Container, "DataItem.sys_suspend"))) %></asp:LinkButton>
                    </ItemTemplate>
                </igtbl:TemplateDataField>
                <igtbl:TemplateDataField Key="Access" Width="15%">
                    <Header Text="Access" />
                    <ItemTemplate>
                    <asp:ImageButton ID="btnAccess" runat="server" AlternateText='<%# Convert.ToString(Eval("sys_status_ID")) %>' CommandArgument='<%# Convert.ToString(Eval("sys_status_ID")) %>' ImageUrl="Application_Images/16x16/access.png" OnClick="btnAccess_Clicked" ToolTip="Status Access Control"></asp:ImageButton>
                    </ItemTemplate>
                </igtbl:TemplateDataField>
                <igtbl:TemplateDataField Key="Status2" Width="15%">
                    <Header Text="" />
                    <ItemTemplate>
                    <asp:ImageButton ID="btnDelPre" runat="server" AlternateText='<%# Convert.ToString(Eval("sys_status_ID")) %>' CommandArgument='<%# Convert.ToString(Eval("sys_status_ID")) %>' ImageUrl="Application_Images/16x16/delete_icon_16px.png" OnClick="btnDelPre_Clicked" OnClientClick="btnDelPre_Clicked(this);return false;" ToolTip='<%# Convert.ToString(Eval("sys_status")) %>'></asp:ImageButton>
                    </ItemTemplate>
                </igtbl:TemplateDataField>
            </Columns>
                <EmptyRowsTemplate>
            <asp:Label ID="LabelNoRecord" runat="server" />
        </EmptyRowsTemplate>
        </igtbl:WebDataGrid>
            </td>
        </tr>
      </table>
      
      
      <igtab:WebDialogWindow ID="dialogInfo" runat="server" 
            Height="262px" Width="370px" Left="150px" Top="150px" Modal="True"  >
            <Header>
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
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label1" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label2" runat="server" Text="Status"></asp:Label>
                        </td>
                        <td valign="top">
                            <asp:TextBox ID="textStatus" runat="server" Text="Status"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" 
                                ControlToValidate="textStatus" ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label3" runat="server" Text="On Status"></asp:Label>
                        </td>
                        <td valign="top">
                            <igsch:WebDropDown ID="ddOnStatus" runat="server" Width="140px" 
                                EnableDropDownAsChild="False" DisplayMode="DropDownList" 
                                DropDownContainerHeight="0px">
                                <ClientEvents Initialize="initDropDown" />
                                <Items>
                                <igsch:DropDownItem Selected="True" Text="Continue" Value="Continue" />
                                <igsch:DropDownItem Selected="False" Text="Suspend" Value="Suspend" />
                                <igsch:DropDownItem Selected="False" Text="Completed" Value="Completed" />
                                <igsch:DropDownItem Selected="False" Text="Cancelled" Value="Cancelled" />
                                <igsch:DropDownItem Selected="False" Text="Denied" Value="Denied" />
                                </Items>
                            </igsch:WebDropDown>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label4" runat="server" Text="Allow End User"></asp:Label>
                        </td>
                        <td valign="top">
                            <igsch:WebDropDown ID="ddAllowUser" runat="server" Width="50px"  
                                DropDownAnimationType="Slide" 
                                DropDownContainerHeight="0px" 
                                EnableDropDownAsChild="False" DisplayMode="DropDownList">
                                <ClientEvents Initialize="initDropDown" />
                                <Items>
                                <igsch:DropDownItem Selected="True" Text="No" Value="No" />
                                <igsch:DropDownItem Selected="False" Text="Yes" Value="Yes" />
                                </Items>
                            </igsch:WebDropDown>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label5" runat="server" Text="Force Status Color"></asp:Label>
                        </td>
                        <td valign="top">
                            <igsch:WebDropDown ID="ddForceColor" runat="server" Width="50px"  
                                DropDownAnimationType="Slide" 
                                DropDownContainerHeight="0px" DropDownContainerMaxHeight="0px" 
                                DropDownContainerWidth="0px" EnableDropDownAsChild="False" 
                                MultipleSelectionType="Checkbox" PageSize="0" DisplayMode="DropDownList">
                                <ClientEvents Initialize="initDropDown" />
                                <Items>
                                <igsch:DropDownItem Selected="True" Text="No" Value="No" />
                                <igsch:DropDownItem Selected="False" Text="Yes" Value="Yes" />
                                </Items>
                            </igsch:WebDropDown>
                            
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label6" runat="server" Text="Status Color"></asp:Label>
                        </td>
                        <td valign="top">
                            <table>
                                <tr>
                                    <td>
                                        <asp:TextBox ID="textFieldColor" runat="server"></asp:TextBox>
                                    </td>
                                    <td>    
                                        <telerik:RadColorPicker ShowIcon="true" ID="cpField" runat="server" PaletteModes="All" OnClientColorChange="HandleColorChange" OnClientPopUpShow="ResizeDialog"></telerik:RadColorPicker>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top" colspan="2">
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td align="center">
                            <img alt="Close" src="Application_Images/24x24/cancel_icon_24px.png" 
                                onclick="var dialog = $find('<%= dialogInfo.ClientID%>');dialog.hide();document.getElementById('<%=textStatus.ClientID%>').value = 'Status';" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnUpdate" runat="server" OnClick="btnUpdate_Click" 
                                ImageUrl="Application_Images/24x24/Save_icon_24px.png" />
                        </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
      </igtab:WebDialogWindow>
        <igtab:WebDialogWindow ID="dialogSelUserAccess" runat="server" WindowState="Hidden"
            Height="350px" Width="330px" Left="350px" Top="100px" Modal="True">
            <ContentPane>
            <Template>
            <igtab:WebTab ID="tabAccess" runat="server" 
                    EnableOverlappingTabs="True" Width="315px" Height="310px">
                    <Tabs>
                        <igtab:ContentTabItem Text="Tab 1">
                        <Template>
                        <igtbl:WebDataGrid ID="dgUserList" runat="server"  Width="294px" AutoGenerateColumns="False" 
                                Height="270px" EnableViewState="False">
                            <Columns>
                            <igtbl:TemplateDataField Key="UserName" Width="60%" CssClass="Col_Left">
                                <Header Text="Analyst"/>
                                <ItemTemplate>
                                        <asp:Label ID="lbUserName" runat="server" Text='<%# Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_username")) %>'></asp:Label>
                                    </ItemTemplate>
                            </igtbl:TemplateDataField>
                            </Columns>
                        </igtbl:WebDataGrid>
                    </Template>
                        </igtab:ContentTabItem>
                        <igtab:ContentTabItem Text="Tab 2">
                        <Template>
                        <igtbl:WebDataGrid ID="dgGrpList" runat="server"  Width="294px" AutoGenerateColumns="False" 
                                Height="270px" EnableViewState="False">
                            <Columns>
                            <igtbl:TemplateDataField Key="GrpName" Width="60%" CssClass="Col_Left">
                                <Header Text="Analyst Group"/>
                                <ItemTemplate>
                                        <asp:Label ID="lbGrpName" runat="server" Text='<%# Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_analgroup")) %>'></asp:Label>
                                    </ItemTemplate>
                            </igtbl:TemplateDataField>
                            </Columns>
                        </igtbl:WebDataGrid>
                    </Template>
                        </igtab:ContentTabItem>
                    </Tabs>
                </igtab:WebTab>
            </Template>
            </ContentPane>
      </igtab:WebDialogWindow>

    <igtab:WebDialogWindow ID="dialogDelConfirm" runat="server" WindowState="Hidden"
            Height="120px" Width="320px" Modal="True" Left="150px" Top="150px">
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
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                            <img alt="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" OnClick="btnDel_Click" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" />
                        </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
      </igtab:WebDialogWindow>

      <igtab:WebDialogWindow ID="dialogHidden" runat="server" 
            Height="255px" Width="361px" Modal="True" Left="150px" Top="150px" 
            WindowState="Hidden">
            <ContentPane>
            <Template>
        <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
        <asp:TextBox ID="textStatusIDH" runat="server" Text="0"></asp:TextBox>
    </Template>
            </ContentPane>
      </igtab:WebDialogWindow>
 </form>
</asp:Content>
