<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="StatReqActivity.aspx.cs" Inherits="StatReqActivity" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript">
        var siteIdClientId = '<%= sys_siteidH.ClientID %>';
        var eclientIdClientId = '<%= sys_eclient_idH.ClientID %>';
        var companyIdClientId = '<%= sys_company_idH.ClientID %>';
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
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
            <td>
                <asp:Label ID="Label1" runat="server" Text="As At:"></asp:Label>
            </td>
            <td>
                <ig:WebDatePicker ID="dpFrom" runat="server">
                </ig:WebDatePicker>
            </td>
            <td style="width:50px;">
            </td>
            <td>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lbReqClass" runat="server" Text="Request Class"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddReqClass" runat="server" Width="160px" DropDownContainerHeight="0px" DisplayMode="DropDown">
                </ig:WebDropDown>
            </td>
            <td style="width:50px;">
            </td>
            <td>
                <asp:ImageButton ID="imgRun" runat="server" ImageUrl="Application_Images/Custom/run_report.png" ToolTip="Run Statistics Report" OnClick="imgRun_Click" />
            </td>
        </tr>
        <tr>
            <td colspan="4">
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label2" runat="server" Text="Band 1:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand1" runat="server" Text="4"></asp:TextBox>
                            <asp:Label ID="Label3" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label4" runat="server" Text="Band 2:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand2" runat="server" Text="9"></asp:TextBox>
                            <asp:Label ID="Label5" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label6" runat="server" Text="Band 3:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand3" runat="server" Text="19"></asp:TextBox>
                            <asp:Label ID="Label7" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label8" runat="server" Text="Band 4:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand4" runat="server" Text="29"></asp:TextBox>
                            <asp:Label ID="Label9" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label10" runat="server" Text="Band 5:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand5" runat="server" Text="39"></asp:TextBox>
                            <asp:Label ID="Label11" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label12" runat="server" Text="Band 6:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand6" runat="server" Text="49"></asp:TextBox>
                            <asp:Label ID="Label13" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <asp:Label ID="Label14" runat="server" Text="Band 7:"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbBand7" runat="server"></asp:TextBox>
                            <asp:Label ID="Label15" runat="server" Text="Days"></asp:Label>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <br />
                <telerik:RadGrid ID="dgResult" runat="server" Visible="False" Width="800px">
                </telerik:RadGrid>
                <br /><br />


<ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
    <ContentPane>
        <Template>
                <asp:TextBox ID="sys_siteidH" runat="server"></asp:TextBox>
                <asp:TextBox ID="sys_company_idH" runat="server"></asp:TextBox>
                <asp:TextBox ID="sys_eclient_idH" runat="server"></asp:TextBox>
        </Template>
    </ContentPane>
</ig:WebDialogWindow>
    </ContentTemplate>
</asp:UpdatePanel>

    </form>
</asp:Content>
