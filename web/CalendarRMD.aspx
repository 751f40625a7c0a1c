<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true" CodeBehind="CalendarRMD.aspx.cs" Inherits="CalendarRMD" %>
<%@ Register Assembly="Infragistics35.WebUI.WebSchedule.v10.2" Namespace="Infragistics.WebUI.WebSchedule" TagPrefix="igsch" %>
<%@ Register Assembly="Infragistics35.WebUI.WebScheduleDataProvider.v10.2" Namespace="Infragistics.WebUI.Data" TagPrefix="ig_scheduledata" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.ListControls" TagPrefix="ig" %>
<%@ Register Assembly="Infragistics35.Web.v10.2" Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        <table>
        <tr>
        <td valign="top">
            <igsch:WebCalendarView ID="WebCalendarView1" runat="server" WebScheduleInfoID="sdlMain" Width="206px">
                <FooterTemplate>
                        Today: 19/11/2009
                    </FooterTemplate>
            </igsch:WebCalendarView>
            <br />
            <ig:WebDropDown ID="ddUser" runat="server" Width="160px" AutoPostBack="true" OnValueChanged="ddUser_ValueChanged">
                <AutoPostBackFlags ValueChanged="On" />
            </ig:WebDropDown>
        </td>
        
        <td align="center" valign="top">
            <ig:WebTab ID="WebTab1" runat="server" Height="90%" Width="90%">
                <Tabs>
                    <ig:ContentTabItem runat="server" Text="Day" AutoSize="True">
                        <Template>
                            <igsch:WebDayView ID="sdlDay" runat="server" Height="600px" WebScheduleInfoID="sdlMain" Width="100%" />
                        </Template>
                    </ig:ContentTabItem>
                    <ig:ContentTabItem runat="server" Text="Week" AutoSize="True">
                        <Template>
                            <igsch:WebWeekView ID="sdlWeek" runat="server" Height="600px" WebScheduleInfoID="sdlMain" Width="100%" />
                        </Template>
                    </ig:ContentTabItem>
                    <ig:ContentTabItem runat="server" Text="Month" AutoSize="True">
                        <Template>
                            <igsch:WebMonthView ID="sdlMonth" runat="server" Height="600px" Width="100%" WebScheduleInfoID="sdlMain" />
                        </Template>
                    </ig:ContentTabItem>
                </Tabs>
            </ig:WebTab>
        </td>
        </tr>
        </table>

    
        <igsch:WebScheduleInfo ID="sdlMain" runat="server" EnableRecurringActivities="True"
            OnActivityAdding="sdlMain_ActivityAdding"
            OnVarianceAdding="sdlMain_VarianceAdding"
            OnResourcesFetched="sdlMain_ResourcesFetched"
            OnActivityAdded="sdlMain_ActivityAdded"
            OnActivityDeleted="sdlMain_ActivityDeleted"
            OnActivityUpdated="sdlMain_ActivityUpdated"
            OnActivityDeleting="sdlMain_ActivityDeleting"
            OnActivityUpdating="sdlMain_ActivityUpdating"
            OnReminderDismissed="sdlMain_ReminderDismissed">
        </igsch:WebScheduleInfo>
        <ig_scheduledata:WebScheduleGenericDataProvider ID="sdlData" runat="server" WebScheduleInfoID="sdlMain" SnoozePersistenceType="ControlState">
            <AppointmentBinding DataKeyMember="ID" DataMember="Appointments" ResourceKeyMember="ResourceKey" />
            <ResourceBinding DataKeyMember="ID" DataMember="Resources" />
            <VarianceBinding DataKeyMember="ID" DataMember="Appointments" ResourceKeyMember="ResourceKey" />
        </ig_scheduledata:WebScheduleGenericDataProvider>
        </ContentTemplate>
    </asp:UpdatePanel>
    </form>
</asp:Content>
