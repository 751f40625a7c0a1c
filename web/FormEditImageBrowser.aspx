<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FormEditImageBrowser.aspx.cs" Inherits="FormEditImageBrowser" Title="Renralio ServiceDesk" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>


<script language="javascript" type="text/javascript" src="Script/server_radcontrol.js"></script>
<script type='text/javascript' src='Script/jquery-1.10.2.min.js'></script>

<script type="text/javascript" language="javascript">
<!-- hide from old browsers

    function OnClientGridDblClick(sender, eventArgs) {
        eventArgs.set_cancel(true);

        window.parent.tinyMCE.activeEditor.setContent('<img src="' + GetImageLink() + '" alt="Logo" />')
        window.parent.SaveLogo(GetImageLink());
        ascx = 'Global_ModalPopup';
        GetRadWindow().Close();
    }

    function OnExplorerLoad(sender, args) {

        document.body.style.cursor = "default";
        sender._initializeFolderTree();
        sender._initializeGrid();
        sender._attachExplorerEvents();
    }
// end hide -->
</script>
 <style type="text/css">
        .thumbImages
        {
            height: 35px;
            width: 50px;
        }
    </style>

 
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"><html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>
    </title>

	<script type="text/javascript">    
		$(function () {
	            $telerik.$(document).ready(function () {
	                var allowedExtDD = $telerik.$("#fileImg_toolbar_dropdownAllowedExt");
	                allowedExtDD.css("font-family", "<%=Application["appfont"].ToString()%>");
	                allowedExtDD.css("font-size", "<%=Application["appdeffontpx"].ToString() + "px" %>");
	            }
	        });
	    }
	</script>
    <style type="text/css">
        html, body
        {
            margin: 0;
            padding: 0;
        }
    </style>
</head>
<body>

    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <telerik:RadFileExplorer Height="425px" Width="780px" EnableCopy="true" 
        ID="fileImg" runat="server" OnClientFileOpen = "OnClientGridDblClick" 
        DisplayUpFolderItem="true" OnClientLoad="OnExplorerLoad">
        <Configuration 
            ViewPaths="~/Application_Images" UploadPaths="~/Application_Images" 
            SearchPatterns="*.jpg,*.png,*.gif" DeletePaths="~/Application_Images" 
            MaxUploadFileSize="20971520">
        </Configuration>
    </telerik:RadFileExplorer>
    </form>
</body>
</html>
