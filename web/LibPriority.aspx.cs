/*
 * The page lists priorities in grid dg, shows which sites belong to a priority, and deletes a
 * priority in two requests. btnDelPre_Click stores the chosen id in Session["SelPriority"]. It
 * then either refuses because users hold that priority or opens a confirm dialog. btnDel_Click
 * reads the same session key, runs CheckRstCount against four lookups, removes the record and
 * rebinds dg. btnSite_Clicked compares the site count for a priority with the total site count to
 * decide which site grids to show and how wide they are.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.GridControls;
using System.Data.SqlClient;

public partial class Admin_LibPriority : OBBasePage
{
    #region "Attributes"
    /// <summary>
    /// Being static, this value is shared by every request to the page; Page_Load resets it to
    /// empty on each load.
    /// </summary>
    protected static string gsMsgID;
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        gsMsgID = "";
        // The grid is bound only on the first request; btnDel_Click rebinds it itself after a
        // delete attempt.
        if (!IsPostBack)
        {
            dg.DataSource = LibPriorityDA.GetPriorityInfo("");
            dg.DataBind();
        }
    }

    protected void btnDelPre_Click(object sender, EventArgs e)
    {
        ImageButton btnClick = (ImageButton)sender;
        // The id is stored before the user check because btnDel_Click, on a later request, has no
        // other way to know which priority was chosen.
        Session["SelPriority"] = btnClick.CommandArgument;
        // The count goes through ToString and int.Parse; any user holding this priority stops the
        // delete before the confirm dialog appears.
        if(int.Parse(UserDA.CountUserForPriority(DARegion.SingleUserSCon(Application), btnClick.CommandArgument).ToString()) > 0) {
            lbMessage.Text = "User " + LayUtil.RplTmNo(Application, "{{priority}}") + " can not be DELETED.";
            lbMessage.DataBind();
        }else {
            lbDelMSG.Text = "Do you wish to DELETE?";
            lbDelMSG.DataBind();
            showDialog("Confirm","dialogDelConfirm","show");
        }
    }

    protected void btnSite_Clicked(object sender, ImageClickEventArgs e)
    {
        ImageButton btnClicked = (ImageButton)sender;
        int iSiteRowCnt = int.Parse(LibPriorityDA.CountNoOSite(DARegion.SingleUserSCon(Application), btnClicked.CommandArgument).ToString());
        int iTotalSite = int.Parse(UserDA.CountSite(DARegion.SingleUserSCon(Application)).ToString());
        // For example, with 10 sites in total: 0 here hides both grids with a message, 10 shows
        // only dgSiteList with a message, and 4 shows both grids with no message.
        if (iSiteRowCnt == 0)
            lbMessage.Text = "No site in current " + LayUtil.RplTmNo(Application, "{{priority}}") + "";
        else if (int.Parse(iSiteRowCnt.ToString()) == int.Parse(iTotalSite.ToString()))
            lbMessage.Text = "No site out of current " + LayUtil.RplTmNo(Application, "{{priority}}") + "";
        if (iSiteRowCnt == 0)
        {
            dgSiteList.Visible = false;
            dgSiteListWithoutCom.Visible = false;
            lbMessage.DataBind();
        }
        else if (int.Parse(iSiteRowCnt.ToString()) == int.Parse(iTotalSite.ToString()))
        {
            dgSiteList.Visible = true;
            dgSiteListWithoutCom.Visible = false;
            lbMessage.DataBind();
        }
        else
        {
            dgSiteList.Visible = true;
            dgSiteListWithoutCom.Visible = true;
        }
        // When both grids are visible, each is narrower: 330 and 360 pixels instead of 350 and
        // 370.
        if (!dgSiteListWithoutCom.Visible)
        {
            dgSiteList.Width = Unit.Pixel(350);
            dialogSelSite.Width = Unit.Pixel(370);
        }
        else
        {
            dgSiteList.Width = Unit.Pixel(330);
            dialogSelSite.Width = Unit.Pixel(360);
        }

        // Both grids get the same GetNoOSite result, fetched by two separate calls and bound even
        // when a grid is hidden.
        dgSiteList.DataSource = LibPriorityDA.GetNoOSite(DARegion.SingleUserSCon(Application), btnClicked.CommandArgument);
        dgSiteList.DataBind();
        dgSiteListWithoutCom.DataSource = LibPriorityDA.GetNoOSite(DARegion.SingleUserSCon(Application), btnClicked.CommandArgument);
        dgSiteListWithoutCom.DataBind();
    }

    protected void btnDel_Click(object sender, EventArgs e)
    {
        // CheckRstCount yields 1 if any dependent lookup reports the priority, so the removal runs
        // only at 0.
        if (CheckRstCount() == 0) // check existing of sub-records
        {
            try
            {
                LibPriorityDA.PriorityRemove(DARegion.SingleUserSCon(Application), Session["SelPriority"].ToString());
                lbMessage.Text = "Successfully DELETED.";
            }
            catch
            {
                // Any exception from the removal lands here, and the failed id is logged; the grid
                // is still rebound below.
                lbMessage.Text = "SQL error, DELETE ABORTED.";
                LayUtil.LogError(Request.Path, Session["SelPriority"].ToString() + " NOT DELETED.");
            }
        }else{// on going assignment
            lbMessage.Text = "Records of " + LayUtil.RplTmNo(Application, "{{priority}}") + " can NOT be DELETED.";
        }
        lbMessage.DataBind();
        dg.DataSource = LibPriorityDA.GetPriorityInfo("");
        dg.DataBind();
    }

    /// <summary>
    /// Returns a flag of 0 or 1, not a total, and always runs all four lookups. Two results are
    /// parsed as int, so non-numeric text throws. The other two are compared as text to "0", so a
    /// result such as "00" counts as a reference.
    /// </summary>
    private int CheckRstCount()
    {
        int mCount = 0;

        //if priority id existed in tbl_worksites_wh
        String mResult = HQ_WS_ProjDA.ChkPriorityIdExist(DARegion.SingleUserSCon(Application), Session["SelPriority"].ToString());
        if (int.Parse(mResult) > 0)
            mCount = 1;

        //if priority id existed in tbl_worksite
        mResult = WorkSiteDA.ChkPriorityIdExist(DARegion.SingleUserSCon(Application), Session["SelPriority"].ToString());
        if (mResult != "0")
            mCount = 1;

        //if priority id existed in tbl_worksitedash
        mResult = WorkSiteDashDA.ChkPriorityIdExist(DARegion.SingleUserSCon(Application), Session["SelPriority"].ToString());
        if (int.Parse(mResult) > 0)
            mCount = 1;

        //if user has taskgroup which assigned to specified priority
        mResult = TaskGpDA.ChkPriorityIdExist(DARegion.SingleUserSCon(Application), Session["SelPriority"].ToString());
        if (mResult != "0")
            mCount = 1;

        return mCount;
    }

}
