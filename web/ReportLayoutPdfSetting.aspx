<%@ Page Language="C#" MasterPageFile="~/Admin.master" AutoEventWireup="true" CodeBehind="ReportLayoutPdfSetting.aspx.cs" Inherits="ReportLayoutPdfSetting" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<asp:Content ID="Content1" ContentPlaceHolderID="head" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server">
</asp:ScriptManager>
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
<ContentTemplate>
<asp:Label ID="lbTTL" runat="server" Text="PDF Settings"></asp:Label>
<asp:Panel ID="pnlPDFRenderOptions" runat="server">
    <table>
        <tr><td><asp:Label ID="Label1" runat="server" Text="Page Format"></asp:Label></td><td><asp:DropDownList ID="ddlPDFPageFormat" runat="server"></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label2" runat="server" Text="Compression Level"></asp:Label></td><td><asp:DropDownList ID="ddlCompressionLevel" runat="server"><asp:ListItem Value="NoCompression" Text="NoCompression" /><asp:ListItem Value="Normal" Text="Normal" Selected="True" /><asp:ListItem Value="Best" Text="Best" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label3" runat="server" Text="Page Orientation"></asp:Label></td><td><asp:DropDownList ID="ddlPageOrientation" runat="server"></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label4" runat="server" Text="Font Subset"></asp:Label></td><td><asp:DropDownList ID="ddlPdfSubset" runat="server"></asp:DropDownList></td></tr>
    </table>
    <asp:Panel ID="pnlRenderMoreOptions" runat="server">
    <table>
        <tr><td><asp:Label ID="Label6" runat="server" Text="Margins (points)"></asp:Label></td><td></td></tr>
        <tr><td><asp:Label ID="Label7" runat="server" Text="Left"></asp:Label></td><td><asp:TextBox ID="textBoxLeftMargin" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvLeftMargin" runat="server" ControlToValidate="textBoxLeftMargin" ValidateEmptyText="true" OnServerValidate="cvLeftMargin_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label8" runat="server" Text="Right"></asp:Label></td><td><asp:TextBox ID="textBoxRightMargin" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvRightMargin" runat="server" ControlToValidate="textBoxRightMargin" ValidateEmptyText="true" OnServerValidate="cvRightMargin_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label9" runat="server" Text="Top"></asp:Label></td><td><asp:TextBox ID="textBoxTopMargin" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvTopMargin" runat="server" ControlToValidate="textBoxTopMargin" ValidateEmptyText="true" OnServerValidate="cvTopMargin_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label10" runat="server" Text="Bottom"></asp:Label></td><td><asp:TextBox ID="textBoxBottomMargin" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvBottomMargin" runat="server" ControlToValidate="textBoxBottomMargin" ValidateEmptyText="true" OnServerValidate="cvBottomMargin_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label5" runat="server" Text="Header and Footer"></asp:Label></td><td><asp:CheckBox ID="cbShowHeader" runat="server" Text="Show Header" AutoPostBack="true" OnCheckedChanged="cbShowheader_CheckedChanged" /> <asp:CheckBox ID="cbShowFooter" runat="server" Text="Show Footer" AutoPostBack="true" OnCheckedChanged="cbShowFooter_CheckedChanged" /></td></tr>
    </table>
    </asp:Panel>
