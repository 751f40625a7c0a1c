<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibBrands.aspx.cs" Inherits="LibBrands" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">
    
        function btnAddPre_Clicked(sender) {
            document.getElementById('<%= textOP.ClientID %>').value = "Add";

            document.getElementById('<%= textName.ClientID %>').value = '';
            document.getElementById('<%= textDesc.ClientID %>').value = '';

            var msg = document.getElementById('<%= lbMSG.ClientID %>');
            msg.innerHTML ="";

            var dialog = $find('<%= dialogInfo.ClientID %>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add Brand");

            document.getElementById('<%= textName.ClientID %>').focus();
        }
        
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete Brand '" + sender.alt + "'?";
           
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
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Manage Brands"></asp:Label>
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
                  <ig:WebDataGrid ID="dg" runat="server" Width="450px" AutoGenerateColumns="False" EnableDataViewState="False">
                    <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text="No Brands"></asp:Label>
                    </EmptyRowsTemplate>
                    <Columns>
                        <ig:TemplateDataField Key="sys_brand_id" Width="30%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbsys_brand_id" runat="server" CommandArgument='<%# Eval("sys_brand_id") %>'
                                    OnClick="btnEditPre_Clicked"><%# Eval("sys_brand_id") %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Brand" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_brand_desc" Width="50%" CssClass="Col_Left">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbsys_brand_desc" runat="server" CommandArgument='<%# Eval("sys_brand_id") %>'
                                    OnClick="btnEditPre_Clicked"><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_brand_desc"))) %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Description" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="Delete" Width="20%">
                            <ItemTemplate>
                                <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                    OnClientClick="btnDelPre_Clicked(this);return false;"
                                    ToolTip='<%# Eval("sys_brand_id") %>' AlternateText='<%# Eval("sys_brand_id") %>'
                                    CommandArgument='<%# Eval("sys_brand_id") %>' />
                            </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                    </Columns>
                  </ig:WebDataGrid>
            </td>
        </tr>
      </table>
      
      <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="184px" Width="353px" Left="150px" Top="150px" Modal="True">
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
                            <asp:Label ID="Label2" runat="server" Text="Brand"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textName" runat="server" Text="Brand"></asp:TextBox>
                        </td>
                        <td>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="textName"
                                ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label3" runat="server" Text="Description"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textDesc" runat="server" Text=""></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2" align="center">
                            <br />
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td align="left">
                            <img title="Close" src="Application_Images/24x24/cancel_icon_24px.png" value="Close"
                                onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();document.getElementById('<%= textName.ClientID %>').value = 'Name';" />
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
            </Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td align="left">
                            <img title="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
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
