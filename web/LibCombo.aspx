<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibCombo.aspx.cs" Inherits="Admin_LibCombo" %>
<%@ MasterType VirtualPath="~/Admin.master" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">
        function btnAddPre_Clicked(sender) {
            document.getElementById('<%= textOP.ClientID %>').value = "Add";

            document.getElementById('<%= textName.ClientID %>').value = '';

            var msg = document.getElementById('<%= lbMSG.ClientID %>');
            msg.innerHTML = "";

            var dialog = $find('<%= dialogInfo.ClientID %>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add List");

            document.getElementById('<%= textName.ClientID %>').focus();
        }

        function btnSubAddPre_Clicked(sender) {
            document.getElementById('<%= textOP.ClientID %>').value = "Add";

            document.getElementById('<%= textSubName.ClientID %>').value = '';

            var msg = document.getElementById('<%= lbSubMSG.ClientID %>');
            msg.innerHTML = "";

            var dialog = $find('<%= dialogSubInfo.ClientID %>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add List Item");

            document.getElementById('<%= textSubName.ClientID %>').focus();
        }

        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "";
            msg.appendChild(document.createTextNode("Do you wish to delete List '" + sender.alt + "'?"));
           
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            dialog.show();
        }
    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Manage Combo Lists"></asp:Label>
            </td>
        </tr>
        <tr>
            <td><font style="font-family: <%= Application["appfont"] %>;font-size:<%= Application["appdeffontpx"] %>px;color:#000000">&nbsp;</font></td>
        </tr>
        <tr>
            <td align="right">
                <asp:ImageButton ID="btnAddPre" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png"
                    OnClientClick="btnAddPre_Clicked(this);return false;" AlternateText="Add" />
            </td>
        </tr>
        <tr>
            <td>
              <ig:WebDataGrid ID="dg" runat="server" Width="400px" AutoGenerateColumns="False">
                <EmptyRowsTemplate>
            <asp:Label ID="LabelNoRecord" runat="server" Text="No Lists"></asp:Label>
        </EmptyRowsTemplate>
                <Columns>
                    <ig:TemplateDataField Key="listitem" Width="60%" CssClass="Col_Left">
                        <ItemTemplate>
                    <asp:LinkButton ID="lblistitem" runat="server" CommandArgument='<%# Eval("listitem") %>' OnClick="btnEditPre_Clicked"><%# Server.HtmlEncode(Convert.ToString(Eval("listitem"))) %></asp:LinkButton>
                </ItemTemplate>
                        <Header Text="List" />
                    </ig:TemplateDataField>
                    <ig:TemplateDataField Key="Delete" Width="40%">
                        <ItemTemplate>
                    <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                        OnClientClick="btnDelPre_Clicked(this);return false;"
                        AlternateText='<%# Eval("listitem") %>' CommandArgument='<%# Eval("listitem") %>' />
                </ItemTemplate>
                        <Header Text="" />
                    </ig:TemplateDataField>
                </Columns>
              </ig:WebDataGrid>
            </td>
        </tr>
      </table>
      
      <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="173px" Width="280px" Left="150px" Top="150px" Modal="true">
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
                            <asp:Label ID="Label2" runat="server" Text="List"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textName" runat="server" Text="Name"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2" align="center">
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="textName" ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <input type="image" src="Application_Images/24x24/cancel_icon_24px.png" value="Close"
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
      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="120px" Width="320px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm"></Header>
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
                            <input type="image" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" OnClick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogSubItem" runat="server" Height="373px" Width="302px" Modal="true" Left="350px" Top="100px">
        <Header CaptionText="List Items"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td align="left">
                            <input type="image" onclick="var dialog = $find('<%= dialogSubItem.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnSubAddPre" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png"
                                OnClientClick="btnSubAddPre_Clicked(this);return false;" AlternateText="Add" />
                            </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                              <ig:WebDataGrid ID="dgSubItem" runat="server" Width="280px" AutoGenerateColumns="False" Height="290px">
                                    <EmptyRowsTemplate>
                                        <asp:Label ID="LabelNoRecord2" runat="server" Text="No Items"></asp:Label>
                                    </EmptyRowsTemplate>
                                    <Columns>
                                        <ig:TemplateDataField Key="listitem" Width="40%" CssClass="Col_Left">
                                            <ItemTemplate>
                                                <asp:Label ID="Label5" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(Eval("listitem"))) %>'></asp:Label>
                                            </ItemTemplate>
                                            <Header Text="Item" />
                                        </ig:TemplateDataField>
                                        <ig:TemplateDataField Key="subDefault" Width="30%">
                                            <ItemTemplate>
                                            </ItemTemplate>
                                            <Header Text="Default" />
                                        </ig:TemplateDataField>
                                        <ig:TemplateDataField Key="subDelete" Width="30%">
                                            <ItemTemplate>
                                                <asp:ImageButton ID="btnDelSub" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                                    AlternateText='<%# Eval("listitem_id") %>' CommandArgument='<%# Eval("listitem_id") %>'
                                                    OnClick="btnDelSub_Clicked" />
                                            </ItemTemplate>
                                            <Header Text="" />
                                        </ig:TemplateDataField>
                                    </Columns>
                              </ig:WebDataGrid>
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>
      <ig:WebDialogWindow ID="dialogSubInfo" runat="server" Height="173px" Width="280px" Left="170px" Top="170px" Modal="true">
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label3" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label4" runat="server" Text="Item"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textSubName" runat="server" Text="Name"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2" align="center">
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="textSubName" ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
                            <asp:Label ID="lbSubMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <input type="image" src="Application_Images/24x24/cancel_icon_24px.png" value="Close"
                                onclick="var dialog = $find('<%= dialogSubInfo.ClientID %>');dialog.hide();document.getElementById('<%= textSubName.ClientID %>').value = 'Name';" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnAddSub" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                                AlternateText="Save" OnClick="btnAddSub_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="true" Left="150px" Top="150px" WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
                <asp:TextBox ID="textNameH" runat="server" Text="0"></asp:TextBox>
                <asp:TextBox ID="textNameSubH" runat="server" Text="0"></asp:TextBox>
            </Template>
        </ContentPane>
      </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