</asp:Panel>
<asp:Panel ID="pnlPDFHeaderOptions" runat="server">
    <asp:Label ID="Label11" runat="server" Text="Header"></asp:Label>
    <table>
        <tr><td><asp:Label ID="Label12" runat="server" Text="Title"></asp:Label></td><td><asp:TextBox ID="textBoxHeaderText" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label21" runat="server" Text="Title Font"></asp:Label></td><td><asp:DropDownList ID="ddlHeaderFont" runat="server"></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label22" runat="server" Text="Title Font Size"></asp:Label></td><td><asp:DropDownList ID="ddlHeaderFontSize" runat="server"><asp:ListItem Value="6" Text="6" /><asp:ListItem Value="8" Text="8" /><asp:ListItem Value="9" Text="9" /><asp:ListItem Value="10" Text="10" /><asp:ListItem Value="11" Text="11" /><asp:ListItem Value="12" Text="12" /><asp:ListItem Value="14" Text="14" /><asp:ListItem Value="16" Text="16" /><asp:ListItem Value="18" Text="18" Selected="True" /><asp:ListItem Value="20" Text="20" /><asp:ListItem Value="24" Text="24" /><asp:ListItem Value="28" Text="28" /><asp:ListItem Value="36" Text="36" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label13" runat="server" Text="Title Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpHeaderColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td><asp:Label ID="Label24" runat="server" Text="Title Align"></asp:Label></td><td><asp:DropDownList ID="ddlTitleAlign" runat="server"><asp:ListItem Value="left" Text="Left" /><asp:ListItem Value="center" Text="Center" Selected="True" /><asp:ListItem Value="right" Text="Right" /><asp:ListItem Value="justify" Text="Justify" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label23" runat="server" Text="Title Y Location"></asp:Label></td><td><asp:TextBox ID="tbTitleYLoc" runat="server" Text="5"></asp:TextBox><asp:CustomValidator ID="cvTitleYLoc" runat="server" ControlToValidate="tbTitleYLoc" ValidateEmptyText="true" OnServerValidate="cvTitleYLoc_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label25" runat="server" Text="Image (file path)"></asp:Label></td><td><asp:TextBox ID="tbHeaderImg" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label26" runat="server" Text="Image X Location"></asp:Label></td><td><asp:TextBox ID="tbHeaderImgX" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvHeaderImgX" runat="server" ControlToValidate="tbHeaderImgX" ValidateEmptyText="true" OnServerValidate="cvHeaderImgX_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label27" runat="server" Text="Image Y Location"></asp:Label></td><td><asp:TextBox ID="tbHeaderImgY" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvHeaderImgY" runat="server" ControlToValidate="tbHeaderImgY" ValidateEmptyText="true" OnServerValidate="cvHeaderImgY_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label14" runat="server" Text="Subtitle"></asp:Label></td><td><asp:TextBox ID="textBoxHeaderSubtitle" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label28" runat="server" Text="Subtitle Font"></asp:Label></td><td><asp:DropDownList ID="ddlHeaderSubFont" runat="server"></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label29" runat="server" Text="Subtitle Font Size"></asp:Label></td><td><asp:DropDownList ID="ddlHeaderSubFontSize" runat="server"><asp:ListItem Value="6" Text="6" /><asp:ListItem Value="8" Text="8" /><asp:ListItem Value="9" Text="9" /><asp:ListItem Value="10" Text="10" Selected="True" /><asp:ListItem Value="11" Text="11" /><asp:ListItem Value="12" Text="12" /><asp:ListItem Value="14" Text="14" /><asp:ListItem Value="16" Text="16" /><asp:ListItem Value="18" Text="18" /><asp:ListItem Value="20" Text="20" /><asp:ListItem Value="24" Text="24" /><asp:ListItem Value="28" Text="28" /><asp:ListItem Value="36" Text="36" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label30" runat="server" Text="Subtitle Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpSubtitleColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td><asp:Label ID="Label31" runat="server" Text="Title/Subtitle Spacing"></asp:Label></td><td><asp:TextBox ID="tbTitleSubYSpacing" runat="server" Text="5"></asp:TextBox><asp:CustomValidator ID="cvTitleSubYSpacing" runat="server" ControlToValidate="tbTitleSubYSpacing" ValidateEmptyText="true" OnServerValidate="cvTitleSubYSpacing_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label32" runat="server" Text="Show On"></asp:Label></td><td><asp:CheckBox ID="chkHeaderFirstPage" runat="server" Checked="true" Text="First Page" /> <asp:CheckBox ID="chkHeaderOddPages" runat="server" Checked="true" Text="Odd Pages" /> <asp:CheckBox ID="chkHeaderEvenPages" runat="server" Checked="true" Text="Even Pages" /></td></tr>
        <tr><td><asp:Label ID="Label19" runat="server" Text="Height"></asp:Label></td><td><asp:TextBox ID="tbHeaderHeight" runat="server" Text="50"></asp:TextBox><asp:CustomValidator ID="cvHeaderHeight" runat="server" ControlToValidate="tbHeaderHeight" ValidateEmptyText="true" OnServerValidate="cvHeaderHeight_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label20" runat="server" Text="Back Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpHeaderBackColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td></td><td><asp:CheckBox ID="cbDrawHeaderLine" runat="server" Checked="true" Text="Draw Header Line" /></td></tr>
    </table>
