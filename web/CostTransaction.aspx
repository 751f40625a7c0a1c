<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="CostTransn.aspx.cs" Inherits="CostTransn" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:LinkButton ID="lbBack" runat="server" Text="Back" OnClick="DepLink" />
    <asp:Label ID="lbUser" runat="server" />
    <table>
        <tr><td>Date</td><td><ig:WebDatePicker ID="dpDate" runat="server" /></td></tr>
        <tr><td>Summary</td><td><asp:TextBox ID="textSummary" runat="server" /></td></tr>
        <tr><td><asp:Label ID="lbTotal" runat="server" /></td>
            <td><asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" />
                <asp:Label ID="lbSummary" runat="server" Text="Saved." Visible="false" /></td></tr>
    </table>
    <b>Labour</b>
    <table>
        <tr><td>Analyst</td><td><ig:WebDropDown ID="ddLabourUser" runat="server" AutoPostBack="true" OnSelectionChanged="ddLabourUser_SelectionChanged" /></td></tr>
        <tr><td>Description</td><td><asp:TextBox ID="textLabourDesc" runat="server" /></td></tr>
        <tr><td>Cost</td><td><asp:TextBox ID="textLabourCost" runat="server" /></td></tr>
        <tr><td>Start</td><td><ig:WebDatePicker ID="dpLabourStart" runat="server" AutoPostBack="true" OnValueChanged="dpLabourStart_ValueChanged" /></td></tr>
        <tr><td>Finish</td><td><ig:WebDatePicker ID="dpLabourFinish" runat="server" /></td></tr>
        <tr><td colspan="2" align="right"><asp:ImageButton ID="btnAddLabour" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png" AlternateText="Add Labour" OnClick="btnAddLabour_Clicked" /></td></tr>
    </table>
    <telerik:RadGrid ID="dgLabour" runat="server" AutoGenerateColumns="False">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="sys_costtransaction_id" UniqueName="sys_costtransaction_id" HeaderText="" />
                <telerik:GridBoundColumn DataField="sys_costtransaction" UniqueName="sys_costtransaction" HeaderText="Analyst" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_description" UniqueName="sys_costtransaction_description" HeaderText="Description" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_value" UniqueName="sys_costtransaction_value" HeaderText="Cost" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_starttime" UniqueName="sys_costtransaction_starttime" HeaderText="Start" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_finishtime" UniqueName="sys_costtransaction_finishtime" HeaderText="Finish" />
                <telerik:GridTemplateColumn UniqueName="edit">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEditLabourPre" runat="server" Text="Edit" OnClick="btnEditLabourPre_Clicked" />
                        <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png" AlternateText="Delete" OnClick="btnDelPre_Clicked" />
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <b>Items</b>
    <table>
        <tr><td>Item</td><td><ig:WebDropDown ID="ddCostItems" runat="server" AutoPostBack="true" OnSelectionChanged="ddCostItems_SelectionChanged" /></td></tr>
        <tr><td>Description</td><td><asp:TextBox ID="textItemDesc" runat="server" /></td></tr>
        <tr><td>Cost</td><td><asp:TextBox ID="textItemCost" runat="server" /></td></tr>
        <tr><td>Quantity</td><td><asp:TextBox ID="textItemQty" runat="server" AutoPostBack="true" OnTextChanged="textItemQty_TextChanged" /></td></tr>
        <tr><td>Total</td><td><asp:TextBox ID="textItemTotal" runat="server" /></td></tr>
        <tr><td colspan="2" align="right"><asp:ImageButton ID="btnAddItem" runat="server" ImageUrl="Application_Images/24x24/add_icon_24px.png" AlternateText="Add Item" OnClick="btnAddItem_Clicked" /></td></tr>
    </table>
    <telerik:RadGrid ID="dgItem" runat="server" AutoGenerateColumns="False">
        <MasterTableView>
            <Columns>
                <telerik:GridBoundColumn DataField="sys_costtransaction_id" UniqueName="sys_costtransaction_id" HeaderText="" />
                <telerik:GridBoundColumn DataField="sys_costtransaction" UniqueName="sys_costtransaction" HeaderText="Item" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_description" UniqueName="sys_costtransaction_description" HeaderText="Description" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_value" UniqueName="sys_costtransaction_value" HeaderText="Cost" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_quantity" UniqueName="sys_costtransaction_quantity" HeaderText="Quantity" />
                <telerik:GridBoundColumn DataField="sys_costtransaction_total" UniqueName="sys_costtransaction_total" HeaderText="Total" />
                <telerik:GridTemplateColumn UniqueName="edit">
                    <ItemTemplate>
                        <asp:LinkButton ID="btnEditItemPre" runat="server" Text="Edit" OnClick="btnEditItemPre_Clicked" />
                        <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png" AlternateText="Delete" OnClick="btnDelPre_Clicked" />
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <ig:WebDialogWindow ID="dialogMsg" runat="server" WindowState="Hidden" Modal="True">
        <Header CaptionText="" />
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Modal="True">
        <Header CaptionText="Please Confirm" />
        <ContentPane>
            <Template>
                Do you wish to delete? <asp:Button ID="btnDel" runat="server" Text="Delete" OnClick="btnDel_Click" />
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogHidden" runat="server" WindowState="Hidden">
        <ContentPane>
            <Template>
                <asp:TextBox ID="textOP" runat="server" Text="Add" />
                <asp:TextBox ID="textIDH" runat="server" Text="0" />
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>
    </form>
</asp:Content>
