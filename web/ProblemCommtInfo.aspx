<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ProblemCommtInfo.aspx.cs" Inherits="ProblemCommtInfo" %>
<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2103, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.LayoutControls" tagprefix="igLayout" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="radE" %><asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script type="text/javascript" language="javascript">
    function Show_HTMLTools()
    {
 
        var editor=iged_getById('<%=htmlComment.ClientID%>');
        editor.Toolbars[0].shown = value  ;
        editor.Toolbars[1].shown = value  ;
        editor.Toolbars[2].shown = value  ;
        editor.RefreshToolbars();
        editor.RefreshModes();
        editor.RefreshPaths();
        editor.RefreshLayout();
        editor.RefreshContent(); ;
        document.getElementById('<%=textAuthor.ClientID%>').value =value;
        document.getElementById('<%=sys_userH.ClientID%>').value =value;
        document.getElementById('<%=textResGrp.ClientID%>').value =value;
        document.getElementById('<%=sys_usergroupH.ClientID%>').value =value;
        document.getElementById('<%=textProblemId.ClientID%>').value=value;
        document.getElementById('<%=sys_problem_idH.ClientID%>').value=value;
    }
    
    function selectproblem() { window.open("SelProblem.aspx?element=problem", "SelProblem", "width=500,height=500,scrollbars=yes"); }
    function effect_problem(value, element) {
        document.getElementById('<%=textProblemId.ClientID%>').value = value;
        document.getElementById('<%=sys_problem_idH.ClientID%>').value = value;
    }

    function OnClientLoad (editor)
{
    
    var style = editor.get_contentArea().style;
    style.fontFamily = '<%=Application["appfont"].ToString()%>';
 style.fontSize = '<%=Application["appdeffontpx"].ToString() + "px"%>';
  
  }
    
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
  <form id="form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

            <table>
                <tr valign="top">
                    <td colspan="4">
                        <asp:Label ID="lbTTL" runat="server"></asp:Label>
                    </td>
                </tr>
                <tr>
                    <td></td>
                    <td align="right" colspan="3">
                        <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
                        &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                        <asp:ImageButton ID="imgSave" runat="server" 
                            ImageUrl="~/Application_Images/24x24/Save_icon_24px.png"  OnClick="imgSave_Click" />
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbProblemId" runat="server"></asp:Label>
                    </td>
                    <td class="style1">
                        <asp:TextBox ID="textProblemId" runat="server" ReadOnly="True"></asp:TextBox>
                        <asp:ImageButton ID="imgSelProblemId" runat="server" 
                            ImageUrl="~/Application_Images/16x16/select_16px.png" 
                            OnClientClick="selectproblem();return false;" />
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="Label1" runat="server" Text="Date"></asp:Label>
                    </td>
                    <td colspan="3">
                        <asp:TextBox ID="textDate" runat="server" ReadOnly="True"></asp:TextBox>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="Label3" runat="server" Text="Subject"></asp:Label>
                    </td>
                    <td colspan="3">
                        <asp:TextBox ID="textSubject" runat="server" Width="600px"></asp:TextBox>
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
                                    <radE:RadEditor ID="htmlComment" runat="server" Width="800px" 
                                        Height="400px" ToolsFile="ToolsFile.xml" OnClientLoad="OnClientLoad">
                                    </radE:RadEditor>
                                </td>
                                <td valign="top">
                                    <asp:HyperLink ID="HyperLink2" runat="server" 
                                        NavigateUrl="javascript:Show_HTMLTools(this);" Visible="False" 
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
                                    <asp:TextBox ID="textAuthor" runat="server" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="imgSelUser" runat="server" 
                                        ImageUrl="~/Application_Images/16x16/select_16px.png" 
                                        OnClientClick="selectuser();return false;" />
                                </td>
                            </tr>
                        </table>
                    </td>
                    <td rowspan="4">
                        <asp:Label ID="lbUserNotification" runat="server" 
                            Text="Additional Email Notification"></asp:Label>
                    </td>
                    <td rowspan="4">
                        <radE:RadListBox ID="rlbUserNotification" runat="server" Height="120px" 
                            Width="250px" AllowTransfer="False" 
                            EnableDragAndDrop="False">
                        </radE:RadListBox>
                        <asp:HyperLink ID="hlSelUser" runat="server" 
                            ImageUrl="Application_Images/16x16/select_16px.png"></asp:HyperLink>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <asp:Label ID="lbResGrp" runat="server" Text="Label"></asp:Label>
                    </td>
                    <td class="style1">
                        <table>
                            <tr>
                                <td>
                                    <asp:TextBox ID="textResGrp" runat="server" ReadOnly="True"></asp:TextBox>
                                </td>
                                <td>
                                    <asp:ImageButton ID="imgSelGrp" runat="server" 
                                        ImageUrl="~/Application_Images/16x16/select_16px.png" 
                                        OnClientClick="selectanalgroup();return false;" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <igLayout:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" 
        Width="361px" Modal="True" Left="150px" Top="150px" >
                <Header CaptionText="Information">
                    <CloseBox AltText="Close">
                    </CloseBox>
                    <MaximizeBox AltText="Maximize">
                    </MaximizeBox>
                    <MinimizeBox AltText="Minimize">
                    </MinimizeBox>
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
                            <img title="Close" onclick="var dialog = $find('<%=dialogMsg.ClientID%>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                    </tr>
                 </table>
                    </Template>
                </ContentPane>
            </igLayout:WebDialogWindow>
            <igLayout:WebDialogWindow ID="dialogHidden" runat="server" Height="118px" 
        Width="361px" Modal="True" Left="150px" Top="150px" 
                WindowState="Hidden">
                <Header CaptionText="Information">
                </Header>
                <ContentPane>
                    <Template>
                        <asp:TextBox ID="sys_eusernameH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="sys_userH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="sys_usergroupH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="sys_problem_idH" runat="server"></asp:TextBox>
                        
            </Template>
                </ContentPane>
            </igLayout:WebDialogWindow>

  </form>

</asp:Content>
