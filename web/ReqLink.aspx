<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ReqLink.cs" Inherits="ReqLink" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
  <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <asp:Label ID="lbTTL" runat="server" Text="Linked Problems and Changes"></asp:Label>
            <br />
            <br />
             <table>
                <tr>
                    <td align="right">
                        <asp:HyperLink ID="hlBack" runat="server"><img src="Application_Images/24x24/back_icon_24px.png" border="0" title='Back' /></asp:HyperLink>
                    </td>
                </tr>
                <tr>
                    <td>
                        <ig:WebTab ID="WebTab1" runat="server" EnableOverlappingTabs="True">
                            <Tabs>
                                <ig:ContentTabItem runat="server" Text="Problems" AutoSize="True">
                                    <Template>
                            <ig:WebDataGrid ID="dgProblem" runat="server" Width="800px" AutoGenerateColumns="False">
                                <Columns>
                                    <ig:TemplateDataField Key="Id" Width="10%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetProblemUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id")) %>'><%# Eval("sys_problem_id") %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="ID" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Date" Width="20%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetProblemUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id")) %>'><%# Eval("sys_problemdate") %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Date" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="ReqType" Width="20%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetProblemUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id")) %>'><%# Server.HtmlEncode(Convert.ToString(Eval("sys_requesttype_id"))) %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Request Type" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Priority" Width="10%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetProblemUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id")) %>'><%# Server.HtmlEncode(Convert.ToString(Eval("sys_priority"))) %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Priority" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Summary" Width="30%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetProblemUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id")) %>'><%# Server.HtmlEncode(Convert.ToString(Eval("sys_problem_summary"))) %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Summary" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Linked" Width="10%">
                                        <ItemTemplate>
                                        </ItemTemplate>
                                        <Header Text="Linked" />
                                    </ig:TemplateDataField>
                                </Columns>
                            </ig:WebDataGrid>
                                    </Template>
                                </ig:ContentTabItem>
                                <ig:ContentTabItem runat="server" Text="Changes" AutoSize="True">
                                    <Template>
                            <ig:WebDataGrid ID="dgChange" runat="server" Width="800px" AutoGenerateColumns="False">
                                <Columns>
                                    <ig:TemplateDataField Key="Id" Width="10%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetChangeUrl(DataBinder.Eval(Container, "DataItem.sys_change_id")) %>'><%# Eval("sys_change_id") %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="ID" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Date" Width="20%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetChangeUrl(DataBinder.Eval(Container, "DataItem.sys_change_id")) %>'><%# Eval("sys_changedate") %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Date" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Summary" Width="30%">
                                        <ItemTemplate>
                                            <asp:HyperLink ID="hlId" runat="server" NavigateUrl='<%# GetChangeUrl(DataBinder.Eval(Container, "DataItem.sys_change_id")) %>'><%# Server.HtmlEncode(Convert.ToString(Eval("sys_change_summary"))) %></asp:HyperLink>
                                        </ItemTemplate>
                                        <Header Text="Summary" />
                                    </ig:TemplateDataField>
                                    <ig:TemplateDataField Key="Linked" Width="10%">
                                        <ItemTemplate>
                                        </ItemTemplate>
                                        <Header Text="Linked" />
                                    </ig:TemplateDataField>
                                </Columns>
                            </ig:WebDataGrid>
                                    </Template>
                                </ig:ContentTabItem>
                            </Tabs>
                        </ig:WebTab>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
  </form>

</asp:Content>
