<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserSetting.aspx.cs" Inherits="EUserSetting" MasterPageFile="~/Admin.master" %>

<asp:Content ID="HeadPlace" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">

        function btnCopyPre_Clicked(sender) {
            var dd = $find('<%= ddCopyTo.ClientID %>');
            var copyto = dd._text();
            var msg = document.getElementById('<%= lbCopyMSG.ClientID %>');
            msg.innerHTML ="Do you wish to copy settings to " + copyto;

            var dialog = $find('<%= dialogCopyConfirm.ClientID %>');
            dialog.show();
        }
    </script>
</asp:Content>
<asp:Content ID="EUserSetting" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
    <asp:Label ID="lbTTL" runat="server"></asp:Label>
    <br />
    <br />
    <table>
        <tr>
            <td colspan="2">
            
    <ig:WebTab ID="wtSetting" runat="server" EnableOverlappingTabs="True" Height="280px" Width="505px">
            <Tabs>
                <ig:ContentTabItem runat="server"  Text="Tab 1">
                    <ContentTemplate>
                    <ig:WebDataGrid ID="dgReqClass" runat="server" Width="500px" AutoGenerateColumns="False" >
                    <Columns>
                    <ig:TemplateDataField Key="ReqClass" Width="60%" CssClass="Col_Left">
                    <ItemTemplate>
                                    <asp:Label ID="lbReqClass" runat="server" Text='<%# Convert.ToString(DataBinder.Eval(Container, "DataItem.sys_requestclass_id"), System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                                </ItemTemplate>
                    <Header Text="Requst Class"></Header>
                    </ig:TemplateDataField>

                    </Columns>
                    </ig:WebDataGrid>
                </ContentTemplate>
                </ig:ContentTabItem>
                <ig:ContentTabItem runat="server"  Text="Security">
                    <ContentTemplate>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="lbPrompt" runat="server" Text="Label"></asp:Label>
                                <br /><br />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkSiteReq" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkDeptReq" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkComReq" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkAllReq" runat="server" />
                            </td>
                        </tr>
                    </table>
                </ContentTemplate>
                </ig:ContentTabItem>
                 <ig:ContentTabItem runat="server"  Text="Copy Settings">
                      <ContentTemplate>
                    <table>
                        <tr>
                            <td colspan="2">
                                <asp:Label ID="Label2" runat="server" Text="Copy following settings"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:CheckBox ID="chkReqClass" runat="server" Checked="True" />
                            </td>
                            <td>
                                <asp:CheckBox ID="chkReqAccess" runat="server" Checked="True" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <br />
                                <asp:Label ID="Label1" runat="server" Text="To:"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <ig:WebDropDown ID="ddCopyTo" runat="server" Width="240px" DisplayMode="DropDown" 
                                    DropDownContainerHeight="0px"  >
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:ImageButton ID="btnCopyPre" runat="server" 
                                    ImageUrl="Application_Images/24x24/Ok_icon_24px.png" 
                                    OnClientClick="btnCopyPre_Clicked(this);return false;" />
                            </td>
                        </tr>
                        
                        
                    </table>
                
                </ContentTemplate>
                </ig:ContentTabItem>
            </Tabs>
        </ig:WebTab>
    
            </td>        
        </tr>
        <tr>
            <td align="left">
                <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" 
                    title='Back' /></asp:HyperLink>
            </td>
            <td align="right">
                <asp:ImageButton ID="imgSave" runat="server" OnClick="imgSave_Click" 
                    ImageUrl="Application_Images/24x24/Save_icon_24px.png" />
            </td>
        </tr>
    </table>


      <ig:WebDialogWindow ID="dialogCopyConfirm" runat="server" Height="118px" 
            Modal="True" Width="361px" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lbCopyMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <img title="Close" onclick="var dialog = $find('<%= dialogCopyConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" alt="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnCopy" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" 
                                AlternateText="Copy" onclick="btnCopy_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

    <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" 
    Modal="True" Width="361px" Left="150px" Top="150px">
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
                        <td>
                            <asp:Label ID="lbMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <img title="Close" onclick="var dialog = $find('<%= dialogMsg.ClientID %>');dialog.hide();" src="Application_Images/24x24/Ok_icon_24px.png" />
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
