/*
 * Code-behind for an admin page that saves or deletes one field mapping on a form. Page_Load turns
 * away users who fail the authorization check. Each button handler first runs its own validator;
 * an empty message lets it build a clsFormMapField from the page controls, write or delete through
 * its task and field parts, call updateFormRebuild for the form heading and redirect. A non-empty
 * message is shown in the info dialog instead, and nothing is written.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using SqlDao;


public partial class Admin_FormEditRSField : System.Web.UI.Page
{
    public WebUtilities.clsUtilities m_clsUti = new WebUtilities.clsUtilities();
    public string strAppPath = "";
    /// <summary>
    /// Shared state passed by reference to every data object this page creates, so they all work
    /// against the same instance.
    /// </summary>
    public CFFGlobalVariable gb = new CFFGlobalVariable();
    public DataTable oDbTable = new DataTable();

    protected void Page_Load(object sender, EventArgs e)
    {
        strAppPath = m_clsUti.GetAppPath();
        SecurityUtilities.CFFSecurityGeneral cffSec = new SecurityUtilities.CFFSecurityGeneral();
        if (!cffSec.checkAuthorize("50", "", ""))
        {
            // The true argument ends the response here, so no handler code runs for an
            // unauthorized request.
            Response.Redirect("../MessagePage.aspx?MID=70", true);
        }

    }

    protected void imgDel_Click(object sender, ImageClickEventArgs e)
    {
        string strMsg = isValidateForDel();
        if (strMsg == "")
        {
            string FormH = textFormH.Text;
            string TaskH = textHeading.Text;
            string FieldH = textFieldH.Text;
            Session["FormH"] = FormH;
            clsFormMapField oMapT = getMapToDelete();
            // The two task-side deletes run before the form-field delete, and updateFormRebuild
            // runs only after all three.
            oMapT.mapTask.deleteTaskForm();
            oMapT.mapTask.deleteTaskField();

            oMapT.mapField.deleteFormField();

            clsDB db = new clsDB(ref gb);
            db.updateFormRebuild(FormH);
            
            // The false argument lets the request finish normally instead of aborting the thread.
            Response.Redirect("/PSR/MappingPartAction.aspx", false);
        }
        else
        {
            lbInfo.Text = strMsg;
           
            dialogInfo.Open();
        }

    }
    /// <summary>
    /// Builds the mapping used for deletion from the text boxes only; textFieldH supplies both the
    /// task ID and the form field ID.
    /// </summary>
    public clsFormMapField getMapToDelete()
    {
        string opt = Request.QueryString["opt"];

        clsTaskForm oMapT = new clsTaskForm(ref gb);
        oMapT.clsFormID = textFormH.Text;
        oMapT.clstaskHeading = textHeading.Text;
        oMapT.ffnPrefix = "FH_";
        oMapT.clsTaskID = textFieldH.Text;
        clsFormField oFF = new clsFormField(ref gb);
        oFF.clsFormID = textFormH.Text;
        oFF.clsFormFieldID = textFieldH.Text;

        clsFormMapField oMap = new clsFormMapField(ref gb);
        oMap.mapField = oFF;
        oMap.mapTask = oMapT;
        return oMap;

    }
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string strMsg = isValidateForSave();
        if (strMsg == "")
        {
            string FormH = textFormH.Text;
            string TaskH = textHeading.Text;
            string FieldH = textFieldH.Text;

            clsFormMapField oMapT = getMapToUpdate();
            clsDB oDb = new clsDB(ref gb);
            // The task heading is inserted only when the count for this form and heading is zero,
            // so a repeated save adds no second heading.
            if (oMapT.mapTask.checkTaskHeadCount(oMapT.mapTask.clsFormID, oMapT.mapTask.clstaskHeading) == 0)
            {
                oMapT.mapTask.insertTaskHead();
            }
            // The number from getNextFieldNo is handed to createNewFormField, while the task field
            // is created with the clsFormFieldID set from textFieldH.
            string formFieldID = oMapT.mapField.getNextFieldNo();
            oMapT.mapField.createNewFormField(formFieldID);

            oMapT.mapTask.createNewTasField(false, oMapT.mapField.clsFormFieldID);
            oDb.updateFormRebuild(FormH);

            Response.Redirect("/PSR/MappingPartAction.aspx", false);
        }
        else
        {
            lbInfo.Text = strMsg;
            dialogInfo.Open();
        }
    }
    /// <summary>
    /// Maps the opt query value to a one-letter code: "New" gives "N", and any other value,
    /// including a missing one, gives "U".
    /// </summary>
    public clsFormMapField getMapToUpdate()
    {
        string opt = Request.QueryString["opt"];
        string tmpOpt;
        if (opt == "New")
        {
            tmpOpt = "N";
        }
        else
        {
            tmpOpt = "U";
        }

        clsTaskForm oTF = new clsTaskForm(ref gb);
        OperationClass.clsTask oTask = new OperationClass.clsTask(ref gb);
        OperationClass.clsCreateTaskField oCreat = new OperationClass.clsCreateTaskField();
        oTF.clsFormID = textFormH.Text;
        oTF.clstaskHeading = textHeading.Text;
        oTask.taskForm = oTF;
        oTask.taskID = textFieldH.Text;
        oTask.ffnPrefix = "FH_";
        oTask.opt = tmpOpt;

        oCreat.clsFormID = textFormH.Text;
        oCreat.taskID = textFieldH.Text;
        // The width is trimmed here, the same way the save validator checks it.
        oCreat.fieldColWidth = textWidth.Text.Trim();
        oCreat.fieldIndex = "";
        oCreat.ffnPrefix = "FH_";
        oTF.createTaskField = oCreat;

        clsFormField oFF = new clsFormField(ref gb);
        oFF.clsFormID = textFormH.Text;
        oFF.clsFormFieldID = textFieldH.Text;
        oFF.clsTabIndex = "";
        oFF.clsFieldHeading = textHeading.Text;
        oFF.clsTaskID = textFieldH.Text;
        // Required and global flags are both stored as the string "0".
        oFF.clsRequired = "0";
        oFF.clsGlobalField = "0";
        oFF.clsFname = ddFieldName.SelectedValue;

        clsFormMapField oMap = new clsFormMapField(ref gb);

        oMap.mapTask = oTF;
        oMap.mapField = oFF;

        return oMap;
    }

    /// <summary>
    /// An empty return means the input is valid. Messages pile up in order, e.g. a missing field
    /// name and heading give two lines. Width is trimmed before the check but heading is not, so a
    /// heading of only spaces passes.
    /// </summary>
    public string isValidateForSave()
    {
        string strMsg = "";
        if (ddFieldName.SelectedValue == "")
        {
            strMsg = "Please select field name in order to save the new field.<br />";
        }
        if (textHeading.Text == "")
        {
            strMsg += "\n Please key in heading in order to save the new field.<br />";
        }
        if (textWidth.Text.Trim() == "")
        {
            strMsg += "\n Please key in width in order to save the new field.<br />";
        }

        if (textFormH.Text == "")
        {
            strMsg += "\n Please key in form heading in order to save the new field.<br />";
        }
        return strMsg;
    }

    /// <summary>
    /// Checks only the field-name selection and the form heading; textFieldH, which getMapToDelete
    /// uses as the ID, is not checked.
    /// </summary>
    public string isValidateForDel()
    {
        string strMsg = "";
        if (ddFieldName.SelectedValue == "")
        {
            strMsg = "Please select field name in order to delete.<br />";
        }
        if (textFormH.Text == "")
        {
            strMsg += "\n Please key in form heading in order to delete the new field.<br />";
        }
        return strMsg;
    }
}
