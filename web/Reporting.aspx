<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="Reporting.aspx.cs" Inherits="Reporting" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Charting" TagPrefix="telerik" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.GridControls" TagPrefix="ig" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <form id="form1" runat="server">
    <ajaxToolkit:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
    <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server">
        <AjaxSettings>
            <telerik:AjaxSetting AjaxControlID="radGridResults">
                <UpdatedControls>
                    <telerik:AjaxUpdatedControl ControlID="radGridResults" />
                </UpdatedControls>
            </telerik:AjaxSetting>
        </AjaxSettings>
    </telerik:RadAjaxManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <p class="title">
                Custom Report Builder</p>
            <table cellpadding="5" cellspacing="5" class="mainfont">
                <tr>
                    <td>
                        <asp:Label ID="Label6" runat="server" Text="Report Name:"></asp:Label>
                    </td>
                    <td>
                        <asp:TextBox ID="tbReportName" runat="server" Width="146px"></asp:TextBox>
                    </td>
                    <td width="50px" align="center">
                        <asp:ImageButton ID="imgDel" runat="server" ImageUrl="Application_Images/24x24/ok_icon_24px.png"
                            ToolTip="Run report" OnClick="ButtonRunReport_Click" />
                    </td>
                    <td width="50px" align="center">
                        <asp:ImageButton ID="btnSaveReport" runat="server" ImageUrl="~/Application_Images/24x24/Save_icon_24px.png"
                            ToolTip="Save report" OnClick="btnSaveReport_Click" />
                    </td>
                    <td width="50px" align="center">
                        <asp:ImageButton ID="btnLoadReport" runat="server" ImageUrl="~/Application_Images/24x24/icons_OpenChangeRequest_24px.png"
                            ToolTip="Load report" OnClick="btnLoadReport_Click" />
                    </td>
                    <td width="50px" align="center">
                        <asp:ImageButton ID="btnScheduleReport" runat="server" ImageUrl="~/Application_Images/24x24/Audit_history_icon_24px.png"
                            ToolTip="Schedule Report" OnClick="btnScheduleReport_Click" />
                    </td>
                </tr>
            </table>
            <hr />
            <asp:Panel ID="pnlReportFieldsHeader" runat="server" BackColor="#ECECEC" Height="20px">
                <asp:Label ID="lblReportFields" runat="server" CssClass="bluefont"></asp:Label>
            </asp:Panel>
            <asp:Panel ID="pnlReportFields" runat="server" GroupingText="Define which fields to include in the report"
                CssClass="mainfont" Width="85%">
                <asp:Panel ID="pnlFilterFields" runat="server">
                    <table>
                        <tbody>
                            <tr>
                                <td>
                                    <table id="reportFieldsTable" runat="server" cellpadding="5">
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label1" runat="server" Text="Master Table"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlMasterTables" runat="server" AutoPostBack="True"
                                                    OnSelectedIndexChanged="DropDownListMasterTables_SelectedIndexChanged">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="Label2" runat="server" Text="Report Type:"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlReportType" runat="server" AutoPostBack="True"
                                                    OnSelectedIndexChanged="DropDownListReportType_SelectedIndexChanged">
                                                    <asp:ListItem>Grid</asp:ListItem>
                                                    <asp:ListItem>Column Chart</asp:ListItem>
                                                    <asp:ListItem>Pie Chart</asp:ListItem>
                                                    <asp:ListItem>Trend Chart</asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                            <td>
                                                <asp:CheckBox ID="cbShowSummaryGrid" runat="server" Visible="False" Text="Show Summary Grid"
                                                    OnCheckedChanged="cbShowSummaryGrid_CheckedChanged" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblGroupBy" runat="server" Text="Group By column:" Visible="False"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlGroupByField" runat="server" Visible="False">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblTrendField" runat="server" Text="Trend Field:" Visible="False"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlTrendField" runat="server" Visible="False">
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblTimePeriod" runat="server" Text="Time Period:" Visible="False"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlTimePeriod" runat="server" Visible="False">
                                                    <asp:ListItem>Year</asp:ListItem>
                                                    <asp:ListItem>Quarter</asp:ListItem>
                                                    <asp:ListItem>Month</asp:ListItem>
                                                    <asp:ListItem>Week</asp:ListItem>
                                                    <asp:ListItem Value="DW">Day</asp:ListItem>
                                                    <asp:ListItem>Hour</asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblChartType" runat="server" Text="Chart Type:" Visible="False"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlChartType" runat="server" Visible="False">
                                                    <asp:ListItem>Line</asp:ListItem>
                                                    <asp:ListItem>Bar</asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Label ID="lblChartOrientation" runat="server" Text="Chart Orientation:" Visible="False"></asp:Label>
                                            </td>
                                            <td>
                                                <asp:DropDownList ID="ddlChartOrientation" runat="server" Visible="False">
                                                    <asp:ListItem>Vertical</asp:ListItem>
                                                    <asp:ListItem>Horizontal</asp:ListItem>
                                                </asp:DropDownList>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                                <td>
                                    <table id="tblSelectFields" runat="server">
                                        <tr>
                                            <td align="center">
                                                <asp:Label ID="Label4" runat="server" Text="Available Fields"></asp:Label>
                                            </td>
                                            <td>
                                            </td>
                                            <td align="center">
                                                <asp:Label ID="Label5" runat="server" Text="Selected Fields"></asp:Label>
                                            </td>
                                            <td>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:ListBox ID="lbAvailableFields" runat="server" Height="170px" Width="260px"
                                                    SelectionMode="Multiple"></asp:ListBox>
                                            </td>
                                            <td>
                                                <div style="margin-bottom: 3px;">
                                                    <asp:ImageButton ID="btnAddField" runat="server" ImageUrl="~/Application_Images/24x24/add_icon_24px.png"
                                                        ToolTip="Add field" OnClick="bnAdd_Click" />
                                                    <asp:ImageButton ID="btnRemoveField" runat="server" ImageUrl="~/Application_Images/24x24/clear_icon_24px.png"
                                                        ToolTip="Remove field" OnClick="bnRemove_Click" />
                                                </div>
                                            </td>
                                            <td>
                                                <asp:ListBox ID="lbSelectedFields" runat="server" Height="170px" Width="260px"
                                                    AutoPostBack="True" SelectionMode="Multiple" OnSelectedIndexChanged="lbSelectedFields_SelectedIndexChanged">
                                                </asp:ListBox>
                                            </td>
                                            <td>
                                                <div style="margin-bottom: 3px;">
                                                    <asp:ImageButton ID="btnFieldUp" runat="server" ImageUrl="~/Application_Images/16x16/collapseup.gif"
                                                        ToolTip="Move field up" Style="height: 12px" OnClick="btnFieldUp_Click" />
                                                </div>
                                                <div style="margin-bottom: 3px;">
                                                    <asp:ImageButton ID="btnFieldDown" runat="server" ImageUrl="~/Application_Images/16x16/ig_tblSortDesc.gif"
                                                        ToolTip="Move field down" OnClick="btnFieldDown_Click" />
                                                </div>
                                                <div>
                                                </div>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </tbody>
                    </table>
                </asp:Panel>
            </asp:Panel>
            <br />
            <asp:Panel ID="pnlFilterOptionsHeader" runat="server" BackColor="#ECECEC" Height="20px">
                <asp:Label ID="lblFilterOptions" runat="server" CssClass="bluefont"></asp:Label>
            </asp:Panel>
            <asp:Panel ID="pnlFilterOptions" runat="server" GroupingText="Add any filters to be applied to the report"
                CssClass="mainfont" Width="85%">
                <tr>
                    <td>
                        <asp:ImageButton ID="ImageButtonFilter" runat="server" ImageUrl="Application_Images/24x24/Tb_filter_24px.png"
                            ToolTip="Add report filter" OnClick="ImageButtonFilter_Click" />
                    </td>
                </tr>
                <table id="tblFilterFields" runat="server" enableviewstate="true">
                </table>
            </asp:Panel>
            <br />
            <asp:Panel ID="pnlSummaryOptionsHeader" runat="server" BackColor="#ECECEC" Height="20px">
                <asp:Label ID="lblSummaryOptions" runat="server" CssClass="bluefont"></asp:Label>
            </asp:Panel>
            <asp:Panel ID="pnlSummaryOptions" runat="server" CssClass="mainfont" GroupingText="Add any summary values to be included with report"
                Width="85%">
                <table>
                    <tr>
                        <td>
                            <asp:DropDownList ID="ddlSummaryOptions" runat="server">
                            </asp:DropDownList>
                        </td>
                        <td>
                            <asp:CheckBox ID="cbCount" runat="server" Text="COUNT" />
                        </td>
                        <td>
                            <asp:CheckBox ID="cbSum" runat="server" Text="SUM" />
                        </td>
                        <td>
                            <asp:CheckBox ID="cbAvg" runat="server" Text="AVG" />
                        </td>
                        <td>
                            <asp:CheckBox ID="cbMax" runat="server" Text="MAX" />
                        </td>
                        <td>
                            <asp:CheckBox ID="cbMin" runat="server" Text="MIN" />
                        </td>
                    </tr>
                </table>
            </asp:Panel>
            <br />
            <asp:Panel ID="pnlReportResultsHeader" runat="server" BackColor="#ECECEC" Height="20px">
                <asp:Label ID="lblReportResults" runat="server" CssClass="bluefont"></asp:Label>
            </asp:Panel>
            <asp:Panel ID="pnlReportResults" runat="server" CssClass="bluefont" GroupingText="View results"
                Width="85%">
                <table width="90%">
                    <tbody>
                        <tr>
                            <td>
                                <asp:Panel ID="pnlTrendResults" runat="server">
                                    <telerik:RadChart ID="radChartTrend" runat="server" Width="854px" Height="418px"
                                        Skin="LightGreen" Visible="False">
                                        <PlotArea>
                                            <YAxis Step="20">
                                                <Appearance Color="226, 218, 202" MajorTick-Color="226, 218, 202" MinorTick-Color="226, 218, 202">
                                                    <MajorGridLines Color="231, 225, 212" />
                                                    <MinorGridLines Color="231, 225, 212" />
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                </Appearance>
                                                <AxisLabel Visible="True">
                                                    <Appearance Visible="True">
                                                    </Appearance>
                                                    <TextBlock Text="Count">
                                                        <Appearance TextProperties-Color="112, 93, 56">
                                                        </Appearance>
                                                    </TextBlock>
                                                </AxisLabel>
                                            </YAxis>
                                            <YAxis2 MaxValue="7" MinValue="1" Step="1">
                                            </YAxis2>
                                            <XAxis MaxValue="7" MinValue="1" Step="1">
                                                <Appearance Color="226, 218, 202" MajorTick-Color="216, 207, 190">
                                                    <MajorGridLines Color="226, 218, 202" />
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                </Appearance>
                                                <AxisLabel>
                                                    <TextBlock>
                                                        <Appearance TextProperties-Color="112, 93, 56">
                                                        </Appearance>
                                                    </TextBlock>
                                                </AxisLabel>
                                            </XAxis>
                                            <Appearance Dimensions-Margins="18%, 23%, 12%, 10%">
                                                <FillStyle MainColor="254, 255, 228" SecondColor="Transparent">
                                                </FillStyle>
                                                <Border Color="226, 218, 202" />
                                            </Appearance>
                                        </PlotArea>
                                        <Series>
                                            <telerik:ChartSeries Name="Series 1">
                                                <Appearance>
                                                    <FillStyle FillType="ComplexGradient" MainColor="243, 206, 119">
                                                        <FillSettings>
                                                            <ComplexGradient>
                                                                <telerik:GradientElement Color="243, 206, 119" />
                                                                <telerik:GradientElement Color="236, 190, 82" Position="0.5" />
                                                                <telerik:GradientElement Color="210, 157, 44" Position="1" />
                                                            </ComplexGradient>
                                                        </FillSettings>
                                                    </FillStyle>
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                    <Border Color="223, 170, 40" />
                                                </Appearance>
                                            </telerik:ChartSeries>
                                            <telerik:ChartSeries Name="Series 2">
                                                <Appearance>
                                                    <FillStyle FillType="ComplexGradient" MainColor="154, 220, 230">
                                                        <FillSettings>
                                                            <ComplexGradient>
                                                                <telerik:GradientElement Color="154, 220, 230" />
                                                                <telerik:GradientElement Color="121, 207, 220" Position="0.5" />
                                                                <telerik:GradientElement Color="89, 185, 204" Position="1" />
                                                            </ComplexGradient>
                                                        </FillSettings>
                                                    </FillStyle>
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                    <Border Color="117, 177, 192" />
                                                </Appearance>
                                            </telerik:ChartSeries>
                                        </Series>
                                        <Appearance>
                                            <FillStyle MainColor="235, 249, 213">
                                            </FillStyle>
                                            <Border Color="203, 225, 169" />
                                        </Appearance>
                                        <ChartTitle>
                                            <Appearance>
                                                <FillStyle MainColor="">
                                                </FillStyle>
                                            </Appearance>
                                            <TextBlock Text="">
                                                <Appearance TextProperties-Color="77, 153, 4">
                                                </Appearance>
                                            </TextBlock>
                                        </ChartTitle>
                                        <Legend>
                                            <Appearance Corners="Round, Round, Round, Round, 6">
                                                <ItemTextAppearance TextProperties-Color="113, 94, 57">
                                                </ItemTextAppearance>
                                                <Border Color="225, 217, 201" />
                                            </Appearance>
                                        </Legend>
                                    </telerik:RadChart>
                                </asp:Panel>
                                <asp:Panel ID="pnlChartResults" runat="server" Width="85%">
                                    <telerik:RadChart ID="radChartResults" runat="server" Width="849px" Skin="LightGreen">
                                        <Series>
                                            <telerik:ChartSeries Name="Series 1">
                                                <Appearance>
                                                    <FillStyle FillType="ComplexGradient" MainColor="243, 206, 119">
                                                        <FillSettings>
                                                            <ComplexGradient>
                                                                <telerik:GradientElement Color="243, 206, 119" />
                                                                <telerik:GradientElement Color="236, 190, 82" Position="0.5" />
                                                                <telerik:GradientElement Color="210, 157, 44" Position="1" />
                                                            </ComplexGradient>
                                                        </FillSettings>
                                                    </FillStyle>
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                    <Border Color="223, 170, 40" />
                                                </Appearance>
                                            </telerik:ChartSeries>
                                            <telerik:ChartSeries Name="Series 2">
                                                <Appearance>
                                                    <FillStyle FillType="ComplexGradient" MainColor="154, 220, 230">
                                                        <FillSettings>
                                                            <ComplexGradient>
                                                                <telerik:GradientElement Color="154, 220, 230" />
                                                                <telerik:GradientElement Color="121, 207, 220" Position="0.5" />
                                                                <telerik:GradientElement Color="89, 185, 204" Position="1" />
                                                            </ComplexGradient>
                                                        </FillSettings>
                                                    </FillStyle>
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                    <Border Color="117, 177, 192" />
                                                </Appearance>
                                            </telerik:ChartSeries>
                                        </Series>
                                        <PlotArea>
                                            <XAxis>
                                                <Appearance Color="226, 218, 202" MajorTick-Color="216, 207, 190">
                                                    <MajorGridLines Color="226, 218, 202" />
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                </Appearance>
                                                <AxisLabel>
                                                    <TextBlock>
                                                        <Appearance TextProperties-Color="112, 93, 56">
                                                        </Appearance>
                                                    </TextBlock>
                                                </AxisLabel>
                                            </XAxis>
                                            <YAxis>
                                                <Appearance Color="226, 218, 202" MajorTick-Color="226, 218, 202" MinorTick-Color="226, 218, 202">
                                                    <MajorGridLines Color="231, 225, 212" />
                                                    <MinorGridLines Color="231, 225, 212" />
                                                    <TextAppearance TextProperties-Color="112, 93, 56">
                                                    </TextAppearance>
                                                </Appearance>
                                                <AxisLabel>
                                                    <TextBlock>
                                                        <Appearance TextProperties-Color="112, 93, 56">
                                                        </Appearance>
                                                    </TextBlock>
                                                </AxisLabel>
                                            </YAxis>
                                            <Appearance Dimensions-Margins="18%, 23%, 12%, 10%">
                                                <FillStyle MainColor="254, 255, 228" SecondColor="Transparent">
                                                </FillStyle>
                                                <Border Color="226, 218, 202" />
                                            </Appearance>
                                        </PlotArea>
                                        <Appearance>
                                            <FillStyle MainColor="235, 249, 213">
                                            </FillStyle>
                                            <Border Color="203, 225, 169" />
                                        </Appearance>
                                        <ChartTitle>
                                            <Appearance>
                                                <FillStyle MainColor="">
                                                </FillStyle>
                                            </Appearance>
                                            <TextBlock Text="">
                                                <Appearance TextProperties-Color="77, 153, 4">
                                                </Appearance>
                                            </TextBlock>
                                        </ChartTitle>
                                        <Legend>
                                            <Appearance Corners="Round, Round, Round, Round, 6">
                                                <ItemTextAppearance TextProperties-Color="113, 94, 57">
                                                </ItemTextAppearance>
                                                <Border Color="225, 217, 201" />
                                            </Appearance>
                                        </Legend>
                                    </telerik:RadChart>
                                    <ig:WebDataGrid ID="wdgSummary" runat="server" Height="155px" Width="80%" Visible="False">
                                    </ig:WebDataGrid>
                                </asp:Panel>
                                <asp:Panel ID="pnlGridResults" runat="server" ScrollBars="Both" Width="98%">
                                    <telerik:RadGrid ID="radGridResults" runat="server" AllowSorting="True" GridLines="None"
                                        Skin="Simple" AllowFilteringByColumn="True" AllowPaging="True" PageSize="20"
                                        ShowGroupPanel="True">
                                        <MasterTableView>
                                            <RowIndicatorColumn>
                                                <HeaderStyle Width="20px" />
                                            </RowIndicatorColumn>
                                            <ExpandCollapseColumn>
                                                <HeaderStyle Width="20px" />
                                            </ExpandCollapseColumn>
                                        </MasterTableView>
                                        <ClientSettings AllowDragToGroup="True">
                                        </ClientSettings>
                                    </telerik:RadGrid>
                                </asp:Panel>
                            </td>
                        </tr>
                    </tbody>
                </table>
            </asp:Panel>
            <br />
            <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtenderReportFields" runat="server"
                TargetControlID="pnlReportFields" CollapseControlID="pnlReportFieldsHeader" ExpandControlID="pnlReportFieldsHeader"
                Collapsed="false" TextLabelID="lblReportFields" CollapsedText="Step 1 : Select columns and/or groupings [+]"
                ExpandedText="Step 1 : Select columns and/or groupings [-]" CollapsedSize="0">
            </ajaxToolkit:CollapsiblePanelExtender>
            <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtenderFilterOptions" runat="server"
                TargetControlID="pnlFilterOptions" CollapseControlID="pnlFilterOptionsHeader" ExpandControlID="pnlFilterOptionsHeader"
                Collapsed="true" TextLabelID="lblFilterOptions" CollapsedText="Step 2 : Select filters [+]"
                ExpandedText="Step 2 : Select filters [-]" CollapsedSize="0">
            </ajaxToolkit:CollapsiblePanelExtender>
            <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtenderSummaryOptions" runat="server"
                TargetControlID="pnlSummaryOptions" CollapseControlID="pnlSummaryOptionsHeader" ExpandControlID="pnlSummaryOptionsHeader"
                Collapsed="true" TextLabelID="lblSummaryOptions" CollapsedText="Step 3 : Summary options [+]"
                ExpandedText="Step 3 : Summary options [-]" CollapsedSize="0">
            </ajaxToolkit:CollapsiblePanelExtender>
            <ajaxToolkit:CollapsiblePanelExtender ID="CollapsiblePanelExtenderReportResults" runat="server"
                TargetControlID="pnlReportResults" CollapseControlID="pnlReportResultsHeader" ExpandControlID="pnlReportResultsHeader"
                Collapsed="true" TextLabelID="lblReportResults" CollapsedText="Step 4 : Results [+]"
                ExpandedText="Step 4 : Results [-]" CollapsedSize="0">
            </ajaxToolkit:CollapsiblePanelExtender>
            <ajaxToolkit:CalendarExtender ID="ceFilterDate" runat="server" TargetControlID="tbHidden"
                Format="yyyy-MM-dd" PopupPosition="TopLeft">
            </ajaxToolkit:CalendarExtender>
            <asp:TextBox ID="tbHidden" runat="server" Width="0px" Visible="False"></asp:TextBox>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
