<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="assets.aspx.cs" Inherits="AWAssets" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">
        function hideInfo() {
            var dialog = $find('<%= dialogMsg.ClientID %>');
            dialog.hide();
        }
    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" language="javascript">
    document.body.style.marginLeft = '0px';
    document.body.style.marginTop = '0px';
    document.body.style.marginRight = '2px';
    document.body.style.marginBottom = '0px';
</script>
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:HiddenField ID="hfNodeId" runat="server" />
            <ig:WebSplitter ID="wsMain" runat="server" Height="99.8%" Width="100%">
                <Panes>
                    <ig:SplitterPane runat="server" CollapsedDirection="PreviousPane" Size="250px" ScrollBars="Hidden">
                        <Template>
                            <asp:Label ID="lbNoSite" runat="server" Text="No Assets"></asp:Label>
                            <asp:UpdatePanel ID="UpdatePanel1" runat="server">
                                <ContentTemplate>
                                    <telerik:RadTreeView ID="treeAsset" runat="server" Skin="Vista" Height="99%" Width="99%"
                                        OnNodeExpand="treeAsset_NodeExpanded">
                                    </telerik:RadTreeView>
                                </ContentTemplate>
                            </asp:UpdatePanel>
                        </Template>
                    </ig:SplitterPane>
                    <ig:SplitterPane runat="server" ScrollBars="Hidden">
                        <Template>
                            <asp:PlaceHolder ID="pnlNoDbInfo" runat="server" Visible="false">
                                <table>
                                    <tr >
                                        <td width="800px">
                                            <asp:Label ID="Label2" runat="server" Text="Renralio ServiceDesk contains a sample AuditWizard asset database which can be installed for evaluation purposes. If you would like to install the sample AuditWizard database please click the link below. You will be presented with a pop-up dialog box which will allow you to specify the SQL Server to install the sample AuditWizard database. By default the sample data is installed on same the SQL Server as Renralio ServiceDesk. We recommend you use the default settings."></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="lbLinkAdmin1" runat="server" Text="If you already use AuditWizard you can connect to your own AuditWizard database. Go to Administration > System Settings > AuditWizard."></asp:Label>
                                            <asp:HyperLink ID="hlLinkAdmin1" runat="server" NavigateUrl="JavaScript:nav();">Administration Section</asp:HyperLink>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label1" runat="server" Text="Note: You must be running AuditWizard 8.1.4 or higher."></asp:Label>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <asp:Label ID="Label3" runat="server" Font-Bold="true" Text="Quick Tip: "></asp:Label>
                                            <asp:Label ID="lbLinkAdmin2" runat="server" Text="If you do not wish to use Assets, you can disable this tab from appearing by turing off assets in the Administration > System Settings > AuditWizard > Asset Tab Enabled."></asp:Label>
                                            <asp:HyperLink ID="hlLinkAdmin2" runat="server" NavigateUrl="JavaScript:nav();">Administration Section</asp:HyperLink>
                                        </td>
                                    </tr>
                                </table>
                            </asp:PlaceHolder>
                            <iframe style="width: 100%; height:100%;" name="AssetInfo" id="AssetInfo" runat="server" scrolling="auto" frameborder="0" src=""></iframe>
                        </Template>
                    </ig:SplitterPane>
                </Panes>
            </ig:WebSplitter>

      <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="252px" Width="419px" Left="150px" Top="150px" Modal="true">
          <Header CaptionText="Information">
              <MaximizeBox AltText="Maximize" />
              <MinimizeBox AltText="Minimize" />
              <CloseBox AltText="Close" />
          </Header>
          <ContentPane>
              <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="Label4" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label5" runat="server" Text="SQL Server Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbDBServer" runat="server" Text="(local)\SqlExpress"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label6" runat="server" Text="Database Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbDBName" runat="server" Text="AuditWizardSample"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label8" runat="server" Text="SQL Server User"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbUser" runat="server" Text=""></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="Label9" runat="server" Text="SQL Server Password"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbPass" runat="server" Text="" TextMode="Password"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbInfo" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <input type="button" value="Cancel" onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnImpAWDB" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                AlternateText="Ok" OnClick="btnImpAWDB_Click" />
                        </td>
                    </tr>
                 </table>
              </Template>
          </ContentPane>
      </ig:WebDialogWindow>


    <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" Width="361px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lbMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="center">
                            <img title="Close" onclick="var dialog = $find('<%= dialogMsg.ClientID %>');dialog.hide();" src="Application_Images/24x24/ok_icon_24px.png" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

    </form>
</asp:Content>
