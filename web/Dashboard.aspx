<%@ Page Title="" Language="C#" MasterPageFile="Analyst.master" AutoEventWireup="true" CodeFile="Dashboard.aspx.cs"
    Inherits="Dashboard" EnableSessionState="True" %>

<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder2" runat="Server">
    <META http-equiv="Refresh" content="<%=AutoRefresh %>" /> 

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
        <div>
            <Infragistics:WebExplorerBar ID="ExpMyStats" runat="server" AutoPostBack="True"
                Width="320px" DefaultGroupHeight="150px" Style="margin-top: 7px; margin-bottom: 5px;
                margin-left: 5px;">
                <Groups>
                    <Infragistics:ExplorerBarGroup Expanded="True" ImageUrl="~/Application_Images/16x16/my_stats1.png"
                        Text="My Stats">
                        <Items>
                            <Infragistics:ExplorerBarItem>
                                <Template>
                                        <div>
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td align="left">
                                                        <asp:Label ID="lbMyAssgnReq" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyAssgnReq" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbMyOwnedReq" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyOwnedReq" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbMyTask" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyTask" runat="server">5</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label2" runat="server" Text="My Assigned Problems"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyAssgnProblem" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label13" runat="server" Text="My Assigned Changes"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyAssgnChg" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label1" runat="server" Text="My Change Approvals"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMyChgAppr" runat="server">0</asp:HyperLink>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                </Template>
                            </Infragistics:ExplorerBarItem>
                        </Items>
                    </Infragistics:ExplorerBarGroup>
                </Groups>
            </Infragistics:WebExplorerBar>
            <Infragistics:WebExplorerBar ID="ExpRequest" runat="server" AutoPostBack="True"
                Width="320px" DefaultGroupHeight="150px" Style="margin-top: 5px; margin-bottom: 7px;
                margin-left: 5px;">
                <Groups>
                    <Infragistics:ExplorerBarGroup GroupContentsHeight="" Text="Requests" ImageUrl="~/Application_Images/16x16/request_16x6px.png"
                        Expanded="True">
                        <Items>
                            <Infragistics:ExplorerBarItem>
                                <Template>
                                        <div>
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td align="left">
                                                        <asp:Label ID="lbAllOpenReq" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlAllOpenReq" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbUnAssgnReq" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlUnAssgnReq" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbMissResp" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMissResp" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbOnHoldReq" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlOnHoldReq" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbReqL1" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlReqL1" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbReqL2" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlReqL2" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbReqL3" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlReqL3" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbOutSLA" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlOutSLA" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                </Template>
                            </Infragistics:ExplorerBarItem>
                        </Items>
                    </Infragistics:ExplorerBarGroup>
                </Groups>
            </Infragistics:WebExplorerBar>
            <Infragistics:WebExplorerBar ID="ExpProblem" runat="server" AutoPostBack="True"
                Width="320px" DefaultGroupHeight="150px" Style="margin-top: 5px; margin-bottom: 7px;
                margin-left: 5px;">
                <Groups>
                    <Infragistics:ExplorerBarGroup Expanded="True" ImageUrl="~/Application_Images/16x16/request_16x6px.png"
                        Text="Problems">
                        <Items>
                            <Infragistics:ExplorerBarItem>
                                <Template>
                                        <div>
                                            <table width="100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td align="left">
                                                        <asp:Label ID="Label3" runat="server" Text=" All Open Problems"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlAllOpenProblem" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label12" runat="server" BackColor="White" ForeColor="White" Text=""></asp:Label>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label4" runat="server" Text=" Problems on Hold"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlOnHoldProblem" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label5" runat="server" Text="Problems At Level 1"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlProblemL1" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="Label7" runat="server" Text="Problems At Level 2"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlProblemL2" runat="server">0</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbAllOpenReq2" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlAllOpenReq2" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbUnAssgnReq2" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlUnAssgnReq2" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                    <td align="left">
                                                        <asp:Label ID="lbMissResp2" runat="server" Text="Label"></asp:Label>
                                                    </td>
                                                    <td align="right">
                                                        <asp:HyperLink ID="hlMissResp2" runat="server">HyperLink</asp:HyperLink>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                </Template>
                            </Infragistics:ExplorerBarItem>
                        </Items>
                    </Infragistics:ExplorerBarGroup>
                </Groups>
            </Infragistics:WebExplorerBar>
        </div>
</asp:Content>
