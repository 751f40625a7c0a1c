<%@ Page Language="C#" MasterPageFile="~/Common.master" AutoEventWireup="true"
    CodeBehind="SelLnkReq.aspx.cs" Inherits="SelLnkReq" EnableEventValidation="false" %>


<%@ Register assembly="System.Web.Extensions, Version=3.5.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35" namespace="System.Web.UI" tagprefix="asp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server" >
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:Panel ID="pnlList" runat="server">
    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Link To Request"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
                <asp:HyperLink ID="hlDLnk" runat="server" Font-Bold="True">De-Link</asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lbLnkReq" Font-Bold="True" runat="server" Text="Linked To Requests"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
              <ig:WebDataGrid ID="dgResLnk" runat="server" AutoGenerateColumns="False" EnableDataViewState="False" Width="400px" >
                    <EmptyRowsTemplate >
                        <asp:Label ID="LabelNoRecord" runat="server" Text='<%# Convert.ToString(LayUtil.RplTmNo(Application, "{{request}}"), System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                    </EmptyRowsTemplate>
                    <Columns>
                        <ig:TemplateDataField Key="sys_request_id" Width="20%">
                        <ItemTemplate>
                            </ItemTemplate>
                            <Header Text="ID" />
                       </ig:TemplateDataField>
                        <ig:TemplateDataField CssClass="Col_Left" Key="sys_requesttype" Width="80%">
                        <ItemTemplate>
                                <asp:Label ID="LabelType" runat="server" 
                                Text='<%# Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Request Type" />
                       </ig:TemplateDataField>
                    </Columns>
                </ig:WebDataGrid>
            </td>
        </tr>
        <tr>
            <td>
                <asp:Label ID="lbNLnkReq" Font-Bold="True" runat="server" Text="Label"></asp:Label>
            </td>
        </tr>
        <tr>
            <td>
              <ig:WebDataGrid ID="dgNResLnk"  runat="server" AutoGenerateColumns="False" EnableDataViewState="False" Width="400px" >
                    <EmptyRowsTemplate >
                        <asp:Label ID="LabelNoRecord" runat="server" Text='<%# Convert.ToString(LayUtil.RplTmNo(Application, "{{request}}"), System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                    </EmptyRowsTemplate>
                    <Columns>
                        <ig:TemplateDataField Key="sys_request_id" Width="20%">
                        <ItemTemplate>
                            </ItemTemplate>
                            <Header Text="ID" />
                       </ig:TemplateDataField>
                        <ig:TemplateDataField CssClass="Col_Left" Key="sys_requesttype" Width="80%">
                        <ItemTemplate>
                                <asp:Label ID="LabelType" runat="server" 
                                Text='<%# Convert.ToString(this.Eval("sys_requesttype_id"), System.Globalization.CultureInfo.CurrentCulture) %>'></asp:Label>
                            </ItemTemplate>
                            <Header Text="Request Type" />
                       </ig:TemplateDataField>
                    </Columns>
                </ig:WebDataGrid>
            </td>
        </tr>
        <tr>
            <td>
            </td>
        </tr>
    </table>
     </asp:Panel>    
    <asp:Panel ID="pnlMsg" runat="server">
        <asp:Label ID="lbMsg" Font-Bold="true" runat="server" Text="Label"></asp:Label>
    </asp:Panel>
     
   </form>
</asp:Content>
