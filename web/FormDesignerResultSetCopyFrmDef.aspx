<%@ Page Title="" Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="FormDesignerResultSetCopyFrmDef.aspx.cs" Inherits="FormDesignerResultSetCopyFrmDef" EnableSessionState="True" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
   <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
    <asp:Label ID="lbTTL" runat="server" Text="Copy List Views From Default"></asp:Label>
    <br />
    <br />
    <table width="100%">
        <tr>
            <td style="width: 100%;">
                <ignav:ultrawebgrid ID="dgUser" runat="server" AutoGenerateColumns="false" 
                    Style="width: 100%">
                        <DisplayLayout>
                        <ClientSideEvents InitializeLayoutHandler="UltraWebGrid1_InitializeLayoutHandler" />
                    </DisplayLayout>
                    <Bands>
                        <ignav:UltraGridBand>
                            <Columns>
                                <ignav:TemplatedColumn Key="User" Width="10%">
                                    <CellTemplate>
                                        <asp:Label ID="lbUserName" runat="server" Text='<%# Eval("sys_username") %>'></asp:Label>
                                    </CellTemplate>
                                    <Header Caption="User">
                                    </Header>
                                </ignav:TemplatedColumn>
                            </Columns>
                            <HeaderStyle HorizontalAlign="Left" VerticalAlign="Middle" />
                        </ignav:UltraGridBand>
                    </Bands>
                </ignav:ultrawebgrid>
             
            </td>
        </tr>
        <tr>
            <td align="center">
                <asp:Label ID="lbMsg" runat="server"></asp:Label>
            </td>
        </tr>
        <tr>
            <td align="left">
                <asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                    onclick="imgSave_Click" />
            </td>
        </tr>
    </table>
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
