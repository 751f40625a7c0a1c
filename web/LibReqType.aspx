<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibReqType.aspx.cs"
    Inherits="Admin_LibReqType" Title="" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls"
    TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls"
    TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    
    <script type="text/javascript">
        function selectuser() {
            var value = window.showModalDialog("SelectUser.aspx", "_blank", "dialogHeight: 500px; dialogWidth: 500px;edge: Raised; center: Yes; help: No; resizable: Yes; status: No;");
            document.getElementById('<%=textAssignedAnalyst.ClientID %>').value = value;
            document.getElementById('<%=sys_userH.ClientID %>').value = value;
        }
        
        function btnDelPre_Clicked(sender) {

            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete this <%= Application["apprequesttypeterm"].ToString() %>?";

            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            var pos = GetDialogPosition();
            dialog.move(pos.x,pos.y);
            dialog.show();

            return false;
        }

        function onNodeDropping(sender, args) {
            var sourceNode = args.get_sourceNode();
            var destNode = args.get_destNode();
            if (destNode) {
                document.getElementById('<%= textSrcNodeH.ClientID %>').value = sourceNode.get_value();
            }
        }

        function ExpandTree(sender, element) {
            var tree= $find("<%= treeReqTypes.ClientID%>");
            tree.trackChanges();
            for(var i = 0; i < tree.get_nodes().get_count(); i++)
            {
                tree.get_nodes().getNode(i).set_expanded(true);
            }
            tree.commitChanges();
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

        
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server" Text="Request Type"></asp:Label>
            <br /><br />
            
    <table>
        <tr>
            <td align="left">
                <asp:ImageButton ID="btnAddClient" runat="server" 
                    ImageUrl="Application_Images/24x24/add_icon_24px.png" onclick="btnAddClient_Click" 
                    ToolTip="Add" />
            </td>
            <td align="right">
                <asp:ImageButton ID="btnDeleteClient" runat="server" 
                    ImageUrl="Application_Images/24x24/delete_icon_24px.png" 
                    OnClientClick="btnDelPre_Clicked(this);return false;" ToolTip="Delete" />
            </td>
            <td class="style2"></td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton ID="imgExpand" runat="server" 
                    ImageUrl="Application_Images/Custom/expand_all.png" ToolTip="Expand All" 
                    onclick="ExpandTree" />
            </td>
            <td align="right">
            </td>
            <td class="style2"></td>
        </tr>
        <tr>
            <td colspan="2" valign="top">
                <telerik:RadTreeView ID="treeReqTypes" runat="server" EnableDragAndDrop="true" 
                    EnableDragAndDropBetweenNodes="true" OnClientNodeDropping="onNodeDropping" 
                    onnodeclick="treeReqTypes_NodeClick" onnodedrop="treeReqTypes_NodeDrop">
                </telerik:RadTreeView>
            </td>
            <td class="style2"></td>
            <td valign="top">
                <asp:Panel ID="pnContent" runat="server">
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="Label1" runat="server" Text="Name:"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="textTypeName" runat="server"></asp:TextBox>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label3" runat="server" Text="Is Incident"></asp:Label>
                            </td>
                            <td>
                                <asp:CheckBox ID="chkIncident" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="lbDefPriority" runat="server" Text="Default Priority:"></asp:Label>
                            </td>
                            <td>
                                <ig:webdropdown ID="listPriority" runat="server" Width="200px" 
                                    DisplayMode="DropDown" DropDownContainerHeight="">
                                </ig:webdropdown>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label4" runat="server" Text="Auto Populate Assigned Analyst:"></asp:Label>
                            </td>
                            <td>
                                <ig:webdropdown ID="listAutoPop" runat="server" 
                                    onvaluechanged="listAutoPop_ValueChanged" Width="200px" 
                                    DisplayMode="DropDown" AutoPostBack="True" DropDownContainerHeight="">
                                    <AutoPostBackFlags ValueChanged="On" />
                                </ig:webdropdown>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Label ID="Label5" runat="server" Text="Specify Analyst:"></asp:Label>
                            </td>
                            <td>
                                <asp:TextBox ID="textAssignedAnalyst" runat="server" ReadOnly="True"></asp:TextBox>
                                <asp:ImageButton ID="imgSelUser" runat="server" 
                                    ImageUrl="~/Application_Images/16x16/select_16px.png" 
                                    OnClientClick="selectuser();return false;" />
                            </td>
                        </tr>
                    </table>
                    <table>
                        <tr>
                            <td colspan="3">
                                &nbsp;
                                <asp:Label ID="lbSaveMsg" runat="server"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                                <asp:ImageButton ID="imgCancel" runat="server" 
                                    ImageUrl="Application_Images/24x24/cancel_icon_24px.png" AlternateText="Cancel" 
                                    onclick="imgCancel_Click" />
                            </td>
                            <td align="center">
                                <asp:HyperLink ID="hlTaskTemplate" runat="server" 
                                    ImageUrl="Application_Images/24x24/task_template.png"></asp:HyperLink>
                            </td>
                            <td align="right">
                                <asp:ImageButton ID="imgSave" runat="server" 
                                    ImageUrl="Application_Images/24x24/Save_icon_24px.png" onclick="imgSave_Click" />
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
            </td>
        </tr>
        
    </table>
    
    <br />
    <br />
    <br />
    <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" Width="400px" 
        Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="lbMsg" runat="server"></asp:Label>
                        </td>
                        <td>
                            <img alt="Close" onclick="var dialog = $find('<%= dialogMsg.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="118px" Width="360px" 
        Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <input type="image" name="Close" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnDel" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="OK" 
                                onclick="btnDel_Click" />
                            </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogDragDrop" runat="server" Height="160px" Width="400px" 
        Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Please Select"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:RadioButton ID="radioSub" runat="server" GroupName="Action" Checked="True" />
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:RadioButton ID="radioMerge" runat="server" GroupName="Action" />
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <img alt="Close" onclick="var dialog = $find('<%= dialogDragDrop.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="imgDragDrop" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="OK" 
                                onclick="imgDragDrop_Click" />
                            </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

    <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="118px" Width="361px" 
        Modal="true" Left="150px" Top="150px" WindowState="Hidden">
        <Header CaptionText="Information"></Header>
        <ContentPane>
            <Template>
                <asp:TextBox ID="sys_userH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textSrcNodeH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textDesNodeH" runat="server"></asp:TextBox>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
