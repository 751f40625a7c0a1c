/*
 * Serves an admin page that lists email keywords and lets a user add, edit and delete them, each
 * tied to a request class and a request type. The grid is filled from Sp_LoadEmailKeywords, and
 * every change goes through Sp_UpdateEmailKeywords, with @OP choosing the action. An edit link
 * loads one keyword into the dialog and sets the hidden fields textOP and textNameH. The update
 * and delete buttons later read those fields to decide what to send. The request type comes from a
 * node picked in a tree dialog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

public partial class Admin_LibEmailKeyWords : System.Web.UI.Page
{

    public int count;

    protected void Page_Load(object sender, EventArgs e)
    {

        // The grid and the class list are filled only on the first request, not on postbacks.
        if (!IsPostBack)
        {
                        
            InitDB();
            LibDropDown.DropDownInit(ddReqClass, "Select Request Class", "Sp_GetReqClasses", ";;", false);

        }
        
    }

    private void InitDB()
    {

        
        Button.DataBaseConn nDB = new Button.DataBaseConn();
        DataTable tmpData = null;

        // A null parameter list is passed, so the procedure runs with no arguments and its rows
        // are bound to the grid as they come.
        tmpData = nDB.DataHelpe("Sp_LoadEmailKeywords", null);

        dg.DataSource = tmpData;
        dg.DataBind();

    }


    protected void btnUpdate_Click(object sender, EventArgs e)
    {



        // textOP acts as the mode flag. Any value other than "Edit" or "Add" means no save is
        // attempted.
        if ((textOP.Text != "Edit") && (textOP.Text != "Add"))
            return;

        if (textReqType.Text.Trim().Length == 0)
            return;

        if (textName.Text.Trim().Length == 0)
            return;

        // Index 0 counts as no class chosen, so the save stops before any database call.
        if (ddReqClass.SelectedIndex == 0)
            return;

        string SPName = "Sp_UpdateEmailKeywords";

        UpdatePanel1.UpdateMode = UpdatePanelUpdateMode.Conditional;



        SqlParameter[] arParms;


        try
        {

            if ((textOP.Text == "Edit"))
            {
                arParms = new SqlParameter[6];




                arParms[0] = new SqlParameter("@OP", "Edit");


                // The selected item's text, not its value, is sent as the class id, which matches
                // how btnEditPre_Clicked finds the item by text.
                var values = ddReqClass.SelectedItem.Text;


                arParms[1] = new SqlParameter("@sys_requestclass_id",values);
                arParms[2] = new SqlParameter("@sys_requesttype_id", textReqType.Text);
                arParms[3] = new SqlParameter("@sys_keyword", textName.Text);
                // For Edit, @id comes from textNameH, the keyword as it was loaded. This lets the
                // stored row be found even if textName was retyped.
                arParms[4] = new SqlParameter("@id", textNameH.Text);
                arParms[5] = new SqlParameter("@OUTKEY", "");

                Button.DataBaseConn nDB = new Button.DataBaseConn();
                nDB.ExecuteSQLs(SPName, arParms);

                // HtmlEncode makes the typed keyword show as text inside the label.
                lbMSG.Text = HttpUtility.HtmlEncode(textOP.Text + ":" + textName.Text + " Success!");
                // The grid is reloaded so it shows the saved change.
                InitDB();
            }

            if ((textOP.Text == "Add"))
            {

                arParms = new SqlParameter[6];




                arParms[0] = new SqlParameter("@OP", "Add");


                var values = ddReqClass.SelectedItem.Text;


                arParms[1] = new SqlParameter("@sys_requestclass_id", values);
                arParms[2] = new SqlParameter("@sys_requesttype_id", textReqType.Text);
                arParms[3] = new SqlParameter("@sys_keyword", textName.Text);
                // For Add, @id is filled from textName, the keyword just typed, not from
                // textNameH.
                arParms[4] = new SqlParameter("@id", textName.Text);
                arParms[5] = new SqlParameter("@OUTKEY", "");

                Button.DataBaseConn nDB = new Button.DataBaseConn();
                nDB.ExecuteSQLs(SPName, arParms);

                lbMSG.Text = HttpUtility.HtmlEncode(textOP.Text + ":" + textName.Text + " Success!");
                InitDB();
            }
        }
        catch (Exception ex)
        {

            // A failure shows the exception message in the same label instead of reloading the
            // grid.
            lbMSG.Text = HttpUtility.HtmlEncode(textOP.Text + ":" + textName.Text + " Fail! " + ex.Message);
        }

    }


    protected void btnDel_Click(object sender, EventArgs e)
    {

        // Delete works only when a keyword was loaded into textNameH, for example by the edit
        // link.
        if (textNameH.Text.Trim().Length == 0)
            return;

        string SPName = "Sp_UpdateEmailKeywords";



        SqlParameter[] arParms;

        arParms = new SqlParameter[6];




        arParms[0] = new SqlParameter("@OP", "Del");
        arParms[1] = new SqlParameter("@sys_requestclass_id", "");
        arParms[2] = new SqlParameter("@sys_requesttype_id", "");
        arParms[3] = new SqlParameter("@sys_keyword", textNameH.Text);
        arParms[4] = new SqlParameter("@id", textNameH.Text);
        arParms[5] = new SqlParameter("@OUTKEY", "");

        try
        {

            Button.DataBaseConn nDB = new Button.DataBaseConn();
            nDB.ExecuteSQLs(SPName, arParms);

            InitDB();
        }
        catch (Exception ex)
        {


        }

    }

    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {
        UpdatePanel1.UpdateMode = UpdatePanelUpdateMode.Conditional;

        LinkButton btn = (LinkButton)sender;

        // Only the first ';'-separated part of CommandArgument is used. For "abc;x" that part is
        // "abc", and an argument with no ';' is used whole.
        String[] val = btn.CommandArgument.ToString().Split(';');

        textOP.Text = "Edit";

        // The class list is rebuilt on every open, before the record's class is selected below.
        LibDropDown.DropDownInit(ddReqClass, "Select Request Class", "Sp_GetReqClasses", ";;", false);
        textNameH.Text = val[0];

        Button.DataBaseConn nDB = new Button.DataBaseConn();
        // The keyword row is joined to its request type, with the class id matched against
        // sys_company_id. Only the first returned row is read below.
        DataTable tmpData = nDB.DataHelpe("select a.sys_keyword,a.sys_requestclass_id,a.sys_requesttype_id,b.sys_description from ticketrequestkeywords as a left outer join ticketrequesttype as b on a.sys_requestclass_id=b.sys_company_id and a.sys_requesttype_id=b.sys_requesttype_id where a.sys_keyword=@sys_keyword", new SqlParameter[] { new SqlParameter("@sys_keyword", textNameH.Text) });
        if (tmpData.Rows.Count > 0)
        {



            textName.Text = textNameH.Text;

            textReqType.Text = tmpData.Rows[0]["sys_requesttype_id"].ToString(); ;

            // The item whose text is the record's class id is selected, so the dialog shows the
            // stored class and saves it unless another is chosen; with no such item the prompt stays.
            ddReqClass.SelectedIndex = Math.Max(0, ddReqClass.Items.IndexOf(ddReqClass.Items.FindItemByText(tmpData.Rows[0]["sys_requestclass_id"].ToString())));

        }



        dialogInfo.Show();
    }

    protected void btnSelRequestTypePre_Click(object sender, ImageClickEventArgs e)
    {

        dialogRequestTypes.Show();
      

    }



    protected void treeRequestTypes_SelectionChanged(object sender, Infragistics.Web.UI.NavigationControls.DataTreeSelectionEventArgs e)
    {


    }


    protected void treeRequestTypes_NodeClick(object sender, Infragistics.Web.UI.NavigationControls.DataTreeNodeClickEventArgs e)
    {
        // The node value becomes the request type id that btnUpdate_Click sends, while the node
        // text is only shown in lbReqType2.
        textReqType.Text = e.Node.Control.Value.ToString();
        lbReqType2.Text = e.Node.Control.Text;
    }
}
