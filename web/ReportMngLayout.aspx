<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/Admin.master" CodeBehind="ReportMngLayout.aspx.cs" Inherits="ReportMngLayout" %>

<%@ Import Namespace="System.Xml" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Charting" TagPrefix="telerik" %>
<%@ Register Assembly="Infragistics35.Web.v10.2, Version=10.2.20102.1000, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb"
    Namespace="Infragistics.Web.UI.LayoutControls" TagPrefix="igmisc" %>
<asp:Content ID="LayoutHeader" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript">
    //<![CDATA[
    function SetPosition(){
    xt=event.clientX + document.body.scrollLeft;
    yt=event.clientY + document.body.scrollTop;
    <% if (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")
       { %>
                xt = xt - xt % <%= LayUtil.GetSnapPixel(Application) %>;
                yt = yt - yt % <%= LayUtil.GetSnapPixel(Application) %>;
                <% } %>
    }

    function MoveElementLayout(e){
    if(window.event.button==1){
        if(currentlyMovingElement)
        {
        xt = event.clientX+document.body.scrollLeft-xdifferencetoelementposition
        yt = event.clientY+document.body.scrollTop-ydifferencetoelementposition
        <% if (Session["SnapGrid"] == null || Session["SnapGrid"].ToString() == "false")
           { %>
                xt = xt - xt % <%= LayUtil.GetSnapPixel(Application) %>;
                yt = yt - yt % <%= LayUtil.GetSnapPixel(Application) %>;
                <% } %>
        currentlyMovingElement.style.left = xt;
        currentlyMovingElement.style.top = yt;
        ShowStatus(currentlyMovingElement);
        }
    }
    }

    function UpdateForm(){
        if (!document.all){
        <% foreach (XmlNode itemSrc in dgHeader.ChildNodes)
           { %>
        document.aspnetForm.ele_<%= itemSrc.Name %>.value = document.getElementById("ele_<%= itemSrc.Name %>").style.top + ',' + document.getElementById("ele_<%= itemSrc.Name %>").style.left;
        <% }
           if (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid)
           { %>
        document.aspnetForm.ele_<%= dgNode.Name %>.value = document.getElementById("ele_<%= dgNode.Name %>").style.top + ',' + document.getElementById("ele_<%= dgNode.Name %>").style.left;
        <% }
           if (gReport.Type != "Grid")
           { %>
        document.aspnetForm.ele_<%= dgNode.Name %>_chart.value = document.getElementById("ele_<%= dgNode.Name %>_chart").style.top + ',' + document.getElementById("ele_<%= dgNode.Name %>_chart").style.left;
        <% } %>

        document.aspnetForm.ele_toolbox.value = document.getElementById("ele_toolbox").style.top + ',' + 
        document.getElementById("ele_toolbox").style.left;
        }
        else{
        <% foreach (XmlNode itemSrc in dgHeader.ChildNodes)
           { %>
        document.aspnetForm.ele_<%= itemSrc.Name %>.value = document.getElementById("ele_<%= itemSrc.Name %>").style.getAttribute("pixeltop") + ',' + document.getElementById("ele_<%= itemSrc.Name %>").style.getAttribute("pixelleft");
        <% }
           if (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid)
           { %>
        document.aspnetForm.ele_<%= dgNode.Name %>.value = document.getElementById("ele_<%= dgNode.Name %>").style.getAttribute("pixeltop") + ',' + document.getElementById("ele_<%= dgNode.Name %>").style.getAttribute("pixelleft");
        <% }
           if (gReport.Type != "Grid")
           { %>
        document.aspnetForm.ele_<%= dgNode.Name %>_chart.value = document.getElementById("ele_<%= dgNode.Name %>_chart").style.getAttribute("pixeltop") + ',' + document.getElementById("ele_<%= dgNode.Name %>_chart").style.getAttribute("pixelleft");
        <% } %>
        }
    }

    var sysReportId = '<%= JsEncode(Request.QueryString["sys_report_id"]) %>';

    //]]>
    </script>

    <script type="text/javascript">
    function onFailed(sender, args) {
     document.forms[0].submit();
    }

    function MyHideFnc(sender,  args ){
         myWin = document.getElementById("gridResServiceFails" + sender.getID());
        myWin.style.visibility = "hidden";
    }

    function myRowDClickFunction(sender, e) {

        var resRow = e.get_command();
        if (resRow[0] == "columndisplay"){
            var inx = resRow[1] + 4;
            var key = resRow[2] + "," + resRow[4];
            var col = resRow[4];

            window.status = "The width of the column '" + col + "'is  " + e._targetIndex;

            document.getElementById('<%= textColNameH.ClientID %>').value = inx;
            document.getElementById('<%= textColWidthH.ClientID %>').value = key;
            document.getElementById('<%= textMoveColH.ClientID %>').value = key;
            document.getElementById('<%= textTargetIndexH.ClientID %>').value = e._targetIndex;
            window.status = "The width of the column '" + key + "'is  " + e._targetIndex;
        
        }
    }
    function myResizeFnc(sender, args) {
        document.getElementById('<%= textWidthH.ClientID %>').value = args.getWidth();
        document.getElementById('<%= textHeightH.ClientID %>').value = args.getHeight();

        document.forms[0].submit();
    }
        
    window.parent.parent.setmenuenable('disableall');
   //  End -->
</script>
</asp:Content>
<asp:Content ID="LayOutBody" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">
    <script type="text/javascript" language="javascript">
        document.body.background = "Application_Images/Custom/BG_Grid.gif";
        document.body.bgColor = '<%= LayUtil.GetAttribute(xmlForm.DocumentElement, "pagecolor") %>';
    </script>
    <% 
        foreach (XmlNode itemSrc in dgHeader.ChildNodes)
        {  
            if (itemSrc.Name.Length < 6 || itemSrc.Name.Substring(0, 6).ToLower() != "result")
            {  %>
    <div id="ele_<%= itemSrc.Name%>" style="position: absolute; left: <%= LayUtil.GetAttribute(itemSrc, "left") %>px;
        top: <%= LayUtil.GetAttribute(itemSrc, "top") %>px;">
        <table border="0" cellspacing="0" cellpadding="0">
            <tr>
                <td valign="top">
                    <img src="Application_Images/Custom/handle.gif" name="ele_<%= itemSrc.Name%>" height="7"
                        width="8">
                </td>
                <% if ((itemSrc.Name.Length >= 5) && (itemSrc.Name.Substring(0, 5).ToLower() == "label"))
                   { %>
                <td bgcolor="#aaaaa">
                    <a href="javascript:saveredirect('label','<%= JsEncode(Request.QueryString["form"]) %>','<%= itemSrc.Name %>');">
                        <font style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>; font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px; <% if (LayUtil.GetAttribute(itemSrc, "font-bold") == "true")
                                                                                                                                                           {  %> font-weight: bold; <% } %>
                    color: <%= LayUtil.GetAttribute(itemSrc, "color") %>">
                        <% if (LayUtil.RplTm(Application, itemSrc.InnerText).Length > 0)
                            { %>
                        <%= LayUtil.RplTm(Application, itemSrc.InnerText)%>
                        <% }
                            else
                            {%>
                        (Blank)
                        <% } %>
                    </font></a>
                </td>
                <% }
                   if ((itemSrc.Name.Length >= 6) && (itemSrc.Name.Substring(0, 6).ToLower() == "filter"))
                   { %>
                <td bgcolor="#aaaaaa">
                    <select readonly style="cursor: hand; width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px;"
                        onclick="javascript:saveredirect('filter','<%=JsEncode(Request.QueryString["resultset"])%>','<%= itemSrc.Name %>');"
                        style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>; font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;
                        width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px; color: <%= LayUtil.GetAttribute(itemSrc, "color") %>;">
                        <option>
                            <%= itemSrc.InnerText %></option>
                    </select>
                </td>
                <% }
                   else if ((itemSrc.Name.Length >= 9) && (itemSrc.Name.Substring(0, 9).ToLower() == "hyperlink"))
                   {
                       if (LayUtil.GetAttribute(itemSrc, "image").Length == 0)
                       { %>
                <td bgcolor="#aaaaaa">
                    <a href="javascript:saveredirect('hyperlink','<%= JsEncode(Request.QueryString["resultset"]) %>','<%= itemSrc.Name %>');">
                        <font style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>; font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;
                    color: <%= LayUtil.GetAttribute(itemSrc, "color") %>">
                            <%= LayUtil.RplTm(Application, itemSrc.InnerText) %></font></a>
                </td>
                <% }
                       else
                       { %>
                <td bgcolor="#aaaaaa">
                    <a href="javascript:saveredirect('hyperlink','<%=JsEncode(Request.QueryString["resultset"])%>','<%= itemSrc.Name %>');">
                        <img src="<%= LayUtil.GetAttribute(itemSrc, "image") %>" border="0" title="<%= LayUtil.GetAttribute(itemSrc, "imagealt") %>"></a>
                </td>
                <% }
                   }

                   else if ((itemSrc.Name.Length >= 5) && (itemSrc.Name.Substring(0, 5).ToLower() == "field"))
                   {
                       if ((itemSrc.Name.Length >= 6) && (itemSrc.Name.Substring(0, 6).ToLower() == "fieldc"))
                       {%>
                <td bgcolor="#aaaaaa">
                    <select readonly style="cursor: hand; <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "width")))
                                                             { %> width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px; <% }
                                                             else
                                                             { %>width:<%=LayUtil.DDDefWidth%>px; <% } %>"
                        onclick="javascript:saveredirect('fieldcombo','<%= JsEncode(Request.QueryString["resultset"]) %>','<%= itemSrc.Name %>');"
                        style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>; font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;
                        color: <%= LayUtil.GetAttribute(itemSrc, "color") %>;">
                        <option>
                            <%= itemSrc.InnerText %></option>
                    </select>
                </td>
                <%}
                       else
                       { %>
                <td>
                    <input readonly style="cursor: hand; <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "width")))
                                                  { %> width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px;  <% }
                                                  else
                                                  { %>width:<%=LayUtil.TextDefWidth%>px; <% } %><% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "height")))
                                                                                                { %> height: <%= LayUtil.GetAttribute(itemSrc, "height") %>px; <% } %> "
                        onclick="javascript:saveredirect('field','<%= JsEncode(Request.QueryString["form"]) %>','<%= itemSrc.Name %>');"
                        name="<%= itemSrc.InnerText %>" tabindex="<%= LayUtil.GetAttribute(itemSrc, "tabindex") %>" style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>;font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;color: <%= LayUtil.GetAttribute(itemSrc, "color") %>"
                        value="<%= itemSrc.InnerText %>"></td>
                <% }
                   }
                   else if ((itemSrc.Name.Length >= 5) && (itemSrc.Name.Substring(0, 5).ToLower() == "image"))
                   {

                       string tsrc = "";
                       if (itemSrc.InnerText.Length == 0)
                       {
                           tsrc = "hb_blankimg.gif";
                       }
                       else
                       {
                           tsrc = itemSrc.InnerText;
                       } %>
                <td bgcolor="#aaaaaa">
                    <a href="javascript:saveredirect('image','<%= JsEncode(Request.QueryString["form"]) %>','<%= itemSrc.Name %>');">
                        <img src="<%=tsrc%>" border="0" <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "width")))
                                                            { %>
                            width="<%= LayUtil.GetAttribute(itemSrc, "width") %>" <% } %> <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "height")))
                                                                                             {  %>height="<%= LayUtil.GetAttribute(itemSrc, "height") %>" <% } %>></a>
                </td>
                <% }
                   else if ((itemSrc.Name.Length >= 13) && (itemSrc.Name.Substring(0, 13).ToLower() == "readonlyfield"))
                   { %>
                <td bgcolor="#aaaaaa">
                    <a href="javascript:saveredirect('readonlyfield','<%= JsEncode(Request.QueryString["resultset"]) %>','<%= itemSrc.Name %>');">
                        <font style="<% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "width")))
                                        { %> width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px;  <% }
                                        else
                                        { %>width:<%=LayUtil.TextDefWidth%>px; <% } %> <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "height")))
                                                                                        {%> height: <%= LayUtil.GetAttribute(itemSrc, "height") %>px; <% } %> font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>;font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;color: <%= LayUtil.GetAttribute(itemSrc, "color") %>">
                        <% if (LayUtil.RplTm(Application, itemSrc.InnerText).Length > 0)
                            { %>
                        <%= LayUtil.RplTm(Application, itemSrc.InnerText)%>
                        <% }
                            else
                            {%>
                        (Blank)
                        <% } %></font></a>
                </td>
                <% }
                   else if ((itemSrc.Name.Length >= 4) && (itemSrc.Name.Substring(0, 4).ToLower() == "sys_"))
                   { %>
                <td>
                    <input readonly style="cursor: hand; <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "width")))
                                                { %>
                        width: <%= LayUtil.GetAttribute(itemSrc, "width") %>px;  <% }
                                                else
                                                { %>width:<%=LayUtil.TextDefWidth%>px; <% } %> <% if (LayUtil.IsNumeric(LayUtil.GetAttribute(itemSrc, "height")))
                                                                                                    {%> height: <%= LayUtil.GetAttribute(itemSrc, "height") %>px; <% } %>" onclick="javascript:saveredirect('sys_field','<%= JsEncode(Request.QueryString["form"]) %>','<%= itemSrc.Name %>');"
                        name="<%= itemSrc.InnerText %>" tabindex="<%= LayUtil.GetAttribute(itemSrc, "tabindex") %>" style="font-family: <%= LayUtil.GetAttribute(itemSrc, "font-family") %>;font-size: <%= LayUtil.GetAttribute(itemSrc, "font-size") %>px;color: <%= LayUtil.GetAttribute(itemSrc, "color") %>"
                        value="<%= itemSrc.InnerText %>"></td>
                <% }
            } %>
            </tr>
        </table>
    </div>
    <% }
    %>
    <form id="aspnetForm" name="aspnetForm" runat="server">
    <% if (dgNode != null)
        { %>
    <% if (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid)
       { %>
    <div id="ele_<%= dgNode.Name%>" style="position: absolute; left: <%= LayUtil.GetAttribute(dgNode, "left") %>px;
        top: <%= LayUtil.GetAttribute(dgNode, "top")  %>px;">
        <table border="0" cellspacing="0" cellpadding="0">
            <tr>
                <td valign="top">
                    <img src="Application_Images/Custom/handle.gif" name="ele_<%= dgNode.Name%>" height="7"
                        width="8">
                </td>
                <td>
                    <a style='color: <%= LayUtil.GetAttribute(dgNode, "color") %>' href="javascript:saveredirect('resultset','','');">
                        Grid</a>
                    <telerik:RadGrid ID="radGridResults" runat="server" AllowSorting="false" GridLines="None"
                        AllowFilteringByColumn="false" GroupingEnabled="false" ShowGroupPanel="false"
                        AutoGenerateColumns="false" Skin="Default">
                        <MasterTableView>
                        </MasterTableView>
                    </telerik:RadGrid>
                </td>
            </tr>
        </table>
    </div>
    <% }
        }%>
    <% if (dgNode != null && gReport.Type != "Grid")
       { %>
    <div id="ele_<%= dgNode.Name%>_chart" style="position: absolute; left: <%= LayUtil.GetAttribute(dgNode, "chartleft") %>px;
        top: <%= LayUtil.GetAttribute(dgNode, "charttop")  %>px;">
        <table border="0" cellspacing="0" cellpadding="0">
            <tr>
                <td valign="top">
                    <img src="Application_Images/Custom/handle.gif" name="ele_<%= dgNode.Name%>_chart" height="7"
                        width="8">
                </td>
                <td>
                    <a style='color: <%= LayUtil.GetAttribute(dgNode, "color") %>' href="javascript:saveredirect('chart','','');">
                        Chart</a>
                    <telerik:RadChart ID="radChartResults" runat="server" Skin="Web20" SkinsOverrideStyles="True">
                        <Series>
                            <telerik:ChartSeries Name="Series 1">
                                <Appearance>
                                    <FillStyle MainColor="243, 206, 119" FillType="ComplexGradient">
                                        <FillSettings>
                                            <ComplexGradient>
                                                <telerik:GradientElement Color="243, 206, 119" />
                                                <telerik:GradientElement Color="236, 190, 82" Position="0.5" />
                                                <telerik:GradientElement Color="210, 157, 44" Position="1" />
                                            </ComplexGradient>
                                        </FillSettings>
                                    </FillStyle>
                                    <TextAppearance>
                                        <TextProperties Color="112, 93, 56" />
                                    </TextAppearance>
                                    <Border Color="223, 170, 40" />
                                </Appearance>
                            </telerik:ChartSeries>
                            <telerik:ChartSeries Name="Series 2">
                                <Appearance>
                                    <FillStyle MainColor="154, 220, 230" FillType="ComplexGradient">
                                        <FillSettings>
                                            <ComplexGradient>
                                                <telerik:GradientElement Color="154, 220, 230" />
                                                <telerik:GradientElement Color="121, 207, 220" Position="0.5" />
                                                <telerik:GradientElement Color="89, 185, 204" Position="1" />
                                            </ComplexGradient>
                                        </FillSettings>
                                    </FillStyle>
                                    <TextAppearance>
                                        <TextProperties Color="112, 93, 56" />
                                    </TextAppearance>
                                    <Border Color="117, 177, 192" />
                                </Appearance>
                            </telerik:ChartSeries>
                        </Series>
                    </telerik:RadChart>
                </td>
            </tr>
        </table>
    </div>
    <% } %>
    <div id="ele_toolbox" style="position: absolute; left: <%= LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxleft") %>px;
        top: <%= LayUtil.GetAttribute(xmlForm.DocumentElement, "toolboxtop") %>px;">
        <table width="109" border="0" cellpadding="0" cellspacing="0">
            <tr>
                <td background="Application_Images/Custom/Top_Toolbar.png" height="14" width="109">
                    <table border="0" cellspacing="0" cellpadding="0">
                        <tr>
                            <td width="34">
                                <img src="Application_Images/Custom/handle.gif" height="7" width="8">File
                            </td>
                            <td>
                            </td>
                            <td width="23" align="center">
                                <a href="javascript:saveredirect('returnreport','<%=JsEncode(Request.QueryString["resultset"])%>','');">
                                    <img src="Application_Images/Custom/BT_Close.gif" border="0" title="Close Toolbar"
                                        height="14" width="23"></a>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td>
                    <table width="100%" background="Application_Images/Custom/BG_Toolbar.png" bgcolor="#CACADE"
                        height="55" width="109" border="0" cellspacing="0" cellpadding="0">
                        <tr>
                            <td width="15">
                            </td>
                            <td width="32">
                                <a href="javascript:saveredirect('image','<%=JsEncode(Request.QueryString["resultset"])%>','');">
                                    <img src="Application_Images/32x32/Tb_image_32px.png" border="0" title="Add Image"
                                        height="32" width="32"></a>
                            </td>
                            <td width="15">
                            </td>
                            <td width="32">
                                <a href="javascript:saveredirect('page','<%=JsEncode(Request.QueryString["resultset"])%>','');">
                                    <img src="Application_Images/32x32/Tb_page_32px.png" border="0" title="Page Properties"
                                        height="32" width="32"></a>
                            </td>
                        </tr>
                        <tr>
                            <td width="15">
                            </td>
                            <td width="32">
                                <a href="javascript:saveredirect('pdfsettings','<%=JsEncode(Request.QueryString["resultset"])%>','');">
                                    <img src="Application_Images/32x32/pdf_icon_32x32.png" border="0" title="PDF Settings"
                                        height="32" width="32"></a>
                            </td>
                            <td width="15">
                            </td>
                            <td width="32">
                                <a href="javascript:saveredirect('viewpdf','<%=JsEncode(Request.QueryString["resultset"])%>','','document.aspnetForm');">
                                    <img src="Application_Images/32x32/All_pdf_icon.jpg" border="0" title="View PDF"
                                        height="32" width="32"></a>
                            </td>
                        </tr>
                        <tr>
                            <td width="15">
                            </td>
                            <td width="32">
                                <asp:ImageButton ID="imgGridSwitch4" runat="server" /></td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td height="14" width="109" background="Application_Images/Custom/Bottom_Toolbar.png">
                </td>
            </tr>
        </table>
    </div>
    <asp:ScriptManager ID="ScriptManager1" runat="server" />
    <% foreach (XmlNode itemSrc in dgHeader.ChildNodes)
       {  %>
    <input type="hidden" name="ele_<%= itemSrc.Name %>" id="Hidden1" />
    <% }
       if (gReport.Type == "Grid" || gReport.Type != "Trend Chart" && gReport.ShowSummaryGrid)
       { %>
    <input type="hidden" name="ele_<%= dgNode.Name %>" id="Hidden2" />
    <% }
       if (gReport.Type != "Grid")
       { %>
    <input type="hidden" name="ele_<%= dgNode.Name %>_chart" id="Hidden3" />
    <% } %>

    <input type="hidden" name="ele_toolbox" />

    <igmisc:WebDialogWindow ID="dialogHidden" runat="server" Height="300px" Width="400px" WindowState="Hidden">
        <ContentPane>
            <Template>
            <asp:TextBox ID="textRessetH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textGlobalH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textColNameH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textColWidthH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textMoveColH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textTargetIndexH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textHeightH" runat="server"></asp:TextBox>
            <asp:TextBox ID="textWidthH" runat="server"></asp:TextBox>
            </Template>
        </ContentPane>
    </igmisc:WebDialogWindow>
    </form>


    <script type="text/javascript" language="javascript">
        UpdateForm();
    </script>

</asp:Content>
