/*
 * Edits one business rule, which has a header (name, description, enabled flag, priority 1 to 5
 * and AND/OR logic), a grid of criteria rows (field, operator, value) and a grid of action rows
 * (field, value). Page_Load checks the login, fills the dropdowns and loads the header on the
 * first request only, then rebinds both grids on every request. The rule id from the query string
 * is kept in ViewState; while it is not numeric, adding a criterion or action first inserts the
 * header and takes the id from BusinessRuleDA.GetMaxBRId. Each later addition and the final Save
 * then use that id. ViewState["strOp"] records which operator family ddOp currently holds, so the
 * list is rebuilt only when the family changes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.Web.UI.EditorControls;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;
using Infragistics.Web.UI.NavigationControls;
using Infragistics.Web.UI.LayoutControls;

public partial class SysBRInfo : System.Web.UI.Page
{
    /// <summary>
    /// Runs for every request; the row-change handlers run after it and rebind their own grid again
    /// once their insert or delete is done.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check comes first, so no control work or data access happens for a user who is
        // not logged in.
        LayUtil.CheckLoginUser(Session, Response);

        // Dropdown items survive postbacks in view state, so filling them again on a postback
        // would add every item a second time.
        if (!IsPostBack)
        {
            InitMyCtrl();
            LoadVal();
        }

        // Binds both grids on every request, including postbacks, using whatever id ViewState
        // holds at this point.
        UpdateList();
    }

    /// <summary>
    /// Item Text shows the application's current term, for example "sys_siteid (" plus
    /// Application["appsiteterm"] plus ")". Key holds the same label with a {{...}} placeholder,
    /// and that Key is what InsBRSel and InsBRAction store.
    /// </summary>
    private void InitMyCtrl()
    {
        // The id may be empty or non-numeric for a new rule. LoadVal and the add handlers test it
        // with LayUtil.IsNumeric rather than assuming a value.
        ViewState["sys_businessrule_id"] = LayUtil.GetQueryString(Request, "sys_businessrule_id");

        dialogMsg.WindowState = DialogWindowState.Hidden;
        dialogDelConfirm.WindowState = DialogWindowState.Hidden;

        // The empty-valued first item means "nothing chosen"; imgAddSel_Click and
        // ddField_ValueChanged both test for SelectedValue == "".
        DropDownItem item = new DropDownItem("Select Criteria", "");
        ddField.Items.Add(item);
        item = new DropDownItem("sys_eusername (" + Application["appenduserterm"] + ")", "sys_eusername");
        item.Key = "sys_eusername ({{enduser}})";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_problemsummary", "sys_problemsummary");
        item.Key = "sys_problemsummary";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_problemdesc", "sys_problemdesc");
        item.Key = "sys_problemdesc";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_requesttype_id (" + Application["apprequesttypeterm"] + ")", "sys_requesttype_id");
        item.Key = "sys_requesttype_id ({{requesttype}})";
        ddField.Items.Add(item);
        // The company criterion is offered only when the setting is exactly the string "true".
        string strLvel = SysDA.GetSettingValue("appcompanylevel", Application);
        if (strLvel == "true")
        {
            item = new DropDownItem("sys_company_id (" + Application["appcompanyterm"] + ")", "sys_company_id");
            item.Key = "sys_company_id ({{company}})";
            ddField.Items.Add(item);
        }
        item = new DropDownItem("sys_siteid (" + Application["appsiteterm"] + ")", "sys_siteid");
        item.Key = "sys_siteid ({{site}})";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_eclient_id (" + Application["appeclientterm"] + ")", "sys_eclient_id");
        item.Key = "sys_eclient_id ({{eclient}})";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_requestpriority (" + Application["apppriorityterm"] + ")", "sys_requestpriority");
        item.Key = "sys_requestpriority ({{priority}})";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_urgency", "sys_urgency");
        item.Key = "sys_urgency";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_itservice", "sys_itservice");
        item.Key = "sys_itservice";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_impact", "sys_impact");
        item.Key = "sys_impact";
        ddField.Items.Add(item);
        item = new DropDownItem("sys_asset_id", "sys_asset_id");
        item.Key = "sys_asset_id";
        ddField.Items.Add(item);

        // Adds the request table's own columns after the fixed sys_ items. The Length >= 4 test
        // keeps Substring from throwing, so a name shorter than four characters, such as "ab", is
        // skipped; "cost" is added and "sys_x" is not.
        DataSet ds = DataDesignDA.GetTblCol("request");
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            if (dr["ColName"].ToString().Length >= 4 && dr["ColName"].ToString().Substring(0, 4) != "sys_")
            {
                item = new DropDownItem(dr["ColName"].ToString(), dr["ColName"].ToString());
                item.Key = dr["ColName"].ToString();
                ddField.Items.Add(item);
            }
        }
        ddField.SelectedItemIndex = 0;

        // Only the placeholder for now; ddField_ValueChanged fills in the real operators once a
        // field is chosen.
        item = new DropDownItem("Conditions", "");
        ddOp.Items.Add(item);
        ddOp.SelectedItemIndex = 0;

        // The loop stops at i < 6, giving priorities "1" to "5", and index 0 makes "1" the
        // default.
        for (int i = 1; i < 6; i++)
        {
            item = new DropDownItem(i.ToString(), i.ToString());
            ddPriority.Items.Add(item);
        }
        ddPriority.SelectedItemIndex = 0;
        // The empty string matches the placeholder-only ddOp, so the first field with an operator
        // family makes ddField_ValueChanged rebuild the list.
        ViewState["strOp"] = "";

        item = new DropDownItem("Select Action", "");
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_assignedto (Assign To)", "sys_assignedto");
        item.Key = "sys_assignedto (Assign To)";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_assignedtoanalgroup (Assign To Group)", "sys_assignedtoanalgroup");
        item.Key = "sys_assignedtoanalgroup (Assign To Group)";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_requesttype_id (" + Application["apprequesttypeterm"] + ")", "sys_requesttype_id");
        item.Key = "sys_requesttype_id ({{requesttype}})";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_requeststatus (" + Application["apprequestterm"] + " Status)", "sys_requeststatus");
        item.Key = "sys_requeststatus ({{request}} Status)";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_requestclass_id (" + Application["apprequestterm"] + " Class)", "sys_requestclass_id");
        item.Key = "sys_requestclass_id ({{request}} Class)";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_requestpriority (" + Application["apppriorityterm"] + ")", "sys_requestpriority");
        item.Key = "sys_requestpriority ({{priority}})";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_urgency", "sys_urgency");
        item.Key = "sys_urgency";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_itservice", "sys_itservice");
        item.Key = "sys_itservice";
        ddActionField.Items.Add(item);
        item = new DropDownItem("sys_impact", "sys_impact");
        item.Key = "sys_impact";
        ddActionField.Items.Add(item);

        // Same column filter as for criteria, except that DateTime columns are also left out of
        // the action list.
        foreach (DataRow dr in ds.Tables[0].Rows)
        {
            if (dr["ColName"].ToString().Length >= 4 && dr["ColName"].ToString().Substring(0, 4) != "sys_" && dr["ColType"].ToString() != "DateTime")
            {
                item = new DropDownItem(dr["ColName"].ToString(), dr["ColName"].ToString());
                item.Key = dr["ColName"].ToString();
                ddActionField.Items.Add(item);
            }
        }
        ddActionField.SelectedItemIndex = 0;

        hlBack.NavigateUrl = "SysBRList.aspx";

        // A new rule defaults to enabled; LoadVal overrides this when an existing rule is found.
        chkEnabled.Checked = true;

        LayUtil.SetFont(form1, Application);
    }

    /// <summary>
    /// Runs only for a numeric id. If no row comes back, the defaults set in InitMyCtrl stay.
    /// Enabled is true only for the exact stored string "true", and any logic value other than
    /// "AND" selects the OR radio.
    /// </summary>
    private void LoadVal()
    {
        string strId = ViewState["sys_businessrule_id"].ToString();

        if (LayUtil.IsNumeric(strId))
        {
            DataSet ds = BusinessRuleDA.GetBRInfo(strId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                textName.Text = dr["sys_businessrule_name"].ToString();
                textDesc.Text = dr["sys_businessrule_desc"].ToString();

                string strEnabled = dr["sys_enabled"].ToString();
                if (strEnabled == "true")
                {
                    chkEnabled.Checked = true;
                }
                else
                {
                    chkEnabled.Checked = false;
                }

                ddPriority.SelectedValue = dr["sys_businessrule_priority"].ToString();

                string strLogic = dr["sys_businessrule_logic"].ToString();
                if (strLogic == "AND")
                {
                    radioAnd.Checked = true;
                    radioOr.Checked = false;
                }
                else
                {
                    radioAnd.Checked = false;
                    radioOr.Checked = true;
                }
            }
        }
    }

    /// <summary>
    /// The handlers are attached during init, before Page_Load binds the grids, so they fire for
    /// the very first binding.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        dgSel.InitializeRow += new InitializeRowEventHandler(this.dg_InitializeRow);
        dgAction.InitializeRow += new InitializeRowEventHandler(this.dg_InitializeRow);
    }

    /// <summary>
    /// Shared by both grids; it reapplies the application font to the whole form each time a row is
    /// initialized.
    /// </summary>
    private void dg_InitializeRow(object sender, RowEventArgs e)
    {
        LayUtil.SetFont(form1, Application);
    }

    private void UpdateList()
    {
        UpdateSelList();
        UpdateActionList();
    }

    /// <summary>
    /// Clears the old source before rebinding, and passes the ViewState id unchanged, even when it
    /// is still empty for an unsaved rule.
    /// </summary>
    private void UpdateSelList()
    {
        dgSel.ClearDataSource();

        string strId = ViewState["sys_businessrule_id"].ToString();

        DataSet ds = BusinessRuleDA.GetBRSelList(strId);
        dgSel.DataSource = ds;
        dgSel.DataBind();
    }

    private void UpdateActionList()
    {
        dgAction.ClearDataSource();

        string strId = ViewState["sys_businessrule_id"].ToString();

        DataSet ds = BusinessRuleDA.GetBRActionList(strId);
        dgAction.DataSource = ds;
        dgAction.DataBind();
    }

    /// <summary>
    /// The row id and the row kind come from the hidden boxes textIDH and textSelActionH posted
    /// with the form. Only "sel" deletes a criterion; any other value deletes an action. The
    /// confirm dialog is hidden afterwards.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        string strId = textIDH.Text;
        string strType = textSelActionH.Text;

        if (strType == "sel")
        {
            BusinessRuleDA.DelSelById(strId);
            UpdateSelList();
        }
        else
        {
            BusinessRuleDA.DelActionById(strId);
            UpdateActionList();
        }

        dialogDelConfirm.WindowState = DialogWindowState.Hidden;
    }

    /// <summary>
    /// Shows the message dialog centred, and it does not follow the page on scroll.
    /// </summary>
    private void ShowMsg(string strMsg)
    {
        lbMsg.Text = strMsg;

        dialogMsg.WindowState = DialogWindowState.Normal;
        dialogMsg.MaintainLocationOnScroll = false;
        dialogMsg.InitialLocation = DialogWindowPosition.Centered;
    }

    /// <summary>
    /// Clears the value and decides two things for the chosen field: whether the value is typed or
    /// picked through a client-side selector (each call passes 'sel'), and which operator family
    /// applies. A request-table column of type "Text" gets "contains"; any other type gets "is", so
    /// an Integer column offers only "is" and "is not".
    /// </summary>
    protected void ddField_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        textValue.Text = "";

        string strVal = ddField.SelectedValue;

        string strOp = "";
        DropDownItem item;

        switch (strVal)
        {
            case "":
                strOp = "";
                textValue.ReadOnly = true;
                hlSelValue.Visible = false;
                break;
            case "sys_eusername":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectenduser('sel');";
                break;
            case "sys_problemsummary":
            case "sys_problemdesc":
                strOp = "contains";
                textValue.ReadOnly = false;
                hlSelValue.Visible = false;
                break;
            case "sys_requesttype_id":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectrequesttype('sel');";
                break;
            case "sys_company_id":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectcom('sel');";
                break;
            case "sys_siteid":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectsite('sel');";
                break;
            case "sys_eclient_id":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectdept('sel');";
                break;
            case "sys_requestpriority":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectpriority('sel');";
                break;
            case "sys_urgency":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selecturgency('sel');";
                break;
            case "sys_itservice":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectreqitservice('sel');";
                break;
            case "sys_impact":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectimpact('sel');";
                break;
            case "sys_asset_id":
                strOp = "is";
                textValue.ReadOnly = true;
                hlSelValue.Visible = true;
                hlSelValue.NavigateUrl = "javascript:selectawasset('sel');";
                break;
            default:
                textValue.ReadOnly = false;
                hlSelValue.Visible = false;
                string strType = DataDesignDA.GetFieldType("request", strVal);
                if (strType == "Text")
                {
                    strOp = "contains";
                }
                else
                {
                    strOp = "is";
                }
                break;
        }

        // The list is rebuilt only when the family changes. Moving from sys_siteid to
        // sys_eclient_id (both "is") keeps the current operator choice. Moving from sys_siteid to
        // sys_problemsummary rebuilds the list and resets it to the placeholder.
        if (ViewState["strOp"].ToString() != strOp)
        {
            ViewState["strOp"] = strOp;

            ddOp.Items.Clear();

            item = new DropDownItem("Conditions", "");
            ddOp.Items.Add(item);
            // With strOp empty, only the placeholder is added, so imgAddSel_Click refuses to add a
            // row until a real field is chosen.
            if (strOp == "is")
            {
                item = new DropDownItem("is", "is");
                ddOp.Items.Add(item);
                item = new DropDownItem("is not", "is not");
                ddOp.Items.Add(item);
                
            }
            else if (strOp == "contains")
            {
                item = new DropDownItem("contains", "contains");
                ddOp.Items.Add(item);
                item = new DropDownItem("does not contain", "does not contain");
                ddOp.Items.Add(item);
                item = new DropDownItem("begins with", "begins with");
                ddOp.Items.Add(item);
                item = new DropDownItem("ends with", "ends with");
                ddOp.Items.Add(item);
            }

            ddOp.SelectedItemIndex = 0;
        }
    }

    /// <summary>
    /// Both dropdowns must hold a real choice. For a rule that has not been saved yet, the header
    /// is inserted first, and the new id is written back to ViewState so that later additions, grid
    /// binds and Save use it instead of inserting again.
    /// </summary>
    protected void imgAddSel_Click(object sender, ImageClickEventArgs e)
    {
        if (ddField.SelectedValue == "")
        {
            ShowMsg("Please select criteria.");
            return;
        }
        if (ddOp.SelectedValue == "")
        {
            ShowMsg("Please select conditions.");
            return;
        }

        string strId = ViewState["sys_businessrule_id"].ToString();

        if (!LayUtil.IsNumeric(strId))
        {
            if (InsBR())
            {
                strId = BusinessRuleDA.GetMaxBRId();
                ViewState["sys_businessrule_id"] = strId;
            }
        }


        // A read-only box means the value came from a selector, so the hidden textValueH supplies
        // the stored value instead of the visible text.
        string strValue = textValue.Text;
        if (textValue.ReadOnly)
        {
            strValue = textValueH.Text;
        }

        // Stores the placeholder label (Key), the column name (Value), the operator and the value
        // against the rule id.
        BusinessRuleDA.InsBRSel(strId, ddField.SelectedItem.Key, ddField.SelectedItem.Value, ddOp.SelectedValue, strValue);

        UpdateSelList();
    }

    /// <summary>
    /// Encodes the checkbox as "true"/"false" and the radios as "AND"/"OR", the same strings
    /// LoadVal reads back. It returns BusinessRuleDA.InsBR's success flag.
    /// </summary>
    private bool InsBR()
    {
        string strEnabled = "false";
        if (chkEnabled.Checked) strEnabled = "true";

        string strLogic = "OR";
        if (radioAnd.Checked) strLogic = "AND";

        return BusinessRuleDA.InsBR(textName.Text, textDesc.Text, strEnabled, ddPriority.SelectedValue, strLogic);
    }

    /// <summary>
    /// Passes the object's string form, together with the application state, to LayUtil.RplTm and
    /// returns its result.
    /// </summary>
    public string RplTm(Object obj)
    {
        return LayUtil.RplTm(Application, obj.ToString());
    }

    /// <summary>
    /// Follows the same header-first insert as imgAddSel_Click, but with no operator. The urgency,
    /// IT service, impact and status names are turned into ids, and an empty lookup result rejects
    /// the row. Custom Integer or Decimal columns need a numeric value, so "abc" for a Decimal
    /// column is refused.
    /// </summary>
    protected void imgAddAction_Click(object sender, ImageClickEventArgs e)
    {
        if (ddActionField.SelectedValue == "")
        {
            ShowMsg("Please select criteria.");
            return;
        }

        string strId = ViewState["sys_businessrule_id"].ToString();

        if (!LayUtil.IsNumeric(strId))
        {
            if (InsBR())
            {
                strId = BusinessRuleDA.GetMaxBRId();
                ViewState["sys_businessrule_id"] = strId;
            }
        }

        string strValue = textActionValue.Text;
        if (textActionValue.ReadOnly)
        {
            strValue = textActionValueH.Text;
        }

        // By default the stored value equals the entered one; only the lookup cases below replace
        // it with an id.
        string strOutValue = strValue;

        string strField = ddActionField.SelectedItem.Value;
        switch (strField)
        {
            case "sys_urgency":
                strOutValue = LibUrgencyDA.GetItemIdByName(strValue);
                if (strOutValue == "")
                {
                    ShowMsg("The Value is not correct.");
                    return;
                }
                break;
            case "sys_itservice":
                strOutValue = LibITServiceDA.GetItemIdByName(strValue);
                if (strOutValue == "")
                {
                    ShowMsg("The Value is not correct.");
                    return;
                }
                break;
            case "sys_impact":
                strOutValue = LibImpactDA.GetItemIdByName(strValue);
                if (strOutValue == "")
                {
                    ShowMsg("The Value is not correct.");
                    return;
                }
                break;
            case "sys_requeststatus":
                strOutValue = LibReqStatusDA.GetStatusIdByName(strValue);
                if (strOutValue == "")
                {
                    ShowMsg("The Value is not correct.");
                    return;
                }
                break;
            default:
                // Other sys_ fields, such as sys_assignedto, skip the type check and keep the
                // entered value. The length test guards Substring for short names.
                if (strField.Length >= 4 && strField.Substring(0, 4) != "sys_")
                {
                    string strType = DataDesignDA.GetFieldType("request", strField);
                    if (strType == "Integer" || strType == "Decimal")
                    {
                        if (!LayUtil.IsNumeric(strOutValue))
                        {
                            ShowMsg("The Value should be a number.");
                            return;
                        }
                    }
                }
                break;
        }

        // Stores both the converted value (strOutValue) and the entered text (strValue). For a
        // status chosen by name, the first is its id and the second its name.
        BusinessRuleDA.InsBRAction(strId, ddActionField.SelectedItem.Key, ddActionField.SelectedItem.Value, strOutValue, strValue);

        UpdateActionList();
    }

    /// <summary>
    /// Unlike criteria, actions have no operator list; this only decides whether the value is
    /// picked through a selector (each call passes 'action') or typed freely for custom columns.
    /// </summary>
    protected void ddActionField_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        textActionValue.Text = "";

        string strVal = ddActionField.SelectedValue;

        switch (strVal)
        {
            case "":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = false;
                break;
            case "sys_assignedto":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectuser('action');";
                break;
            case "sys_assignedtoanalgroup":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectanalgroup('action');";
                break;
            case "sys_requestclass_id":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectrequestclass('action');";
                break;
            case "sys_requesttype_id":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectrequesttype('action');";
                break;
            case "sys_requeststatus":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectrequeststatus('action');";
                break;
            case "sys_requestpriority":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectpriority('action');";
                break;
            case "sys_urgency":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selecturgency('action');";
                break;
            case "sys_itservice":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectreqitservice('action');";
                break;
            case "sys_impact":
                textActionValue.ReadOnly = true;
                hlActionSel.Visible = true;
                hlActionSel.NavigateUrl = "javascript:selectimpact('action');";
                break;
            default:
                textActionValue.ReadOnly = false;
                hlActionSel.Visible = false;
                break;
        }
    }

    /// <summary>
    /// Inserts the header when the id is still non-numeric, otherwise updates it. Adding any
    /// criterion or action has already inserted the header, so in that case this path updates it.
    /// The redirect back to the list follows either branch.
    /// </summary>
    protected void imgSave_Click(object sender, ImageClickEventArgs e)
    {
        string strEnabled = "false";
        if (chkEnabled.Checked) strEnabled = "true";

        string strLogic = "OR";
        if (radioAnd.Checked) strLogic = "AND";

        string strId = ViewState["sys_businessrule_id"].ToString();

        if (!LayUtil.IsNumeric(strId))
        {
            BusinessRuleDA.InsBR(textName.Text, textDesc.Text, strEnabled, ddPriority.SelectedValue, strLogic);
        }
        else
        {
            BusinessRuleDA.UpdBR(strId, textName.Text, textDesc.Text, strEnabled, ddPriority.SelectedValue, strLogic);
        }

        Response.Redirect("SysBRList.aspx");
    }
}
