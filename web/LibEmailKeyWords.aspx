<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="LibEmailKeyWords.aspx.cs" Inherits="Admin_LibEmailKeyWords" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.NavigationControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <script type="text/javascript">
        function kwOpen(op, kw) {
            document.getElementById('<%= textOP.ClientID %>').value = op;
            document.getElementById('<%= textNameH.ClientID %>').value = kw;
            document.getElementById(op == 'Del' ? '<%= dialogDelConfirm.ClientID %>' : '<%= dialogInfo.ClientID %>').style.display = '';
            return false;
        }
    </script>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Label ID="lbTTL" runat="server" Text="Email Keywords"></asp:Label>
                <asp:ImageButton ID="btnAddPre" runat="server" ImageUrl="Application_Images/16x16/add_16px.png" ToolTip="Add" OnClientClick="return kwOpen('Add', '');" />
                <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="false" Width="600px">
                    <Columns>
                        <ig:TemplateDataField Key="sys_keyword" Width="40%">
                            <Header Text="Keyword" />
                            <ItemTemplate>
                                <asp:LinkButton ID="btnEdit" runat="server" Text='<%# Eval("sys_keyword") %>' CommandArgument='<%# Eval("sys_keyword") %>' OnClick="btnEditPre_Clicked"></asp:LinkButton>
                            </ItemTemplate>
                        </ig:TemplateDataField>
                        <ig:BoundDataField Key="sys_requestclass_id" DataFieldName="sys_requestclass_id" Width="25%"><Header Text="Request Class" /></ig:BoundDataField>
                        <ig:BoundDataField Key="sys_requesttype_id" DataFieldName="sys_requesttype_id" Width="25%"><Header Text="Request Type" /></ig:BoundDataField>
                        <ig:TemplateDataField Key="del" Width="10%">
                            <Header Text="" />
                            <ItemTemplate>
                                <a href="#" onclick="return kwOpen('Del', this.getAttribute('data-kw'));" data-kw='<%# HttpUtility.HtmlAttributeEncode(Convert.ToString(Eval("sys_keyword"))) %>'>Delete</a>
                            </ItemTemplate>
                        </ig:TemplateDataField>
                    </Columns>
                </ig:WebDataGrid>
                <ig:WebDialogWindow ID="dialogInfo" runat="server" WindowState="Hidden" Modal="true" InitialLocation="Centered">
                    <Header CaptionText="Email Keyword" />
                    <ContentPane>
                        <Template>
                            <table>
                                <tr><td><asp:Label ID="lbName" runat="server" Text="Keyword"></asp:Label></td>
                                    <td><asp:TextBox ID="textName" runat="server"></asp:TextBox></td></tr>
                                <tr><td><asp:Label ID="lbReqClass" runat="server" Text="Request Class"></asp:Label></td>
                                    <td><ig:WebDropDown ID="ddReqClass" runat="server" Width="200px"></ig:WebDropDown></td></tr>
                                <tr><td><asp:Label ID="lbReqType" runat="server" Text="Request Type"></asp:Label></td>
                                    <td><asp:TextBox ID="textReqType" runat="server"></asp:TextBox>
                                        <asp:ImageButton ID="btnSelRequestTypePre" runat="server" ImageUrl="Application_Images/16x16/select_16px.png" OnClick="btnSelRequestTypePre_Click" />
                                        <asp:Label ID="lbReqType2" runat="server"></asp:Label></td></tr>
                                <tr><td><asp:Label ID="Label1" runat="server"></asp:Label></td>
                                    <td><asp:Label ID="Label2" runat="server"></asp:Label></td></tr>
                            </table>
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                            <asp:ImageButton ID="btnUpdate" runat="server" ImageUrl="Application_Images/Buttons/save.png" ToolTip="Save" OnClick="btnUpdate_Click" />
                        </Template>
                    </ContentPane>
                </ig:WebDialogWindow>
                <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" WindowState="Hidden" Modal="true" InitialLocation="Centered">
                    <Header CaptionText="Delete" />
                    <ContentPane>
                        <Template>
                            <asp:Label ID="lbDelMSG" runat="server" Text="Delete this keyword?"></asp:Label>
                            <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/Buttons/delete.png" ToolTip="Delete" OnClick="btnDel_Click" />
                        </Template>
                    </ContentPane>
                </ig:WebDialogWindow>
                <ig:WebDialogWindow ID="dialogRequestTypes" runat="server" WindowState="Hidden" Modal="true" InitialLocation="Centered">
                    <Header CaptionText="Request Types" />
                    <ContentPane>
                        <Template>
                            <ig:WebDataTree ID="treeRequestTypes" runat="server" OnNodeClick="treeRequestTypes_NodeClick" OnSelectionChanged="treeRequestTypes_SelectionChanged"></ig:WebDataTree>
                        </Template>
                    </ContentPane>
                </ig:WebDialogWindow>
                <ig:WebDialogWindow ID="dialogHidden" runat="server" WindowState="Hidden">
                    <ContentPane>
                        <Template>
                            <asp:TextBox ID="textOP" runat="server"></asp:TextBox>
                            <asp:TextBox ID="textNameH" runat="server"></asp:TextBox>
                        </Template>
                    </ContentPane>
                </ig:WebDialogWindow>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</asp:Content>
