<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ReqCallbackInfo.aspx.cs" Inherits="Analyst_ReqCallbackInfo" Title="" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server"></asp:Label>
            <br /><br />
            <table>
                <tr>
                    <td><asp:Label ID="Label1" runat="server" Text="ID"></asp:Label></td>
                    <td><asp:TextBox ID="textID" runat="server" ReadOnly="True"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="lbReq" runat="server"></asp:Label></td>
                    <td><asp:TextBox ID="textReqID" runat="server" ReadOnly="True"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="Label2" runat="server" Text="Date/Time"></asp:Label></td>
                    <td><ig:WebDatePicker ID="dateCallback" runat="server" DisplayModeFormat="g" EditModeFormat="g"></ig:WebDatePicker></td>
                </tr>
                <tr>
                    <td valign="top"><asp:Label ID="Label3" runat="server" Text="Note"></asp:Label></td>
                    <td><asp:TextBox ID="textNote" runat="server" TextMode="MultiLine" Rows="5" Columns="40"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="Label4" runat="server" Text="User"></asp:Label></td>
                    <td><asp:TextBox ID="textUser" runat="server" ReadOnly="True"></asp:TextBox></td>
                </tr>
                <tr>
                    <td><asp:Label ID="Label5" runat="server" Text="Reminder"></asp:Label></td>
                    <td><asp:CheckBox ID="chkReminder" runat="server" />
                        <ig:WebDropDown ID="ddIntvl" runat="server" Width="150px" DisplayMode="DropDownList"></ig:WebDropDown></td>
                </tr>
                <tr>
                    <td align="left"><asp:HyperLink ID="hlBack" runat="server" ImageUrl="Application_Images/24x24/back_icon_24px.png" ToolTip="Back"></asp:HyperLink></td>
                    <td align="right"><asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" ToolTip="Save" OnClick="imgSave_Click" /></td>
                </tr>
            </table>
            <ig:WebDialogWindow ID="dialogMsg" runat="server" Height="118px" Width="400px" Modal="true" Left="150px" Top="150px">
                <Header CaptionText="Information"></Header>
                <ContentPane>
                    <Template>
                        <asp:Label ID="lbMsg" runat="server"></asp:Label>
                    </Template>
                </ContentPane>
            </ig:WebDialogWindow>
            <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="118px" Width="361px" Modal="true" WindowState="Hidden">
                <ContentPane>
                    <Template>
                        <asp:TextBox ID="sys_usernameH" runat="server"></asp:TextBox>
                    </Template>
                </ContentPane>
            </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
