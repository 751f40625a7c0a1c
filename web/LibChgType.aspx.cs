/*
 * Maintains the rows of the SYS_CHANGETYPE table through a grid and a dialog. The grid is filled
 * on the first request. Clicking a row's link puts the dialog in Edit mode, fills it from that row
 * and keeps the row's key in the hidden textTypeH. The update and delete buttons read textOP to
 * choose between Add and Edit behaviour. On success they rebind the grid and hide both dialogs.
 * State between requests lives in the page's controls, because the page's fields are rebuilt on
 * every request.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using Infragistics.Web.UI.LayoutControls;

public partial class Admin_LibChgType : System.Web.UI.Page
{
    BDLib.DataCenter clsData = new BDLib.DataCenter();
    BDLib.Common ObjGlobal = new BDLib.Common();
    BDLib.Common objCom = new BDLib.Common();
    string strSQL;
    bool Status;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request binds the grid; the postback handlers rebind it themselves after
        // a successful change.
        if (!IsPostBack)
        {
            ScriptManager1.RegisterAsyncPostBackControl(btnDel);
            ScriptManager1.RegisterAsyncPostBackControl(btnUpdate);

            DGSort();
            DataBindDG();
        }
    }

    

    #region DataGrid Function

    protected void DataBindDG()
    {



        strSQL = "SELECT  [sys_changetype]"
                + ",[sys_changetype_description] FROM [SYS_CHANGETYPE] ";

        dgChangeType.DataSource = clsData.BD_GetDataTable(strSQL);
        dgChangeType.DataBind();

        // The header captions are set after DataBind, on columns 0 and 1.
        dgChangeType.Columns[0].Header.Text = "Change Type";
        dgChangeType.Columns[1].Header.Text = "Description";
       
    }

    



    protected void btnEditPre_Clicked(object sender, EventArgs e)
    {

        
        textOP.Text = "Edit";


        LinkButton ib = (LinkButton)sender;
        // Both values are HTML-decoded before they go into the editable text boxes.
        textType.Text = HttpUtility.HtmlDecode(LinkText(RowLink(ib, "lbsys_changetype")));
        textDesc.Text = HttpUtility.HtmlDecode(LinkText(RowLink(ib, "lbsys_changetype_description")));
        

        lbMSG.Text = "";
        // The key box is locked in Edit mode, so the key can't be changed from this dialog.
        textType.Enabled = false;

        // The row's CommandArgument becomes the key that the UPDATE and DELETE statements match
        // on.
        textTypeH.Text = (((LinkButton)sender).CommandArgument);
        textTypeH.Visible = false;

        WebDialogWindow dialog = (WebDialogWindow)dialogInfo;
        dialog.Show();

        DialogWindowHeader ddHeader = dialog.Header;
        ddHeader.CaptionText = "Update Change Type";
    }

    #endregion DataGrid Function

    #region [ Sorting column ]

    protected void DGSort()
    {
    }

    #endregion

    #region [ Option Function ]





    

    protected void btnDel_Click(object sender, EventArgs e)
    {
        // In Add mode nothing is deleted and the dialogs stay open.
        if (textOP.Text == "Add")
        {
            utility.tmpValidate = "true";

        }
        else
        {
            // Doubling single quotes keeps the key inside its SQL literal, so O'Brien becomes
            // O''Brien.
            strSQL = "  delete from [SYS_CHANGETYPE] where [sys_changetype]= '"+ textTypeH.Text.Replace("'", "''") + "';" ;



            Status = clsData.BD_Execute2(strSQL);
            if (Status == true)
            {
                lbMSG.Text = "Operation is completed successfully";
                DataBindDG();

                WebDialogWindow hidediag = (WebDialogWindow)dialogInfo;
                hidediag.Hide();

                WebDialogWindow hidediag2 = (WebDialogWindow)dialogDelConfirm;
                hidediag2.Hide();
            }
            else
            {
                lbMSG.ForeColor = System.Drawing.Color.Red;
                lbMSG.Text = "The operation has not been successfully completed";
            }

        }
    }

    protected void btnUpdate_Click(object sender, EventArgs e)
    {

        if (textOP.Text == "Add")
        {
            utility.tmpValidate = "true";
            SqlCommand cmd = new SqlCommand("INSERT INTO [SYS_CHANGETYPE] ([sys_changetype], [sys_changetype_description]) VALUES (@type, @desc)");
            cmd.Parameters.AddWithValue("@type", textType.Text);
            cmd.Parameters.AddWithValue("@desc", textDesc.Text);
            // IsValid is checked first, so if validation fails BD_Execute2 is never called and
            // Status is false.
            Status = IsValid && clsData.BD_Execute2(cmd);
        }
        else
        {
            // SET writes the text box values, while WHERE matches the key saved in textTypeH when
            // the row was picked.
            strSQL = "UPDATE [SYS_CHANGETYPE] set [sys_changetype]= '" + textType.Text.Replace("'", "''")  + "', [sys_changetype_description]='" + textDesc.Text.Replace("'", "''") + "' " +
                "where [sys_changetype]= '" + textTypeH.Text.Replace("'", "''")  + "';" ;


            Status = clsData.BD_Execute2(strSQL);
        }
            // A failure leaves both dialogs open and shows the message in red.
            if (Status == true)
            {
                lbMSG.Text = "Operation is completed successfully";
                DataBindDG();

                WebDialogWindow hidediag = (WebDialogWindow)dialogInfo;
                hidediag.Hide();

                WebDialogWindow hidediag2 = (WebDialogWindow)dialogDelConfirm;
                hidediag2.Hide();
            }
            else
            {
                lbMSG.ForeColor = System.Drawing.Color.Red;
                lbMSG.Text = "The operation has not been successfully completed";
            }
    }
    #endregion Option Function
}
