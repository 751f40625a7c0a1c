<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SysLics.aspx.cs" Inherits="SysLics"
    MasterPageFile="~/Admin.master" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">

    <script type="text/javascript" language="javascript" >
        function getkey() {
            wkey = window.open("http://www.licensing.example/RenralioServiceDeskKey.asp?company=" + encodeURIComponent(document.getElementById('<%=textCustomerName.ClientID%>').value) + "&companyid=" + encodeURIComponent(document.getElementById('<%=textCustomerID.ClientID%>').value) + "&product=Renralio ServiceDesk", "wkey", "");
		}
    </script>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">

    <form id="form1" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="Server" />
    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="Server" Text="License Information" />
                <table>
                    <tr>
                        <td class="style1">
                            <asp:Label ID="Label20" runat="Server" Text="Customer Name" />
                        </td>
                        <td class="style12">
                            <asp:TextBox ID="textCustomerName" runat="Server" Width="300px" />
                        </td>
                        <td class="style13">
                            <asp:Label ID="Label21" runat="Server" Text="Customer ID" />
                        </td>
                        <td class="style2">
                            <asp:TextBox ID="textCustomerID" runat="Server" Width="200px" />
                        </td>
                    </tr>
                    <tr>
                        <td class="style1">
                            <asp:Label ID="Label22" runat="Server" Text="License Key" />
                        </td>
                        <td class="style12" colspan="3">
                            <asp:TextBox ID="textLicenceKey" runat="Server" Width="300px" />
                            <asp:HyperLink ID="HyperLink1" runat="Server" NavigateUrl="javascript:getkey()">Get License Key</asp:HyperLink>
                        </td>
                    </tr>
                    <tr>
                        <td class="style1">
                            <asp:Label ID="lbEUserLimitLB" runat="Server" />
                        </td>
                        <td class="style12">
                            <asp:Label ID="lbEUserLimit" runat="Server" />
                        </td>
                        <td class="style13">
                            <asp:Label ID="lbUserLimitLB" runat="Server" />
                        </td>
                        <td class="style2">
                            <asp:Label ID="lbUserLimit" runat="Server" />
                        </td>
                    </tr>
                    <tr>
                        <td class="style1">
                            <asp:Label ID="Label26" runat="Server" Text="Database Schema Version" />
                        </td>
                        <td class="style12">
                            <asp:Label ID="lbDBVer" runat="Server" Text="2.1.7" />
                        </td>
                        <td class="style13">
                            <asp:Label ID="Label39" runat="Server" Text="Application Version" />
                        </td>
                        <td class="style2">
                            <asp:Label ID="Label40" runat="Server" Text="6.3.5" />
                        </td>
                    </tr>
                    <tr>
                        <td class="style1" />
                        <td class="style12" />
                        <td class="style13" />
                        <td class="style2" />
                    </tr>
                </table>
                <asp:Label ID="lbMsg" runat="Server" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton runat="Server" ID="imgSave" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                    OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    </form>

</asp:Content>
