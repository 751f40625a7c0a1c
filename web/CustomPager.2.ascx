<%@ Control Language="C#" AutoEventWireup="false" CodeFile="CustomPager.ascx.cs" Inherits="CustomPager" %>

<table border="0" width="100%" cellpadding="2" cellspacing="0">
	<tr>
	<td nowrap>
	    <%=LayUtil.GetMsg("pagergotopage", "Goto page")%>:
		<asp:DropDownList id="cboPage" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboPage_SelectedIndexChanged">
		</asp:DropDownList>
		&nbsp;&nbsp;
		<%=LayUtil.GetMsg("pagerrequestsperpage", "Records/page")%>:
		<asp:DropDownList id="cboSize" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cboSize_SelectedIndexChanged">
		    <asp:ListItem>99999</asp:ListItem>
			<asp:ListItem>15</asp:ListItem>
			<asp:ListItem>25</asp:ListItem>
			<asp:ListItem>50</asp:ListItem>
			<asp:ListItem>100</asp:ListItem>
			<asp:ListItem>200</asp:ListItem>
			<asp:ListItem>500</asp:ListItem>
			<asp:ListItem>750</asp:ListItem>
			<asp:ListItem>1000</asp:ListItem>
		</asp:DropDownList>
	</td>
	<td align="center" width="30">
	<asp:ImageButton id="btnFirst" runat="server" OnClick="btnFirst_Click" ImageUrl="buttons/first.gif" ToolTip="First" />
	</td>
	<td align="center" width="30">
	<asp:ImageButton id="btnPrev" runat="server" OnClick="btnPrev_Click" ImageUrl="buttons/prev.gif" ToolTip="Previous" />
	</td>
	<td align="center" width="30">
	<asp:ImageButton id="btnNext" runat="server" OnClick="btnNext_Click" ImageUrl="buttons/next.gif" ToolTip="Next" />
	</td>
	<td align="center" width="30">
	<asp:ImageButton id="btnLast" runat="server" OnClick="btnLast_Click" ImageUrl="buttons/last.gif" ToolTip="Last" />
	</td>
	<td nowrap>
	&nbsp;&nbsp;
	<%=LayUtil.GetMsg("pagertotalrecords", "Total records")%>:
	<asp:Label ID="lblRecordCount" runat="server" Font-Bold="True"></asp:Label>
	&nbsp;&nbsp;<%=LayUtil.GetMsg("pagerpage", "Page")%>
	<asp:Label ID="lblCurrent" runat="server"></asp:Label><%=LayUtil.GetMsg("pagerpageseparator", " of ")%>
	<asp:Label ID="lblTotal" runat="server"></asp:Label>
	</td>
	</tr></table >
