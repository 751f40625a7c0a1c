<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibChgType.aspx.cs" Inherits="Admin_LibChgType" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="igtbl" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igmisc" %>


<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">
    
        function btnAddPre_Clicked(sender) {
            document.getElementById('<%=textOP.ClientID %>').value = "Add";

            document.getElementById('<%=textType.ClientID  %>').value = '';
            document.getElementById('<%=textDesc.ClientID  %>').value = '';

            var msg = document.getElementById('<%=lbMSG.ClientID %>');
            msg.innerHTML ="";

            var dialog = $find('<%=dialogInfo.ClientID %>');
            dialog.show();

            var header = dialog.get_header();
            header.setCaptionText("Add Change Type");

            document.getElementById('<%=textType.ClientID  %>').focus();
        }
        
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%=textTypeH.ClientID  %>').value = sender.alt;
            document.getElementById('<%=textOP.ClientID %>').value = "Delete";
            
            var msg = document.getElementById('<%=lbDelMSG.ClientID %>');
            msg.innerHTML ="";
            msg.appendChild(document.createTextNode("Do you wish to delete Change Type '"+sender.alt+"'?"));
           
            var dialog = $find("<%=dialogDelConfirm.ClientID %>");
            dialog.show();
        }
        
        
    </script>


</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" 
                    Text="Manage Change Type"></asp:Label>
            </td>
        </tr>
        <tr>
            <td><br /></td>
        </tr>
        <tr>
            <td align="right">
                <asp:ImageButton ID="btnAddPre" runat="server" 
                    ImageUrl="Application_Images/24x24/add_icon_24px.png" 
                    OnClientClick="btnAddPre_Clicked(this);return false;" 
                    AlternateText="Add" />
            </td>
        </tr>
        <tr>
            <td>
              <igtbl:WebDataGrid ID="dgChangeType" runat="server" 
                    AutoGenerateColumns="false" 
                    Width="400px" >
                    <Columns>
                        <igtbl:TemplateDataField Key="sys_changetype" CssClass="Col_Left" 
                            Width="30%">
                            <ItemTemplate>
                                    <asp:LinkButton ID="lbsys_changetype" runat="server" onclick="btnEditPre_Clicked" CommandArgument='<%# Eval("sys_changetype") %>' ><%# Server.HtmlEncode(Convert.ToString(Eval("sys_changetype"))) %></asp:LinkButton>
                                </ItemTemplate>
                                 <Header Text="Change Type">
                                </Header>
                        </igtbl:TemplateDataField>
                        <igtbl:TemplateDataField Key="sys_changetype_description" CssClass="Col_Left" 
                            Width="50%">
                            <ItemTemplate>
                                    <asp:LinkButton ID="lbsys_changetype_description" runat="server" onclick="btnEditPre_Clicked" CommandArgument='<%# Eval("sys_changetype") %>' ><%# Server.HtmlEncode(Convert.ToString(Eval("sys_changetype_description"))) %></asp:LinkButton>
                                </ItemTemplate>
                                 <Header Text="Description">
                                </Header>
                        </igtbl:TemplateDataField>
                        <igtbl:TemplateDataField Key="Status2" Width="20%" >
                            <ItemTemplate>
                                    <asp:ImageButton ID="btnDelPre" runat="server" 
                                    ImageUrl="Application_Images/16x16/delete_icon_16px.png" 
                                    OnClientClick="btnDelPre_Clicked(this);return false;" 
                                    AlternateText='<%# Eval("sys_changetype") %>' 
                                    CommandArgument='<%# Eval("sys_changetype") %>' />
                                </ItemTemplate>
                            <Header Text="">
                            </Header>
                        </igtbl:TemplateDataField>
                    </Columns>
                    <EmptyRowsTemplate>
            <asp:Label ID="LabelNoRecord" runat="server" Text="No Change Type"></asp:Label>
        </EmptyRowsTemplate>
                </igtbl:WebDataGrid>
            </td>
        </tr>
      </table>
      
            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
      
      <igmisc:WebDialogWindow ID="dialogInfo" runat="server" Height="171px" 
              Width="361px" Left="150px" Top="150px" Modal="True">
                    <Header>
                        <MaximizeBox AltText="Maximize" />
                        <MinimizeBox AltText="Minimize" />
                        <CloseBox AltText="Close" />
                    </Header>

                    <ContentPane>
                        <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label1" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label2" runat="server" Text="Type"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textType" runat="server" Text="Status"></asp:TextBox>
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" 
                                ControlToValidate="textType" ErrorMessage="Cannot be empty"></asp:RequiredFieldValidator>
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
                        <td colspan="2">
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <input id="Button2" type="button" value="Close" class="TextButton" title="" onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();document.getElementById('<%= textType.ClientID %>').value = 'Type';" />

                        </td>
                        <td align="right">

                            <asp:ImageButton ID="btnUpdate" runat="server" 
                                ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                                onclick="btnUpdate_Click" AlternateText="Save" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
      <igmisc:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="138px" 
              Width="360px" Modal="True" Left="150px" Top="150px">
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
                                    
                            <img alt="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" 
                                    ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                    onclick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>

      <igmisc:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" 
              Width="361px" Modal="True" Left="150px" Top="150px" 
                            WindowState="Hidden">
                    
                    <ContentPane>
                        <Template>
        <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
        <asp:TextBox ID="textTypeH" runat="server" Text="0"></asp:TextBox>
    </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
