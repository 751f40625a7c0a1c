<%@ page language="C#" masterpagefile="~/Admin.master" autoeventwireup="true" inherits="SiteMapAdmin" %>

<%@ Register
	Assembly="Telerik.Web.UI"
	Namespace="Telerik.Web.UI"
	TagPrefix="telerik" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" Runat="Server">
    <script language="javascript" type="text/javascript">//<![CDATA[
var tree;
 
 function nodeClicked(sender, eventArgs) {
 
  // get the clicked node
   var node = eventArgs.get_node();
  // get the webpage title
  var title = node.get_text();

  // get the webpage url
   var pageUrl = node.get_navigateUrl();
  // add a history entry
   OpenWin(pageUrl, "main");
    }
 
    function OpenWin(thepage, thename)
    {
    alert(thepage);
        window.frames['main'].location = thepage;
    }
//]]>
</script>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" Runat="Server">
    

<form id="form1" runat="server"> 
    <asp:ScriptManager ID="ScriptManager1" runat="server">
</asp:ScriptManager>
    <img src="Application_Images/24x24/icons_SiteMap_24px.png" alt="Administration Site Map" title="Administration Site Map" border="0" />
    <asp:Label ID="lbTTL" runat="server" Text="Admin Site Map"></asp:Label>
    <br />
    <br />
    <table>
        <tr>
            <td valign="top">
                <table>
                    <tr>
                        <td valign="top">
                          <div id="smGS">
                            <telerik:RadSiteMap ID="treeGS" runat="server" Font-Bold="True" ShowNodeLines="True" >
</telerik:RadSiteMap>
            </div>
</td>

<td valign="top">
    <div id="smUtil">
<telerik:RadSiteMap ID="treeUtil" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
                </div>
             </td>
             
			  <td valign="top">
    <div id="smSys">
<telerik:RadSiteMap ID="treeSys" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
          </div>
          </td>

			  <td valign="top">
    <div id="smLib">
<telerik:RadSiteMap ID="treeLib" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
                    </div>
               </td>
			   
			   	  <td valign="top">
    <div id="smCompany">
<telerik:RadSiteMap ID="treeCompany" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
            </div>
                          </td>

                          <td valign="top">
    <div id="smData">
<telerik:RadSiteMap ID="treeData" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
                          </div>
                          </td>


			   	  <td valign="top">
    <div id="smGLV">
<telerik:RadSiteMap ID="treeGLV" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
                  </div>
                          </td>

			   	  <td valign="top">
    <div id="smForm1" > 
<telerik:RadSiteMap ID="treeForm1" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
          </div>
                          </td>

			   	  <td valign="top">
    <div id="smForm2">
<telerik:RadSiteMap ID="treeForm2" runat="server" Font-Bold="True" 
    ShowNodeLines="True" >
</telerik:RadSiteMap>
          </div>
                          </td>
                 </tr>
                 </table>
            </td>
        </tr>
    </table>
<table>
                  <tr>
                  <td colspan="2">
           <font size="2"  style="font-family:<%= Application["appfont"].ToString() %>;font-size:9px;color:#888888">Renralio ServiceDesk version 6.3.5 - &copy;Copyright 2012 - </font>
                <a href="http://www.vendor.example" target="_blank"><font style="font-family:<%= Application["appfont"].ToString() %>;font-size:9px;">http://www.vendor.example</font></a>
            </td>
        </tr>
    </table>
</form>
</asp:Content>
