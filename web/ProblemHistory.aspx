<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ProblemHistory.aspx.cs" Inherits="ProblemHistory" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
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
                    <asp:Label ID="lbTTL" runat="server" Text="Label"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                </td>
            </tr>
            <tr>
                <td>
                    <asp:Label ID="Label1" runat="server" Text="Field Filter"></asp:Label>
                </td>
                <td>
                    <ig:WebDropDown ID="ddField" runat="server" Width="200px" AutoPostBack="true"
                        OnValueChanged="ddField_ValueChanged">
                        <AutoPostBackFlags ValueChanged="On" />
                    </ig:WebDropDown>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <ig:WebDataGrid ID="dgHistory" runat="server" Width="800px" AutoGenerateColumns="False">
                        <EmptyRowsTemplate>
                            <asp:Label ID="LabelEmpty" runat="server" Text="No History"></asp:Label>
                        </EmptyRowsTemplate>
                        <Columns>
                            <ig:TemplateDataField Key="DateTime" Width="20%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_timestamp" runat="server" Text='<%# Eval("sys_timestamp") %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="Date/Time" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="sys_user" Width="10%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_user" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_user"))) %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="User" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="sys_changesummary" Width="15%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_changesummary" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_changesummary"))) %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="Summary" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="sys_changedfield" Width="15%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_changedfield" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_changedfield"))) %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="Field" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="sys_changedfrom" Width="15%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_changedfrom" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(LayUtil.RemoveTroublesomeCharacters(DataBinder.Eval(Container, "DataItem.sys_changedfrom")))) %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="Changed From" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="sys_changedto" Width="15%">
                                <ItemTemplate>
                                    <asp:Label ID="lbsys_changedto" runat="server" Text='<%# HttpUtility.HtmlEncode(Convert.ToString(LayUtil.RemoveTroublesomeCharacters(DataBinder.Eval(Container, "DataItem.sys_changedto")))) %>'></asp:Label>
                                </ItemTemplate>
                                <Header Text="Changed To" />
                            </ig:TemplateDataField>
                        </Columns>
                    </ig:WebDataGrid>
                </td>
            </tr>
            <tr>
                <td colspan="2" align="left">
                    <a href='ProblemInfo.aspx?sys_problem_id=<%= ViewState["sys_problem_id"] %>'><img title="Back" border="0" src="Application_Images/24x24/back_icon_24px.png" /></a>
                </td>
            </tr>
        </table>

    </ContentTemplate>
</asp:UpdatePanel>
</form>
</asp:Content>
