<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EUserMenu.aspx.cs" Inherits="EUserMenu" %>

<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v10.2" Namespace="Infragistics.WebUI.UltraWebToolbar"
    TagPrefix="igtbar" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls"
    TagPrefix="igmisc" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.NavigationControls"
    TagPrefix="ignav" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Application["apptitle"]%></title>
    <script language="javascript">
        function WebDataMenu1_ItemClick(sender, args) {
            switch (args.get_item().get_value()) {
                case "Help":
                    args.set_cancelPostBackButtonAction(true);
                    break;
                case "Logoff":
                    Logoff();
                    break;
            }
        }

        function Logoff() {
            top.location.href = "Login.aspx";
        }

        function WebDataMenu1_Initialize(sender) {
            // 在此处理对客户端初始化事件的任何脚本
        }

        function UltraWebToolbar1_InitializeToolbar(toolbar, event) {
            // 在此处理客户端事件的任何脚本
        }

        function UltraWebToolbar1_Click(toolbar, button, event) {
            // 在此处理客户端事件的任何脚本
        }

        function bodyOnLoad() {
            
            <%if (LayUtil.GetQueryString(Request, "fwd").Trim() == "") {%>
                toolbar.Items[0].Items.fromKey("Home").setSelected(true);
            <%} else { %> 
                    innerFrame.src = "EUserHome.aspx?fwd=<%=HttpUtility.JavaScriptStringEncode(LayUtil.GetQueryString(Request, "fwd"))%>";
            <%} %>
        }
    </script>
    <link href="RenralioStyle.css" rel="stylesheet" type="text/css" />
</head>
<body class="mainWrapper" style="margin-top:0px;margin-bottom:0px">
  <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <div class="mainWrapper">
        <div style="float:right;">
            <ignav:WebDataMenu
                ID="WebDataMenu1" runat="server" Height="31px"
                Width="53px" SubMenuClosingDelay="50"
                >
                <ClientEvents 
                    ItemClick="WebDataMenu1_ItemClick" 
                    Initialize="WebDataMenu1_Initialize" />
                <GroupSettings Orientation="Horizontal">
                </GroupSettings>
                <Items>
                    <ignav:DataMenuItem Key="Help" Value="Help" 
                        NavigateUrl="http://wiki.helpdesk.example/" Target="_blank" 
                        ToolTip="Help">
                    </ignav:DataMenuItem>
                    <ignav:DataMenuItem Key="LogOff" Value="Logoff" ToolTip="Log off"></ignav:DataMenuItem>
                </Items>
            </ignav:WebDataMenu>
        </div>
        <igtbar:UltraWebToolbar ID="UltraWebToolbar1" runat="server" 
            ItemSpacing="0" Height="31px" ongroupbuttonclicked="UltraWebToolbar1_GroupButtonClicked">
            <ClientSideEvents 
                InitializeToolbar="UltraWebToolbar1_InitializeToolbar" Click="UltraWebToolbar1_Click" />
            <Items>
                <igtbar:TBButtonGroup Key="RootMenu">
                <Buttons>
                <igtbar:TBarButton Key="Home" Text="Home" DisabledImage="" HoverImage="" Image="" 
                    SelectedImage="" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="SrchReq" Text="Search" DisabledImage="" HoverImage="" Image="" 
                    SelectedImage="" Tag="MainMenu"></igtbar:TBarButton> 
                    <igtbar:TBarButton Key="SelfService" Text="Self Service" DisabledImage="" HoverImage="" Image="" 
                    SelectedImage="" Tag="MainMenu"></igtbar:TBarButton>              
                <igtbar:TBarButton Key="Survey" Text="Survey" DisabledImage="" HoverImage="" Image="" 
                    SelectedImage="" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="Detail" Text="My Detail" DisabledImage="" HoverImage="" Image="" SelectedImage="" Tag="MainMenu" ></igtbar:TBarButton>
                </Buttons>
                </igtbar:TBButtonGroup>
            </Items>
        </igtbar:UltraWebToolbar>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <div class="SecondaryMenu">
                <ignav:WebDataMenu
                ID="WebDataMenu2" runat="server" 
                    StyleSetName="RenralioMenuLv2" SubMenuClosingDelay="50" Height="32px">
                    <GroupSettings Orientation="Horizontal">
                    </GroupSettings>

                </ignav:WebDataMenu>
                
                <asp:Panel ID="Panel1" 
                    runat="server">
                </asp:Panel>
                </div>
            </ContentTemplate>
            <Triggers>
                <asp:AsyncPostBackTrigger ControlID="UltraWebToolbar1" 
                    EventName="ButtonClicked" />
            </Triggers>
        </asp:UpdatePanel>
        <iframe id="innerFrame" name="innerFrame" runat="server" src="EUserHome.aspx" frameborder="0" style="width:100%;height:100%;"></iframe>
    </div>
  </form>

</body>
</html>
