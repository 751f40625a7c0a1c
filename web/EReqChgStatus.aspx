<%@ Page Language="C#" MasterPageFile="~/EUser.master" AutoEventWireup="true" CodeBehind="EReqChgStatus.aspx.cs" Inherits="EReqChgStatus" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
<script type="text/javascript" language="javascript">
    function CheckAllowed(sender) {

        var txt = document.getElementById('<%= textChgAllowed.ClientID %>').value;
        if (txt == 'false') {

            var msg = document.getElementById('<%= lbMsg.ClientID %>');
            msg.innerHTML = 'This <%= Application["apprequestterm"] %> is closed. Please re-open it to make changes.';

            var dialog = $find("<%= dialogMsg.ClientID %>");
            dialog.show();
            return false;
        }
        return true;
    }

    <asp:Literal ID="txtArray" runat="server" Text=""></asp:Literal>

    function getclientid(ctrlid)
    {
        for(var i=0;i<ctrlno;i++)
        {
            if(arrCtrlID[i] == ctrlid)
            {
                return i;
            }
        }
        
        return -1;
    }
</script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">

<form id="form1" runat="server"> 
<asp:ScriptManager ID="ScriptManager1" runat="server">
</asp:ScriptManager>

<asp:UpdatePanel ID="UpdatePanel1" runat="server">
<ContentTemplate>

    <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="Status"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddStatus" runat="server" Width="160px" DropDownContainerHeight="0px" DisplayMode="DropDown">
                </ig:WebDropDown>  
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td align="left">
                <a href='<%= Session["ButtonBack"] ?? "EReqInfo.aspx?sys_request_id=" + Server.UrlEncode(Request.QueryString["sys_request_id"]) %>'><img title="Cancel" src="Application_Images/24x24/cancel_icon_24px.png" border="0" /></a>
            </td>
            <td align="right">
                <asp:ImageButton ID="imgSaveStatus" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" OnClick="imgChgStatus_Click" />
            </td>
        </tr>
    </table>


    <ig:WebDialogWindow ID="dialogMsg" runat="server" WindowState="Hidden" Height="120px" Width="360px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="lbMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td align="right">
                            <img title="Cancel" border="0" onclick="var dialog = $find('<%= dialogMsg.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    
    <ig:WebDialogWindow ID="dialogReqStatus" runat="server" Height="120px" Width="320px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbStatusReqMsg" runat="server" Text="Do you wish to complete this Request?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <img title="Cancel" border="0" onclick="var dialog = $find('<%= dialogReqStatus.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" />
                        </td>
                        <td align="right">                                
                            <asp:ImageButton ID="imgCloseReq" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" OnClick="imgCloseReq_Click" />
                        </td>
                            
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogReqSuspension" runat="server" Height="150px" Width="320px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="3">
                            <asp:Label ID="lbSuspension" runat="server" Text="Do you wish to complete this Request?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <asp:Label ID="lbSusFrom" runat="server" Text="Suspend From:"></asp:Label>
                        </td>
                        <td>
                            <ig:WebDatePicker ID="datePicker" runat="server" DisplayModeFormat="g" EditModeFormat="g" Width="160px">
                                <Buttons SpinButtonsDisplay="OnRight">
                                </Buttons>
                            </ig:WebDatePicker>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <img title="Cancel" border="0" onclick="var dialog = $find('<%= dialogReqSuspension.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="imgChgStatus" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" OnClick="imgChgStatus_Click" />
                        </td>
                            
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogSurvey" runat="server" WindowState="Hidden" Height="120px" Width="320px" Modal="true" Left="150px" Top="150px">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbSurveyMsg" runat="server" Text="Do you wish to complete this Request?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <img title="Cancel" border="0" onclick="var dialog = $find('<%= dialogSurvey.ClientID %>');dialog.hide();" src="Application_Images/24x24/cancel_icon_24px.png" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="imgSurvey" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" OnClick="imgSurvey_Click" />
                        </td>
                            
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="118px" Width="361px" Modal="true" Left="150px" Top="150px" WindowState="Hidden">
        <Header CaptionText="Information">
        </Header>
        <ContentPane>
            <Template>
                <asp:TextBox ID="textChgAllowed" runat="server"></asp:TextBox>
                <asp:TextBox ID="sys_eusernameH" runat="server" Text=""></asp:TextBox>
                <asp:TextBox ID="sys_asset_locationH" runat="server" Text=""></asp:TextBox>
                
                <asp:TextBox ID="sys_usernameH" runat="server" Text="abc"></asp:TextBox>
                <asp:TextBox ID="sys_actiontype_idH" runat="server" Text="abc"></asp:TextBox>
                <asp:TextBox ID="sys_request_idH" runat="server" Text="abc"></asp:TextBox>
                
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>


</ContentTemplate>
</asp:UpdatePanel>
</form>

</asp:Content>
