<%@ Page Language="C#" MasterPageFile="Analyst.master" AutoEventWireup="true" CodeBehind="UserSetting.aspx.cs"
 Inherits="EUserSetting" Title="Untitled Page" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebGrid.v10.2" Namespace="Infragistics.WebUI.UltraWebGrid"
    TagPrefix="igtbl" %>
 <%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls"
    TagPrefix="igtxt" %>   
 <%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls"
    TagPrefix="ig" %>
 <%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls"
    TagPrefix="ig" %>
 <%@ Register assembly="Infragistics35.WebUI.UltraWebChart.v10.2" namespace="Infragistics.WebUI.UltraWebChart" tagprefix="igchart" %>
 
    <asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
     <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
     <asp:UpdatePanel ID="UpdatePanel1" runat="server">
     <ContentTemplate>
     <table style="width:100%; height:10%">
        <tr class="TTL" align="left">
            <td>            
                <asp:Label ID="lbTTL" runat="server" Text=" enduser"> </asp:Label>
            </td>
        </tr>
     </table>
    <table style="width:100%; height:87%">
        <tr>
            <td valign=top>
               <ig:WebTab ID="wtSetting" runat="server" Height="100%" Width="100%">
                    <Tabs>
                        <ig:ContentTabItem runat="server" Text="Tab 1">
                            <Template>
                                <table width=100%>
                                <tr>
                                <td>                                        
                                    <br />
                                    <table >
                                    <tr>
                                   <td > 
                                    <ig:WebDataGrid ID="dgReqClass" runat="server" AutoGenerateColumns="False" ShowHeader="false"
                                                    Width="60%" BorderStyle="None" GridLines="None">
                                                    <Columns>
                                                        <ig:BoundDataField Key="sys_requestclass_desc" Width="60%" DataFieldName="sys_requestclass_desc">
                                                            <Header Text="">
                                                            </Header>
                                                        </ig:BoundDataField>                                                           
                                                    </Columns>
                                                    <SettingsBehavior AllowSorting="false" />
                                                    <SettingsAppearance RowStyle-Height="18px" />
                                                    <SettingsPager PageSize="20" />
                                                    <SettingsSelection Type="Row" />
                                                </ig:WebDataGrid>
                                            </td>
                                       </tr>
                                        </table>
                                    <asp:Label ID="lbPrompt" runat="server" Text=""></asp:Label><br />
                                    <asp:CheckBox ID="chkSiteReq" runat="server" Text="" />
                                    <asp:CheckBox ID="chkDeptReq" runat="server" Text="" />
                                    <asp:CheckBox ID="chkComReq" runat="server" Text="" />
                                    <asp:CheckBox ID="chkAllReq" runat="server" Text="" /><br />
                                        </td>
                                        </tr>
                                        </table>
                            </Template>
                        </ig:ContentTabItem>
                        <ig:ContentTabItem runat="server" Text="Copy Settings">
                            <Template>
                            <br />
                            <table width=100%>
                            <tr>
                           <td > 
                           <asp:Label ID="Label2" runat="server" Text=""></asp:Label><br />
                           <asp:CheckBox ID="chkReqClass" runat="server" Text="" /><br />
                           <asp:CheckBox ID="chkReqAccess" runat="server" Text="" /><br /><br />
                           <asp:Label ID="Label1" runat="server" Text=""></asp:Label><br /><br />
                                <igtxt:WebDropDown ID="ddCopyTo" runat="server" EnableMultipleSelection="false" Width="300px">
                                </igtxt:WebDropDown>
                                <br />
                                <asp:ImageButton ID="btnCopyPre" runat="server" ImageUrl="~/StyleSheet/Themes/Default/images/spacer.gif"
                                    ImageAlign="AbsMiddle" BorderColor="White" />
                            </td>
                           </tr>
                           </table>
                            </Template>
                        </ig:ContentTabItem>
                    </Tabs>
                </ig:WebTab>
            
            </td>
        </tr>
       </table>
       
                          
                    <table width="100%">
                        <tr>
                            <td>
                                <br />
                                <asp:HyperLink ID="hlBack" runat="server" ImageUrl="~/imgs/back.png">
                                </asp:HyperLink>    
                            </td>
                            <td align="right">
                                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="~/imgs/savebtn.png" OnClick="imgSave_Click"
                                    OnClientClick="return confirm('Save Changes?');" ImageAlign="AbsMiddle" />
                            </td>
                        </tr>
                    </table>
                   
            
                    <ig:WebDialogWindow ID="dialogCopyConfirm" runat="server" Height="150px" Modal="True"
                        Width="300px">
                        <ContentPane>
                            <Template>
                            <table align="center">
                                <tr>
                                    <td align="center">
                                        <asp:Label ID="lbCopyMSG" runat="server" Text=""></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="center">
                                        <asp:ImageButton ID="btnCopy" runat="server" ImageUrl="" OnClick="btnCopy_Click"
                                            OnClientClick="return confirm('Copy Changes?');" ImageAlign="AbsMiddle" />
                                    </td>
                                </tr>
                            </table>
                            </Template>
                        </ContentPane>
                    </ig:WebDialogWindow>                         
                    <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="150px" Width="300px" Modal="True" StyleSetPath="">
                    <ContentPane>
                     <Template>
                     <table align="center">
                         <tr>
                            <td align="center">                                
                                <asp:Label ID="lbMsg" runat="server" Text=""></asp:Label>
                            </td>
                         </tr>
                     </table>
                     </Template>
                     </ContentPane>
                    </ig:WebDialogWindow>   
     </ContentTemplate>
     </asp:UpdatePanel>
    </form>
</asp:Content>
