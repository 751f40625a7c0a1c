<%@ Page Language="C#" MasterPageFile="Analyst.master" AutoEventWireup="true" CodeBehind="SelMultiUsers.aspx.cs"
    Inherits="SelMultiUsers" Title="Untitled Page" %>

<%@ Register Assembly="Infragistics35.WebUI.UltraWebGrid.v10.2" Namespace="Infragistics.WebUI.UltraWebGrid"
    TagPrefix="igtbl" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ID="Content3" ContentPlaceHolderID="head" runat="Server">

    <script type="text/javascript" language="javascript">
        function saveback() {
            var listBox = $find("<%=RadListBoxDestination.ClientID %>");
            var seltext = listBox.get_items()._array[0]._text;
            var selval = listBox.get_items()._array[0]._value;
            var itemsText = seltext.split(',');
            var itemsValue = selval.split(',');
            for (var i = 0; i < itemsText.length; i++) {
                var oOption = document.createElement("OPTION");
                oOption.text = itemsText[i];
                oOption.value = itemsValue[i].replace(/row/g, '');
                window.opener.document.getElementById(<%=new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(ViewState["element"].ToString()) %>, seltext, selval);

            self.close();
        }
    </script>

</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <table style="width: 100%; height: 100%">
        <tr class="TTL" align="left">
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Select Users"></asp:Label><br />
            </td>
        </tr>
    </table>
    <table style="width: 100%; height: 88%">
        <tr>
            <td width="80%" align="center" valign="top">
                <telerik:RadListBox ID="RadListBoxSource" runat="server"
                    Height="500px" Width="350px" AllowTransfer="True" EnableDragAndDrop="True" TransferToID="RadListBoxDestination"
                    SelectionMode="Multiple">
                </telerik:RadListBox>
                <telerik:RadListBox ID="RadListBoxDestination" runat="server"
                    Height="500px" Width="350px" AllowReorder="True" EnableDragAndDrop="True">
                    <ButtonSettings ReorderButtons="All" />
                </telerik:RadListBox>
            </td>
        </tr>
    </table>            
    </form>
</asp:Content>
