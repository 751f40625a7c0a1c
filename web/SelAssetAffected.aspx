<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SelAssetAffected_aspx.cs" Inherits="SelAssetAffected" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript">
    function listbox_itemSelected(sender, args) {
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadTreeView ID="treeAsset" runat="server" EnableDragAndDrop="true"></telerik:RadTreeView>
        <telerik:RadListBox ID="RadListBoxDestination" runat="server" Width="300px" EnableDragAndDrop="true" OnItemDropped="RadListBoxDestination_ItemDropped"></telerik:RadListBox>
    </form>
</body>
</html>
