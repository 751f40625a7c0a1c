<%@ Page Title="" Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="ReqAttach.aspx.cs" Inherits="Analyst_ReqAttach" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
    <script language="javascript" type="text/javascript">
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%= textNameH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%= lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete attachment of '" + sender.alt + "'?";
            
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            if(dialog != null)
            {
                dialog.Top = '100px';
                dialog.Left = '100px';
                dialog.show();
            }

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
                  <asp:Label ID="lbTTL" runat="server" Text="Attachments"></asp:Label>
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <a href='<%= Session["ButtonBack"].ToString() %>'>Back</a>
                </td>
                <td align="right">
                    <input type="button" value="Upload" onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.show();" />
                </td>
            </tr>
            <tr>
                <td colspan="2">
                  <ig:WebDataGrid ID="dgAttach" runat="server" Width="400px" AutoGenerateColumns="False">
                        <EmptyRowsTemplate>
                            <asp:Label ID="LabelNoRecord" runat="server" Text="No Attachments"></asp:Label>
                        </EmptyRowsTemplate>
                        <Columns>
                            <ig:TemplateDataField Key="AttachDate" Width="40%">
                                <ItemTemplate>
                                </ItemTemplate>
                                <Header Text="Date/Time" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="FileName" Width="50%">
                                <ItemTemplate>
                                </ItemTemplate>
                                <Header Text="File" />
                            </ig:TemplateDataField>
                            <ig:TemplateDataField Key="Delete" Width="10%">
                                <ItemTemplate>
                                    <asp:ImageButton ID="btnDelPre" runat="server" ImageUrl="Application_Images/16x16/delete_icon_16px.png"
                                        AlternateText='<%# Eval("FileName") %>' CommandArgument='<%# Eval("FileName") %>'
                                        OnClientClick="btnDelPre_Clicked(this);return false;" />
                                </ItemTemplate>
                                <Header Text="" />
                            </ig:TemplateDataField>
                        </Columns>
                  </ig:WebDataGrid>
                </td>
            </tr>
         </table>

      <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" Height="111px" Width="339px" Modal="True" Left="150px" Top="150px">
            <Header CaptionText="Please Confirm">
                <MaximizeBox AltText="Maximize" />
                <MinimizeBox AltText="Minimize" />
                <CloseBox AltText="Close" />
            </Header>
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
                        <td>
                            <input type="image" onclick="var dialog = $find('<%= dialogDelConfirm.ClientID %>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                AlternateText="Delete" OnClick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
                </Template>
            </ContentPane>
      </ig:WebDialogWindow>

    </ContentTemplate>
</asp:UpdatePanel>
      <ig:WebDialogWindow ID="dialogInfo" runat="server" Height="182px" Width="320px" Left="150px" Top="150px" Modal="True">
            <Header CaptionText="Upload Attachment">
                <MaximizeBox AltText="Maximize" />
                <MinimizeBox AltText="Minimize" />
                <CloseBox AltText="Close" />
            </Header>
            <ContentPane>
                <Template>
                <table>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="Label1" runat="server" Text="File to Upload"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:FileUpload ID="fuMain" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td colspan="2">
                            <asp:Label ID="lbMSG" runat="server" ForeColor="Red"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px"></td>
                        <td>
                            <input type="image" src="Application_Images/24x24/cancel_icon_24px.png" value="Close"
                                onclick="var dialog = $find('<%= dialogInfo.ClientID %>');dialog.hide();" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="btnUpload" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png"
                                AlternateText="Save" OnClick="btnUpload_Click" />
                        </td>
                    </tr>
                 </table>
                </Template>
            </ContentPane>
      </ig:WebDialogWindow>

      <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="255px" Width="361px" Modal="True" Left="150px" Top="150px" WindowState="Hidden">
            <ContentPane>
                <Template>
                <asp:TextBox ID="textNameH" runat="server" Text="0"></asp:TextBox>
            </Template>
            </ContentPane>
      </ig:WebDialogWindow>

</form>

</asp:Content>
