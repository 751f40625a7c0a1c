using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.NavigationControls;

public partial class ReportMngFrm
{
    protected ScriptManager ScriptManager1;
    protected WebSplitter wsMain;
    protected WebExplorerBar ebMain;
    protected WebDialogWindow dialogDelConfirm;
    protected Label lbDelMSG;
    protected ImageButton btnDel;
    protected WebDialogWindow dialogHidden;
    protected TextBox textIdH;
    protected HtmlForm form1;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        MasterPageFile = "~/Analyst.master";
        InitializeCulture();
        AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
        AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(BuildMainContent));
    }

    #region head content

    private void BuildHeadContent(Control container)
    {
        container.SetRenderMethodDelegate(RenderHeadContent);
    }

    private void RenderHeadContent(HtmlTextWriter writer, Control container)
    {
        writer.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n        function btnDelPre_Clicked(sender,id) {\r\n        document.getElementById('");
        writer.Write(textIdH.ClientID);
        writer.Write("').value = id;\r\n        \r\n        var msg = document.getElementById('");
        writer.Write(lbDelMSG.ClientID);
        writer.Write("');\r\n        msg.innerHTML = \"Do you wish to delete this report?\";\r\n        \r\n        var dialog = $find(\"");
        writer.Write(dialogDelConfirm.ClientID);
        writer.Write("");
        writer.Write(wsMain.ClientID);
        writer.Write("\").style.height = (viewportheight - 5) + 'px';\r\n        document.getElementById(\"");
        writer.Write(wsMain.ClientID);
        writer.Write("\").style.height = (viewportheight - 5) + 'px';\r\n    }\r\n</script>\r\n<style type=\"text/css\">     \r\n  html, body, form     \r\n  {     \r\n    height: 100%;     \r\n    margin: 0;     \r\n    padding: 0;     \r\n  }     \r\n         \r\n  </style> \r\n\r\n");
    }

    #endregion head content

    #region main content

    private void BuildMainContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    document.body.style.marginLeft = '0px';\r\n    document.body.style.marginTop = '0px';\r\n    document.body.style.marginRight = '2px';\r\n    document.body.style.marginBottom = '0px';\r\n</script>\r\n    "));
        container.Controls.Add(BuildForm());
    }

    private HtmlForm BuildForm()
    {
        form1 = new HtmlForm();
        form1.TemplateControl = this;
        form1.ID = "form1";

        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";
        form1.Controls.Add(ScriptManager1);

        form1.Controls.Add(BuildSplitter());
        form1.Controls.Add(BuildDeleteDialog());
        form1.Controls.Add(BuildHiddenDialog());
        return form1;
    }

    #endregion main content

    #region splitter

    private WebSplitter BuildSplitter()
    {
        wsMain = new WebSplitter();
        wsMain.ApplyStyleSheetSkin(this);
        wsMain.ID = "wsMain";
        wsMain.Height = Unit.Percentage(99.5);
        wsMain.Width = Unit.Percentage(100d);

        SplitterPane navigationPane = new SplitterPane();
        navigationPane.ApplyStyleSheetSkin(this);
        navigationPane.Template = new CompiledTemplateBuilder(BuildNavigationPane);
        navigationPane.CollapsedDirection = CollapseDirection.PreviousPane;
        navigationPane.Size = Unit.Pixel(320);
        navigationPane.ScrollBars = ContentOverflow.Auto;
        wsMain.Panes.Add(navigationPane);

        SplitterPane detailPane = new SplitterPane();
        detailPane.ApplyStyleSheetSkin(this);
        detailPane.Template = new CompiledTemplateBuilder(BuildDetailPane);
        detailPane.ScrollBars = ContentOverflow.Auto;
        wsMain.Panes.Add(detailPane);

        return wsMain;
    }

    private void BuildNavigationPane(Control container)
    {
        container.Controls.Add(BuildExplorerBar());
    }

    private void BuildDetailPane(Control container)
    {
        container.SetRenderMethodDelegate(RenderDetailPane);
    }

    private void RenderDetailPane(HtmlTextWriter writer, Control container)
    {
        writer.Write("\r\n                            <iframe style=\"width: 100%; height:100%;\" id=\"ReportDetailFrm\" name=\"ReportDetailFrm\" scrolling=\"auto\" frameborder=\"0\" src='");
        writer.Write(strURL);
        writer.Write("'></iframe>\r\n                        ");
    }

    private WebExplorerBar BuildExplorerBar()
    {
        ebMain = new WebExplorerBar();
        ebMain.TemplateControl = this;
        ebMain.ApplyStyleSheetSkin(this);
        ebMain.ID = "ebMain";
        ebMain.Width = Unit.Percentage(100d);

        ebMain.Groups.Add(BuildGroup("Statistics", "~/Application_Images/16x16/system_stats1.png", "phStat", true));
        ebMain.Groups.Add(BuildGroup("Request Reports", "~/Application_Images/16x16/request_16x6px.png", "phRequest", true));
        ebMain.Groups.Add(BuildGroup("Problem Reports", "~/Application_Images/16x16/problem_16x16px.png", "phProblem", false));
        ebMain.Groups.Add(BuildGroup("Change Reports", "~/Application_Images/16x16/change16x6px.png", "phChange", false));
        ebMain.Groups.Add(BuildGroup("Task Reports", "~/Application_Images/16x16/task_16px.png", "phTask", false));
        ebMain.Groups.Add(BuildGroup("Priority Reports", "~/Application_Images/16x16/priority.png", "phPriority", false));
        ebMain.Groups.Add(BuildGroup("Miscellaneous Reports", "~/Application_Images/16x16/misc.png", "phMisc", false));
        ebMain.Groups.Add(BuildGroup("Custom Reports", "~/Application_Images/16x16/custom.png", "phCustom", false));

        ebMain.ExpandButton.AltText = "Expand button";
        ebMain.CollapseButton.AltText = "Collapse button";
        return ebMain;
    }

    private ExplorerBarGroup BuildGroup(string text, string imageUrl, string placeHolderId, bool collapsed)
    {
        ExplorerBarGroup group = new ExplorerBarGroup();
        group.Text = text;
        if (collapsed)
        {
            group.Expanded = false;
        }
        group.ImageUrl = imageUrl;

        ExplorerBarItem item = new ExplorerBarItem();
        item.Template = new CompiledTemplateBuilder(delegate(Control container)
        {
            PlaceHolder placeHolder = new PlaceHolder();
            placeHolder.TemplateControl = this;
            placeHolder.ID = placeHolderId;
            container.Controls.Add(placeHolder);
        });
        group.Items.Add(item);
        return group;
    }

    #endregion splitter

    #region dialogs

    private WebDialogWindow BuildDeleteDialog()
    {
        dialogDelConfirm = new WebDialogWindow();
        dialogDelConfirm.ApplyStyleSheetSkin(this);
        dialogDelConfirm.ID = "dialogDelConfirm";
        dialogDelConfirm.Height = Unit.Pixel(120);
        dialogDelConfirm.Width = Unit.Pixel(310);
        dialogDelConfirm.Modal = true;
        dialogDelConfirm.Left = Unit.Pixel(350);
        dialogDelConfirm.Top = Unit.Pixel(150);

        dialogDelConfirm.Header.CaptionText = "Please Confirm";
        dialogDelConfirm.Header.MaximizeBox.AltText = "Maximize";
        dialogDelConfirm.Header.MinimizeBox.AltText = "Minimize";
        dialogDelConfirm.Header.CloseBox.AltText = "Close";

        dialogDelConfirm.ContentPane.Template = new CompiledTemplateBuilder(BuildDeleteDialogContent);
        return dialogDelConfirm;
    }

    private void BuildDeleteDialogContent(Control container)
    {
        lbDelMSG = new Label();
        lbDelMSG.TemplateControl = this;
        lbDelMSG.ApplyStyleSheetSkin(this);
        lbDelMSG.ID = "lbDelMSG";
        lbDelMSG.Text = "Do you wish to delete?";
        container.Controls.Add(lbDelMSG);

        btnDel = new ImageButton();
        btnDel.TemplateControl = this;
        btnDel.ApplyStyleSheetSkin(this);
        btnDel.ID = "btnDel";
        btnDel.ImageUrl = "Application_Images/24x24/ok_icon_24px.png";
        btnDel.AlternateText = "Delete";
        btnDel.Click += new ImageClickEventHandler(btnDel_Click);
        container.Controls.Add(btnDel);

        container.SetRenderMethodDelegate(RenderDeleteDialogContent);
    }

    private void RenderDeleteDialogContent(HtmlTextWriter writer, Control container)
    {
        writer.Write("\r\n                <table>\r\n                    <tr>\r\n                        <td width=\"10px\"></td>\r\n                        <td align=\"center\" colspan=\"2\">\r\n                            ");
        container.Controls[0].RenderControl(writer);
        writer.Write("");
        writer.Write(dialogDelConfirm.ClientID);
        writer.Write("');dialog.hide();\" \r\n                                src=\"Application_Images/24x24/cancel_icon_24px.png\" value=\"Close\" />\r\n                        </td>\r\n                        <td align=\"right\">\r\n                            ");
        container.Controls[1].RenderControl(writer);
        writer.Write("\r\n                        </td>\r\n                    </tr>\r\n                 </table>\r\n            ");
    }

    private WebDialogWindow BuildHiddenDialog()
    {
        dialogHidden = new WebDialogWindow();
        dialogHidden.ApplyStyleSheetSkin(this);
        dialogHidden.ID = "dialogHidden";
        dialogHidden.Height = Unit.Pixel(118);
        dialogHidden.Width = Unit.Pixel(361);
        dialogHidden.Modal = true;
        dialogHidden.Left = Unit.Pixel(150);
        dialogHidden.Top = Unit.Pixel(150);
        dialogHidden.WindowState = DialogWindowState.Hidden;

        dialogHidden.Header.CaptionText = "Information";
        dialogHidden.ContentPane.Template = new CompiledTemplateBuilder(BuildHiddenDialogContent);
        return dialogHidden;
    }

    private void BuildHiddenDialogContent(Control container)
    {
        textIdH = new TextBox();
        textIdH.TemplateControl = this;
        textIdH.ApplyStyleSheetSkin(this);
        textIdH.ID = "textIdH";
        container.Controls.Add(textIdH);
    }

    #endregion dialogs
}
