<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true"
CodeBehind="SchedulingTasks.aspx.cs" Inherits="SchedulingTasks" %>

<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.38, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.LayoutControls" tagprefix="ig" %>
<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.38, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.GridControls" tagprefix="ig" %>
<%@ Register assembly="Infragistics35.Web.v10.2, Version=10.2.20102.38, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.Web.UI.EditorControls" tagprefix="ig" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">

<script type="text/javascript">
        function btnEditPre_Clicked(sender) {

            document.getElementById('<%=textIDH.ClientID %>').value = sender;
            document.getElementById('<%=textOPH.ClientID %>').value = 'Update';
            document.getElementById('<%=textName.ClientID %>').value = name;
            
            var dialog = $find("<%= dialogScheduleName.ClientID %>");
            if(dialog != null)
            {
                dialog.Top = '100px';
                dialog.Left = '100px';
                dialog.show();
            }
            document.getElementById('<%=textName.ClientID %>').focus();
        }
        function AddPre_Click(sender) {

            document.getElementById('<%=textOPH.ClientID %>').value = 'Add';
            document.getElementById('<%=textName.ClientID %>').value = '';
            
            var dialog = $find("<%= dialogScheduleName.ClientID %>");
            if(dialog != null)
            {
                dialog.Top = '100px';
                dialog.Left = '100px';
                dialog.show();
            }
            document.getElementById('<%=textName.ClientID %>').focus();
        }
        function btnDelPre_Clicked(sender) {

            document.getElementById('<%=textIDH.ClientID %>').value = sender.alt;
            
            var msg = document.getElementById('<%=lbDelMSG.ClientID %>');
            msg.innerHTML = "Do you wish to delete this Schedule?";
            
            var dialog = $find("<%= dialogDelConfirm.ClientID %>");
            if(dialog != null)
            {
                dialog.IsModal = true;
                dialog.Top = '300px';
                dialog.Left = '300px';
                dialog.show();
            }
        }
    </script> 
    
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    <form id="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
      <table>
        <tr>
            <td>
                <asp:Label ID="lbTTL" runat="server" Text="Manage Analyst Group"></asp:Label>

                <ig:WebDataGrid ID="dg" runat="server" Width="950px"  AutoGenerateColumns="False" >
                    <EmptyRowsTemplate>
                        <asp:label ID="LabelNoRecord" runat="server"  
                                                Text='<%# LayUtil.RplTmNo(Application, "{{action}}") %>'></asp:label>
                    </EmptyRowsTemplate>
                    <Behaviors>
                      <ig:Paging PageSize="15"></ig:Paging>
                      <ig:ColumnResizing></ig:ColumnResizing>
                      <ig:ColumnMoving DragMarkupCssClass=""></ig:ColumnMoving>
                    </Behaviors>
                    <Columns>
            
                        <ig:TemplateDataField Key="sys_schedule_id" Width="5%">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbsys_schedule_id" runat="server" 
                                    CommandArgument='<%# Eval("sys_schedule_id") %>' OnClick="btnEditPre_Click"><%# Eval("sys_schedule_id") %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="ID" />
                        </ig:TemplateDataField>

                        <ig:TemplateDataField Key="Name" Width="15%">
                            <ItemTemplate>
                                <asp:LinkButton ID="hlName" runat="server" CommandArgument='<%# Eval("sys_schedule_id") %>' 
                                    OnClick="btnEditPre_Click"><%# Eval("sys_schedule_name") %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Name" />
                        </ig:TemplateDataField>
                        
                        <ig:TemplateDataField Key="sys_lastruntime" Width="15%">
                            <ItemTemplate>
                                <asp:LinkButton ID="hlsys_lastruntime" runat="server" 
                                    CommandArgument='<%# Eval("sys_schedule_id") %>' OnClick="btnEditPre_Click"><%# Eval("sys_lastruntime") %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Last Run Time" />
                        </ig:TemplateDataField>
                        
                        <ig:TemplateDataField Key="sys_nextruntime" Width="15%">
                            <ItemTemplate>
                                <asp:LinkButton ID="lbsys_nextruntime" runat="server" 
                                    CommandArgument='<%# Eval("sys_schedule_id") %>' OnClick="btnSchedulingClick"><%# Eval("sys_nextruntime") %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Next Run Time" />
                        </ig:TemplateDataField>
                        
                        <ig:TemplateDataField Key="Scheduling" Width="40%">
                            <ItemTemplate>
                                <asp:LinkButton ID="btnScheduling" runat="server" 
                                    CommandArgument='<%# Eval("sys_schedule_id") %>' 
                                    OnClick="btnSchedulingClick"><%# GetSchedule(DataBinder.Eval(Container, "DataItem.sys_schedule_desc")) %></asp:LinkButton>
                            </ItemTemplate>
                            <Header Text="Scheduling" />
                        </ig:TemplateDataField>

                        <ig:TemplateDataField Key="Actions" Width="5%">
                            <ItemTemplate>
                                <asp:HyperLink ID="hlactions" runat="server" ImageUrl="Application_Images/16x16/icons_edit_16px.png" 
                                    NavigateUrl='<%# GetURL(DataBinder.Eval(Container, "DataItem.sys_schedule_id")) %>'  ></asp:HyperLink>
                            </ItemTemplate>
                            <Header Text="Tasks" />
                        </ig:TemplateDataField>
                        
                        <ig:TemplateDataField Key="Delete" Width="5%">
                            <ItemTemplate>
                                <asp:ImageButton ID="btnDelPre" runat="server" 
                                    AlternateText='<%# Eval("sys_schedule_id") %>' 
                                    CommandArgument='<%# Eval("sys_schedule_id") %>' 
                                    ImageUrl="Application_Images/16x16/delete_icon_16px.png" 
                                    OnClientClick="btnDelPre_Clicked(this);return false;" />
                            </ItemTemplate>
                            <Header Text="" />
                        </ig:TemplateDataField>
                    </Columns>
                </ig:WebDataGrid> 
                
            </td>
        </tr>
      </table>
      
    <ig:WebDialogWindow ID="dialogDelConfirm" runat="server" 
        Height="138px" Width="455px" Modal="true" Left="150px" 
        Top="150px">
    <Header CaptionText="Please Confirm"> </Header>
    
    <ContentPane>
        <Template>
                <table>
                    <tr>
                        <td align="center" colspan="2">
                            <asp:Label ID="lbDelMSG" runat="server" Text="Do you wish to delete?"></asp:Label>
                            <input ID="Button5" type="image" title="Close" 
                                onclick="var dialog = $find('<%=dialogDelConfirm.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png" value="Close" />
                        </td>
                        <td align="right">
                                <asp:ImageButton ID="btnDel" runat="server" 
                                    ImageUrl="Application_Images/24x24/ok_icon_24px.png" AlternateText="Delete" 
                                    onclick="btnDel_Click" />
                        </td>
                    </tr>
                 </table>
            </Template>
    </ContentPane>
    </ig:WebDialogWindow>
    
    <ig:WebDialogWindow ID="dialogScheduleName" runat="server" 
        Height="139px" Width="289px" Modal="true" Left="150px" 
        Top="100px">
    <Header CaptionText="Name"> </Header>
    
    <ContentPane>
        <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="Label2" runat="server" Text="Name"></asp:Label>
                        </td>
                        <td>
                            <asp:TextBox ID="textName" runat="server"></asp:TextBox>
                            <asp:Label ID="lbMsg" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" class="style2" colspan="2">
                            <img title="Close" onclick="var dialog = $find('<%=dialogScheduleName.ClientID%>');dialog.hide();" 
                                src="Application_Images/24x24/cancel_icon_24px.png"  style="height: 16px; width: 16px" />
                            <asp:ImageButton ID="btnUpdName" runat="server" AlternateText="Save" 
                                ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                                onclick="btnUpdName_Click" />
                        </td>
                    </tr>
                </table>
            </Template>
    </ContentPane>
    </ig:WebDialogWindow>

    <ig:WebDialogWindow ID="dialogSchedule" runat="server" 
        Height="327px" Width="610px" Modal="true" Left="150px" 
        Top="100px">
    <Header CaptionText="Schedule"> </Header>
    
    <ContentPane>
        <Template>
                <table>
                    <tr>
                        <td>
                            <asp:Label ID="lbScheduleText" runat="server" Text=""></asp:Label><br /><br />
                            <table border="0" cellpadding="5" cellspacing="0">
                                <tr>
                                    <td>
                                        <asp:Label ID="Label14" runat="server" Text="Starting From"></asp:Label>
                                    </td>
                                    <td>
                                        <ig:WebDatePicker ID="dateFrom" runat="server" DisplayModeFormat="d" 
                                            Nullable="false"></ig:WebDatePicker>
                                    </td>
                                </tr>
                            </table>
                            <table border="0" cellpadding="5" cellspacing="0" width="440">
                                <tr>
                                    <td>
                                        <asp:RadioButton ID="radioDaily" runat="server" Text="Daily" 
                                            Checked="true" GroupName="Frequent" />
                                    </td>
                                    <td>
                                        <asp:Label ID="Label4" runat="server" Text="Start time:"></asp:Label>
                                    </td>
                                    <td>
                                        <ig:WebDateTimeEditor ID="timeDaily" runat="server" DisplayModeFormat="T" 
                                            EditModeFormat="T" Nullable="false" >                                           
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebDateTimeEditor>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label6" runat="server" Text="Every"></asp:Label>
                                    </td>
                                    <td>
                                        <ig:WebNumericEditor ID="nDaily" runat="server" DataMode="Int" Nullable="false" 
                                             Width="90px" MaxDecimalPlaces="0" MinValue="1">                                            
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebNumericEditor>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label8" runat="server" Text="day(s)"></asp:Label>
                                        
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:RadioButton ID="radioWeekly" runat="server" Text="Weekly" 
                                            GroupName="Frequent" />
                                    </td>
                                    <td>
                                        <asp:Label ID="Label11" runat="server" Text="Start time:"></asp:Label> 
                                    </td>
                                    <td>
                                        <ig:WebDateTimeEditor ID="timeWeekly" runat="server" DisplayModeFormat="T" 
                                            EditModeFormat="T" Nullable="false">
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebDateTimeEditor>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label12" runat="server" Text="Every"></asp:Label>
                                    </td>
                                    <td>
                                        <ig:WebNumericEditor ID="nWeekly" runat="server" DataMode="Int" Nullable="false" 
                                             Width="90px" MaxDecimalPlaces="0" MinValue="1">
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebNumericEditor>
                                        
                                    </td>
                                    <td>
                                        <asp:Label ID="Label13" runat="server" Text="week(s)"></asp:Label>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        
                                    </td>
                                    <td colspan="5">
                                        <asp:CheckBox ID="chkMon" runat="server" Text="Mon" /> 
                                        <asp:CheckBox ID="chkTue" runat="server" Text="Tue" /> 
                                        <asp:CheckBox ID="chkWed" runat="server" Text="Wed" /> 
                                        <asp:CheckBox ID="chkThu" runat="server" Text="Thu" />
                                        <br />
                                        <asp:CheckBox ID="chkFri" runat="server" Text="Fri" /> 
                                        <asp:CheckBox ID="chkSat" runat="server" Text="Sat" /> 
                                        <asp:CheckBox ID="chkSun" runat="server" Text="Sun" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <asp:RadioButton ID="radioMonthly" runat="server" Text="Monthly" 
                                            GroupName="Frequent" />
                                    </td>
                                    <td>
                                        <asp:Label ID="Label7" runat="server" Text="Start time:"></asp:Label>
                                    </td>
                                    <td>
                                        <ig:WebDateTimeEditor ID="timeMonthly" runat="server" DisplayModeFormat="T" 
                                            EditModeFormat="T" Nullable="false">
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebDateTimeEditor>
                                    </td>
                                    <td>
                                        <asp:Label ID="Label9" runat="server" Text="Day"></asp:Label>&nbsp;&nbsp;&nbsp;
                                    </td>
                                    <td>
                                        <ig:WebNumericEditor ID="nMonthly" runat="server" DataMode="Int" Nullable="false" 
                                             Width="90px" MaxDecimalPlaces="0" MaxValue="31" MinValue="1">
                                        <Buttons SpinButtonsDisplay = 'OnRight' />
                                        </ig:WebNumericEditor>
                                        
                                    </td>
                                    <td>
                                        <asp:Label ID="Label10" runat="server" Text="of the month"></asp:Label>
                                    </td>
                                </tr>
                            </table>
                            <asp:Label ID="Label5" runat="server" Text=""></asp:Label>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" >
                            <img title="Close" onclick="var dialog = $find('<%=dialogSchedule.ClientID%>');dialog.hide();" 
                            src="Application_Images/24x24/cancel_icon_24px.png"  style="height: 16px; width: 16px" />
                            <asp:ImageButton ID="imgSaveSchedule" runat="server" AlternateText="Save" 
                                ImageUrl="Application_Images/24x24/Save_icon_24px.png" 
                                onclick="imgSaveSchedule_Click" />
                        </td>
                    </tr>
                </table>
            </Template>
    </ContentPane>
    </ig:WebDialogWindow>
        
    <ig:WebDialogWindow ID="dialogMsg" runat="server" 
        Height="118px" Width="361px" Modal="true" Left="150px" 
        Top="150px">
    <Header CaptionText="Information"> </Header>
    
    <ContentPane>
        <Template>
                    <table>
                        <tr>
                            <td>
                                <asp:Label ID="Label3" runat="server"></asp:Label>
                                <input ID="Button3" type="image" title="Close" 
                                    onclick="var dialog = $find('<%=dialogMsg.ClientID%>');dialog.hide();" 
                                    src="Application_Images/24x24/cancel_icon_24px.png" /></td>
                        </tr>
                     </table>
                </Template>
    </ContentPane>
    </ig:WebDialogWindow>
            
    <ig:WebDialogWindow ID="dialogHidden" runat="server" 
        Height="255px" Width="361px" Modal="true" Left="150px" 
        Top="150px" WindowState="Hidden">

     <ContentPane>
        <Template>
                    <asp:TextBox ID="textIDH" runat="server" Text="0"></asp:TextBox>
                    <asp:TextBox ID="textOPH" runat="server" Text="0"></asp:TextBox>
                </Template>
    </ContentPane>

    </ig:WebDialogWindow>
        
        </ContentTemplate>
    </asp:UpdatePanel>
 </form>
</asp:Content>
