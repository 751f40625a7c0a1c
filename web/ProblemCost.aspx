<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ProblemCost.aspx.cs" Inherits="ProblemCost" %>
<%@ MasterType VirtualPath="Analyst.master" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2159, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.2159, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>




<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">

      <script type="text/javascript" language="javascript">
    
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textIDH.ClientID%>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID%>');
            msg.innerHTML = "Do you wish to delete this Cost?";
           
            var dialog = $find("<%= dialogDelConfirm.ClientID%>");
            dialog.show();

        }

    

</script>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
<form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>


      <table>
        <tr>
            <td colspan="2">
                <asp:Label ID="lbTTL" runat="server" Text="Manage Costs"></asp:Label>
            </td>
        </tr>
        <tr>
            <td><br /></td>
        </tr>
        <tr>
            <td align="left">
                <a href='ProblemInfo.aspx?sys_problem_id=<%=this.ViewState["sys_problem_id"]%>'><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0"/></a>
            </td>
            <td align="right">
                <asp:HyperLink ID="hlCostAdd" runat="server" 
                    ImageUrl="Application_Images/24x24/add_icon_24px.png"></asp:HyperLink>
            </td>
        </tr>
        <tr>
            <td colspan="2">
                <ig:WebDataGrid ID="dg" runat="server" 
                    Width="950px" AutoGenerateColumns="False" 
                    EnableDataViewState="False">
                    <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text="No Costs"></asp:Label>
                    </EmptyRowsTemplate>
                    <Columns>
                      <ig:TemplateDataField Key="sys_cost_id" Width="10%">
                            <Header Text="ID">
                            </Header>
                            <ItemTemplate>
                                <asp:HyperLink ID="lbsys_cost_id" runat="server" 
                                    NavigateUrl = '<%# Convert.ToString(GetTransactionUrl(DataBinder.Eval(Container, "DataItem.sys_cost_id")))%>'>
                                    <%# Convert.ToString(Eval("sys_cost_id"))%>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </ig:TemplateDataField>
                         <ig:templatedatafield Key="sys_cost_date" Width="20%">
                            <Header Text="Date/Time">
                            </Header>
                            <ItemTemplate>
                                <asp:HyperLink ID="lbsys_cost_date" runat="server" 
                                    NavigateUrl = '<%# Convert.ToString(GetTransactionUrl(DataBinder.Eval(Container, "DataItem.sys_cost_id")))%>'>
                                    <%# Convert.ToString(Eval("sys_cost_date"))%>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </ig:templatedatafield>
                        <ig:templatedatafield Key="sys_cost_description" Width="50%">
                            <Header Text="Description">
                            </Header>
                            <ItemTemplate>
                                <asp:HyperLink ID="lbsys_cost_description" runat="server" 
                                    NavigateUrl = '<%# Convert.ToString(GetTransactionUrl(DataBinder.Eval(Container, "DataItem.sys_cost_id")))%>'>
                                    <%# Convert.ToString(Eval("sys_cost_description"))%>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </ig:templatedatafield>
                        <ig:templatedatafield Key="sys_cost_value" Width="10%">
                            <Header Text="Value">
                            </Header>
                            <ItemTemplate>
                                <asp:HyperLink ID="lbsys_cost_value" runat="server" 
                                    NavigateUrl = '<%# Convert.ToString(GetTransactionUrl(DataBinder.Eval(Container, "DataItem.sys_cost_id")))%>'>
                                    <%# Convert.ToString(CostDA.FormatCost(DataBinder.Eval(Container, "DataItem.sys_cost_value"), SysDA.GetSettingValue("appcostcurrency", Application)))%>
                                </asp:HyperLink>
                            </ItemTemplate>
                        </ig:templatedatafield>
                        <ig:TemplateDataField Key="Delete" Width="10%">
                            <Header Text ="">
                            </Header>
                            <ItemTemplate>
                                <asp:ImageButton ID="btnDelPre" runat="server" 
                                    ImageUrl="Application_Images/24x24/delete_icon_24px.png" OnClientClick="btnDelPre_Clicked(this);return false;" AlternateText='<%# Convert.ToString(Eval("sys_cost_id"))%>' CommandArgument='<%# Convert.ToString(Eval("sys_cost_id"))%>'  />
                            </ItemTemplate>
                            
                        </ig:TemplateDataField>


                    </Columns>
                </ig:WebDataGrid>
            </td>
        </tr>
        <tr>
            <td align="right" colspan="2">
                <asp:Label ID="lbCostTotal" runat="server" Text="Total:" Font-Bold="True"></asp:Label>
            </td>
        </tr>
      </table>
    
    <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" 
            Left="150px" Modal="True" Top="150px" Width="360px" Height="120px">
            <Header CaptionText="Please Confirm"></Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label> 
                            <img onclick="var dialog = $find('<%= dialogDelConfirm.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" 
                                ImageUrl="Application_Images/24x24/ok_icon_24px.png" 
                                AlternateText="Delete" onclick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
            </ContentPane>

          </ig:WebDialogWindow>

          <ig:WebDialogWindow ID="dialogHidden" runat="server" 
            Left="150px" Modal="True" Top="150px" Width="361px" 
            WindowState="Hidden" Height="255px" >
            <ContentPane>
                <Template>
       
        <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
        <asp:TextBox ID="textIDH" runat="server" Text="0"></asp:TextBox>

              </Template>
            </ContentPane>

          </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>   
</asp:Content>
