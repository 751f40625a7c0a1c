<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ChangeLink.aspx.cs" Inherits="ChangeLink" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:Label ID="lbTTL" runat="server"></asp:Label>
        <asp:HyperLink ID="hlBack" runat="server" Text="Back"></asp:HyperLink>
        <ig:WebTab ID="WebTab1" runat="server" Width="100%">
            <Tabs>
                <ig:ContentTabItem runat="server" Text="Requests">
                    <Template>
                        <ig:WebDataGrid ID="dgReq" runat="server" AutoGenerateColumns="false" Width="100%">
                            <Columns>
                                <ig:TemplateDataField Key="sys_request_id" Width="10%">
                                    <Header Text="ID" />
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hlReq" runat="server" NavigateUrl='<%# GetReqUrl(Eval("sys_request_id")) %>' Text='<%# Eval("sys_request_id") %>'></asp:HyperLink>
                                    </ItemTemplate>
                                </ig:TemplateDataField>
                                <ig:BoundDataField Key="sys_requestdate" DataFieldName="sys_requestdate" Width="20%"><Header Text="Date" /></ig:BoundDataField>
                                <ig:BoundDataField Key="sys_requesttype_id" DataFieldName="sys_requesttype_id" Width="30%"><Header Text="" /></ig:BoundDataField>
                                <ig:BoundDataField Key="sys_requestpriority" DataFieldName="sys_requestpriority" Width="30%"><Header Text="" /></ig:BoundDataField>
                            </Columns>
                        </ig:WebDataGrid>
                    </Template>
                </ig:ContentTabItem>
                <ig:ContentTabItem runat="server" Text="Problems">
                    <Template>
                        <ig:WebDataGrid ID="dgProblem" runat="server" AutoGenerateColumns="false" Width="100%">
                            <Columns>
                                <ig:TemplateDataField Key="sys_problem_id" Width="10%">
                                    <Header Text="ID" />
                                    <ItemTemplate>
                                        <asp:HyperLink ID="hlProblem" runat="server" NavigateUrl='<%# GetProblemUrl(Eval("sys_problem_id")) %>' Text='<%# Eval("sys_problem_id") %>'></asp:HyperLink>
                                    </ItemTemplate>
                                </ig:TemplateDataField>
                                <ig:BoundDataField Key="sys_problemdate" DataFieldName="sys_problemdate" Width="20%"><Header Text="Date" /></ig:BoundDataField>
                                <ig:BoundDataField Key="sys_requesttype_id" DataFieldName="sys_requesttype_id" Width="30%"><Header Text="" /></ig:BoundDataField>
                                <ig:BoundDataField Key="sys_priority" DataFieldName="sys_priority" Width="30%"><Header Text="" /></ig:BoundDataField>
                            </Columns>
                        </ig:WebDataGrid>
                    </Template>
                </ig:ContentTabItem>
            </Tabs>
        </ig:WebTab>
    </form>
</asp:Content>
