<%@ Page MasterPageFile="~/Admin.master" Language="C#" AutoEventWireup="true" CodeBehind="LibChgReqTypeCabTemplate.aspx.cs" 
Inherits="LibChgReqTypeCabTemplate"  validateRequest="false" Title="Untitled Page" %>
<%@ Register Assembly="Infragistics35.WebUI.Shared.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"     Namespace="Infragistics.WebUI.Shared" TagPrefix="igshared" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebChart.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.WebUI.UltraWebChart" TagPrefix="igchart" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="igtxt" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.Web.UI.ListControls" TagPrefix="igtlbl" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.Web.UI.NavigationControls" TagPrefix="igtbar" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.Web.UI.GridControls" TagPrefix="igtbl" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2004, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"  Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igtbl" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">

        function btnDelPre_Clicked(sender) {

            var txt = document.getElementById('<%=textIDH.ClientID%>');
            txt.value = sender.alt;
            
            var msg = document.getElementById('<%=lbDelMSG.ClientID%>');
            msg.innerHTML = "Do you wish to delete Approver with ID of '" + sender.alt + "'?";
            
           
            var dialog = $find("<%=dialogDelConfirm.ClientID %>");
            dialog.show();
            dialog.reveal();
        }
        
        function btnNew_Clicked(sender)
        {
            var docWidth = window.screen.width;
            var docHeight = window.screen.height;
            var divDialogSelDepend = document.getElementById("dialogSelDepend");
            
            divDialogSelDepend.style.position = "absolute";
            divDialogSelDepend.style.width = "340px";
            divDialogSelDepend.style.top = (docHeight -350)/2 + "px";
            divDialogSelDepend.style.left = docWidth/4 + "px";
            
        }
        
        function dg_RowClicking(gridName, rowID){
            var grid = igtbl_getGridById(gridName);
            grid.Display();
            
            var row = igtbl_getRowById(rowID);
            alert(igtbl_getRowIndex(row));
            
            row.Hide();
            grid.Display();
        }        
    </script>       

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
       <ContentTemplate>
      <table>
        <tr>
            <td colspan="3">
                <asp:Label ID="lbTTL" runat="server" Text="Manage Change Approvals"></asp:Label>
            </td>
        </tr>
        <tr>
          <td>
          <br />
          </td>
      </tr>
      <tr>
          <td colspan="3">
              <igtbl:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="false" Width="900px" >
                  <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text="No Approvals"></asp:Label>
                    </EmptyRowsTemplate>
                  <Columns>                    
                      <igtbl:TemplateDataField Key="sys_changeapproval_id" Width="10%" >                    
                                  <Header Text="ID" />
                              <ItemTemplate>
                                <asp:Label ID="lbsys_changeapproval_id" runat="server" 
                                      Text='<%# Convert.ToString(Eval("sys_changeapproval_id")) %>'>
                                  </asp:Label>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                      <igtbl:TemplateDataField Key="sys_cab" Width="20%" CssClass="Col_Left">                    
                                  <Header Text="CAB Group" />
                              <ItemTemplate>
                                <asp:Label ID="lbsys_cab" runat="server" 
                                      Text='<%# Convert.ToString(Eval("sys_cab")) %>'>
                                  </asp:Label>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                          <igtbl:TemplateDataField Key="sys_username" Width="20%" CssClass="Col_Left">                    
                                  <Header Text="Approver" />
                              <ItemTemplate>
                                <asp:Label ID="lbsys_username" runat="server" 
                                      Text='<%# Convert.ToString(Eval("sys_username")) %>'>
                                  </asp:Label>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                          <igtbl:TemplateDataField Key="sys_approval_state" Width="20%">                    
                                  <Header Text="Approval State" />
                              <ItemTemplate>
                                <asp:LinkButton ID="btnState" runat="server" CommandArgument='<%# Convert.ToString(Eval("sys_changeapproval_id")) %>'
                                       onclick="btnStateClick"><%# Convert.ToString(GetStateName(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_approval_state"))) %></asp:LinkButton>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                          <igtbl:TemplateDataField Key="Dependency" Width="20%">                    
                                  <Header Text="Approval Dependency" />
                              <ItemTemplate>
                                <asp:LinkButton ID="btnDependency" runat="server" CommandArgument='<%# Convert.ToString(Eval("sys_changeapproval_id")) %>'
                                       onclick="btnDependencyClick"><%# Convert.ToString(GetDependency(System.Web.UI.DataBinder.Eval(Container, "DataItem.sys_changeapproval_id"))) %></asp:LinkButton>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                          <igtbl:TemplateDataField Key="DeletePre" Width="10%">                    
                              <ItemTemplate>
                              <asp:ImageButton ID="btnDelPre" ImageUrl="Application_Images/16x16/delete_icon_16px.png" 
                                                    AlternateText='<%# Convert.ToString(Eval("sys_changeapproval_id")) %>' 
                                      CommandArgument='<%# Convert.ToString(Eval("sys_changeapproval_id")) %>' 
                                      runat="server" OnClientClick="btnDelPre_Clicked(this);return false;"/>
                          </ItemTemplate>
                          </igtbl:TemplateDataField>
                  </Columns>
                </igtbl:WebDataGrid>
          </td>
      </tr>
      <tr>
          <td align="left">
                <a href='LibChgReqType.aspx?sys_change_requesttype_id=<%=HttpUtility.UrlEncode(Convert.ToString(ViewState["sys_change_requesttype_id"])) %>'><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0"/></a>
          </td>
          <td align="center">
                <asp:ImageButton ID="btnAddUserPre" onclick="btnAddUserPre_Click" runat="server" 
                    ImageUrl="Application_Images/24x24/add_cabmember.png" 
                    AlternateText="Add Approver" ToolTip="Add Approver" />
          </td>
          <td align="right">
                <asp:ImageButton ID="btnAddGrpPre" onclick="btnAddCabPre_Click" runat="server" 
                    ImageUrl="Application_Images/24x24/add_cabgroup.png" 
                    AlternateText="Add Cab Group" ToolTip="Add Cab Group" />
          </td>
      </tr>
      </table>
      
      <igtbl:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="120px" Width="320px" Modal="True" Left="150px" Top="150px">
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
                        <td colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?" />
                            <img onclick="var dialog = $find('<%=dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnDel" onclick="btnDel_Click" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" 
                                AlternateText="OK" />
                            </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
    <asp:UpdatePanel ID="UpdatePanel3" runat="server" UpdateMode="Conditional"><ContentTemplate>
    <igtbl:WebDialogWindow ID="dialogSelDepend" runat="server" Height="350px" Width="320px" Left="150px" Top="100px"
            Modal="True">
            <Header CaptionText="Select Approval Dependence">
            </Header>
            <ContentPane>
                <Template>
                <asp:Label ID="Label4" runat="server" />
                <igtbl:WebDataGrid ID="dgApprvalDepd" runat="server" 
                    AutoGenerateColumns="false" Width="300px">
                    <EmptyRowsTemplate>
                        <asp:Label ID="Label3" runat="server" Text="No Approval"></asp:Label>
                    </EmptyRowsTemplate>
                    <ClientEvents Initialize="initGrid" />
                    <Columns>
                        <igtbl:TemplateDataField Key="sys_changeapproval_id" Width="12%" >                    
                            <Header Text="Approval Id" />
                            <ItemTemplate>
                                <asp:Label ID="sys_changeapproval_id" runat="server" 
                                    Text='<%# Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_changeapproval_id")) %>'>
                                </asp:Label>
                            </ItemTemplate>                
                        </igtbl:TemplateDataField>
                        <igtbl:TemplateDataField Key="sys_username" Width="15%">                    
                            <Header Text="Approver" />
                            <ItemTemplate>
                                <asp:Label ID="sys_username" runat="server" 
                                    Text='<%# Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_username")) %>'>
                                </asp:Label>
                            </ItemTemplate>                    
                        </igtbl:TemplateDataField>
                    </Columns>
                </igtbl:WebDataGrid>
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
    </ContentTemplate></asp:UpdatePanel>
    <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional"><ContentTemplate>
      <igtbl:WebDialogWindow ID="dialogSelUser" runat="server" Height="375px" Width="315px" Left="150px" Top="100px"
            Modal="True">                     
            <ContentPane>
                <Template>
                <igtbl:WebDataGrid ID="dgUserList" runat="server" 
                    AutoGenerateColumns="false" Width="283px">
                    <ClientEvents Initialize="initGrid" />
                    <Columns>
                        <igtbl:TemplateDataField Key="UserName" Width="30%" CssClass="Col_Left">                    
                            <Header Text="Company" />
                            <ItemTemplate>
                                <asp:LinkButton ID="lbAddsys_username" runat="server" CommandArgument='<%# Eval("sys_username") %>'
                                    onclick="btnAddUser_Clicked"><%# Eval("sys_username") %></asp:LinkButton>
                        </ItemTemplate>                
                        </igtbl:TemplateDataField>
                    </Columns>
                </igtbl:WebDataGrid>
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
      <igtbl:WebDialogWindow ID="dialogSelCab" runat="server" Height="375px" Width="315px" Left="150px" Top="100px"
            Modal="True">
            <ContentPane>
                <Template>
                <igtbl:WebDataGrid ID="dgCabList" runat="server" 
                    AutoGenerateColumns="false" Width="300px">
                    <ClientEvents Initialize="initGrid" />
                    <Columns>
                        <igtbl:TemplateDataField Key="CabName" Width="30%" CssClass="Col_Left">                    
                            <Header Text="Group" />
                            <ItemTemplate>
                                <asp:LinkButton ID="lbAddsys_cab" runat="server" CommandArgument='<%# Eval("sys_cab") %>'
                                    onclick="btnAddCab_Clicked"><%# Eval("sys_cab") %></asp:LinkButton>
                        </ItemTemplate>                
                        </igtbl:TemplateDataField>
                    </Columns>
                </igtbl:WebDataGrid>
            </Template>                      
            </ContentPane>
        </igtbl:WebDialogWindow>
    </ContentTemplate></asp:UpdatePanel>
    <igtbl:WebDialogWindow ID="dialogMsg" runat="server" Height="120px" Width="450px" Modal="True" Left="150px" Top="150px">
            <Header CaptionText="Information">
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
                            <asp:Label ID="lbMsg" runat="server" />
                            <img onclick="var dialog = $find('<%=dialogMsg.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
    <igtbl:WebDialogWindow ID="dialogState" runat="server" Height="141px" Width="320px" Left="150px" Top="150px"
            Modal="True">
            <Header CaptionText="Please select">
                <MaximizeBox AltText="Maximize">
                </MaximizeBox>
                <MinimizeBox AltText="Minimize">
                </MinimizeBox>
                <CloseBox AltText="Close">
                </CloseBox>
            </Header>
            <ContentPane>
                <Template>
                <br />
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td valign="middle">
                            <asp:Label ID="Label1" runat="server" Text="State" />
                        </td>
                        <td valign="middle">
                            <igtlbl:WebDropDown ID="ddState" runat="server" Width="160px" 
                               EnableDropDownAsChild="False" DisplayMode="DropDown" 
                               DropDownContainerHeight="0px" >
                                <ClientEvents Initialize="initDropDown" />
                            </igtlbl:WebDropDown>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td valign="top" align="center" colspan="2">
                            <asp:Label ID="lbStateMsg" runat="server" />
                            <img src="Application_Images/24x24/cancel_icon_24px.png" onclick="var dialog = $find('<%=dialogState.ClientID %>');dialog.hide();" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnUpdState" runat="server" onclick="btnUpdState_Click" 
                                ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                                AlternateText="Save" />
                        </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
      <igtbl:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="True" Left="150px" Top="150px"
            WindowState="Hidden">
            <ContentPane>
                <Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add" />
                <asp:TextBox ID="textIDH" runat="server" Text="0" />
                <asp:HiddenField ID="hidUserName" runat="server" />
                <asp:HiddenField ID="hidCab" runat="server" />
                <asp:HiddenField ID="hidChangeApprovalId" runat="server" />
            </Template>
            </ContentPane>
        </igtbl:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
    <input type="hidden" name="OpType" id="OpType" value="0" />    
 </form>
</asp:Content>
