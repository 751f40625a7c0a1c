<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ReqCommtInfo.aspx.cs"
    Inherits="Analyst_ReqCommtInfo" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="igtxt" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igmisc" %>


<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">

        function Show_HTMLTools(sender) {
            //get reference to the editor
            var editor = $find('<%=htmlComment.ClientID %>');
            //dynamically get a reference to the toolbar in the ToolsFile. For example, "MainToolBar"
            var enabledTools = 0;
            var mytoolbar = editor.get_toolBars()[0];
            var buttons = mytoolbar.get_allButtons();

            if (sender.innerHTML === "Hide Tools") {


                for (var i = 0; i < buttons.length; i++) {

                    var currentButton = buttons[i];

                    if (currentButton.get_commandName() != "ToggleScreenMode")
                        currentButton.set_visible(false);

                    sender.innerHTML = 'Show Tools';

                }
            }
            else {
                for (var i = 0; i < buttons.length; i++) {

                    var currentButton = buttons[i];

                    currentButton.set_visible(true);

                    sender.innerHTML = 'Hide Tools';

                    if (parent.document.getElementById("IframeSkinSelector") != null) {
                        if (enabledTools == 0) {
                            parent.document.getElementById("IframeSkinSelector").height = (parseInt(parent.document.getElementById("IframeSkinSelector").height) + 100) + "px";
                        }
                    }


                    enabledTools = 1;
                }
            }
        }

        function setenduser(value) {
            document.getElementById('<%=textEUserAuthor.ClientID %>').value = value;
            document.getElementById('<%=sys_eusernameH.ClientID %>').value = value;
        }

        function setuser(value) {
            document.getElementById('<%=textAuthor.ClientID %>').value = value;
            document.getElementById('<%=sys_userH.ClientID %>').value = value;
        }

        function setanalgroup(value) {
            document.getElementById('<%=textResGrp.ClientID %>').value = value;
            document.getElementById('<%=sys_usergroupH.ClientID %>').value = value;
        }

        function setrequest(value) {
            document.getElementById('<%=textReqId.ClientID %>').value = value;
            document.getElementById('<%=sys_request_idH.ClientID %>').value = value;
        }

        function quickinfoenduser(element) {
            var txt = document.getElementById('<% =textEUserAuthor.ClientID %>').value;

            if (txt == '') {
                alert('There is no <% =Application["appenduserterm"] %> Selected.');
            }
            else {
                var style = element.style;
                style.fontFamily = '<% =Application["appfont"].ToString() %>';
                style.fontSize = '<% =Application["appdeffontpx"].ToString() + "px" %>';
                var dude = '';
                var dudo = '';
                dudo = modal.showModalDialog('/QuickInfo.aspx?value=' + txt + '&type=enduser', dude, 'width=800,height=500,scrollbars=yes,resizable=yes,location=no,title=no');
            }
        }

    </script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
  <form id="form1" runat="server">

    <asp:ScriptManager runat="Server" ID="ScriptManager1" />

            <table>
                <tr valign="top">
                    <td colspan="4">
                        <asp:Label ID="lbTTL" runat="Server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td></td>
                    <td align="right" colspan="3">
                        <asp:HyperLink ID="hlBack" runat="Server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:ImageButton ID="imgSave" runat="Server" ImageUrl="~/Application_Images/24x24/Save_icon_24px.png"
                            OnClick="imgSave_Click" />
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbReqId" runat="Server"></asp:Label>
                    </td>
                    <td colspan="3">
                        <asp:TextBox ID="textReqId" runat="Server" ReadOnly="True"></asp:TextBox>
                        <asp:ImageButton ID="imgSelReqId" runat="Server" ImageUrl="~/Application_Images/16x16/select_16px.png"
                            OnClientClick="selectrequest();return false;" />
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="Label1" runat="server" Text="Date"></asp:Label>
                    </td>
                    <td colspan="3">
                        <asp:TextBox ID="textDate" ReadOnly="true" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="Label3" runat="server" Text="Subject"></asp:Label>
                    </td>
                    <td colspan="3">
                        <asp:TextBox ID="textSubject" Width="600px" runat="server"></asp:TextBox>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbComment" runat="server" Text="Comment"></asp:Label>
                    </td>
                    <td colspan="3">
                        <table>
                            <tr>
                                <td>
                                    <telerik:RadEditor ID="htmlComment" runat="server" Width="800" Height="400" Enabled="true"
                                        ToolsFile="ToolsFile.xml" OnClientLoad="OnClientLoad">
                                    </telerik:RadEditor>
                                   <asp:TextBox ID="textComments" runat="server" TextMode="MultiLine" Width="800px"
                                        Height="400px"></asp:TextBox>
                                    
                                </td>
                                <td valign="top">
                                    <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="javascript:Show_HTMLTools(this);" Visible="false"
                                        ImageUrl="~/Application_Images/16x16/icons_edit_16px.png">HyperLink</asp:HyperLink>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbAuthor" runat="server"></asp:Label>
                    </td>
                    <td class="style1">
                        <table>
                            <tr>
                                <td>
                                    <asp:TextBox ReadOnly="true" ID="textAuthor" runat="server"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="imgSelUser" ImageUrl="~/Application_Images/16x16/select_16px.png"
                                        runat="server" OnClientClick="selectuser();return false;" />
                                </td>
                            </tr>
                        </table>
                    </td>
                    <td rowspan="4">
                        <asp:Label ID="lbUserNotification" runat="server" Text="Additional Email Notification"></asp:Label>
                    </td>
                    <td rowspan="4">
                        <telerik:RadListBox ID="rlbUserNotification" runat="server" Height="120px" Width="250px"
                            AllowTransfer="False" EnableDragAndDrop="False">
                        </telerik:RadListBox>
                        <asp:HyperLink ID="hlSelUser" runat="server" ImageUrl="Application_Images/16x16/select_16px.png"></asp:HyperLink>
                    </td>
                    
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbEUserAuthor" runat="server"></asp:Label>
                    </td>
                    <td class="style1">
                        <table>
                            <tr>
                                <td>
                                    <asp:TextBox ID="textEUserAuthor" ReadOnly="true" runat="server"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="imgSelEUser" ImageUrl="~/Application_Images/16x16/select_16px.png"
                                        runat="server" OnClientClick="selectenduser();return false;" />
                                </td>
                                <td>
                                    <img title='Quick Info on <% =Application["appenduserterm"] %>' src="Application_Images/16x16/Information_16px.png"
                                        border='0' onclick="quickinfoenduser(this);" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="Label2" runat="server" Text="Public/Private"></asp:Label>
                    </td>
                    <td class="style1">
                        <igtxt:WebDropDown ID="ddPublic" DropDownContainerHeight="0" Width="250" DisplayMode="DropDown"
                            runat="Server">
                        </igtxt:WebDropDown>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbResGrp" runat="Server" Text='Label'></asp:Label>
                    </td>
                    <td class="style1">
                        <table>
                            <tr>
                                <td>
                                    <asp:TextBox ID="textResGrp" runat="Server" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="imgSelGrp" runat="Server" ImageUrl="~/Application_Images/16x16/select_16px.png"
                                        OnClientClick="selectanalgroup();return false;" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>

    <igmisc:WebDialogWindow ID="dialogMsg" runat="Server" Left="150px" Top="150px" Modal="True"
        Height="118px" Width="361px">
        <Header CaptionText="Information">
            <CloseBox AltText="Close">
            </CloseBox>
            <MinimizeBox AltText="Minimize">
            </MinimizeBox>
            <MaximizeBox AltText="Maximize">
            </MaximizeBox>
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lbMsg" runat="Server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="center">
                            <img title="Close" onclick="var dialog = $find('<%=dialogMsg.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>

    <igmisc:WebDialogWindow ID="dialogHidden" runat="Server" Left="150px" Top="150px" Modal="True"
        WindowState="Hidden" Height="118px" Width="361px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <asp:TextBox ID="sys_eusernameH" runat="Server"></asp:TextBox>
                <asp:TextBox ID="sys_userH" runat="Server"></asp:TextBox>
                <asp:TextBox ID="sys_usergroupH" runat="Server"></asp:TextBox>
                <asp:TextBox ID="sys_request_idH" runat="Server"></asp:TextBox>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>

  </form>

</asp:Content>
