<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="StatInsearchSlaMetBreachDetail.aspx.cs" Inherits="StatInsearchSLAMetBreachDetail" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server"> 
<asp:ScriptManager ID="ScriptManager1" runat="server">
</asp:ScriptManager>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <asp:Label ID="lbTTL" runat="server"></asp:Label>
    <br />
    <br />
    <table>
        <tr>
            <td>
                <asp:Label ID="Label1" runat="server" Text="Closed Period From:"></asp:Label>
            </td>
            <td>
                <ig:WebDatePicker ID="dpFrom" runat="server"></ig:WebDatePicker>
            </td>
            <td style="width:5px;">
            </td>
            <td>
                <asp:Label ID="Label2" runat="server" Text="To:"></asp:Label>
            </td>
            <td>
                <ig:WebDatePicker ID="dpTo" runat="server"></ig:WebDatePicker>
            </td>
            <td style="width:5px;">
            <td>
                <asp:ImageButton ID="imgRun" runat="server" ImageUrl="Application_Images/Custom/run_report.png" ToolTip="Run Statistics Report" OnClick="imgRun_Click" />

            </td>
        </tr>
    </table>
    <br />
    <br />
    
    <telerik:RadGrid ID="dgResult" runat="server" Visible="false" Width="500px"></telerik:RadGrid>
    <br /><br />

    <asp:Label ID="lbBreach" runat="server"></asp:Label>

    <telerik:RadGrid ID="dgBreach" runat="server" Visible="false" Width="500px"></telerik:RadGrid>
    <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="sys_siteidH" runat="server"></asp:TextBox>
                <asp:TextBox ID="sys_company_idH" runat="server"></asp:TextBox>
        </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    </ContentTemplate>
</asp:UpdatePanel>

</form>
</asp:Content>
