using System;
using System.Data;
using Infragistics.Web.UI.ListControls;

/// <summary>
/// Fills a drop-down from a stored procedure: a prompt first, then one item a row, its text the
/// row's first column and its value the row's columns joined by strSep.
/// </summary>
public static class LibDropDown
{
    public static void DropDownInit(WebDropDown dd, string strPrompt, string strProc, string strSep, bool bSelectFirst)
    {
        dd.Items.Clear();
        dd.Items.Add(new DropDownItem(strPrompt, ""));
        DataTable dt = new Admin_LibEmailKeyWords.Button.DataBaseConn().DataHelpe(strProc, null);
        foreach (DataRow dr in dt.Rows)
        {
            string[] vals = new string[dt.Columns.Count];
            for (int i = 0; i < vals.Length; i++)
                vals[i] = dr[i].ToString();
            dd.Items.Add(new DropDownItem(vals[0], string.Join(strSep, vals)));
        }
        dd.SelectedIndex = bSelectFirst && dd.Items.Count > 1 ? 1 : 0;
    }
}
