<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AnalystMenu.cs" Inherits="Analyst_AnalystMenu" %>

<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v10.2" Namespace="Infragistics.WebUI.UltraWebToolbar"
    TagPrefix="igtbar" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.NavigationControls"
    TagPrefix="ignav" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title><%=Application["apptitle"]%></title>
    <link href="RenralioStyle.css" rel="stylesheet" type="text/css" />
</head>
<body class="mainWrapper" style="margin-top:0px;margin-bottom:0px">
  <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <div class="mainWrapper">
        <div style="float:right;">
            <ignav:WebDataMenu ID="WebDataMenu1" runat="server" Height="31px" SubMenuClosingDelay="50">
                <GroupSettings Orientation="Horizontal">
                </GroupSettings>
                <Items>
                    <ignav:DataMenuItem Key="Help" Value="Help" Text="Help"
                        NavigateUrl="http://wiki.helpdesk.example/" Target="_blank" ToolTip="Help">
                    </ignav:DataMenuItem>
                    <ignav:DataMenuItem Key="LogOff" Value="Logoff" Text="Log Off" ToolTip="Log off"
                        NavigateUrl="Login.aspx" Target="_top"></ignav:DataMenuItem>
                </Items>
            </ignav:WebDataMenu>
        </div>
        <div style="float:right;">
            <ignav:WebDataMenu ID="WebDataMenu3" runat="server" Height="31px" SubMenuClosingDelay="50">
                <GroupSettings Orientation="Horizontal">
                </GroupSettings>
                <Items>
                    <ignav:DataMenuItem Key="Admin" Value="Admin" Text="Administration"
                        NavigateUrl="AdminMenu.aspx" Target="_top" ToolTip="Administration">
                    </ignav:DataMenuItem>
                </Items>
            </ignav:WebDataMenu>
        </div>
        <igtbar:UltraWebToolbar ID="UltraWebToolbar1" runat="server"
            ItemSpacing="0" Height="31px" ongroupbuttonclicked="UltraWebToolbar1_GroupButtonClicked">
            <Items>
                <igtbar:TBButtonGroup Key="RootMenu">
                <Buttons>
                <igtbar:TBarButton Key="Home" Text="Home" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="Request" Text="Requests" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="Problem" Text="Problems" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="Change" Text="Changes" Tag="MainMenu"></igtbar:TBarButton>
                <igtbar:TBarButton Key="SrchReq" Text="Search" Tag="MainMenu"></igtbar:TBarButton>
                </Buttons>
                </igtbar:TBButtonGroup>
            </Items>
        </igtbar:UltraWebToolbar>
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <div class="SecondaryMenu">
                <ignav:WebDataMenu ID="WebDataMenu2" runat="server" SubMenuClosingDelay="50" Height="32px">
                    <GroupSettings Orientation="Horizontal">
                    </GroupSettings>
                </ignav:WebDataMenu>
                <asp:Panel ID="Panel1" runat="server">
                </asp:Panel>
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
        <iframe id="innerFrame" name="innerFrame" runat="server" src="UserReqHome.aspx" frameborder="0" style="width:100%;height:100%;"></iframe>
    </div>
  </form>
</body>
</html>
