<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="EmailSignature.aspx.cs" Inherits="EmailSignature" %>
<%@ MasterType VirtualPath="~/Analyst.master" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">
        function OnClientLoad(editor) {

            var style = editor.get_contentArea().style;
            style.fontFamily = '<%= Application["appfont"].ToString() %>';
            style.fontSize = '<%= Application["appdeffontpx"].ToString() + "px" %>';

        } 
    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

        <asp:Label ID="lbTTL" runat="server" Text="Email Signature"></asp:Label>
        <br /><br />
        <table>
            <tr>
                <td>
                    <telerik:RadEditor ID="edtSignature" runat="server" Width="632px" ToolsFile="ToolsFile.xml" OnClientLoad="OnClientLoad">
                    </telerik:RadEditor>
                </td>
            </tr>
            <tr>
                <td align="center">
                    <asp:Label ID="lbMsg" runat="server"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
                </td>
            </tr>
        </table>

 </form>
        
</asp:Content>
