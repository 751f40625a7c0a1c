<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="Admin_LibChgStatus.aspx.cs" Inherits="Admin_LibChgStatus" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">
        function btnAddPre_Clicked(sender) {
            document.getElementById('<%= textOP.ClientID %>').value = "Add";

            var txt = document.getElementById('<%= textStatus.ClientID %>');
            txt.readOnly = false;
            txt.value = '';

            var obj = $find('<%= ddOnStatus.ClientID %>');
            obj.set_enabled(true);
            obj.set_currentValue('Continue', true);

            var msg = document.getElementById('<%= lbMSG.ClientID %>');
            msg.nodeValue="";
            if(msg.firstChild != null)
            {
                msg.firstChild.nodeValue = "";
            }

            var dialog = $find('<%= dialogInfo.ClientID %>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add Status");

            document.getElementById('<%= textStatus.ClientID %>').focus();
        }
        
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textStatusIDH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete Change Status?";
          
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            dialog.show();
        }

        function initDropDown(sender, eventArgs) {
        }

        function HandleColorChange(sender, eventArgs) {
            var obj = document.getElementById('<%= textFieldColor.ClientID %>');
            obj.style.backgroundColor = sender.get_selectedColor();
            obj.style.color = sender.get_selectedColor();
            obj.value = sender.get_selectedColor();

            var dialog = $find('<%= dialogInfo.ClientID %>');
            dialog.set_width('320px');
            dialog.set_height('260px');
            dialog.setSize('320px', '260px');
        }

        function ResizeDialog(sender, eventArgs) {
            var dialog = $find('<%= dialogInfo.ClientID %>');
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
      <table>
        <tr>
            <td>
            <asp:Label ID="lbTTL" runat="server" Text="Manage Change Statuses"></asp:Label>
            </td>
        </tr>
        <tr>
            <td><br /></td>
        </tr>
        <tr>
            <td align="right">
                <asp:ImageButton ID="btnAddPre" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png"
                    OnClientClick="btnAddPre_Clicked(this);return false;" AlternateText="Add" />
            </td>
        </tr>
        <tr>
            <td>
              <ig:WebDataGrid ID="dgChangeStatus" runat="server" Width="400px" AutoGenerateColumns="False">
                <EmptyRowsTemplate>
                    <asp:Label ID="LabelNoRecord" runat="server" Text="No Change Status"></asp:Label>
                </EmptyRowsTemplate>
                <Columns>
                    <ig:TemplateDataField Key="sys_changestatus" Width="40%" CssClass="Col_Left">
                        <ItemTemplate>
                            <asp:LinkButton ID="lbsys_changestatus" runat="server" CommandArgument='<%# Eval("sys_change_status_id") %>'
                                OnClick="btnEditPre_Clicked"><%# Eval("sys_change_status") %></asp:LinkButton>
                        </ItemTemplate>
                        <Header Text="Status" />
                    </ig:TemplateDataField>
                    <ig:TemplateDataField Key="sys_suspend" Width="40%" CssClass="Col_Left">
                        <ItemTemplate>
                            <asp:LinkButton ID="lbsys_status" runat="server" CommandArgument='<%# Eval("sys_change_status_id") %>'
                                OnClick="btnEditPre_Clicked"><%# GetStatusName(DataBinder.Eval(Container, "DataItem.sys_change_suspend")) %></asp:LinkButton>
                        </ItemTemplate>
                        <Header Text="On Status" />
                    </ig:TemplateDataField>
                    <ig:TemplateDataField Key="Status2" Width="20%">
                        <ItemTemplate>
                            <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                OnClientClick="btnDelPre_Clicked(this);return false;"
                                AlternateText='<%# Eval("sys_change_status_id") %>' CommandArgument='<%# Eval("sys_change_status_id") %>' />
                        </ItemTemplate>
                        <Header Text="" />
                    </ig:TemplateDataField>
                </Columns>
              </ig:WebDataGrid>
            </td>
        </tr>
      </table>
      
      
      <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="210px" Width="320px" Left="150px" Top="150px" Modal="True">
        <Header>
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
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
                        <td>
                            <asp:Label ID="Label2" runat="server" Text="Status"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textStatus" runat="server" Text="Status"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top">
                            <asp:Label ID="Label4" runat="server" Text="On Status"></asp:Label>
                        </td>
                        <td valign="top">
                            <ig:WebDropDown ID="ddOnStatus" runat="server" Width="140px" EnableDropDownAsChild="False"
                                DisplayMode="DropDown" DropDownContainerHeight="0px">
                                <ClientEvents Initialize="initDropDown" />
                            </ig:WebDropDown>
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
                                        <telerik:RadColorPicker ID="cpField" runat="server" ShowIcon="True" PaletteModes="All"
                                            OnClientColorChange="HandleColorChange" OnClientPopUpShow="ResizeDialog">
                                        </telerik:RadColorPicker>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="textStatus"
                                ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <img src="Application_Images/24x24/cancel_icon_24px.png" alt="Close"
                                onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();document.getElementById('<%= textStatus.ClientID %>').value = 'Status';" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                                AlternateText="Save" OnClick="btnUpdate_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>
      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="120px" Width="320px" Modal="True" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <img onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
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
      </ig:WebDialogWindow>
      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="True" Left="150px" Top="150px"
        WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
                <asp:TextBox ID="textStatusIDH" runat="server" Text="0"></asp:TextBox>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>
    <input type="hidden" name="OpType" id="OpType" value="0" />    
 </form>
</asp:Content>
