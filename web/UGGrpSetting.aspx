<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UGGrpSetting.aspx.cs" Inherits="Admin_UGGrpSetting" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript">
        function initDropDown(sender, args) {
        }
        function HandleColorChange(sender, eventArgs) {
            document.getElementById('<%= tbUserColor.ClientID %>').value = sender.get_selectedColor();
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td colspan="2">
    <ig:WebTab ID="wtSetting" runat="server" EnableOverlappingTabs="True" Height="433px" Width="890px">
        <Tabs>
            <ig:ContentTabItem runat="server" Text="General Settings" AutoSize="True">
                <Template>
                    <table>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbUserDisbl" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddUserDisbl" runat="server" Width="120px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style3">
                                <asp:Label ID="Label1" runat="server" Text="Auto Refresh Interval"></asp:Label>
                            </td>
                            <td>
                                <ig:WebDropDown ID="ddRFIntvl" runat="server" Width="200px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="160px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label4" runat="server" Text="NTLM Login"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddNTLMLg" runat="server" Width="120px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style3">
                                <asp:Label ID="Label3" runat="server" Text="Home Screen"></asp:Label>
                            </td>
                            <td>
                                <ig:WebDropDown ID="ddHmScn" runat="server" Width="200px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="160px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label5" runat="server" Text="Product Updates"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddPdUpd" runat="server" Width="200px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style3">
                                <asp:Label ID="lbUserColor" runat="server" Text="Color"></asp:Label>
                            </td>
                            <td>
                                <table>
                                    <tr>
                                        <td>
                                            <asp:TextBox ID="tbUserColor" runat="server"></asp:TextBox>
                                        </td>
                                        <td>    
                                            <telerik:RadColorPicker ID="cpField" runat="server" ShowIcon="true" PaletteModes="All" OnClientColorChange="HandleColorChange">
                                            </telerik:RadColorPicker>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                    </table>
                </Template>
            </ig:ContentTabItem>
            <ig:ContentTabItem runat="server" Text="Access Restrictions" AutoSize="True">
                <Template>
                    <table>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label8" runat="server" Text="Reports Access"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddReportAccess" runat="server" Width="160px" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbAsnReqAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddAsnReqAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label6" runat="server" Text="Statistics Access"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddStatAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="Label10" runat="server" Text="Dashboard Access"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddDashboardAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbRecurringTask" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddRecurringTask" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbUserCalendar" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddUserCalendar" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbReqAssign" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddReqAssign" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbReqOwnership" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddReqOwnership" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbProblemAssign" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddProblemAssign" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbChgAssign" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddChgAssign" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbRsReqClass" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddRsReqClass" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbCReqChgDate" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddCReqChgDate" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbDefGrp" runat="server" Text="Default Group"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddDefGrp" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                            </td>
                            <td class="style6">
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbReqLV" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddReqLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbActLV" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddActLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbProblemLV" runat="server" Text="Edit Problem ListView"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddProblemLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbChgLV" runat="server" Text="Edit Change ListView"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddChgLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbSurveyLV" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddSurveyLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbSelEUserLV" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddSelEUserLV" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbUseSuspnd" runat="server" Text="Can Use Suspend"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddUseSuspnd" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbShowUserOnly" runat="server"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddShowUserOnly" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbSetChgApprovalStatus" runat="server" Text="Can Set Change Approval Status"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddSetChgApprovalStatus" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style7">
                                <asp:Label ID="lbChgApproverList" runat="server" Text="Can Manage Change Approver List"></asp:Label>
                            </td>
                            <td class="style6">
                                <ig:WebDropDown ID="ddChgApproverList" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                    </table>
                </Template>
            </ig:ContentTabItem>
            <ig:ContentTabItem runat="server" Text="Site Access" AutoSize="True">
                <Template>
                    <table>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbSiteReqAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddSiteReqAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style10">
                                <asp:Label ID="Label11" runat="server" Text="Asset Access"></asp:Label>
                            </td>
                            <td class="style9">
                                <ig:WebDropDown ID="ddAssetAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbEUserAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddEUserAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style10">
                                <asp:Label ID="Label13" runat="server" Text="Statistics Access"></asp:Label>
                            </td>
                            <td class="style9">
                                <ig:WebDropDown ID="ddSiteStatAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbUserGrpAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddUserGrpAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style10">
                                <asp:Label ID="lbAllowAnySite" runat="server"></asp:Label>
                            </td>
                            <td class="style9">
                                <ig:WebDropDown ID="ddAllowAnySite" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbUserPriorityAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddUserPriorityAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                                <asp:TextBox ID="txtUserPriority" runat="server" Width="40px"></asp:TextBox>
                            </td>
                            <td class="style10">
                                <asp:Label ID="lbUserWBAccess" runat="server"></asp:Label>
                            </td>
                            <td class="style9">
                                <ig:WebDropDown ID="ddUserWBAccess" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="lbEmailAccessSite" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddEmailAccessSite" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style10">
                            </td>
                            <td class="style9">
                            </td>
                        </tr>
                    </table>
                </Template>
            </ig:ContentTabItem>
            <ig:ContentTabItem runat="server" Text="Comment" AutoSize="True">
                <Template>
                    <table>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label7" runat="server" Text="Delete"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddComDel" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style6">
                                <asp:Label ID="Label12" runat="server" Text="Edit"></asp:Label>
                            </td>
                            <td>
                                <ig:WebDropDown ID="ddComEdit" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label14" runat="server" Text="Make Public/Private"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddComPubPri" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                            <td class="style6">
                                <asp:Label ID="Label15" runat="server" Text="Private Comments"></asp:Label>
                            </td>
                            <td>
                                <ig:WebDropDown ID="ddComPriCom" runat="server" Width="240px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        
                    </table>
                </Template>
            </ig:ContentTabItem>
            <ig:ContentTabItem runat="server" Text="Escalation &amp; Overflow" AutoSize="True">
                <Template>
                    <table>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label16" runat="server" Text="Escalation 1"></asp:Label>
                            </td>
                            <td class="style5">
                                <asp:TextBox ID="textEsc1" runat="server"></asp:TextBox>
                            </td>
                            <td class="style13">
                                <asp:Label ID="lbMailUserGrp" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddMailUserGrp" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="0px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label17" runat="server" Text="Escalation 2"></asp:Label>
                            </td>
                            <td class="style5">
                                <asp:TextBox ID="textEsc2" runat="server"></asp:TextBox>
                            </td>
                            <td class="style13">
                                <asp:Label ID="lbMailUserGrpIntvl" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <ig:WebDropDown ID="ddMailUserGrpIntvl" runat="server" Width="160px" DisplayMode="DropDown" EnableDropDownAsChild="false" DropDownContainerHeight="120px">
                                    <ClientEvents Initialize="initDropDown" />
                                </ig:WebDropDown>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label18" runat="server" Text="Escalation 3"></asp:Label>
                            </td>
                            <td class="style5">
                                <asp:TextBox ID="textEsc3" runat="server"></asp:TextBox>
                            </td>
                            <td class="style13">
                                <asp:Label ID="lbMailOverReq" runat="server"></asp:Label>
                            </td>
                            <td class="style2">
                                <asp:TextBox ID="textMailOverReq" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td class="style1">
                                <asp:Label ID="Label19" runat="server" Text="Missed Resolve"></asp:Label>
                            </td>
                            <td class="style5">
                                <asp:TextBox ID="textMsRes" runat="server"></asp:TextBox>
                            </td>
                            <td class="style13">
                            </td>
                            <td class="style2">
                            </td>
                        </tr>
                    </table>
                </Template>
            </ig:ContentTabItem>
        </Tabs>
    </ig:WebTab>
            </td>
        </tr>
        <tr>
            <td colspan="2" align="center">
                <asp:Label ID="lbMsg" runat="server" Visible="false"></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:HyperLink ID="hlBack" runat="server" NavigateUrl="UGAnalyst.aspx"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
            </td>
            <td align="right">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    
</form>
</asp:Content>
