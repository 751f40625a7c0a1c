<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="SysBRInfo.aspx.cs" Inherits="SysBRInfo" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">
        var pickers = { selectenduser: 'SelEUser', selectrequesttype: 'SelReqType', selectcom: 'SelCom', selectsite: 'SelSite',
            selectdept: 'SelDept', selectpriority: 'SelPriority', selecturgency: 'SelUrgency', selectreqitservice: 'SelITService',
            selectimpact: 'SelImpact', selectawasset: 'SelAsset', selectuser: 'SelUser', selectanalgroup: 'SelAnalGrp',
            selectrequestclass: 'SelReqClass', selectrequeststatus: 'SelReqStatus' };
        for (var f in pickers) {
            (function (page) { window[f] = function (element) { window.open(page + '.aspx?element=' + element, '', 'width=500,height=500,scrollbars=yes,resizable=yes'); }; })(pickers[f]);
        }
        // Every picker hands back (value, element); the shown text is the value itself.
        function setvalue(value, element) {
            var sel = element == 'sel';
            document.getElementById(sel ? '<%=textValue.ClientID%>' : '<%=textActionValue.ClientID%>').value = value;
            document.getElementById(sel ? '<%=textValueH.ClientID%>' : '<%=textActionValueH.ClientID%>').value = value;
        }
        var effects = ['enduser', 'requesttype', 'company', 'site', 'dept', 'priority', 'urgency', 'itservice', 'impact', 'awasset', 'user', 'analgroup', 'requestclass', 'requeststatus'];
        for (var i = 0; i < effects.length; i++) window['effect_' + effects[i]] = setvalue;
        function delpre(id, type) {
            if (!confirm('Do you wish to delete?')) return;
            document.getElementById('<%=textIDH.ClientID%>').value = id;
            document.getElementById('<%=textSelActionH.ClientID%>').value = type;
            document.getElementById('<%=btnDel.ClientID%>').click();
        }
    </script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <table>
        <tr><td colspan="2"><asp:Label ID="lbTTL" runat="server" Text="Business Rule"></asp:Label></td></tr>
        <tr><td><asp:Label ID="Label16" runat="server" Text="Name"></asp:Label></td><td><asp:TextBox ID="textName" runat="server" Width="300"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Description"></asp:Label></td><td><asp:TextBox ID="textDesc" runat="server" Width="300" TextMode="MultiLine"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Priority"></asp:Label></td><td><ig:WebDropDown ID="ddPriority" runat="server" Width="80"></ig:WebDropDown></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Enabled"></asp:Label></td><td><asp:CheckBox ID="chkEnabled" runat="server" /></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Logic"></asp:Label></td>
            <td><asp:RadioButton ID="radioAnd" runat="server" GroupName="logic" Text="AND" /> <asp:RadioButton ID="radioOr" runat="server" GroupName="logic" Text="OR" Checked="true" /></td></tr>
        <tr><td colspan="2">
            <ig:WebDropDown ID="ddField" runat="server" Width="250" AutoPostBack="true" OnValueChanged="ddField_ValueChanged"></ig:WebDropDown>
            <ig:WebDropDown ID="ddOp" runat="server" Width="150"></ig:WebDropDown>
            <asp:TextBox ID="textValue" runat="server" Width="200"></asp:TextBox>
            <asp:HyperLink ID="hlSelValue" runat="server" Text="Select" Visible="false"></asp:HyperLink>
            <asp:ImageButton ID="imgAddSel" runat="server" ImageUrl="Application_Images/16x16/add_icon_16px.png" AlternateText="Add" OnClick="imgAddSel_Click" />
        </td></tr>
        <tr><td colspan="2">
            <ig:WebDataGrid ID="dgSel" runat="server" AutoGenerateColumns="false" Width="700">
                <Columns>
                    <ig:TemplateDataField Key="sys_brsel_text" Width="35%"><Header Text="Criteria" />
                        <ItemTemplate><%# RplTm(DataBinder.Eval(Container, "DataItem.sys_brsel_text")) %></ItemTemplate></ig:TemplateDataField>
                    <ig:BoundDataField Key="sys_brsel_op" DataFieldName="sys_brsel_op" Width="20%"><Header Text="Condition" /></ig:BoundDataField>
                    <ig:BoundDataField Key="sys_brsel_value" DataFieldName="sys_brsel_value" Width="35%"><Header Text="Value" /></ig:BoundDataField>
                    <ig:TemplateDataField Key="Delete" Width="10%"><Header Text="" />
                        <ItemTemplate><a href="javascript:delpre('<%# DataBinder.Eval(Container, "DataItem.sys_brsel_id") %>','sel')">Delete</a></ItemTemplate></ig:TemplateDataField>
                </Columns>
            </ig:WebDataGrid>
        </td></tr>
        <tr><td colspan="2">
            <asp:Label ID="Label2" runat="server" Text="Action"></asp:Label>
            <ig:WebDropDown ID="ddActionField" runat="server" Width="250" AutoPostBack="true" OnValueChanged="ddActionField_ValueChanged"></ig:WebDropDown>
            <asp:Label ID="Label3" runat="server" Text="Value"></asp:Label>
            <asp:TextBox ID="textActionValue" runat="server" Width="200"></asp:TextBox>
            <asp:HyperLink ID="hlActionSel" runat="server" Text="Select" Visible="false"></asp:HyperLink>
            <asp:ImageButton ID="imgAddAction" runat="server" ImageUrl="Application_Images/16x16/add_icon_16px.png" AlternateText="Add" OnClick="imgAddAction_Click" />
        </td></tr>
        <tr><td colspan="2">
            <ig:WebDataGrid ID="dgAction" runat="server" AutoGenerateColumns="false" Width="700">
                <Columns>
                    <ig:TemplateDataField Key="sys_braction_text" Width="45%"><Header Text="Action" />
                        <ItemTemplate><%# RplTm(DataBinder.Eval(Container, "DataItem.sys_braction_text")) %></ItemTemplate></ig:TemplateDataField>
                    <ig:BoundDataField Key="sys_braction_value_text" DataFieldName="sys_braction_value_text" Width="45%"><Header Text="Value" /></ig:BoundDataField>
                    <ig:TemplateDataField Key="Delete" Width="10%"><Header Text="" />
                        <ItemTemplate><a href="javascript:delpre('<%# DataBinder.Eval(Container, "DataItem.sys_braction_id") %>','action')">Delete</a></ItemTemplate></ig:TemplateDataField>
                </Columns>
            </ig:WebDataGrid>
        </td></tr>
        <tr><td><asp:HyperLink ID="hlBack" runat="server" Text="Back"></asp:HyperLink></td>
            <td align="right"><asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/save_icon_24px.png" AlternateText="Save" OnClick="imgSave_Click" /></td></tr>
    </table>
    <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" WindowState="Hidden">
        <ContentPane><Template>
            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
            <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/delete_icon_24px.png" AlternateText="Delete" OnClick="btnDel_Click" />
        </Template></ContentPane>
    </ig:WebDialogWindow>
    <ig:WebDialogWindow ID="dialogMsg" runat="server" WindowState="Hidden">
        <ContentPane><Template><asp:Label ID="lbMsg" runat="server"></asp:Label></Template></ContentPane>
    </ig:WebDialogWindow>
    <div style="display:none">
    <ig:WebDialogWindow ID="dialogHidden" runat="server">
        <ContentPane><Template>
            <asp:TextBox ID="textSelActionH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textValueH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textActionValueH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textIDH" runat="server"></asp:TextBox>
        </Template></ContentPane>
    </ig:WebDialogWindow>
    </div>
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
