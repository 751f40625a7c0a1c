<%@ page language="C#" masterpagefile="~/Analyst.master" autoeventwireup="true" CodeBehind="AWAssetInfoRPC.aspx.cs" inherits="AWAssetInfoRPC" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <style type="text/css">
        .style1
        {
            width: 168px;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server"></asp:Label>
            </td>
            <td>
                
            </td>
        </tr>
        <tr>
            <td>
                <br />
                
            </td>
        </tr>
    </table>
    <igtab:WebTab runat="server" ID="tabAssetInfo" EnableOverlappingTabs="True">
        <tabs>
        <igtab:ContentTabItem Text="Summary" ToolTip="Asset Summary" AutoSize="True">
                    <Template>
                        <table>
                            <tr>
                                <td colspan="2" valign="top">
                                    <asp:Panel ID="pnlSummary" GroupingText="Summary" runat="server" 
                                        Width="700px">
                                    <table>
                                        <tr>
                                            <td class="style1">
                                                <asp:Label ID="Label1" runat="server" Text="Type:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbType" runat="server" Text="Type:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Asset Make:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbMake" runat="server" Text="Asset Make:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label4" runat="server" Text="Asset Model:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbModel" runat="server" Text="Asset Model:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label6" runat="server" Text="Asset Tag:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbTag" runat="server" Text="Asset Tag:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label8" runat="server" Text="Serial Number:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbSN" runat="server" Text="Serial Number:"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td valign="top">
                                    <asp:Panel ID="pnlNetInfo" GroupingText="Network Information" 
                                        runat="server" Height="100px" Width="325px">
                                    <table>
                                        <tr>
                                            <td class="style1">
                                                <asp:Label ID="Label3" runat="server" Text="IP Address:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbIPAddr" runat="server" Text="IP Address:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label7" runat="server" Text="MAC Address:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbMacAddr" runat="server" Text="MAC Address:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label10" runat="server" Text="Domain/Workgroup:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbDomain" runat="server" Text="Domain/Workgroup:"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                            <td valign="top">
                                <asp:Panel ID="pnlAuditInfo" GroupingText="Audit Information" 
                                    runat="server" Height="100px" Width="370px">
                                    <table>
                                        <tr>
                                            <td class="style1">
                                                <asp:Label ID="Label5" runat="server" Text="Date of Last Audit:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbLastAudit" runat="server" Text="Date of Last Audit:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label11" runat="server" Text="Scanner Type:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbScannerType" runat="server" Text="Scanner Type:"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                            <td valign="top">
                                <asp:Panel ID="pnlOSInfo" GroupingText="Operating System Details" 
                                    runat="server" Width="700px">
                                    <table>
                                        <tr>
                                            <td class="style1">
                                                <asp:Label ID="Label9" runat="server" Text="Family:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbFamily" runat="server" Text="Family:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label13" runat="server" Text="Extended Name:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbExtendedName" runat="server" Text="Extended Name:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label15" runat="server" Text="Product ID:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbProductID" runat="server" Text="Product ID:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="Label17" runat="server" Text="CD Key:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:Label ID="lbCDKey" runat="server" Text="CD Key:"></asp:Label>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:Panel>
                            </td>
                        </tr>
                    </table>
                </Template>
                </igtab:ContentTabItem>
                <igtab:ContentTabItem Text="Request History" AutoSize="True" 
                    ToolTip="Asset Request History">
                <Template>
                        <ignd:WebDataGrid ID="dgReq" runat="server" Width="700px" AutoGenerateColumns="False">
                           <Behaviors>
                               <Ignd:ColumnResizing></Ignd:ColumnResizing>
                               <Ignd:ColumnMoving DragMarkupCssClass=""></Ignd:ColumnMoving>
                           </Behaviors>
                           <Columns>
                             <Ignd:TemplateDataField Key="sys_request_id" Width="10%">
                               <Header Text="ID"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlId" runat="server" NavigateUrl='<%# GetReqUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"))%>'>
                                 <%#Eval("sys_request_id")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_requestdate" Width="25%">
                               <Header Text="Date"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlDate" runat="server" NavigateUrl='<%# GetReqUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"))%>'>
                                 <%#Eval("sys_requestdate")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_requesttype_id" Width="25%">
                               <Header Text="Request Type"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlType" runat="server" NavigateUrl='<%# GetReqUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"))%>'>
                                 <%#Eval("sys_requesttype_id")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_eusername" Width="15%">
                               <Header Text="End User"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlEUserName" runat="server" NavigateUrl='<%# GetReqUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"))%>'>
                                 <%#Eval("sys_eusername")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_assignedto" Width="25%">
                               <Header Text="Assigned To"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlAssignedTo" runat="server" NavigateUrl='<%# GetReqUrl(DataBinder.Eval(Container, "DataItem.sys_request_id"))%>'>
                                 <%#Eval("sys_assignedto")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                           </Columns>
                         <EmptyRowsTemplate>
                         <asp:Label ID="LabelNoRecord" runat="server" Text='<%# LayUtil.RplTmNo(Application, "{{request}}") %>'></asp:Label>
                         </EmptyRowsTemplate>
                       </ignd:WebDataGrid>
                    </Template>
                </igtab:ContentTabItem>
                <igtab:ContentTabItem Text="Problem History" AutoSize="True" 
                    ToolTip="Asset Problem History">
                <Template>
                        <ignd:WebDataGrid ID="dgProblem" runat="server" Width="700px" 
                            AutoGenerateColumns="False">
                           <Behaviors>
                               <Ignd:ColumnResizing></Ignd:ColumnResizing>
                               <Ignd:ColumnMoving DragMarkupCssClass=""></Ignd:ColumnMoving>
                           </Behaviors>
                           <Columns>
                             <Ignd:TemplateDataField Key="sys_problem_id" Width="10%">
                               <Header Text="ID"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlId" runat="server" NavigateUrl='<%# GetProbelmUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id"))%>'>
                                 <%#Eval("sys_problem_id")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_problemdate" Width="25%">
                               <Header Text="Date"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlDate" runat="server" NavigateUrl='<%# GetProbelmUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id"))%>'>
                                 <%#Eval("sys_problemdate")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_requesttype_id" Width="25%">
                               <Header Text="Type"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlType" runat="server" NavigateUrl='<%# GetProbelmUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id"))%>'>
                                 <%#Eval("sys_requesttype_id")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_loggedby" Width="15%">
                               <Header Text="Logged By"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlsys_loggedby" runat="server" NavigateUrl='<%# GetProbelmUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id"))%>'>
                                 <%#Eval("sys_loggedby")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_assignedto" Width="25%">
                               <Header Text="Assigned To"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlAssignedTo" runat="server" NavigateUrl='<%# GetProbelmUrl(DataBinder.Eval(Container, "DataItem.sys_problem_id"))%>'>
                                 <%#Eval("sys_assignedto")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                           </Columns>
                         <EmptyRowsTemplate>
                         <asp:Label ID="LabelNoRecord" runat="server" Text="No Problem" 
                                ></asp:Label>
                         </EmptyRowsTemplate>
                       </ignd:WebDataGrid>
                    </Template>
                </igtab:ContentTabItem>
                <igtab:ContentTabItem Text="Change History" AutoSize="True" 
                    ToolTip="Asset Change History">
                <Template>
                        <ignd:WebDataGrid ID="dgChg" runat="server" Width="700px" AutoGenerateColumns="False" 
                                                       >
                           <Behaviors>
                               <Ignd:ColumnResizing></Ignd:ColumnResizing>
                               <Ignd:ColumnMoving DragMarkupCssClass=""></Ignd:ColumnMoving>
                           </Behaviors>
                           <Columns>
                             <Ignd:TemplateDataField Key="sys_change_id" Width="10%">
                               <Header Text="ID"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlId" runat="server" NavigateUrl='<%# GetChgUrl(DataBinder.Eval(Container, "DataItem.sys_change_id"))%>'>
                                 <%#Eval("sys_change_id")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_changedate" Width="25%">
                               <Header Text="Date"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlDate" runat="server" NavigateUrl='<%# GetChgUrl(DataBinder.Eval(Container, "DataItem.sys_change_id"))%>'>
                                 <%#Eval("sys_changedate")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_change_type" Width="25%">
                               <Header Text="Change Type"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlType" runat="server" NavigateUrl='<%# GetChgUrl(DataBinder.Eval(Container, "DataItem.sys_change_id"))%>'>
                                 <%# GetChgTypeText(DataBinder.Eval(Container, "DataItem.sys_change_type"))%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_requestedby" Width="15%">
                               <Header Text="Logged By"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlsys_requestedby" runat="server" NavigateUrl='<%# GetChgUrl(DataBinder.Eval(Container, "DataItem.sys_change_id"))%>'>
                                 <%#Eval("sys_requestedby")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                             <Ignd:TemplateDataField Key="sys_assignedto" Width="25%">
                               <Header Text="Assigned To"></Header>
                               <ItemTemplate>
                                 <asp:HyperLink id="hlAssignedTo" runat="server" NavigateUrl='<%# GetChgUrl(DataBinder.Eval(Container, "DataItem.sys_change_id"))%>'>
                                 <%#Eval("sys_assignedto")%>
                                 </asp:HyperLink>
                               </ItemTemplate>
                             </Ignd:TemplateDataField>
                           </Columns>
                         <EmptyRowsTemplate>
                         <asp:Label ID="LabelNoRecord" runat="server" Text="No Change"></asp:Label>
                         </EmptyRowsTemplate>
                       </ignd:WebDataGrid>
                    </Template>
                </igtab:ContentTabItem>
        </tabs>
    </igtab:WebTab>
    
    </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
