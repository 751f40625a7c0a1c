<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="SysDBConn.aspx.cs" Inherits="SysDBConn" Title="Untitled Page" EnableSessionState="True" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2152, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igmisc" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">

    <style type="text/css">
        .style1
        {
            width: 303px;
        }
    </style>

    <script type="text/javascript" language="javascript">
        function btnSavePre_Clicked(sender) {

            var dialog = $find("<%= dialogConfirm.ClientID%>");
            if(dialog != null)
            {
                dialog.Top = '100px';
                dialog.Left = '100px';
                dialog.show();
            }
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">

    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>

    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Application Database Connection"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label8" runat="server" Text="Connection"></asp:Label>
            </td>
            <td class="style1">
                <asp:TextBox ID="textDBConn" runat="server" Width="160px"></asp:TextBox>
            </td>
            <td class="style7">
                <asp:Label ID="Label28" runat="server" Text="Database"></asp:Label>
            </td>
            <td class="style9">
                <asp:TextBox ID="textDBName" runat="server" Width="160px"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td class="style4">
            </td>
            <td class="style5">
                <asp:Label ID="Label6" runat="server" Text="User ID(Blank=NT Trusted)"></asp:Label>
            </td>
            <td class="style1">
                <asp:TextBox ID="textDBUser" runat="server" Width="160px"></asp:TextBox>
            </td>
            <td class="style7">
                <asp:Label ID="Label9" runat="server" Text="Password" Width="160px"></asp:Label>
            </td>
            <td class="style9">
                <asp:TextBox ID="textDBPass" runat="server" Width="160px" TextMode="Password"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td class="style4">
            </td>
            <td class="style5">
                <asp:Label ID="Label41" runat="server" Text="Back-up Path"></asp:Label>
            </td>
            <td class="style1">
                <asp:TextBox ID="textBackupPath" runat="server" Width="160px"></asp:TextBox>
                <asp:ImageButton ID="imgBackupDB" runat="server" 
                    ImageUrl="Application_Images/16x16/save_db.png" ToolTip="Backup Database" 
                    onclick="imgBackupDB_Click" />
                
            </td>
        </tr>
        <tr>
            <td colspan="5">
                <asp:Label runat="server" ID="lbMsg"></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton ID="btnSavePre" runat="server" 
                    onclientclick="btnSavePre_Clicked(this);return false;" 
                    ImageUrl="Application_Images/24x24/Save_icon_24px.png" />
            </td>
        </tr>
    </table>    
    
      <igmisc:WebDialogWindow ID="dialogConfirm" runat="server" Height="160px" Width="450px" Modal="true"
      Left="150px" Top="150px">
        <Header CaptionText="Please Confirm"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td colspan="2">
                            <asp:Label ID="lbSavePrompt" runat="server" Text="Do you wish to change the Database connection setting?"></asp:Label>
                            <br /><br />
                            <asp:Label ID="lbSavePrompt2" runat="server" Text="If the connection settings are not correct the application will not run and you'll have to change the connection settings in the Config.Xml file."></asp:Label>
                            <input type="image" onclick="var dialog = $find('<%= dialogConfirm.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnSave" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="Save" 
                                onclick="btnSave_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
    
  </form>
</asp:Content>
