<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="InMailInfo.aspx.cs" Inherits="InMailInfo" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <style type="text/css">
        .style1
        {
            width: 100px;
        }
        .style2
        {
            width: 100px;
        }
        .style3
        {
        }
    </style>
    <script type="text/javascript">
        function OnClientLoad(editor, args) {
            var style = editor.get_contentArea().style;
            style.fontFamily = '<%=Application["appfont"].ToString() %>';
            style.fontSize = '<%=Application["appdeffontpx"].ToString() + "px" %>';

        }     
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
            <asp:Label ID="lbTTL" runat="server" Text="Email Message"></asp:Label>
            <table>
                <tr>
                    <td colspan="2">
                        <table>
                            <tr>
                                <td>
                                    <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
                                </td>
                                <td>
                                    <asp:Label ID="lbSelReq" runat="server"></asp:Label>
                                </td>
                                <td align="left">
                                    <ig:WebDropDown ID="ddReqClass" runat="server" Width="160px" AutoPostBack="True"
                                        DropDownContainerHeight="0px" DisplayMode="DropDown"
                                        OnValueChanged="ddReqClass_ValueChanged">
                                        <AutoPostBackFlags ValueChanged="On" />
                                    </ig:WebDropDown>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td valign="top" class="style2">
                        <asp:Label ID="Label1" runat="server" Text="From"></asp:Label>
                    </td>
                    <td valign="top" class="style3">
                        <asp:Label ID="lbFromName" runat="server"></asp:Label>
                        <asp:Label ID="lbFromEmail" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td valign="top" class="style2">
                        <asp:Label ID="lbEUser" runat="server"></asp:Label>
                    </td>
                    <td valign="top" class="style3">
                        <asp:Label ID="lbNoEUser" runat="server"></asp:Label>
                        <asp:HyperLink ID="hlHBEUser" runat="server"></asp:HyperLink>
                    </td>
                </tr>
                <tr>
                    <td valign="top" class="style2">
                        <asp:Label ID="Label2" runat="server" Text="Sent"></asp:Label>
                    </td>
                    <td valign="top" class="style3">
                        <asp:Label ID="lbDate" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td valign="top" class="style2">
                        <asp:Label ID="Label4" runat="server" Text="Subject"></asp:Label>
                    </td>
                    <td valign="top" class="style3">
                        <asp:Label ID="lbSubject" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td valign="top" class="style1">
                        <asp:Label ID="Label6" runat="server" Text="Message"></asp:Label>
                    </td>
                    <td valign="top">
                        <telerik:RadEditor ID="edtMsg" runat="server" Width="700px" Height="400px" Enabled="true"
                            EditModes="Preview" ToolbarMode="PageTop" OnClientLoad="OnClientLoad">
                            <Modules>
                                <telerik:EditorModule Name="RadEditorHtmlInspector" Enabled="false" Visible="false" />
                                <telerik:EditorModule Name="RadEditorNodeInspector" Enabled="false" Visible="false" />
                                <telerik:EditorModule Name="RadEditorDomInspector" Enabled="false" Visible="false" />
                                <telerik:EditorModule Name="RadEditorStatistics" Enabled="false" Visible="false" />
                            </Modules>
                        </telerik:RadEditor>
                    </td>
                </tr>
            </table>
    
    </form>
</asp:Content>
