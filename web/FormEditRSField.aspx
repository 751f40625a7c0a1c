<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="FormEditRSField.aspx.cs" Inherits="Admin_FormEditRSField" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">
        function HandleColorChange(sender, eventArgs) {
            obj = document.getElementById('<%= textFieldColor.ClientID %>');
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">

    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        
                <asp:Label ID="lbTTL" runat="server" Text="Field Properties"></asp:Label>
                 <br /><br />
   <table>
        <tr>
            <td>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="DB Field"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddFieldName" runat="server" Width="220px" DisplayMode="DropDown"
                    DropDownContainerHeight="400px">
                </ig:WebDropDown>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label2" runat="server" Text="Heading"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textHeading" runat="server"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label5" runat="server" Text="Field Font"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddFont" runat="server" Width="160px" DisplayMode="DropDown"
                    DropDownContainerHeight="0px">
                </ig:WebDropDown>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label6" runat="server" Text="Field Font Size"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddFontSize" runat="server" Width="160px" DisplayMode="DropDown"
                    DropDownContainerHeight="0px">
                </ig:WebDropDown>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label7" runat="server" Text="Field Color"></asp:Label>
            </td>
            <td>
                <table>
                    <tr>
                        <td>
                            <asp:TextBox ID="textFieldColor" runat="server"></asp:TextBox>
                        </td>
                        <td>    
                            <telerik:RadColorPicker ID="cpField" runat="server" ShowIcon="True"
                                PaletteModes="All" OnClientColorChange="HandleColorChange">
                            </telerik:RadColorPicker>
                        </td>
                    </tr>
                </table>            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label11" runat="server" Text="Column Width"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textWidth" runat="server"></asp:TextBox>
                <asp:Label ID="Label8" runat="server" Text="Pixels"></asp:Label>
           </td>
        </tr>
        <tr>
            <td>
            </td>
            <td>
                <asp:TextBox ID="textWidthP" runat="server"></asp:TextBox>
                <asp:Label ID="Label10" runat="server" Text="%"></asp:Label>
           </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label3" runat="server" Text="Field Align"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddAlign" runat="server" Width="160px" DisplayMode="DropDown"
                    DropDownContainerHeight="0px">
                </ig:WebDropDown>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label4" runat="server" Text="Field Heading Align"></asp:Label>
            </td>
            <td>
                <ig:WebDropDown ID="ddHeaderAlign" runat="server" Width="160px" DisplayMode="DropDown"
                    DropDownContainerHeight="0px">
                </ig:WebDropDown>
            </td>
        </tr>
        <tr>
            <td colspan="2" align="center">
                <asp:Label ID="lbMSG" runat="server" Text=""></asp:Label> 
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton ID="imgBack" runat="server" ImageUrl="Application_Images/24x24/cancel_icon_24px.png" />
            </td>
            <td>
                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                <asp:ImageButton ID="imgDel" runat="server" ImageUrl="Application_Images/24x24/delete_icon_24px.png"
                    OnClick="imgDel_Click" />
            </td>
            <td align="left">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                    OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="120px" Width="469px" Left="100px"
        Modal="True" Top="100px">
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
                            
                        <asp:Label ID="lbInfo" runat="server" Text="Label"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td align="center">
                        <img title="Close" 
                            onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();" 
                            src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                            </td>
                        </tr>
                    </table>
                    </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px"
        WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="textSrchFormH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textFormH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textReqClassH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textEleH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textFieldH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textQukInfoH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textRessetH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textGlobalH" runat="server"></asp:TextBox>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
</form>    
</asp:Content>
