<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ProblemCallback.aspx.cs" Inherits="ProblemCallback" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script type="text/javascript" language="javascript">
    
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete Callback?";
           
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            dialog.show();
        }
    </script>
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
                <asp:Label ID="lbTTL" runat="server" Text="Manage Problem Callbacks"></asp:Label>
            </td>
        </tr>
        <tr>
          <td>
          <br />
          </td>
      </tr>
      <tr>
          <td align="left">
                <a href="ProblemInfo.aspx?sys_problem_id=<%= HttpUtility.UrlEncode(Convert.ToString(ViewState["sys_problem_id"])) %>"><img src="Application_Images/24x24/back_icon_24px.png" title="Back" border="0"/></a>
          </td>
          <td align="right">
                <a href="ProblemCallbackInfo.aspx?sys_problem_id=<%= HttpUtility.UrlEncode(Convert.ToString(ViewState["sys_problem_id"])) %>&amp;sys_username=<%= HttpUtility.UrlEncode(Convert.ToString(ViewState["sys_username"])) %>"><img src="Application_Images/24x24/add_icon_24px.png" border="0" title="Add Callback" /></a>
          </td>
      </tr>
      <tr>
          <td colspan="2">
              <ig:WebDataGrid ID="dg" runat="server" AutoGenerateColumns="False" Width="650px">
                  <EmptyRowsTemplate>
                        <asp:Label ID="LabelNoRecord" runat="server" Text="No Callbacks"></asp:Label>
                    </EmptyRowsTemplate>
                  <Columns>
                      <ig:TemplateDataField Key="sys_callback_datetime" Width="20%">
                          <ItemTemplate>
                              <asp:HyperLink ID="lbsys_callback_datetime" runat="server" NavigateUrl='<%# GetEditUrl(DataBinder.Eval(Container, "DataItem.sys_callback_id")) %>'><%# Eval("sys_callback_datetime") %></asp:HyperLink>
                          </ItemTemplate>
                          <Header Text="Date Time" />
                      </ig:TemplateDataField>
                      <ig:TemplateDataField Key="sys_problem_id" Width="12%">
                          <ItemTemplate>
                              <asp:HyperLink ID="lbsys_problem_id" runat="server" NavigateUrl='<%# GetEditUrl(DataBinder.Eval(Container, "DataItem.sys_callback_id")) %>'><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_problem_id"))) %></asp:HyperLink>
                          </ItemTemplate>
                          <Header Text="Problem" />
                      </ig:TemplateDataField>
                      <ig:TemplateDataField Key="sys_callback_note" Width="30%">
                          <ItemTemplate>
                              <asp:HyperLink ID="lbsys_callback_note" runat="server" NavigateUrl='<%# GetEditUrl(DataBinder.Eval(Container, "DataItem.sys_callback_id")) %>'><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_callback_note"))) %></asp:HyperLink>
                          </ItemTemplate>
                          <Header Text="Note" />
                      </ig:TemplateDataField>
                      <ig:TemplateDataField Key="sys_username" Width="13%">
                          <ItemTemplate>
                              <asp:HyperLink ID="lbsys_username" runat="server" NavigateUrl='<%# GetEditUrl(DataBinder.Eval(Container, "DataItem.sys_callback_id")) %>'><%# HttpUtility.HtmlEncode(Convert.ToString(Eval("sys_username"))) %></asp:HyperLink>
                          </ItemTemplate>
                          <Header Text="Analyst" />
                      </ig:TemplateDataField>
                      <ig:TemplateDataField Key="EnableReminder" Width="12%">
                          <ItemTemplate>
                              <asp:HyperLink ID="lbEnableReminder" runat="server" NavigateUrl='<%# GetEditUrl(DataBinder.Eval(Container, "DataItem.sys_callback_id")) %>'><%# GetStatus(DataBinder.Eval(Container, "DataItem.sys_EnableReminder")) %></asp:HyperLink>
                          </ItemTemplate>
                          <Header Text="Reminder" />
                      </ig:TemplateDataField>
                      <ig:TemplateDataField Key="DeletePre" Width="13%">
                          <ItemTemplate>
                              <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png" OnClientClick="btnDelPre_Clicked(this);return false;" AlternateText='<%# Eval("sys_callback_id") %>' CommandArgument='<%# Eval("sys_callback_id") %>' />
                          </ItemTemplate>
                          <Header Text="" />
                      </ig:TemplateDataField>
                  </Columns>
              </ig:WebDataGrid>
          </td>
      </tr>
      </table>
      
    <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="120px" Width="320px" Modal="True" Left="150px" Top="150px">
        <Header CaptionText="Please Confirm" />
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td align="left">
                            <input type="image" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="Delete" OnClick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="True" Left="150px" Top="150px" WindowState="Hidden">
          <ContentPane>
              <Template>
        <asp:TextBox ID="textOP" runat="server" Text="Add"></asp:TextBox>
        <asp:TextBox ID="textNameH" runat="server" Text="0"></asp:TextBox>
        <asp:TextBox ID="CurSel" runat="server" Text="0"></asp:TextBox>
            </Template>
          </ContentPane>
      </ig:WebDialogWindow>
        </ContentTemplate>
    </asp:UpdatePanel>
    <input type="hidden" name="OpType" id="OpType" value="0" />    
 </form>
</asp:Content>
