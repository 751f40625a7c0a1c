/*
 * Loads one rule into the edit form when the query string carries an ID, then lets the user build
 * two lists: selection criteria and actions. Each list is kept as a JSON string in ViewState and
 * re-bound to the dgSel or dgAction grid after every change. Each add or delete handler rebuilds
 * the JSON from the grid's current rows, stores it under "sel_i_json" or "sel_i_json_action",
 * rebinds the grid, and then re-syncs the field dropdown and value box through resetcriteriaview
 * or resetactionview. fws_brri_getparam reads the form and those two ViewState strings back into
 * one parameter object, so both entries must already exist: Page_Load sets them when an ID is
 * given, and an add or delete sets them otherwise. Handler errors are shown by a startup script
 * that fills lbMsg and opens dialogMsg.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Infragistics.WebUI.UltraWebChart;
using Telerik.Web.UI;
using Infragistics.Web.UI.GridControls;
using Infragistics.Web.UI.ListControls;

public partial class SysBRInfo : System.Web.UI.Page
{
    /// <summary>
    /// Query text reassigned before every use; resetcriteriaview and resetactionview rely on it
    /// still holding their own query when they run it a second and third time.
    /// </summary>
    string sqlin;

    #region "Page_Load"
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request; on postbacks the controls and ViewState already hold the
        // user's edits, and reloading here would overwrite them.
        if(!Page.IsPostBack)
        {
            try
            {
                // With an ID the page edits an existing rule; without one, both grids start from
                // an empty JSON array.
                if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
                {


                    // textIDH starts as the rule ID, but the delete-confirm handlers later
                    // overwrite it with the id of the grid row being deleted.
                    textIDH.Text = Request.QueryString["ID"];

                    // A non-numeric ID makes Convert.ToInt32 throw, which lands in the catch below
                    // and shows the PL1 error dialog.
                    int id_new = Convert.ToInt32(Request.QueryString["ID"]);

                    // These defaults stay in place when no record matches, because
                    // fws_riskbri_getinfobyid assigns the ref values only when it finds a row.
                    string s_name = "";
                    string s_desc = "";
                    int i_ordering = 0;
                    string i_brsel_json = "";
                    string i_bract_json = "";
                    bool b_enabled = false;
                    int i_logic = 0;

                    string s_url = "";
                    string s_username = "";
                    string s_password = "";
                    string s_authen = "";
                    bool b_forcereplace = false;

                    int i_severity_b = 0;
                    int i_severity_h = 0;
                    int i_severity_updb = 0;
                    int i_status_ntf = 0;
                    int i_status_b = 0;

                    sys_risk_bri_BLL y = new sys_risk_bri_BLL();

                    y.fws_riskbri_getinfobyid(id_new, ref s_name, ref s_desc, ref i_ordering, ref i_brsel_json, ref i_bract_json, ref b_enabled, ref i_logic, ref s_url, ref s_username, ref s_password, ref s_authen, ref b_forcereplace, ref i_severity_b, ref i_severity_h, ref i_severity_updb, ref i_status_ntf, ref i_status_b);

                    textName.Text = s_name;
                    textDesc.Text = s_desc;
                    chkEnabled.Checked = b_enabled;
                    // Both radios are cleared first so that exactly one ends up checked: a stored
                    // logic of 1 selects And, and any other value, including the default 0,
                    // selects Or.
                    radioAnd.Checked = false;
                    radioOr.Checked = false;

                    if (i_logic == 1)
                    {
                        radioAnd.Checked = true;
                    }
                    else
                    {
                        radioOr.Checked = true;
                    }

                    sqlin = "";
                    sqlin = "select * from sys_risk_brpri";

                    // Fills the priority dropdown from sys_risk_brpri, with the displayed text and
                    // the submitted value taken from separate columns.
                    sys_risk_brpri_BLL z = new sys_risk_brpri_BLL();

                    ddPriority.DataSource = z.gettable(sqlin);
                    ddPriority.TextField = "sys_riskpri_text";
                    ddPriority.ValueField = "sys_riskpri_value";
                    ddPriority.DataBind();

                    // Selects the item whose value equals the stored ordering; for example, an
                    // ordering of 3 selects the item valued "3". If no item matches, the dropdown
                    // keeps its default selection.
                    DropDownItem wdrpddown = ddPriority.Items.FindItemByValue(i_ordering.ToString());
                    if (wdrpddown != null)
                    {
                        ddPriority.SelectedItemIndex = ddPriority.Items.IndexOf(wdrpddown);
                    }


                    textURL.Text = s_url;
                    textUsername.Text = s_username;
                    textPassword.Text = s_password;
                    textAuthen.Text = s_authen;
                    chkForceReplace.Checked = b_forcereplace;


                    // None of the severity or status values has a control on the form; they are
                    // copied into these members so that fws_brri_getparam can hand them back
                    // unchanged.
                    i_severity_bk = i_severity_b;
                    i_severity_hk = i_severity_h;
                    i_severity_updbk = i_severity_updb;
                    i_status_ntfk = i_status_ntf;
                    i_status_bk = i_status_b;


                    // The grids are bound to tables built from the stored JSON, and the raw
                    // strings are kept in ViewState as the working copies that the add and delete
                    // handlers replace.
                    dgSel.DataSource = jsonutil.totable(i_brsel_json);
                    dgSel.DataBind();

                    dgAction.DataSource = jsonutil.totable(i_bract_json);
                    dgAction.DataBind();

                    ViewState["sel_i_json"] = i_brsel_json;
                    ViewState["sel_i_json_action"] = i_bract_json;
                }
                else
                {
                    dgSel.DataSource = jsonutil.totable("[]");
                    dgSel.DataBind();

                    dgAction.DataSource = jsonutil.totable("[]");
                    dgAction.DataBind();
                }

                // Called after the grids are bound, because both reset methods look up the
                // selected field's existing entry among the grid rows.
                resetcriteriaview();
                resetactionview();

                ViewState["sel_text"] = "";
                ViewState["action_text"] = "";
            }
            catch (Exception ex)
            {
                // Single quotes are stripped from the message because it is placed inside a
                // single-quoted JavaScript string; a quote would end the literal early.
                RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(PL1):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
            }
        }
    }
    #endregion

    #region "fws_brri_getparam"
    /// <summary>
    /// Reads the form back into one parameter object; i_riskpri_id is always 0 here.
    /// </summary>
    protected FWS_BRRI_PARAM_Result fws_brri_getparam()
    {
        FWS_BRRI_PARAM_Result z = new FWS_BRRI_PARAM_Result();

        z.i_riskpri_id = 0;
        z.s_name = textName.Text;
        z.s_desc = textDesc.Text;

        // If the dropdown value does not parse, TryParse leaves i_ordering at 0.
        int.TryParse(ddPriority.Value.ToString(), out z.i_ordering);
        
        // Throws if the ViewState entry was never set, as happens on a new rule before any add or
        // delete.
        z.i_brsel_json = ViewState["sel_i_json"].ToString();
        z.i_bract_json = ViewState["sel_i_json_action"].ToString();

        z.b_enabled = chkEnabled.Checked;

        // Defaults to 1 when neither radio is checked; if both were checked, Or wins because its
        // test runs last and sets 2.
        int i_logic = 1;
        if (radioAnd.Checked)
        {
            i_logic = 1;
        }

        if (radioOr.Checked)
        {
            i_logic = 2;
        }

        z.i_brsel_logic = i_logic;

        z.s_url = textURL.Text;
        z.s_username = textUsername.Text;
        z.s_password = textPassword.Text;
        z.s_authen = textAuthen.Text;
        z.b_forcereplace = chkForceReplace.Checked;

        // Passes back the values captured in Page_Load unchanged, since the form cannot edit them.
        z.i_severity_b = i_severity_bk;
        z.i_severity_h = i_severity_hk;
        z.i_severity_updb = i_severity_updbk;
        z.i_status_ntf = i_status_ntfk;
        z.i_status_b = i_status_bk;

        return z;
    }
    #endregion

    #region "Select Criteria"
    /// <summary>
    /// Builds one criterion row: the id comes from the hidden textValueH, the operator from ddOp,
    /// and the field from ddField's selected value, which is bound to sys_brsel_id.
    /// </summary>
    protected void imgAddSel_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            jsonutil z = new jsonutil();

            Hashtable obj = new Hashtable();
            obj["sys_brsel_id"] = textValueH.Text;
            obj["sys_brsel_op"] = ddOp.SelectedValue;
            obj["sys_brsel_text"] = ddField.SelectedValue;

            // Input of exactly ten characters that parses as a date is rewritten in day/month/year
            // form with slashes; parsing uses the current culture. Any other input is stored as
            // typed.
            if(textValue.Text.Length==10)
            {
                DateTime dt;
                if(DateTime.TryParse(textValue.Text,out dt))
                {
                    obj["sys_brsel_value"] = string.Format("{0:dd/MM/yyyy}", dt);
                }
                else
                {
                    obj["sys_brsel_value"] = textValue.Text;
                }
            }
            else
            {
                obj["sys_brsel_value"] = textValue.Text;
            }

            // The typed text is always kept here, even when sys_brsel_value holds the reformatted
            // date.
            obj["sys_brsel_valuetext"] = textValue.Text;

            // Combines the new row with the grid's current rows to produce the new JSON, then
            // rebinds from that JSON so the grid and ViewState hold the same list.
            ViewState["sel_i_json"] = z.SetInJSON(DataGridConverter.ConvertDataGridToDataTable(dgSel),obj);
            dgSel.DataSource = jsonutil.totable(ViewState["sel_i_json"].ToString());
            dgSel.DataBind();

            // Re-syncs the field dropdown and value box with the updated grid.
            resetcriteriaview();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(IMG1):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }

    /// <summary>
    /// Only re-syncs the value box and enum link with the newly chosen field.
    /// </summary>
    public void ddField_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        try
        {
            resetcriteriaview();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(DD1):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }

    /// <summary>
    /// Rebinds ddField from sys_brsel, sorted by text, then keeps the current selection. If dgSel
    /// already holds a criterion for that field, its stored value is shown and, for field type "2",
    /// a link to an enum picker is shown; otherwise the value box is cleared. When no item matches
    /// the selection, the value box and link are left as they were.
    /// </summary>
    protected void resetcriteriaview()
    {
            sqlin = "";
            sqlin = "select * from sys_risk_brsel";
            sqlin = sqlin + " order by sys_brsel_text";

            sys_risk_brsel_BLL y = new sys_risk_brsel_BLL();

            ddField.DataSource = y.gettable(sqlin);
            ddField.TextField = "sys_brsel_text";
            ddField.ValueField = "sys_brsel_id";
            ddField.DataBind();

            DropDownItem wdrpddown = ddField.Items.FindItemByValue(ddField.SelectedValue);

            if (wdrpddown != null)
            {
                ddField.SelectedItemIndex = ddField.Items.IndexOf(wdrpddown);

                string s_brsel_type = "";
                string s_enum = "";
                object obj;

                jsonutil z = new jsonutil();
                obj = z.getcofigvaluefromtable(ddField.SelectedValue, "sys_brsel_id", DataGridConverter.ConvertDataGridToDataTable(dgSel));
                
                if (obj != null)
                {
                    // Shows the stored value, which for dates is the reformatted day/month/year
                    // text rather than what was typed.
                    string s_text = ((Hashtable)obj)["sys_brsel_value"].ToString();

                    textValue.Text = s_text;
                    
                    imgAddSel.Visible = true;

                    // Runs the same query again, since sqlin is unchanged, to read the selected
                    // field's type from its row.
                    s_brsel_type = y.getcofigvaluefromtable(ddField.SelectedValue, "sys_brsel_id", y.gettable(sqlin))["sys_brsel_type"].ToString();

                    if (s_brsel_type == "2")
                    {
                        s_enum = y.getcofigvaluefromtable(ddField.SelectedValue, "sys_brsel_id", y.gettable(sqlin))["sys_brsel_enum"].ToString();

                        hlSelValue.Visible = true;

                        // The field's enum text is placed in the query string of the popup URL
                        // exactly as stored.
                        hlSelValue.NavigateUrl = "javascript:window.open('SelBRSelEnum.aspx?ENUM=" + s_enum + "','wguide','width=300,height=450,resizable=yes,scrollbars=yes')";
                    }
                    else
                    {
                        hlSelValue.Visible = false;
                    }
                }
                else
                {
                    textValue.Text = "";
                    imgAddSel.Visible = true;
                    hlSelValue.Visible = false;
                }
            }
    }

    /// <summary>
    /// btnDel_Click acts on dgSel only when textSelActionH holds "sel"; this handler does not set
    /// it.
    /// </summary>
    protected void btnSelDelPre_Clicked(object sender,EventArgs e)
    {
        try
        {
            drp_actiondel();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(BTN1):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }
    #endregion

    #region "Perform These Action"

    /// <summary>
    /// Mirrors imgAddSel_Click for actions, with no operator; the raw text goes under
    /// "sys_braction_value_text", which has an underscore that the criteria key lacks.
    /// </summary>
    protected void imgAddAction_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            jsonutil z = new jsonutil();

            Hashtable obj = new Hashtable();
            obj["sys_braction_id"] = textActionValueH.Text;
            obj["sys_braction_text"] = ddActionField.SelectedValue;

            // The same ten-character date rewrite as for criteria applies; all other input is
            // stored as typed.
            if(textActionValue.Text.Length==10)
            {
                DateTime dt;
                if(DateTime.TryParse(textActionValue.Text,out dt))
                {
                    obj["sys_braction_value"] = string.Format("{0:dd/MM/yyyy}", dt);
                }
                else
                {
                    obj["sys_braction_value"] = textActionValue.Text;
                }
            }
            else
            {
                obj["sys_braction_value"] = textActionValue.Text;
            }

            obj["sys_braction_value_text"] = textActionValue.Text;

            // The new JSON replaces the action list in ViewState and is rebound, so the grid and
            // ViewState stay in step.
            ViewState["sel_i_json_action"] = z.SetInJSON(DataGridConverter.ConvertDataGridToDataTable(dgAction), obj);
            dgAction.DataSource = jsonutil.totable(ViewState["sel_i_json_action"].ToString());
            dgAction.DataBind();

            resetactionview();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(IMG2):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }

    public void ddActionField_ValueChanged(object sender, DropDownValueChangedEventArgs e)
    {
        try
        {
            resetactionview();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(DD2):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }

    /// <summary>
    /// Mirrors resetcriteriaview for actions, with two differences: it leaves imgAddAction's
    /// visibility alone, and when no entry exists it clears only the value box and the link.
    /// </summary>
    protected void resetactionview()
    {
            sqlin = "";
            sqlin = "select * from sys_risk_bract";
            sqlin = sqlin + " order by sys_braction_text";

            sys_risk_bract_BLL y = new sys_risk_bract_BLL();

            DataTable dataTable = y.gettable(sqlin); 
            ddActionField.DataSource = dataTable;
            ddActionField.TextField = "sys_braction_text";
            ddActionField.ValueField = "sys_braction_id";
            ddActionField.DataBind();

            DropDownItem wdrpddown = ddActionField.Items.FindItemByValue(ddActionField.SelectedValue);
            
            if(wdrpddown!=null)
            {
                ddActionField.SelectedItemIndex = ddActionField.Items.IndexOf(wdrpddown);

                string s_bract_type = "";
                string s_enum = "";
                object obj;

                jsonutil z = new jsonutil();
                obj = z.getcofigvaluefromtable(ddActionField.SelectedValue, "sys_braction_id", DataGridConverter.ConvertDataGridToDataTable(dgAction));
                
                if (obj != null)
                {
                    string s_text = ((Hashtable)obj)["sys_braction_value"].ToString();

                    textActionValue.Text = s_text;

                    // Re-runs the unchanged action query to read the selected action's type; type
                    // "2" gets the SelBRActionEnum.aspx popup link.
                    s_bract_type = y.getcofigvaluefromtable(ddActionField.SelectedValue, "sys_braction_id", y.gettable(sqlin))["sys_braction_type"].ToString();

                    if (s_bract_type == "2")
                    {
                        s_enum = y.getcofigvaluefromtable(ddActionField.SelectedValue, "sys_braction_id", y.gettable(sqlin))["sys_braction_enum"].ToString();

                        hlActionSel.Visible = true;

                        hlActionSel.NavigateUrl = "javascript:window.open('SelBRActionEnum.aspx?ENUM=" + s_enum + "','wguide','width=300,height=450,resizable=yes,scrollbars=yes')";
                    }
                    else
                    {
                        hlActionSel.Visible = false;
                    }
                }
                else
                {
                    textActionValue.Text = "";
                    hlActionSel.Visible = false;
                }
            }

    }

    protected void btnActionDelPre_Clicked(object sender, EventArgs e)
    {
        try
        {
            // Hands the action row's id to btnDel_Click through textIDH.
            textIDH.Text = textActionValueH.Text;

            // The prompt is set only when a value is present; otherwise lbDelMSG keeps whatever
            // text it last held.
            if (!string.IsNullOrEmpty(textActionValue.Text))
            {
                lbDelMSG.Text = "Clear data value?";
            }

            dialogDelConfirm.Show();
        }
        catch (Exception ex)
        {
            RadScriptManager.RegisterStartupScript(this, this.GetType(), "Msg", "<script type='text/javascript'>var msg = document.getElementById('" + lbMsg.ClientID + "');msg.innerHTML = 'Error on SysBRInfo.aspx(BTN2):  " + ex.Message.ToString().Replace("'", "") + "';var dialog = $find('" + dialogMsg.ClientID + "');dialog.show();<" + "/script>", false);
        }
    }

    #endregion

    /// <summary>
    /// Marks the row whose id is in textIDH as deleted, in dgSel or dgAction depending on
    /// textSelActionH. This handler has no try/catch, so an exception here does not reach
    /// dialogMsg.
    /// </summary>
    protected void btnDel_Click(object sender, ImageClickEventArgs e)
    {
        object obj;

        jsonutil z = new jsonutil();

        // Only "sel" and "action" are acted on; any other value leaves both lists untouched.
        if(textSelActionH.Text=="sel")
        {
            // Looks up the criterion row whose sys_brsel_id equals textIDH; the result is null
            // when no row has that id.
            obj = z.getcofigvaluefromtable(textIDH.Text, "sys_brsel_id", DataGridConverter.ConvertDataGridToDataTable(dgSel));

            // The key is removed before it is added because Hashtable.Add throws when the key
            // already exists.
            if(obj!=null)
            {
                ((Hashtable)obj).Remove("sys_brsel_modeon");
                ((Hashtable)obj).Add("sys_brsel_modeon", "Delete");
            }

            // The overload that takes a key column and an id is passed obj even when obj is null,
            // that is, when no row matched.
            ViewState["sel_i_json"] = z.SetInJSON(DataGridConverter.ConvertDataGridToDataTable(dgSel), "sys_brsel_id", textIDH.Text, obj);
            dgSel.DataSource = jsonutil.totable(ViewState["sel_i_json"].ToString());
            dgSel.DataBind();

            resetcriteriaview();
        }
        
        if(textSelActionH.Text=="action")
        {
            // Looks up the action row whose sys_braction_id equals textIDH; the result is null
            // when no row has that id.
            obj = z.getcofigvaluefromtable(textIDH.Text, "sys_braction_id", DataGridConverter.ConvertDataGridToDataTable(dgAction));

            if(obj!=null)
            {
                ((Hashtable)obj).Remove("sys_braction_modeon");
                ((Hashtable)obj).Add("sys_braction_modeon", "Delete");
            }

            ViewState["sel_i_json_action"] = z.SetInJSON(DataGridConverter.ConvertDataGridToDataTable(dgAction), "sys_braction_id", textIDH.Text, obj);
            dgAction.DataSource = jsonutil.totable(ViewState["sel_i_json_action"].ToString());
            dgAction.DataBind();

            resetactionview();
        }
    }

    /// <summary>
    /// Prepares the criteria delete: the hidden criterion id goes into textIDH for btnDel_Click,
    /// and the confirm dialog opens.
    /// </summary>
    protected void drp_actiondel()
    {
        textIDH.Text = textValueH.Text;

        if (!string.IsNullOrEmpty(textValue.Text))
        {
            lbDelMSG.Text = "Clear data value?";
        }
        
        dialogDelConfirm.Show();
    }
}
