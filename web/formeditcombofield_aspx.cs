/*
 * Edits one combo field of a form definition that is held as XML and loaded again on every request
 * for the logged-in user. On first load, Page_Load copies the query-string context into hidden
 * text boxes, and from then on the form, element and mode are read from those boxes. InitCtrl
 * fills the dropdowns from the form table's columns and the distinct combo list names, then copies
 * the element's attributes into the controls, or sets defaults when no element is found.
 * imgSave_Click checks the input, creates a new fieldcN element when none is named, writes each
 * attribute back and reorders the element by layer, while imgDel_Click removes the element. Both
 * then store the XML through FormEditStore and redirect to the designer on success, or open the
 * info dialog on failure.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Xml;
using Infragistics.Web.UI.LayoutControls;
using Infragistics.Web.UI.ListControls;

namespace ASP
{
    /// <summary>
    /// The logic of FormEditComboField.aspx, beside the controls its precompiled class declares: the
    /// "Field Combo Properties" of a combo field (element fieldcN, its text the DB field, "values" the
    /// combo list, as QukInfoSite and the form pages read it) of a designed form, result set or
    /// search form (loaded by FormXMLUtil, ?element= names it; none adds a new one). Save stores the
    /// field and goes back to the designer, Delete takes it off the form, as FormEditFilter does.
    /// </summary>
    public partial class formeditcombofield_aspx
    {
        /// <summary>
        /// The XML is reloaded by every Page_Load, so changes made during a postback last only
        /// until SaveXML stores them or the request ends.
        /// </summary>
        public XmlDocument xmlForm;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The admin check runs before Session["User"] is read and before the form XML is
            // loaded.
            LayUtil.CheckLoginAdmin(Session, Response);
            xmlForm = FormXMLUtil.LoadXML(Request, Session["User"].ToString());
            // Event wiring is not kept across postbacks, so the handler is attached on every
            // request, including the first.
            imgBack.Click += new ImageClickEventHandler(imgBack_Click);
            // The user dialog's grid declares no column, so its one column is added here.
            Infragistics.Web.UI.GridControls.BoundDataField col = new Infragistics.Web.UI.GridControls.BoundDataField();
            col.Key = col.DataFieldName = "sys_username";
            // The header caption comes from the application-wide user term, and Key and
            // DataFieldName are both sys_username.
            col.Header.Text = Convert.ToString(Application["appuserterm"]);
            dgUserList.Columns.Add(col);
            // Query values are copied only on first load, and the hidden boxes carry them through
            // later postbacks.
            if (!IsPostBack)
            {
                textSrchFormH.Text = LayUtil.GetQueryString(Request, "searchform");
                textFormH.Text = LayUtil.GetQueryString(Request, "form");
                textReqClassH.Text = LayUtil.GetQueryString(Request, "reqclass");
                textEleH.Text = LayUtil.GetQueryString(Request, "element");
                textQukInfoH.Text = LayUtil.GetQueryString(Request, "quickinfo");
                textRessetH.Text = LayUtil.GetQueryString(Request, "resultset");
                // Both dialogs start hidden, and ShowInfo opens dialogInfo when a save or delete
                // fails.
                dialogInfo.WindowState = DialogWindowState.Hidden;
                dialogSelUser.WindowState = DialogWindowState.Hidden;
                LayUtil.SetFont(form1, Application);
                InitCtrl();
            }
        }

        /// <summary>
        /// Only direct children of the root are searched, and the first element whose name equals
        /// textEleH is returned. An empty textEleH or an element that has since been removed both
        /// give null.
        /// </summary>
        private XmlElement FindElement()
        {
            foreach (XmlNode xNode in xmlForm.DocumentElement.ChildNodes)
                if (xNode is XmlElement && xNode.Name == textEleH.Text)
                    return (XmlElement)xNode;
            return null;
        }

        /// <summary>The table whose columns the form's fields show.</summary>
        private string FormTable()
        {
            // When quickinfo is set, its value wins outright. Otherwise the lower-cased form and
            // result-set names decide: "ChgForm" becomes "chgform", which contains "chg" and so
            // gives "change", and a name matching none of the words gives "request".
            string strForm = (textFormH.Text + textRessetH.Text).ToLower();
            if (textQukInfoH.Text != "")
                return textQukInfoH.Text;
            return strForm.Contains("problem") ? "problem" : (strForm.Contains("change") || strForm.Contains("chg")) ? "change" : "request";
        }

        private void InitCtrl()
        {
            // This runs only on first load, since InitCtrl is called only when the request is not
            // a postback.
            dgUserList.DataSource = UserDA.GetUsers();
            dgUserList.DataBind();
            // The application's default font and size apply unless an existing element overrides
            // them below.
            string strFont = Convert.ToString(Application["appfont"]);
            string strFontSize = Convert.ToString(Application["appdeffontpx"]);
            string strList = "", strRange = "";
            XmlElement xNode = FindElement();

            DataSet ds = DataDesignDA.GetTblCol(FormTable());
            // A null DataSet or one with no tables leaves the field dropdown empty, and the same
            // holds for the combo list dropdown below.
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddFieldName.Items.Add(new DropDownItem(dr["ColName"].ToString(), dr["ColName"].ToString()));
            ds = ObnoVik.GetDSSQL("SELECT DISTINCT list FROM listitem ORDER BY list");
            if (ds != null && ds.Tables.Count > 0)
                foreach (DataRow dr in ds.Tables[0].Rows)
                    ddCombo.Items.Add(new DropDownItem(dr[0].ToString(), dr[0].ToString()));
            // The "No" option has an empty value, so an empty range attribute selects it.
            ddRgnSrch.Items.Add(new DropDownItem("No", ""));
            ddRgnSrch.Items.Add(new DropDownItem("Side by Side", "1"));
            ddRgnSrch.Items.Add(new DropDownItem("One above the Other", "2"));
            // The range option is shown only when the page edits a search form, and imgSave_Click
            // writes range only in that case.
            lbRngSrch.Visible = ddRgnSrch.Visible = textSrchFormH.Text != "";

            // For an existing element, the bound field cannot change: its name is shown as a label
            // and the field dropdown is hidden.
            if (xNode != null)
            {
                lbFieldName.Text = xNode.InnerText;
                ddFieldName.Visible = false;
                strList = LayUtil.GetAttribute(xNode, "values");
                textCaption.Text = LayUtil.GetAttribute(xNode, "caption");
                textLeft.Text = LayUtil.GetAttribute(xNode, "left");
                textTop.Text = LayUtil.GetAttribute(xNode, "top");
                textWidth.Text = LayUtil.GetAttribute(xNode, "width");
                strFont = LayUtil.GetAttribute(xNode, "font-family");
                strFontSize = LayUtil.GetAttribute(xNode, "font-size");
                textFieldColor.Text = LayUtil.GetAttribute(xNode, "color");
                textTabInd.Text = LayUtil.GetAttribute(xNode, "tabindex");
                chkRequired.Checked = LayUtil.GetAttribute(xNode, "userreq") == "true";
                chkReqClose.Checked = LayUtil.GetAttribute(xNode, "closereq") == "true";
                chkReadOnly.Checked = LayUtil.GetAttribute(xNode, "editonly") == "true";
                strRange = LayUtil.GetAttribute(xNode, "range");
            }
            else
            {
                // For a new field there is nothing to delete, so the Delete button is hidden and
                // the width starts at LayUtil.DDDefWidth.
                lbFieldName.Visible = false;
                imgDel.Visible = false;
                textWidth.Text = LayUtil.DDDefWidth;
            }
            // Selections are applied after each list is filled, so that the stored values can
            // match the items.
            ddCombo.SelectedValue = strList;
            ddRgnSrch.SelectedValue = strRange;
            foreach (string strName in new string[] { "Verdana", "Arial", "Sans-Serif", "Times New Roman" })
                ddFont.Items.Add(new DropDownItem(strName, strName));
            ddFont.SelectedValue = strFont;
            // The size list runs from 8 to 20, since the loop stops before 21.
            for (int i = 8; i < 21; i++)
                ddFontSize.Items.Add(new DropDownItem(i.ToString(), i.ToString()));
            ddFontSize.SelectedValue = strFontSize;
        }

        protected void imgSave_Click(object sender, ImageClickEventArgs e)
        {
            // Left, top and width must be numeric, while the tab index is checked below only when
            // it is not empty.
            foreach (System.Web.UI.WebControls.TextBox tb in new System.Web.UI.WebControls.TextBox[] { textLeft, textTop, textWidth })
            {
                if (!LayUtil.IsNumeric(tb.Text))
                {
                    lbMSG.Text = "Please enter a number.";
                    return;
                }
            }
            if (textTabInd.Text != "" && !LayUtil.IsNumeric(textTabInd.Text))
            {
                lbMSG.Text = "Please enter a number.";
                return;
            }
            if (ddCombo.SelectedValue == "")
            {
                lbMSG.Text = "Please select a combo list.";
                return;
            }
            XmlElement xNode = FindElement();
            // A null result while textEleH names an element means the freshly loaded XML no longer
            // contains it, so a new element is not created in its place.
            if (xNode == null)
            {
                if (textEleH.Text != "")
                {
                    ShowInfo("The field is no longer on the form.");
                    return;
                }
                if (ddFieldName.SelectedValue == "")
                {
                    lbMSG.Text = "Please select a field.";
                    return;
                }
                // The lowest unused number is taken: with fieldc1 and fieldc3 present, n stops at
                // 2. SelectSingleNode with a plain name looks only at direct children of the root.
                int n = 1;
                while (xmlForm.DocumentElement.SelectSingleNode("fieldc" + n) != null)
                    n++;
                xNode = xmlForm.CreateElement("fieldc" + n);
                xNode.InnerText = ddFieldName.SelectedValue;
                xmlForm.DocumentElement.AppendChild(xNode);
                // textEleH now names the new element, so a save repeated after a failed store
                // edits this element rather than adding another.
                textEleH.Text = xNode.Name;
            }
            LayUtil.SetAttribute(xNode, "values", ddCombo.SelectedValue);
            LayUtil.SetAttribute(xNode, "caption", textCaption.Text);
            LayUtil.SetAttribute(xNode, "left", textLeft.Text);
            LayUtil.SetAttribute(xNode, "top", textTop.Text);
            LayUtil.SetAttribute(xNode, "width", textWidth.Text);
            LayUtil.SetAttribute(xNode, "font-family", ddFont.SelectedValue);
            LayUtil.SetAttribute(xNode, "font-size", ddFontSize.SelectedValue);
            LayUtil.SetAttribute(xNode, "color", textFieldColor.Text);
            LayUtil.SetAttribute(xNode, "tabindex", textTabInd.Text);
            LayUtil.SetAttribute(xNode, "userreq", chkRequired.Checked ? "true" : "false");
            LayUtil.SetAttribute(xNode, "closereq", chkReqClose.Checked ? "true" : "false");
            LayUtil.SetAttribute(xNode, "editonly", chkReadOnly.Checked ? "true" : "false");
            // Outside search forms, the range attribute is left as it was.
            if (textSrchFormH.Text != "")
                LayUtil.SetAttribute(xNode, "range", ddRgnSrch.SelectedValue);
            // The layer is the element's place among the form's elements: the last is drawn on top.
            if (radioBRFront.Checked)
                xmlForm.DocumentElement.AppendChild(xNode);
            else if (radioSDBack.Checked)
                xmlForm.DocumentElement.PrependChild(xNode);
            // The redirect happens only after a successful store, so on failure the user stays on
            // the page with their input.
            if (SaveXML())
                NavigateBack();
            else
                ShowInfo("The field could not be saved.");
        }

        protected void imgDel_Click(object sender, ImageClickEventArgs e)
        {
            XmlElement xNode = FindElement();
            // If the element is already gone, the form is still stored and the page still goes
            // back.
            if (xNode != null)
                xmlForm.DocumentElement.RemoveChild(xNode);
            if (SaveXML())
                NavigateBack();
            else
                ShowInfo("The field could not be deleted.");
        }

        protected void imgBack_Click(object sender, ImageClickEventArgs e)
        {
            NavigateBack();
        }

        private void NavigateBack()
        {
            Response.Redirect(FormEditStore.DesignerUrl(textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, null));
        }

        private void ShowInfo(string strMsg)
        {
            lbInfo.Text = strMsg;
            dialogInfo.WindowState = DialogWindowState.Normal;
        }

        /// <summary>
        /// Stores the form where it was loaded from, in FormEditInline's order.
        /// </summary>
        private bool SaveXML()
        {
            // The form and mode values from the hidden boxes tell FormEditStore where to store the
            // XML, and the session user is passed along with them.
            return FormEditStore.Save(xmlForm, textFormH.Text, textReqClassH.Text, textQukInfoH.Text, textRessetH.Text, textSrchFormH.Text, Session["User"].ToString());
        }
    }
}
