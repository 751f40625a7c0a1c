<%@ Page Language="C#" MasterPageFile="~/Common.master" AutoEventWireup="true" CodeBehind="SelColor.aspx.cs"
    Inherits="SelColor" %>

<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">

        function HandleColorChange() {
            var colorPicker = $find("<%= RadColorPicker1.ClientID%>");
            var selectedColor = colorPicker.get_selectedColor();
            var w = window.opener.effect_color;
            window.opener.effect_color('<% =LayUtil.GetQueryString(Request, "element") %>', selectedColor);
            self.close();
        }
    
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
                <telerik:RadColorPicker runat="server" ID="RadColorPicker1" PaletteModes="All" OnClientColorChange="HandleColorChange" />
</form>
</asp:Content>
