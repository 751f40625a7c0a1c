/*
 * Builds part of the dashboard page's control tree in code: a 270-pixel splitter pane holding a
 * full-size explorer bar, whose groups show counters for problems, changes and system stats, plus
 * bold captions and drop-downs used as request filters. Each counter group is built as a chain.
 * The group method creates an ExplorerBarGroup and adds one item, and that item's template points
 * at a method that appends literal HTML, captions and hyperlinks to a container in render order.
 * The literal chunks are read from the page's string resource by offset and length, and the
 * offsets run back to back from 6204 through the Problems, Changes and Stats templates. The
 * explorer bar and filter builders also store each new instance into page fields such as ebMain
 * and ddReqGrpBy, so other page code can reach them.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.Web.UI;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;

namespace ASP
{
    public partial class dashboard_aspx : global::Dashboard, System.Web.IHttpHandler
    {
        /// <summary>
        /// Closes the current table cell and opens a right-aligned one. It is placed between each
        /// counter's caption and its link, so the count sits in its own cell to the right of the
        /// caption.
        /// </summary>
        private const string ExplorerCellBreak = "\r\n</td>\r\n<td align=\"right\">\r\n";

        #region Problems group
        /// <summary>
        /// Caption for the level 3 problem counter. Unlike the filter captions, it is not stored in
        /// a page field, so it is known only by its ID.
        /// </summary>
        private Label BuildProblemsLevel3Label()
        {
            Label label = new Label();
            label.ID = "Label8";
            label.Text = "Problems At Level 3";
            return label;
        }

        /// <summary>
        /// Link that shows the level 3 problem count. Its text starts as "0", and no navigation URL
        /// is set here.
        /// </summary>
        private HyperLink BuildProblemsLevel3Link()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlProblemL3";
            link.Text = "0";
            return link;
        }

        private Label BuildProblemsOutsideSlaLabel()
        {
            Label label = new Label();
            label.ID = "Label9";
            label.Text = "Problems Outside SLA";
            return label;
        }

        private HyperLink BuildProblemsOutsideSlaLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlOutSLAProblem";
            link.Text = "0";
            return link;
        }

        /// <summary>
        /// Runs each time the Problems item's template is instantiated into the container, and adds
        /// the controls in render order. The resource offsets chain: 6204+280=6484, 6484+408=6892,
        /// and so on in steps of 408 up to 8524. That last chunk's 374 characters end at 8898,
        /// where the Changes template begins. Moving an Add or changing a length shifts every chunk
        /// that follows it.
        /// </summary>
        private void BuildProblemsTemplate(Control container)
        {
            container.Controls.Add(CreateResourceBasedLiteralControl(6204, 280, true));
            container.Controls.Add(__BuildControl__control47());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(__BuildControl__control48());
            container.Controls.Add(CreateResourceBasedLiteralControl(6484, 408, true));
            container.Controls.Add(__BuildControl__control49());
            // Only a line break is emitted here, not ExplorerCellBreak, so no cell boundary
            // separates the two controls added on either side of it.
            container.Controls.Add(new LiteralControl("\r\n"));
            container.Controls.Add(__BuildControl__control50());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(__BuildControl__control51());
            container.Controls.Add(CreateResourceBasedLiteralControl(6892, 408, true));
            container.Controls.Add(__BuildControl__control52());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(__BuildControl__control53());
            container.Controls.Add(CreateResourceBasedLiteralControl(7300, 408, true));
            container.Controls.Add(__BuildControl__control54());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(__BuildControl__control55());
            container.Controls.Add(CreateResourceBasedLiteralControl(7708, 408, true));
            container.Controls.Add(BuildProblemsLevel3Label());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildProblemsLevel3Link());
            container.Controls.Add(CreateResourceBasedLiteralControl(8116, 408, true));
            container.Controls.Add(BuildProblemsOutsideSlaLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildProblemsOutsideSlaLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(8524, 374, true));
        }

        /// <summary>
        /// Wraps BuildProblemsTemplate in a CompiledTemplateBuilder. The method is not called here;
        /// it runs only when the explorer bar instantiates the item's template.
        /// </summary>
        private ExplorerBarItem BuildProblemsItem()
        {
            ExplorerBarItem item = new ExplorerBarItem();
            item.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildProblemsTemplate));
            return item;
        }

        private void BuildProblemsItems(ExplorerBarItemCollection items)
        {
            items.Add(BuildProblemsItem());
        }

        /// <summary>
        /// Problems group header with its icon, expanded on first render. Unit.Empty leaves the
        /// contents height unset instead of fixing a pixel size.
        /// </summary>
        private ExplorerBarGroup BuildProblemsGroup()
        {
            ExplorerBarGroup group = new ExplorerBarGroup();
            group.GroupContentsHeight = Unit.Empty;
            group.Text = "Problems";
            group.ImageUrl = "~/Application_Images/16x16/problem_16x16px.png";
            group.Expanded = true;
            BuildProblemsItems(group.Items);
            return group;
        }
        #endregion

        #region Changes group
        private Label BuildAllOpenChangesLabel()
        {
            Label label = new Label();
            label.ID = "Label6";
            label.Text = "All Open Changes";
            return label;
        }

        /// <summary>
        /// Count link for all open changes, starting at "0" like the other counters in this group.
        /// </summary>
        private HyperLink BuildAllOpenChangesLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlAllOpenChg";
            link.Text = "0";
            return link;
        }

        private Label BuildChangesThisWeekLabel()
        {
            Label label = new Label();
            label.ID = "Label10";
            label.Text = "Changes Scheduled This Week";
            return label;
        }

        private HyperLink BuildChangesThisWeekLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlChgThisWk";
            link.Text = "0";
            return link;
        }

        private Label BuildOverdueChangesLabel()
        {
            Label label = new Label();
            label.ID = "Label11";
            label.Text = "Overdue Changes";
            return label;
        }

        private HyperLink BuildOverdueChangesLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlChgOD";
            link.Text = "0";
            return link;
        }

        /// <summary>
        /// Follows the same pattern as the Problems template, and its offsets continue where that
        /// one stopped: 8898+280=9178, +408=9586, +408=9994. The closing 374-character chunk ends
        /// at 10368, where the Stats template starts.
        /// </summary>
        private void BuildChangesTemplate(Control container)
        {
            container.Controls.Add(CreateResourceBasedLiteralControl(8898, 280, true));
            container.Controls.Add(BuildAllOpenChangesLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildAllOpenChangesLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(9178, 408, true));
            container.Controls.Add(BuildChangesThisWeekLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildChangesThisWeekLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(9586, 408, true));
            container.Controls.Add(BuildOverdueChangesLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildOverdueChangesLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(9994, 374, true));
        }

        private ExplorerBarItem BuildChangesItem()
        {
            ExplorerBarItem item = new ExplorerBarItem();
            // As with Problems, the template method is bound here and runs later, once for each
            // instantiation.
            item.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildChangesTemplate));
            return item;
        }

        private void BuildChangesItems(ExplorerBarItemCollection items)
        {
            items.Add(BuildChangesItem());
        }

        /// <summary>
        /// Changes group header, expanded on first render, with an unset contents height.
        /// </summary>
        private ExplorerBarGroup BuildChangesGroup()
        {
            ExplorerBarGroup group = new ExplorerBarGroup();
            group.GroupContentsHeight = Unit.Empty;
            group.Text = "Changes";
            group.ImageUrl = "~/Application_Images/16x16/change16x6px.png";
            group.Expanded = true;
            BuildChangesItems(group.Items);
            return group;
        }
        #endregion

        #region System Stats group
        /// <summary>
        /// The Stats captions start with the text "Label", and the links start with "HyperLink".
        /// The average link is the only one that starts at "0".
        /// </summary>
        private Label BuildLoggedRequestsLabel()
        {
            Label label = new Label();
            label.ID = "lbTDLogReq";
            label.Text = "Label";
            return label;
        }

        private HyperLink BuildLoggedRequestsLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlTDLogReq";
            link.Text = "HyperLink";
            return link;
        }

        private Label BuildClosedRequestsLabel()
        {
            Label label = new Label();
            label.ID = "lbTDClsReq";
            label.Text = "Label";
            return label;
        }

        private HyperLink BuildClosedRequestsLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlTDClsReq";
            link.Text = "HyperLink";
            return link;
        }

        private Label BuildAverageRequestsLabel()
        {
            Label label = new Label();
            label.ID = "lbAvrReq";
            label.Text = "Label";
            return label;
        }

        private HyperLink BuildAverageRequestsLink()
        {
            HyperLink link = new HyperLink();
            link.ID = "hlAvrReq";
            link.Text = "0";
            return link;
        }

        /// <summary>
        /// Stats template with the same layout. Its offsets run 10368+280=10648, +408=11056,
        /// +408=11464, and the final 374 characters end at 11838.
        /// </summary>
        private void BuildStatsTemplate(Control container)
        {
            container.Controls.Add(CreateResourceBasedLiteralControl(10368, 280, true));
            container.Controls.Add(BuildLoggedRequestsLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildLoggedRequestsLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(10648, 408, true));
            container.Controls.Add(BuildClosedRequestsLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildClosedRequestsLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(11056, 408, true));
            container.Controls.Add(BuildAverageRequestsLabel());
            container.Controls.Add(new LiteralControl(ExplorerCellBreak));
            container.Controls.Add(BuildAverageRequestsLink());
            container.Controls.Add(CreateResourceBasedLiteralControl(11464, 374, true));
        }

        private ExplorerBarItem BuildStatsItem()
        {
            ExplorerBarItem item = new ExplorerBarItem();
            item.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildStatsTemplate));
            return item;
        }

        private void BuildStatsItems(ExplorerBarItemCollection items)
        {
            items.Add(BuildStatsItem());
        }

        /// <summary>
        /// Sets the same header properties as the other two groups: text, expanded state, icon and
        /// an unset contents height.
        /// </summary>
        private ExplorerBarGroup BuildStatsGroup()
        {
            ExplorerBarGroup group = new ExplorerBarGroup();
            group.GroupContentsHeight = Unit.Empty;
            group.Text = "System Stats";
            group.Expanded = true;
            group.ImageUrl = "~/Application_Images/16x16/system_stats1.png";
            BuildStatsItems(group.Items);
            return group;
        }
        #endregion

        #region Navigation pane
        /// <summary>
        /// The order of these Add calls is the display order. The two groups from the other builder
        /// methods come first, then Problems, Changes and System Stats.
        /// </summary>
        private void BuildExplorerGroups(ExplorerBarGroupCollection groups)
        {
            groups.Add(__BuildControl__control7());
            groups.Add(__BuildControl__control23());
            groups.Add(BuildProblemsGroup());
            groups.Add(BuildChangesGroup());
            groups.Add(BuildStatsGroup());
        }

        /// <summary>
        /// Sets only the alternate text of the explorer bar's expand button image.
        /// </summary>
        private void SetExpandButton(ExplorerBarExpandButton button)
        {
            button.AltText = "Expand button";
        }

        /// <summary>
        /// Sets only the alternate text of the collapse button image.
        /// </summary>
        private void SetCollapseButton(ExplorerBarCollapseButton button)
        {
            button.AltText = "Collapse button";
        }

        /// <summary>
        /// Stores the new bar in ebMain before configuring it. At 100% width and height it fills
        /// its container, which is the 270-pixel navigation pane. Groups are added before the
        /// button settings are applied.
        /// </summary>
        private WebExplorerBar BuildExplorerBar()
        {
            WebExplorerBar explorerBar = new WebExplorerBar();
            ebMain = explorerBar;
            explorerBar.ID = "ebMain";
            explorerBar.Width = Unit.Percentage(100);
            explorerBar.Height = Unit.Percentage(100);
            BuildExplorerGroups(explorerBar.Groups);
            SetExpandButton(explorerBar.ExpandButton);
            SetCollapseButton(explorerBar.CollapseButton);
            return explorerBar;
        }

        /// <summary>
        /// The line breaks on either side only add whitespace to the markup. The explorer bar is
        /// the only real control in the pane.
        /// </summary>
        private void BuildNavigationPaneContent(Control container)
        {
            container.Controls.Add(new LiteralControl("\r\n"));
            container.Controls.Add(BuildExplorerBar());
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Builds the left pane. Its content is built through the template delegate when the
        /// splitter instantiates it. CollapsedDirection.PreviousPane makes the pane collapse toward
        /// the previous pane. The width is fixed at 270 pixels, and hidden scroll bars clip any
        /// overflow from the explorer bar instead of letting it scroll.
        /// </summary>
        private SplitterPane BuildNavigationPane()
        {
            SplitterPane pane = new SplitterPane();
            pane.Template = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildNavigationPaneContent));
            pane.CollapsedDirection = CollapseDirection.PreviousPane;
            pane.Size = Unit.Pixel(270);
            pane.ScrollBars = ContentOverflow.Hidden;
            return pane;
        }
        #endregion

        #region Request filters
        /// <summary>
        /// Bold caption for the first group-by filter, stored in lbReqGrpBy. No Text is set here.
        /// </summary>
        private Label BuildReqGrpByLabel()
        {
            Label label = new Label();
            lbReqGrpBy = label;
            label.ID = "lbReqGrpBy";
            label.Font.Bold = true;
            return label;
        }

        /// <summary>
        /// Turns on postback for the ValueChanged event, so choosing a value sends the page back to
        /// the server.
        /// </summary>
        private void SetReqGrpByPostBack(DropDownAutoPostBackFlags flags)
        {
            flags.ValueChanged = AutoPostBackFlag.On;
        }

        /// <summary>
        /// Group-by filter, 160 pixels wide, stored in ddReqGrpBy. AutoPostBack together with the
        /// ValueChanged flag makes a new selection post back, and the handler
        /// ddReqGrpBy_ValueChanged then runs on the server.
        /// </summary>
        private WebDropDown BuildReqGrpByDropDown()
        {
            WebDropDown dropDown = new WebDropDown();
            ddReqGrpBy = dropDown;
            dropDown.ID = "ddReqGrpBy";
            dropDown.Width = Unit.Pixel(160);
            dropDown.DropDownContainerHeight = Unit.Pixel(0);
            dropDown.AutoPostBack = true;
            dropDown.DisplayMode = DropDownDisplayMode.DropDown;
            SetReqGrpByPostBack(dropDown.AutoPostBackFlags);
            dropDown.ValueChanged += new DropDownValueChangedEventHandler(ddReqGrpBy_ValueChanged);
            return dropDown;
        }

        /// <summary>
        /// Bold caption for the class filter, stored in lbReqClass, with no text set here.
        /// </summary>
        private Label BuildReqClassLabel()
        {
            Label label = new Label();
            lbReqClass = label;
            label.ID = "lbReqClass";
            label.Font.Bold = true;
            return label;
        }

        private void SetReqClassPostBack(DropDownAutoPostBackFlags flags)
        {
            flags.ValueChanged = AutoPostBackFlag.On;
        }

        /// <summary>
        /// Class filter with the same size and postback settings as the group-by list. Its
        /// ValueChanged event is wired to ddReqGrpBy_ValueChanged, so that one handler runs when
        /// either list changes.
        /// </summary>
        private WebDropDown BuildReqClassDropDown()
        {
            WebDropDown dropDown = new WebDropDown();
            ddReqClass = dropDown;
            dropDown.ID = "ddReqClass";
            dropDown.Width = Unit.Pixel(160);
            dropDown.DropDownContainerHeight = Unit.Pixel(0);
            dropDown.AutoPostBack = true;
            dropDown.DisplayMode = DropDownDisplayMode.DropDown;
            SetReqClassPostBack(dropDown.AutoPostBackFlags);
            dropDown.ValueChanged += new DropDownValueChangedEventHandler(ddReqGrpBy_ValueChanged);
            return dropDown;
        }

        /// <summary>
        /// Bold caption for the second group-by filter, stored in lbReqGrpBy2.
        /// </summary>
        private Label BuildReqGrpBy2Label()
        {
            Label label = new Label();
            lbReqGrpBy2 = label;
            label.ID = "lbReqGrpBy2";
            label.Font.Bold = true;
            return label;
        }

        private void SetReqGrpBy2PostBack(DropDownAutoPostBackFlags flags)
        {
            flags.ValueChanged = AutoPostBackFlag.On;
        }

        /// <summary>
        /// Second group-by filter, stored in ddReqGrpBy2 with the same settings as the first. It
        /// has its own handler, ddReqGrpBy2_ValueChanged.
        /// </summary>
        private WebDropDown BuildReqGrpBy2DropDown()
        {
            WebDropDown dropDown = new WebDropDown();
            ddReqGrpBy2 = dropDown;
            dropDown.ID = "ddReqGrpBy2";
            dropDown.Width = Unit.Pixel(160);
            dropDown.DropDownContainerHeight = Unit.Pixel(0);
            dropDown.AutoPostBack = true;
            dropDown.DisplayMode = DropDownDisplayMode.DropDown;
            SetReqGrpBy2PostBack(dropDown.AutoPostBackFlags);
            dropDown.ValueChanged += new DropDownValueChangedEventHandler(ddReqGrpBy2_ValueChanged);
            return dropDown;
        }

        /// <summary>
        /// Bold caption for the second class filter, stored in lbReqClass2, with no text set here.
        /// </summary>
        private Label BuildReqClass2Label()
        {
            Label label = new Label();
            lbReqClass2 = label;
            label.ID = "lbReqClass2";
            label.Font.Bold = true;
            return label;
        }

        /// <summary>
        /// Turns on ValueChanged postback on whatever flags object it is given, the same way the
        /// other postback helpers do.
        /// </summary>
        private void SetReqClass2PostBack(DropDownAutoPostBackFlags flags)
        {
            flags.ValueChanged = AutoPostBackFlag.On;
        }
        #endregion
    }
}
