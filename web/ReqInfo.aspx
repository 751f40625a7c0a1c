<%@ Page Title="" Language="C#" MasterPageFile="~/BTAnalyst.master" AutoEventWireup="true"
    CodeFile="ReqInfo.aspx.cs" Inherits="Analyst_ReqInfo" Culture="auto:en-US"
    UICulture="auto" StylesheetTheme="Default" Theme="Default" %>

<%@ Register TagPrefix="igtxt" Namespace="Infragistics.WebUI.WebDataInput" Assembly="Infragistics35.WebUI.WebDataInput.v10.2" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1007, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.GridControls" TagPrefix="igtbl" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1007, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igmisc" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1007, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.EditorControls" TagPrefix="igtxt" %>
<%@ Register TagPrefix="igtxt" Namespace="Infragistics.WebUI.WebSchedule" Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1007, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" %>
<asp:Content ID="Content3" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:ScriptManager ID="Scpt1" runat="server">
    </asp:ScriptManager>
    <!-- Hidden -->
    <div style="display: none">
        <asp:HiddenField ID="HDFTab" runat="server" />
        <asp:HiddenField ID="HDFModel" runat="server" />
        <asp:HiddenField ID="HDFLastUpdatedBy" runat="server" />
        <asp:Button ID="btnDeleteRequest" runat="server" OnClick="btnDeleteRequest_Click" />
        <asp:Button ID="btnHidNewDocFromTemplate" runat="server" OnClick="btnHidNewDocFromTemplate_Click" />
    </div>
    <!-- Templates dialog -->
    <igmisc:WebDialogWindow ID="dialogTaskTemplate" runat="server" Height="118px" Width="361px"
        Modal="True" Left="150px" Top="150px">
        <Header CaptionText="Information">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane Padding="10px">
        </ContentPane>
    </igmisc:WebDialogWindow>
    <%-- Escalations dialog --%>
    <igmisc:WebDialogWindow ID="dialogEsc" runat="server" Height="206px" Width="316px"
        Modal="True" Left="150px" Top="150px">
        <Header CaptionText="Information">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane Padding="6px">
            <Template>
                <table>
                    <tr>
                        <td width="10px">
                        </td>
                        <td colspan="2">
                            <asp:Label ID="lbTTLEsc" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td>
                            <asp:Label ID="Label1" Text="Escalation 1" runat="server"></asp:Label>
                        </td>
                        <td>
                            <igtxt:WebDatePicker ID="dpEsc1" DisplayModeFormat="g" EditModeFormat="g" runat="server">
                            </igtxt:WebDatePicker>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td>
                            <asp:Label ID="Label2" Text="Escalation 2" runat="server"></asp:Label>
                        </td>
                        <td>
                            <igtxt:WebDatePicker ID="dpEsc2" DisplayModeFormat="g" EditModeFormat="g" runat="server">
                            </igtxt:WebDatePicker>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td>
                            <asp:Label ID="Label3" Text="Escalation 3" runat="server"></asp:Label>
                        </td>
                        <td>
                            <igtxt:WebDatePicker ID="dpEsc3" DisplayModeFormat="g" EditModeFormat="g" runat="server">
                            </igtxt:WebDatePicker>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td>
                            <asp:Label ID="Label4" Text="Expires" runat="server"></asp:Label>
                        </td>
                        <td>
                            <igtxt:WebDatePicker ID="dpExpire" DisplayModeFormat="g" EditModeFormat="g" runat="server">
                            </igtxt:WebDatePicker>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td>
                            <asp:ImageButton ID="imgLdDefEsc" ImageUrl="Application_Images/24x24/restore_to_default.png"
                                AlternateText="Default" OnClick="imgLdDefEsc_Click" runat="server" />
                        </td>
                        <td align="right">
                            <asp:ImageButton ID="imgSaveEsc" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                AlternateText="Ok" OnClick="imgSaveEsc_Click" runat="server" />
                        </td>
                    </tr>
                </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
    <%-- Priority change explanation dialog --%>
    <igmisc:WebDialogWindow ID="dialogPriorityChgExplanation" runat="server" Height="240px"
        Width="450px" Modal="True" Left="150px" Top="150px">
        <Header CaptionText="Information">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane Padding="6px">
            <Template>
                <table>
                    <tr>
                        <td width="10px">
                        </td>
                        <td colspan="2">
                            <asp:Label ID="lbPriorityExplanation" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td valign="top">
                            <asp:Label ID="lbExplanation" Text="Explanation" runat="server"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="tbPriorityExplanation" TextMode="MultiLine" Width="270" Height="120"
                                runat="server"></asp:TextBox>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td colspan="2" align="center">
                            <asp:Label ID="lbExplanationMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td colspan="2" align="right">
                            <asp:ImageButton ID="imgPriorityExplanation" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                                AlternateText="Ok" OnClick="imgPriorityExplanation_Click" runat="server" />
                        </td>
                    </tr>
                </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
    <%-- Templates dialog --%>
    <igmisc:WebDialogWindow ID="dialogTemplate" runat="server" Height="350px" Width="550px"
        Modal="True" Left="150px" Top="100px">
        <Header CaptionText="Information">
            <MaximizeBox AltText="Maximize" />
            <MinimizeBox AltText="Minimize" />
            <CloseBox AltText="Close" />
        </Header>
        <ContentPane Padding="6px">
            <Template>
                <table>
                    <tr>
                        <td width="10px">
                        </td>
                        <td colspan="2">
                            <asp:Label ID="lbTTLTemplate" runat="server"></asp:Label><br />
                            <br />
                        </td>
                    </tr>
                    <tr>
                        <td width="10px">
                        </td>
                        <td valign="top">
                            <igtbl:WebDataGrid ID="dgReqTemplate" EnableDataViewState="false" AutoGenerateColumns="false"
                                runat="server" Width="400px">
                                <EmptyRowsTemplate>
                                    <asp:Label ID="LabelNoRecord" Text="No Templates" runat="server"></asp:Label>
                                </EmptyRowsTemplate>
                                <Columns>
                                    <igtbl:TemplateDataField Key="sys_request_id" Width="10%">
                                        <Header Text="ID"></Header>
                                        <ItemTemplate>
                                            <asp:Label ID="LabelID" Text='<%# Convert.ToString(Eval("sys_request_id"))%>' runat="server"></asp:Label>
                                        </ItemTemplate>
                                    </igtbl:TemplateDataField>
                                    <igtbl:TemplateDataField Key="sys_requesttemplate" Width="90%">
                                        <Header Text="Template"></Header>
                                        <ItemTemplate>
                                        </ItemTemplate>
                                    </igtbl:TemplateDataField>
                                </Columns>
                            </igtbl:WebDataGrid>
                        </td>
                        <td valign="top">
                        </td>
                    </tr>
                </table>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
</asp:Content>
