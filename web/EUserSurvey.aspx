<%@ Page Language="C#" MasterPageFile="~/EUser.master" AutoEventWireup="true" CodeBehind="eusersurvey.aspx.cs" Inherits="EUserSurvey" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>


<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Incomplete Survey"></asp:Label>
            </td>
        </tr>
        <tr>
            <td><br /></td>
        </tr>
        <tr>
            <td>
                <ig:WebDataGrid ID="dg" runat="server" Width="450px" AutoGenerateColumns="False" EnableDataViewState="False">
                    <EmptyRowsTemplate>
                            <asp:Label ID="LabelNoRecord" runat="server" Text="No Survey"></asp:Label>
                        </EmptyRowsTemplate>
                    <Behaviors>
                        <ig:ColumnResizing>
                        </ig:ColumnResizing>
                        <ig:ColumnMoving>
                        </ig:ColumnMoving>
                    </Behaviors>
                    <Columns>
                        <ig:TemplateDataField Key="sys_survey_id" Width="20%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_survey_id" runat="server" NavigateUrl='<%# GetSurveyUrl(DataBinder.Eval(Container, "DataItem.sys_survey_id")) %>'><%# Eval("sys_survey_id") %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="ID" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_request_id" Width="20%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_request_id" runat="server" NavigateUrl='<%# GetSurveyUrl(DataBinder.Eval(Container, "DataItem.sys_survey_id")) %>'><%# Eval("sys_request_id") %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Request Id" />
                        </ig:TemplateDataField>
                        <ig:TemplateDataField Key="sys_surveydate" Width="60%">
                            <ItemTemplate>
                                    <asp:HyperLink ID="hlsys_surveydate" runat="server" NavigateUrl='<%# GetSurveyUrl(DataBinder.Eval(Container, "DataItem.sys_survey_id")) %>'><%# Eval("sys_surveydate") %></asp:HyperLink>
                                </ItemTemplate>
                            <Header Text="Date/Time" />
                        </ig:TemplateDataField>
                    </Columns>
                </ig:WebDataGrid>
            </td>
        </tr>
      </table>
      
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
