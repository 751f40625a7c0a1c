<%@ Page Language="C#" MasterPageFile="Analyst.master" AutoEventWireup="true" CodeBehind="SelChgReqType.aspx.cs"
    Inherits="SelChgReqType" Title="Untitled Page" %>

<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="Server">
    <script type="text/javascript" language="javascript">
    </script>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="Server">

  <form id="form1" runat="server">

    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>

    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
        
    <table>
         <tr>
          <td>
              <asp:Label ID="lbTTL" runat="server" Text=""></asp:Label>
          </td>
         </tr>
    </table>
    <br />    
    <table style="width:100%;height:100%;">
    <tr>
        <td style="width:20%;height:100%;" valign="top">
        <asp:Panel ID="Panel1" runat="server">
            <telerik:RadTreeView ID="treeChgReqTypes" runat="server">
            </telerik:RadTreeView>
        </asp:Panel>
        </td>
    </tr>
    <tr>
        <td align="left">
            <asp:HyperLink ID="hlClear" runat="server">Clear</asp:HyperLink>
        </td>
    </tr>
    </table>
        </ContentTemplate>
    </asp:UpdatePanel>
  </form>
</asp:Content>
