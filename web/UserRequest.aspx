<%@ Page Language="C#" MasterPageFile="~/Analyst.master" AutoEventWireup="true"
    CodeBehind="UserRequest.aspx.cs" Inherits="Analyst_UserRequest" Title="Analyst" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <% if (AutoRefresh != "") { %>
    <meta http-equiv="Refresh" content="<%=AutoRefresh%>">
    <% } %></asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
<form id="form1" name="form1" runat="server">
    <asp:ScriptManager ID="ScriptManager1" runat="server"
        EnablePageMethods="true" />
            <asp:PlaceHolder ID="phCtrls" runat="server"></asp:PlaceHolder>
            <ig:WebDropDown ID="ddFilter" runat="server" Width="200px" OnValueChanged="Filter_ValueChanged">
                <AutoPostBackFlags ValueChanged="On" />
            </ig:WebDropDown>
            <div id="StyleArea" runat="server">
            </div>
            <ig:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
                <ContentPane>
                    <Template>
                        <asp:TextBox ID="textColNameH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textColWidthH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textMoveColH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textTargetIndexH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textHeightH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textWidthH" runat="server"></asp:TextBox>
                        <asp:TextBox ID="textTabClientIDH" runat="server"></asp:TextBox>
                    </Template>
                </ContentPane>
            </ig:WebDialogWindow>
    
    <script type="text/javascript" language="javascript">
<% if (LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg") != "") { %>
document.body.background = '<%=LayUtil.GetAttribute(xmlForm.DocumentElement, "backimg")%>'; <% } %><% if (LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor") != "") { %>
document.body.bgColor = '<%=LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor")%>'; <% } %>
function dgResult_ColResized(sender, e) { var column = e.get_column(); var key = column.get_key(); var width = column.get_width(); document.getElementById('<%=textColNameH.ClientID%>').value = key; document.getElementById('<%=textColWidthH.ClientID%>').value = width;}
function dgResult_ColDropped(sender, e) { var column = e.get_column(); var key = column.get_key(); document.getElementById('<%=textMoveColH.ClientID%>').value = key; document.getElementById('<%=textTargetIndexH.ClientID%>').value = e._targetIndex; window.status = "The width of the column '" + key + "'is  " + e._targetIndex;}
function quickinfolinkspawn(ReqParentId, ReqId) { if (ReqParentId == '') { alert('There is no link for this <%=Application["apprequestterm"]%> (Id: ' + ReqId + ') because the <%=Application["apprequestterm"]%> has no spawning type associated with it.'); } else spawn('<%=LookupProcedure(Application["appprefix"] + "RequestSpawningTypeNameSelect")%>?ID=' + ReqId + '&ReqParentId=' + ReqParentId); }
function myResizingFnc(sender, args) { document.getElementById('<%=textWidthH.ClientID%>').value = args.getWidth(); document.getElementById('<%=textHeightH.ClientID%>').value = args.getHeight(); document.forms[0].submit();}
function myResizingFnc(sender, args) { var tabId = document.getElementById('<%=textTabClientIDH.ClientID%>').value; if (tabId != "") { var tab = $find(tabId); tab.set_width((args.getWidth() + 5) + "px"); tab.set_height(args.getHeight() + "px");}
}
</script>

    </form>
</asp:Content>
