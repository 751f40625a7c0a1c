<%@ Control Language="C#" AutoEventWireup="true" Inherits="Forms.AppointmentAddUC" %>
<%@ Register TagPrefix="igsch" Namespace="Infragistics.WebUI.WebSchedule" Assembly="Infragistics35.WebUI.WebDateChooser.v10.2" %>
<%@ Register TagPrefix="uc" Namespace="Forms" %>
<TD id="statusText" width="99%" runat="server">This is a recurring appointment.
					</TD>
				</TR>
			</TABLE>
		</td>
	</tr>
	<TR>
		<TD style="PADDING-RIGHT: 5px; PADDING-LEFT: 5px; PADDING-TOP: 5px" vAlign="top">
			<TABLE cellSpacing="0" cols="2" cellPadding="0" width="100%">
				<TR width="100%">
					<TD vAlign="top" noWrap><label class="Fonts" id="SubjectLabel" for="tbSubject" runat="server">Subject:&nbsp;</label></TD>
					<td style="WIDTH: 100%"><INPUT class="Fonts" id="tbSubject" style="WIDTH: 100%" tabIndex="1" type="text">
					</td>
				</TR>
				<TR width="100%">
					<TD vAlign="top" noWrap><label class="Fonts" id="LocationLabel" for="tbLocation" runat="server">Location:</label><SPAN class="Fonts" id="recurrenceDescriptionText" runat="server">Recurrence: This is a recurring appointment.</SPAN>
					</td>
				</tr>
			</table>
			<TABLE id="durationTable" style="OVERFLOW: hidden" cellSpacing="0" cellPadding="0" width="100%">
				<TR style="WIDTH: 100%; HEIGHT: 22px">
					<TD style="WIDTH: 55px" noWrap>
						<DIV class="Fonts" id="StartTimeLabel" noWrap runat="server">Start Time:</DIV>
						<label style="display:none;" id="startdateLabel508" runat="server">Start Date</label>						
					</TD>
					<TD style="WIDTH: 110px" noWrap><span style="WIDTH: 110px"><igsch:WebDateChooser id="wdcStartTime" style="DISPLAY: inline" runat="server" TabIndex="3" Width="100%" EnableKeyboardNavigation="True">
							<EditStyle CssClass="Fonts">
								<Padding Bottom="0px" Top="0px" Right="0px"></Padding>
								<Margin Bottom="0px" Top="0px" Right="0px"></Margin>
							</EditStyle>
							<ClientSideEvents ValueChanged="wdcStartTime_ValueChanged"></ClientSideEvents>
							<CalendarLayout MaxDate="" ShowYearDropDown="False" ShowMonthDropDown="False" ShowFooter="False">
								<CalendarStyle Height="100%" CssClass="Fonts"></CalendarStyle>
								<TitleStyle BackColor="#C3DAF9"></TitleStyle>
							</CalendarLayout>
							<DropButton ImageUrl2="./images/clearpixel.gif" ImageUrl1="./images/clearpixel.gif">
								<Style>
									<Padding Bottom="0px" Left="0px" Top="0px" Right="0px"></Padding>
									<Margin Bottom="0px" Left="0px" Top="0px" Right="0px"></Margin>
								</Style>
							</DropButton>
						</igsch:WebDateChooser><label style="display:none;" id="startTimeLabel508" runat="server">Start Time</label><uc:ComboBox id="ddStartTime" runat="server" TabIndex="4"></uc:ComboBox></TD>
					<TD style="WIDTH: 15px"><input id="cbAllDayEvent" onclick="cbAllDayEvent_Clicked()" tabIndex="5" type="checkbox">
					</TD>
					<td style="WIDTH: 100%" noWrap>
						<label style="display:inline;" class="Fonts" id="AllDayEventLabel" for="cbAllDayEvent" runat="server">All Day Event</label>
					</td>
				</TR>
				<TR style="WIDTH: 100%; HEIGHT: 20px">
					<TD style="WIDTH: 55px" noWrap>
						<DIV class="Fonts" id="EndTimeLabel" noWrap runat="server">End Time:</DIV>
						<label style="display:none;" id="endDateLabel508" runat="server">End Date</label>
					</TD>
					<TD style="WIDTH: 110px" noWrap><span style="WIDTH: 110px"><igsch:WebDateChooser id="wdcEndTime" style="DISPLAY: inline" runat="server" TabIndex="6" Width="100%" EnableKeyboardNavigation="True">
							<EditStyle CssClass="Fonts">
								<Padding Bottom="0px" Top="0px" Right="0px"></Padding>
								<Margin Bottom="0px" Top="0px" Right="0px"></Margin>
							</EditStyle>
							<ClientSideEvents ValueChanged="wdcEndTime_ValueChanged"></ClientSideEvents>
							<CalendarLayout MaxDate="" ShowYearDropDown="False" ShowMonthDropDown="False" ShowFooter="False">
								<CalendarStyle Height="100%" CssClass="Fonts"></CalendarStyle>
								<TitleStyle BackColor="#C3DAF9"></TitleStyle>
							</CalendarLayout>
							<DropButton ImageUrl2="./images/clearpixel.gif" ImageUrl1="./images/clearpixel.gif">
								<Style>
									<Padding Bottom="0px" Left="0px" Top="0px" Right="0px"></Padding>
									<Margin Bottom="0px" Left="0px" Top="0px" Right="0px"></Margin>
								</Style>
							</DropButton>
						</igsch:WebDateChooser><label style="display:none;" id="endTimeLabel508" runat="server">End Time</label><uc:ComboBox id="ddEndTime" runat="server" TabIndex="7"></uc:ComboBox><label style="display:inline;" class="Fonts" id="ReminderLabel" for="cbReminder" runat="server">Reminder</label></TD>
					<TD><label style="display:none;" for="ddReminder" id="ReminderIntervalSection508" runat="server">Reminder Interval</label><SELECT class="Fonts" id="ddReminder" tabIndex="9">
							<OPTION id="ri_zeroMin" selected runat="server">0 minutes</OPTION>
							<OPTION id="ri_fiveMin" runat="server">5 minutes</OPTION>
							<OPTION id="ri_tenMin" runat="server">10 minutes</OPTION>
							<OPTION id="ri_fifteenMin" runat="server">15 minutes</OPTION>
							<OPTION id="ri_thirtyMin" runat="server">30 minutes</OPTION>
							<OPTION id="ri_oneHour" runat="server">1 hour</OPTION>
							<OPTION id="ri_twoHours" runat="server">2 hours</OPTION>
							<OPTION id="ri_fourHours" runat="server">4 hours</OPTION>
							<OPTION id="ri_eightHours" runat="server">8 hours</OPTION>
							<OPTION id="ri_halfDay" runat="server">0.5 days</OPTION>
							<OPTION id="ri_oneDay" runat="server">1 day</OPTION>
							<OPTION id="ri_twoDays" runat="server">2 days</OPTION>
						</SELECT>
					</TD>
					<TD noWrap><label style="display:none;" for="ddShowTimeAs" id="showTimeAsLabelSection508" visible="false" runat="server">Show Time As</label><asp:Label id="ShowTimeAsLabel" runat="server" CssClass="Fonts" Visible="False">Show time as:</asp:Label>&nbsp;
					</TD>
					<TD width="100%"><SELECT class="Fonts" id="ddShowTimeAs" tabIndex="10" name="Select1"  style="visibility:hidden">
							<OPTION id="showTimeAs_Free" selected runat="server">Free</OPTION>
							<OPTION id="showTimeAs_Tentative" runat="server">Tentative</OPTION>
							<OPTION id="showTimeAs_OutofOffice" runat="server">Out of Office</OPTION>
							<OPTION id="showTimeAs_Busy" runat="server">Busy</OPTION>
						</SELECT>
					</TD>
				</TR>
			</TABLE>
		</TD>
	</TR>
	<TR id="TAB1" vAlign="top" height="100%">
		<TD style="PADDING-RIGHT: 5px; PADDING-LEFT: 5px; PADDING-BOTTOM: 5px">
			<DIV id="prnMsgBody" style="DISPLAY: none"></DIV>
			<label style="display:none;" for="txtMsgBody" id="descriptionSection508" runat="server">Description</label>
			<TEXTAREA class="Fonts" id="txtMsgBody" style="resize:none; WIDTH: 100%; HEIGHT: 100%" tabIndex="11" name="txtMsgBody" rows="22" cols="96" onchange="this.dirty='1'" dirty="0"></TEXTAREA>
		</TD>
	</TR>
</TABLE>