</asp:Panel>
<asp:Panel ID="pnlPDFFooterOptions" runat="server">
    <asp:Label ID="Label15" runat="server" Text="Footer"></asp:Label>
    <table>
        <tr><td><asp:Label ID="Label16" runat="server" Text="Text"></asp:Label></td><td><asp:TextBox ID="textBoxFooterText" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label33" runat="server" Text="Font"></asp:Label></td><td><asp:DropDownList ID="ddlFooterFont" runat="server"><asp:ListItem Value="Helvetica" Text="Helvetica" /><asp:ListItem Value="Courier" Text="Courier" /><asp:ListItem Value="Times Roman" Text="Times Roman" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label34" runat="server" Text="Font Size"></asp:Label></td><td><asp:DropDownList ID="ddlFooterFontSize" runat="server"><asp:ListItem Value="6" Text="6" /><asp:ListItem Value="8" Text="8" /><asp:ListItem Value="9" Text="9" /><asp:ListItem Value="10" Text="10" Selected="True" /><asp:ListItem Value="11" Text="11" /><asp:ListItem Value="12" Text="12" /><asp:ListItem Value="14" Text="14" /><asp:ListItem Value="16" Text="16" /><asp:ListItem Value="18" Text="18" /><asp:ListItem Value="20" Text="20" /><asp:ListItem Value="24" Text="24" /><asp:ListItem Value="28" Text="28" /><asp:ListItem Value="36" Text="36" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label17" runat="server" Text="Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpFooterTextColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td><asp:Label ID="Label35" runat="server" Text="Text Y Location"></asp:Label></td><td><asp:TextBox ID="tbFooterTextYLoc" runat="server" Text="5"></asp:TextBox><asp:CustomValidator ID="cvFooterTextYLoc" runat="server" ControlToValidate="tbFooterTextYLoc" ValidateEmptyText="true" OnServerValidate="cvFooterTextYLoc_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label36" runat="server" Text="Image (file path)"></asp:Label></td><td><asp:TextBox ID="tbFooterImg" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label37" runat="server" Text="Image X Location"></asp:Label></td><td><asp:TextBox ID="tbFooterImgLocX" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvFooterImgLocX" runat="server" ControlToValidate="tbFooterImgLocX" ValidateEmptyText="true" OnServerValidate="cvFooterImgLocX_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label38" runat="server" Text="Image Y Location"></asp:Label></td><td><asp:TextBox ID="tbFooterImgLocY" runat="server" Text="0"></asp:TextBox><asp:CustomValidator ID="cvFooterImgLocY" runat="server" ControlToValidate="tbFooterImgLocY" ValidateEmptyText="true" OnServerValidate="cvFooterImgLocY_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td></td><td><asp:CheckBox ID="cbShowPageNumber" runat="server" Checked="true" Text="Show Page Number" /></td></tr>
        <tr><td><asp:Label ID="Label18" runat="server" Text="Page Number Text"></asp:Label></td><td><asp:TextBox ID="textBoxPageNmberText" runat="server" Text="Page "></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label42" runat="server" Text="Page Number Font"></asp:Label></td><td><asp:DropDownList ID="ddlPageNoFont" runat="server"><asp:ListItem Value="Helvetica" Text="Helvetica" /><asp:ListItem Value="Courier" Text="Courier" /><asp:ListItem Value="Times Roman" Text="Times Roman" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label43" runat="server" Text="Page Number Font Size"></asp:Label></td><td><asp:DropDownList ID="ddlPageNoFontSize" runat="server"><asp:ListItem Value="6" Text="6" /><asp:ListItem Value="8" Text="8" /><asp:ListItem Value="9" Text="9" /><asp:ListItem Value="10" Text="10" Selected="True" /><asp:ListItem Value="11" Text="11" /><asp:ListItem Value="12" Text="12" /><asp:ListItem Value="14" Text="14" /><asp:ListItem Value="16" Text="16" /><asp:ListItem Value="18" Text="18" /><asp:ListItem Value="20" Text="20" /><asp:ListItem Value="24" Text="24" /><asp:ListItem Value="28" Text="28" /><asp:ListItem Value="36" Text="36" /></asp:DropDownList></td></tr>
        <tr><td><asp:Label ID="Label44" runat="server" Text="Page Number Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpPageNumberColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td><asp:Label ID="Label45" runat="server" Text="Page Number Y Location"></asp:Label></td><td><asp:TextBox ID="tbPageNumberYLoc" runat="server" Text="5"></asp:TextBox><asp:CustomValidator ID="cvPageNumberYLoc" runat="server" ControlToValidate="tbPageNumberYLoc" ValidateEmptyText="true" OnServerValidate="cvPageNumberYLoc_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label39" runat="server" Text="Show On"></asp:Label></td><td><asp:CheckBox ID="chkFooterFirstPage" runat="server" Checked="true" Text="First Page" /> <asp:CheckBox ID="chkFooterOddPages" runat="server" Checked="true" Text="Odd Pages" /> <asp:CheckBox ID="chkFooterEvenPages" runat="server" Checked="true" Text="Even Pages" /></td></tr>
        <tr><td><asp:Label ID="Label40" runat="server" Text="Height"></asp:Label></td><td><asp:TextBox ID="tbFooterHeight" runat="server" Text="40"></asp:TextBox><asp:CustomValidator ID="cvFooterHeight" runat="server" ControlToValidate="tbFooterHeight" ValidateEmptyText="true" OnServerValidate="cvFooterHeight_ServerValidate" ErrorMessage="Please enter a number." Display="Dynamic"></asp:CustomValidator></td></tr>
        <tr><td><asp:Label ID="Label41" runat="server" Text="Back Color"></asp:Label></td><td><telerik:RadColorPicker ID="cpFooterBackColor" runat="server" ShowIcon="True"></telerik:RadColorPicker></td></tr>
        <tr><td></td><td><asp:CheckBox ID="cbDrawFooterLine" runat="server" Checked="true" Text="Draw Footer Line" /></td></tr>
    </table>
