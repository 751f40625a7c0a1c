<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibEmailBody.aspx.cs" Inherits="Admin_LibEmailBody" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript">
        function insertField() {
            var dd = $find('<%= ddFields.ClientID %>');
            var item = dd.get_selectedItem();
            if (item)
            {
                if (item.get_value() != "") {
                    var html = $find('<%= htmlBody.ClientID %>');
                    html.pasteHtml(item.get_value());
                }
            }
        }

        function OnClientLoad(editor, args) {
        }

        function initGrid(grid, args) {
        var style = grid.get_element().style;
        style.fontFamily = '<%= Application["appfont"].ToString() %>';
        style.fontSize = '<%= Application["appdeffontpx"].ToString() + "px" %>';

    } 
    </script>
    </asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <ig:WebDataGrid ID="dgReq" runat="server" Width="1200px" AutoGenerateColumns="False">
            <ClientEvents Initialize="initGrid" />
        </ig:WebDataGrid>

            <div>
                <br /><br />
            </div>
            <ig:WebDialogWindow ID="dialogMailBody" runat="server" Height="658px" Width="1000px" Top="100px" Left="200px">
                <Header CaptionText="Manage Email Body">
                    <MaximizeBox AltText="Maximize" />
                    <MinimizeBox AltText="Minimize" />
                    <CloseBox AltText="Close" />
                </Header>
                <ContentPane>
                    <Template>
                        <br />
                        <br />
                        <table>
                            <tr>
                                <td class="style2" valign="top">
                                    <asp:Label ID="Label1" runat="server" Text="Subject:"></asp:Label>
                                </td>
                                <td class="style1" valign="top">
                                    <asp:TextBox ID="textSubject" runat="server" Width="628px" Height="25px" style="margin-bottom: 9px"></asp:TextBox>
                                </td>
                            </tr>
                            <tr>
                                <td valign="top" class="style3">
                                    <asp:Label ID="Label2" runat="server" Text="Body:"></asp:Label>
                                </td>
                                <td valign="top">
                                    <telerik:RadEditor ID="htmlBody" runat="server" Width="632px" ToolsFile="ToolsFile.xml" OnClientLoad="OnClientLoad">
                                    </telerik:RadEditor>
                                </td>
                            </tr>
                            <tr>
                                <td class="style3" valign="top">
                                </td>
                                <td valign="top">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label3" runat="server" Text="Table"></asp:Label>         
                                            </td>
                                            <td>
                                                <ig:WebDropDown ID="ddTables" runat="server" Width="210px" DropDownContainerHeight="0px" DisplayMode="DropDown" AutoPostBack="True" OnValueChanged="ddTables_ValueChanged">
                                                    <AutoPostBackFlags ValueChanged="On" />
                                                </ig:WebDropDown>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label4" runat="server" Text="Fields"></asp:Label>         
                                            </td>
                                            <td>
                                                <ig:WebDropDown ID="ddFields" runat="server" Width="210px" DropDownContainerHeight="350px" DisplayMode="DropDown">
                                                </ig:WebDropDown>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td class="style3">
                                </td>
                                <td>
                                    <asp:ImageButton ID="btnSaveBody" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" AlternateText="Save" OnClick="btnSaveBody_Click" />
                                </td>
                            </tr>
                        </table>
                    </Template>
                </ContentPane>
            </ig:WebDialogWindow>
            <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
                <ContentPane>
                    <Template>
                        <asp:TextBox ID="textReqClassH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textEmailH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textRPCH" runat="server"></asp:TextBox>
                    </Template>
                </ContentPane>
            </ig:WebDialogWindow>
</form>
</asp:Content>
