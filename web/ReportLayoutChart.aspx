<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="reportlayoutchart.aspx.cs" Inherits="ReportLayoutChart" %>

<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">

    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        
                <asp:Label ID="lbTTL" runat="server" Text="Chart Properties"></asp:Label>
    <table>
        <tr>
            <td>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label3" runat="server" Text="Width"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textWidth" runat="server"></asp:TextBox>
                <asp:Label ID="Label4" runat="server" Text="Pixels"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lbPBnd" runat="server" Text="Height"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textHeight" runat="server"></asp:TextBox>
                <asp:Label ID="Label8" runat="server" Text="Pixels"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label2" runat="server" Text="Position Left"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textLeft" runat="server"></asp:TextBox>
                <asp:Label ID="Label13" runat="server" Text="Pixels"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label5" runat="server" Text="Position Top"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textTop" runat="server"></asp:TextBox>
                <asp:Label ID="Label9" runat="server" Text="Pixels"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lbGrpByField" runat="server" Text="Group By"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textGrpbyCaption" runat="server"></asp:TextBox>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="Total Caption"></asp:Label>
            </td>
            <td>
                <asp:TextBox ID="textTotalCaption" runat="server"></asp:TextBox>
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
             <td align="right">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
            </td>
        </tr>
    </table>
    <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="120px" Width="469px" Left="100px" Modal="True" Top="100px">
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
    <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="textGlobalH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textFormH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textReqClassH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textEleH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textFieldH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textQukInfoH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textRessetH" runat="server"></asp:TextBox>
                <asp:TextBox ID="textBrandH" runat="server"></asp:TextBox>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
</form>    
</asp:Content>
