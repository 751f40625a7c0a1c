<%@ Page Language="C#" MasterPageFile="~/Analyst.master" CodeBehind="Calendar.aspx.cs" Inherits="Calendar" %>
<%@ Register Assembly="Infragistics35.WebUI.WebSchedule.v10.2" Namespace="Infragistics.WebUI.WebSchedule" TagPrefix="igsch" %>
<%@ Register Assembly="Infragistics35.WebUI.WebScheduleDataProvider.v10.2" Namespace="Infragistics.WebUI.Data" TagPrefix="igdata" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
<style type="text/css">
.holderCSS{width:100% !important;}
</style>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <table width="100%">
        <tr>
        <td valign="top">
            <igsch:WebCalendarView ID="WebCalendarView1" runat="server" WebScheduleInfoID="sdlMain" Width="206px" />
            <br />
            <ig:WebDropDown ID="ddUser" runat="server" Width="120px" AutoPostBack="True"
                DisplayMode="DropDown" DropDownContainerHeight="0px" DropDownContainerMaxHeight="500px"
                OnValueChanged="ddUser_ValueChanged">
                <AutoPostBackFlags ValueChanged="On" />
            </ig:WebDropDown>
        </td>
        <td width="50px"></td>
        
        <td align="center" valign="top" style="width:90%">
        
            <ig:WebTab ID="WebTab1" runat="server" Height="650px" Width="95%" EnableOverlappingTabs="True">
                <CssClasses TabsHolderWithoutScrollCssClass="holderCSS" />
                <Tabs>
                    <ig:ContentTabItem runat="server" Text="Day" AutoSize="True">
                        <Template>
                            <igsch:WebDayView ID="sdlDay" runat="server" Height="91%" WebScheduleInfoID="sdlMain"
                                Width="99.5%" EnableMultiResourceCaption="True" MultiDayEventFromArrowCaption=""
                                MultiDayEventToArrowCaption="" ToolTip="Please double click to add new Absence" />
                        </Template>
                    </ig:ContentTabItem>
                    <ig:ContentTabItem runat="server" Text="Week" AutoSize="True">
                        <Template>
                            <igsch:WebWeekView ID="sdlWeek" runat="server" Height="96%" WebScheduleInfoID="sdlMain"
                                Width="100%" ToolTip="Please double click to add new Absence" />
                        </Template>
                    </ig:ContentTabItem>
                    <ig:ContentTabItem runat="server" Text="Month" AutoSize="True">
                        <Template>
                            <igsch:WebMonthView ID="sdlMonth" runat="server" Height="99.5%" Width="99.5%"
                                WebScheduleInfoID="sdlMain" EnableMultiResourceCaption="True" MultiDayEventFromArrowCaption=""
                                MultiDayEventToArrowCaption="" ToolTip="Please double click to add new Absence" />
                        </Template>
                    </ig:ContentTabItem>
                </Tabs>
            </ig:WebTab>
        </td>
        </tr>
        </table>

    
        <igsch:WebScheduleInfo ID="sdlMain" runat="server" EnableRecurringActivities="False"
            OnActivityAdding="sdlMain_ActivityAdding" OnVarianceAdding="sdlMain_VarianceAdding"
            OnResourcesFetched="sdlMain_ResourcesFetched" OnActivityAdded="sdlMain_ActivityAdded"
            OnActivityDeleted="sdlMain_ActivityDeleted" OnActivityUpdated="sdlMain_ActivityUpdated"
            OnActivityDeleting="sdlMain_ActivityDeleting" OnActivityUpdating="sdlMain_ActivityUpdating"
            OnReminderDismissed="sdlMain_ReminderDismissed" />
        <igdata:WebScheduleGenericDataProvider ID="sdlData" runat="server" WebScheduleInfoID="sdlMain"
            EnableConcurrencyChecks="True" SnoozePersistenceType="Cookie">
            <AppointmentBinding DataKeyMember="ID" DataMember="Appointments" ResourceKeyMember="ResourceKey" />
            <ResourceBinding DataKeyMember="ID" DataMember="Resources" />
            <VarianceBinding DataKeyMember="ID" DataMember="Appointments" ResourceKeyMember="ResourceKey" />
        </igdata:WebScheduleGenericDataProvider>
    </form>
</asp:Content>