</asp:Panel>
<asp:CheckBox ID="chkEnableSecurity" runat="server" Text="Enable Security" AutoPostBack="true" OnCheckedChanged="cbEnableSecurity_CheckedChanged" />
<asp:Panel ID="pnlPDFSecurityOptions" runat="server">
    <asp:Label ID="Label46" runat="server" Text="Security"></asp:Label>
    <table>
        <tr><td><asp:Label ID="Label47" runat="server" Text="Allow Copy"></asp:Label></td><td><asp:CheckBox ID="chkAllowCopy" runat="server" Checked="true" Text="" /></td></tr>
        <tr><td><asp:Label ID="Label48" runat="server" Text="Allow Print"></asp:Label></td><td><asp:CheckBox ID="chkAllowPrint" runat="server" Checked="true" Text="" /></td></tr>
        <tr><td><asp:Label ID="Label49" runat="server" Text="Allow Edit Content"></asp:Label></td><td><asp:CheckBox ID="chkAllowEditContent" runat="server" Checked="true" Text="" /></td></tr>
        <tr><td><asp:Label ID="Label50" runat="server" Text="Allow Edit Annotations"></asp:Label></td><td><asp:CheckBox ID="chkAllowEditAnnotation" runat="server" Checked="true" Text="" /></td></tr>
        <tr><td><asp:Label ID="Label51" runat="server" Text="Owner Password"></asp:Label></td><td><asp:TextBox ID="tbPDFOwnerPass" runat="server"></asp:TextBox></td></tr>
        <tr><td><asp:Label ID="Label52" runat="server" Text="User Password"></asp:Label></td><td><asp:TextBox ID="tbPDFUserPass" runat="server"></asp:TextBox></td></tr>
    </table>
</asp:Panel>
<asp:Label ID="lblConvertMessage" runat="server" Text=""></asp:Label>
<br />
<asp:HyperLink ID="hlBack" runat="server" NavigateUrl="javascript:history.back();" Text="Back"></asp:HyperLink>
<asp:ImageButton ID="imgSave" runat="server" ImageUrl="Application_Images/24x24/Save_icon_24px.png" OnClick="imgSave_Click" />
<telerik:RadWindow ID="ExplorerWindow" runat="server"></telerik:RadWindow>
</ContentTemplate>
</asp:UpdatePanel>
</form>
</asp:Content>
