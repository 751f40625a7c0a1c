<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Banner.aspx.cs" Inherits="Banner" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title><%=Application["apptitle"] %></title>
</head>

<body bgcolor='<%=strBackColor %>' style="margin-left:40px;margin-top:20px">

<form name="form1" id="form1" runat="server"> 
<asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>


    <asp:placeholder id="phCtrls" runat="server"></asp:placeholder>

<table border="0" cellPadding="0" cellSpacing="0" width="100%">
  <tr>
    <td width=532></td>
    <td width=102>
      <% if (strWB != "") { %>
         <center> 
           
          </center>
         <font style="color:<%=strTitleColor%>;text-decoration:none"></font>
         </td>
        </tr>
       </table>
      </div>
      <% } else { %>
      <center> 
       
       </center>
         <font style="color:<%=strTitleColor%>;text-decoration:none"></font>
         </td>
        </tr>
       </table>
      </div>
      <% } %>
      <% if (strWB != "") { %>
      <div id="whiteboard" style="left: 0px; position: absolute; top: 46px; width:100%;">
       <table border="0" cellspacing="0" cellpadding="0" width="100%">
        <tr>
         <td style="width:<%=strWBLeftMargin%>px;">
             <asp:Label ID="lbWBLeft" runat="server" Text="" Width=""></asp:Label>
         </td>
         <td height="18px" width="100%">
           <marquee scrolldelay="<%=strWBScrollDelay%>" scrollamount="<%=strWBScrollStep%>"><font style="font-family:verdana;font-size:13px;color:<%=strTickerColor%>;text-decoration:none"><b><%=strWB%></b></font></marquee>
         </td>
        </tr>
       </table>
            
      </div>
      <% } %>
    </td>
  </tr>
</table>


    <Infragistics:WebDialogWindow ID="dialogMsg" runat="server" Height = "118px" Left="250px"
            Modal="True" Top="150px" Width="361px">
        <Header CaptionText = "Information"></Header>
        <ContentPane>
            <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lbMsg" runat="server"></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="center">
                            <img title="Close" 
                                onclick="var dialog = $find('<%=dialogMsg.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                    </tr>
                 </table>
            </Template>
        </ContentPane>
    </Infragistics:WebDialogWindow>



    <div runat="server" id="StyleArea"></div>

        </ContentTemplate>
</asp:UpdatePanel>

</form>

</body>
</html>
