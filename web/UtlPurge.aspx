<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="UtlPurge.aspx.cs" Inherits="Admin_UtlPurge" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <style type="text/css">
        .style1
        {
            width: 55px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        
        <table>
            <tr>
                <td colspan="4">
                    <asp:Label ID="lbTTL" runat="server" Text="Purging Menu"></asp:Label>
                </td>
            </tr>
            <tr>
                <td colspan="4">
                    <asp:RadioButton ID="radioReq" runat="server" GroupName="RPCRequest" />
                </td>
            </tr>
            <tr>
                <td class="style1">
                </td>
                <td>
                    <asp:RadioButton ID="radioReqBef" runat="server" GroupName="Request" />
                </td>
                <td>
                    <asp:Label ID="lbDelCloseReqBef" runat="server"></asp:Label>
                </td>
                <td>
                    <table>
                        <tr>
                            <td>
                                <ig:WebDatePicker ID="dateDelReqBef" runat="server" DisplayModeFormat="g" EditModeFormat="g" Nullable="False" Width="160px">
                                    <Buttons SpinButtonsDisplay="OnRight">
                                    </Buttons>
                                </ig:WebDatePicker>
                            </td>
                            <td>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td class="style1">
                </td>
                <td>
                    <asp:RadioButton ID="radioReqAllClosed" runat="server" GroupName="Request" />
                </td>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="Purge All Closed"></asp:Label>
                </td>
                <td>
                </td>
            </tr>
            <tr>
                <td class="style1">
                </td>
                <td>
                    <asp:RadioButton ID="radioReqSpeific" runat="server" Checked="True" GroupName="Request" />
                </td>
                <td>
                    <asp:Label ID="lbReqSpecific" runat="server"></asp:Label>
                </td>
                <td>
                    <asp:TextBox ID="textReqSpecific" runat="server" Width="120px"></asp:TextBox>
                </td>
            </tr>
            <tr>
                <td><br /></td>
            </tr>
            <asp:PlaceHolder ID="phProChg" runat="server">
                <tr>
                    <td colspan="4">
                        <asp:RadioButton ID="radioProblem" runat="server" Text="Purge Problem" GroupName="RPCRequest" />
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioProblemBef" runat="server" GroupName="Problem" />
                    </td>
                    <td>
                        <asp:Label ID="Label6" runat="server" Text="Delete Closed Problem before"></asp:Label>
                    </td>
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <ig:WebDatePicker ID="dateDelProblemBef" runat="server" DisplayModeFormat="g" EditModeFormat="g" Nullable="False" Width="160px">
                                        <Buttons SpinButtonsDisplay="OnRight">
                                        </Buttons>
                                    </ig:WebDatePicker>
                                </td>
                                <td>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioProblemAllClosed" runat="server" GroupName="Problem" />
                    </td>
                    <td>
                        <asp:Label ID="Label7" runat="server" Text="Purge All Closed"></asp:Label>
                    </td>
                    <td>
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioProblemSpeific" runat="server" Checked="True" GroupName="Problem" />
                    </td>
                    <td>
                        <asp:Label ID="Label8" runat="server" Text="Purge Specific Problem"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="textProblemSpecific" runat="server" Width="120px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td><br /></td>
                </tr>
            
                <tr>
                    <td colspan="4">
                        <asp:RadioButton ID="radioChg" runat="server" Text="Purge Change" GroupName="RPCRequest" />
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioChgBef" runat="server" GroupName="Change" />
                    </td>
                    <td>
                        <asp:Label ID="Label3" runat="server" Text="Delete Closed Change before"></asp:Label>
                    </td>
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <ig:WebDatePicker ID="dateDelChgBef" runat="server" DisplayModeFormat="g" EditModeFormat="g" Nullable="False" Width="160px">
                                        <Buttons SpinButtonsDisplay="OnRight">
                                        </Buttons>
                                    </ig:WebDatePicker>
                                </td>
                                <td>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioChgAllClosed" runat="server" GroupName="Change" />
                    </td>
                    <td>
                        <asp:Label ID="Label4" runat="server" Text="Purge All Closed"></asp:Label>
                    </td>
                    <td>
                    </td>
                </tr>
                <tr>
                    <td class="style1">
                    </td>
                    <td>
                        <asp:RadioButton ID="radioChgSpeific" runat="server" Checked="True" GroupName="Change" />
                    </td>
                    <td>
                        <asp:Label ID="Label5" runat="server" Text="Purge Specific Change"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="textChgSpecific" runat="server" Width="120px"></asp:TextBox>
                    </td>
                </tr>
                <tr>
                    <td><br /></td>
                </tr>
            </asp:PlaceHolder>
            <tr>
                <td colspan="4">
                    <asp:RadioButton ID="radioAction" runat="server" GroupName="RPCRequest" />
               </td>
            </tr>
            <tr>
                <td class="style1">
                </td>
                <td>
                    <asp:RadioButton ID="radioActionBef" runat="server" Checked="True" GroupName="Action" />
                </td>
                <td>
                    <asp:Label ID="lbActionBef" runat="server"></asp:Label>
                </td>
                <td>
                    <table>
                        <tr>
                            <td>
                                <ig:WebDatePicker ID="dateActionBef" runat="server" DisplayModeFormat="g" EditModeFormat="g" Nullable="False" Width="150px">
                                    <Buttons SpinButtonsDisplay="OnRight">
                                    </Buttons>
                                </ig:WebDatePicker>
                            </td>
                            <td>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td class="style1">
                </td>
                <td>
                    <asp:RadioButton ID="radioActionAllCom" runat="server" GroupName="Action" />
                </td>
                <td>
                    <asp:Label ID="Label2" runat="server" Text="Purge All Completed"></asp:Label>
                </td>
                <td>
                </td>
            </tr>
            <tr>
                <td><br /></td>
            </tr>
            <tr>
                <td colspan="4">
                    <asp:RadioButton ID="radioSolution" runat="server" GroupName="RPCRequest" />
                </td>
            </tr>
            <tr>
                <td><br /></td>
            </tr>
            <tr>
                <td colspan="4">
                    <asp:RadioButton ID="radioEUser" runat="server" GroupName="RPCRequest" />
                </td>
            </tr>
            <tr>
                <td><br /></td>
            </tr>
            <tr>
                <td colspan="4" align="center">
                    <asp:Label ID="lbMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td><br /></td>
            </tr>
            <tr>
                <td colspan="4" align="left">
                    <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Purge" OnClick="imgSave_Click" />
                </td>
            </tr>
        </table>

    <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" Width="361px" Modal="True" Left="250px" Top="150px">
            <Header CaptionText="Information">
                <MaximizeBox AltText="Maximize" />
                <MinimizeBox AltText="Minimize" />
                <CloseBox AltText="Close" />
            </Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lbWMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <asp:ImageButton ID="imgPurgeAll" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" ToolTip="Purge All" OnClick="imgPurgeAll_Click" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="imgPurgUnLink" runat="server" ImageUrl="Application_Images/24x24/cancel_icon_24px.png" ToolTip="Purge All" OnClick="imgPurgUnLink_Click" />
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
