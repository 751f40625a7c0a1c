using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;

/// <summary>
/// The filter rows of the report pages (ReportMngProperty, Reporting): kept in the page's view
/// state ("filtercount", and "filter&lt;i&gt;" = field, operator, value) and shown as one row of
/// controls each (field, operator, value, Remove) in the page's filter table.
/// </summary>
public static class ReportFilterRows
{
    public static int Count(StateBag vs)
    {
        return vs["filtercount"] == null ? 0 : (int)vs["filtercount"];
    }

    /// <summary>The report's filter elements into view state.</summary>
    public static void Load(StateBag vs, XmlElement rep)
    {
        XmlNodeList filters = rep.SelectNodes("filter");
        vs["filtercount"] = filters.Count;
        for (int i = 0; i < filters.Count; i++)
            vs["filter" + i] = new string[] { LayUtil.GetAttribute(filters[i], "field"), LayUtil.GetAttribute(filters[i], "op"), LayUtil.GetAttribute(filters[i], "value") };
    }

    /// <summary>One more, empty row.</summary>
    public static void Add(StateBag vs, HtmlTable tbl, string strTbl)
    {
        int n = Count(vs);
        vs["filter" + n] = new string[] { "", "=", "" };
        vs["filtercount"] = n + 1;
        Build(vs, tbl, strTbl);
    }

    /// <summary>No rows (another master table was chosen).</summary>
    public static void Clear(StateBag vs, HtmlTable tbl, string strTbl)
    {
        vs["filtercount"] = 0;
        Build(vs, tbl, strTbl);
    }

    /// <summary>The rows' controls, their fields those of the master table strTbl.</summary>
    public static void Build(StateBag vs, HtmlTable tbl, string strTbl)
    {
        while (tbl.Rows.Count > 0)
            tbl.Rows.RemoveAt(0);
        DataTable dt = ReportDef.Columns(strTbl);
        for (int i = 0; i < Count(vs); i++)
        {
            string[] f = vs["filter" + i] as string[] ?? new string[] { "", "=", "" };
            HtmlTableRow tr = new HtmlTableRow();
            DropDownList ddField = new DropDownList();
            ddField.ID = "ddFilterField" + i;
            foreach (DataRow dr in dt.Rows)
                ddField.Items.Add(dr["ColName"].ToString());
            DropDownList ddOp = new DropDownList();
            ddOp.ID = "ddFilterOp" + i;
            foreach (string op in ReportDef.Operators)
                ddOp.Items.Add(op);
            TextBox tb = new TextBox();
            tb.ID = "textFilterValue" + i;
            CheckBox cb = new CheckBox();
            cb.ID = "cbFilterDel" + i;
            cb.Text = "Remove";
            foreach (Control c in new Control[] { ddField, ddOp, tb, cb })
            {
                HtmlTableCell td = new HtmlTableCell();
                td.Controls.Add(c);
                tr.Cells.Add(td);
            }
            tbl.Rows.Add(tr);
            if (ddField.Items.FindByValue(f[0]) != null)
                ddField.SelectedValue = f[0];
            if (ddOp.Items.FindByValue(f[1]) != null)
                ddOp.SelectedValue = f[1];
            tb.Text = f[2];
        }
    }

    /// <summary>
    /// The posted rows into the report as filter elements and back into view state, leaving out
    /// the rows ticked Remove or with no field; then the rows are shown again.
    /// </summary>
    public static void Read(StateBag vs, HtmlTable tbl, XmlElement rep, string strTbl)
    {
        int nKept = 0;
        for (int i = 0; i < Count(vs); i++)
        {
            DropDownList ddField = (DropDownList)tbl.FindControl("ddFilterField" + i);
            DropDownList ddOp = (DropDownList)tbl.FindControl("ddFilterOp" + i);
            TextBox tb = (TextBox)tbl.FindControl("textFilterValue" + i);
            CheckBox cb = (CheckBox)tbl.FindControl("cbFilterDel" + i);
            if (ddField == null || cb.Checked || ddField.SelectedValue == "")
                continue;
            XmlElement f = rep.OwnerDocument.CreateElement("filter");
            f.SetAttribute("field", ddField.SelectedValue);
            f.SetAttribute("op", ddOp.SelectedValue);
            f.SetAttribute("value", tb.Text);
            rep.AppendChild(f);
            vs["filter" + nKept++] = new string[] { ddField.SelectedValue, ddOp.SelectedValue, tb.Text };
        }
        vs["filtercount"] = nKept;
        Build(vs, tbl, strTbl);
    }
}
