<%@ Control Language="C#" AutoEventWireup="true" Inherits="CustomPager" ClassName="CustomPager_WebDataGrid" Debug="true" CodeBehind="CustomPager.ascx.cs" %>
<div>
    <asp:Panel ID="MainPanel" Visible="false" runat="server">
        <table width="100%" cellspacing="1" align="center">
            <tr>
                <td align="left">
                    <asp:Panel ID="PagerInfo" runat="server">
                        <asp:Label ID="lblLeft" runat="server" Font-Bold="false" Font-Underline="False" />
                        <asp:Label ID="txtHypen" runat="server" Font-Bold="false" Font-Underline="False" Text="&nbsp;-&nbsp;" />
                        <asp:Label ID="lblRight" runat="server" Font-Bold="false" Font-Underline="False" />
                        <asp:Label ID="lblOf" runat="server" Font-Bold="false" Font-Underline="False" Text="&nbsp;of&nbsp;" />
                        <asp:Label ID="lblTotal" runat="server" Font-Bold="false" Font-Underline="False" />
                     
                    </asp:Panel>
                </td>
               
                <td align="right">
                    <asp:Panel ID="PanelPageSize" runat="server" style="border-style: solid;border-width: 1px">
                        <asp:ImageButton ID="imgbtnMinus" Visible="false" AlternateText="&nbsp;-&nbsp;" OnClick="BindPageSize" value="Show Fewer" runat="server" ImageUrl="~/Application_Images/16x16/minus_16px.png" />
                        <asp:Label ID="lblPerpage" Visible="false" runat="server" Font-Bold="false" Font-Underline="False" />
                        <asp:Label ID="lblvalueSize" Visible="false" runat="server" Font-Bold="false" Font-Underline="False" />
                        <asp:Label ID="lblrows" Visible="false" runat="server" Font-Bold="false" Font-Underline="False" />
                        <asp:ImageButton ID="imgbtnPlus" Visible="false" AlternateText="&nbsp;+&nbsp;" OnClick="BindPageSize" value="Show More" runat="server" ImageUrl="~/Application_Images/16x16/plus_16px.png" />
                    </asp:Panel>
                </td>
                <td align="right" width="30%">
                    <asp:Panel ID="PagerButtons" runat="server">
                        <asp:ImageButton ID="imgBtnFirst" runat="server" OnClick="OnBtnGoToClick" CommandName="PageIndexFirst"  AlternateText="First" />
                        <asp:ImageButton ID="imgBtnPrev" runat="server" OnClick="OnBtnGoToClick" CommandName="PageIndexPrev" AlternateText="Previous" />
                        <asp:ImageButton ID="imgBtnNext" runat="server" OnClick="OnBtnGoToClick" CommandName="PageIndexNext" AlternateText="Next" />
                        <asp:ImageButton ID="imgBtnLast" runat="server" OnClick="OnBtnGoToClick" CommandName="PageIndexLast" AlternateText="Last" />
                    </asp:Panel>
                </td>
                <td width="120px" align="left">
                    <asp:Panel ID="GoToSection" runat="server">
                        <table>
                            
                              
                                    <asp:TextBox ID="txtPageNumber" BorderStyle="Solid" BorderWidth="2px" runat="server"
                                        MaxLength="4" Text="" Width="45px" />
                             
                                            <asp:ImageButton ID="imgBtnGo" runat="server" OnClick="OnBtnGoToClick" ImageUrl="~/Application_Images/Go_24px1.png" />
                             
                        </table>
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </asp:Panel>
    <asp:HiddenField ID="indexID" Value="500000" Visible="false" runat="server" />
    <asp:HiddenField ID="minPgSize" Value="500" Visible="false" runat="server" />
    <asp:HiddenField ID="totPg" Value="0" Visible="false" runat="server" />
    <asp:HiddenField ID="txtPage" Visible="false" Value="" runat="server" />
    <asp:HiddenField ID="pgSizeIn" Value="500" Visible="false" runat="server" />
    <asp:HiddenField ID="maxPgSize" Value="5000" Visible="false" runat="server" />
    <asp:HiddenField ID="I_select" Value="1" Visible="false" runat="server" />
