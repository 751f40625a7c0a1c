<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="SysGlobalWH.aspx.cs" Inherits="Admin_SysGlobalWH" %>
<%@ Register Assembly="Infragistics35.WebUI.WebDataInput.v10.2" Namespace="Infragistics.WebUI.WebDataInput" TagPrefix="igtxt" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <style type="text/css">
        .style6
        {
            width: 148px;
        }
        .style7
        {
            width: 173px;
        }
        .style8
        {
            width: 47px;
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
                <td colspan="5">
                    <asp:Label ID="lbTTL" runat="server" Text="Manage Default Working Hours"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <br />
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label2" runat="server" Text="Monday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label3" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tMonOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label4" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tMonClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label5" runat="server" Text="Tuesday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label6" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tTueOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label7" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tTueClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label8" runat="server" Text="Wendesday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label9" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tWenOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label10" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tWenClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label11" runat="server" Text="Thursday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label12" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tThuOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label13" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tThuClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label14" runat="server" Text="Friday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label15" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tFriOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label16" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tFriClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label17" runat="server" Text="Saturday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label18" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tSatOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label19" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tSatClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <asp:Label ID="Label20" runat="server" Text="Sunday"></asp:Label>
                </td>
                <td class="style8">
                    <asp:Label ID="Label21" runat="server" Text="Open"></asp:Label>
                </td>
                <td class="style7">
                    <igtxt:WebDateTimeEdit ID="tSunOpen" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
                <td>
                    <asp:Label ID="Label22" runat="server" Text="Close"></asp:Label>
                </td>
                <td>
                    <igtxt:WebDateTimeEdit ID="tSunClose" runat="server" DisplayModeFormat="t" EditModeFormat="t" EnableAppStyling="False">
                        <SpinButtons Display="OnRight" />
                    </igtxt:WebDateTimeEdit>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <br />
                </td>
            </tr>
            <tr>
                <td colspan="5">
                    <asp:Label ID="lbHoursMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td class="style6">
                    <br />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="btnHoursSave_Click" />
                </td>
            </tr>
        </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    
    </form>    
</asp:Content>
