/*
 * Supplies chart label text by reading the row that the chart's "DATA_ROW" context value points to
 * in the supplied DataTable.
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
using Infragistics.UltraChart.Resources;

public class MyLabelRendererReportXLS : IRenderLabel
{
	private DataTable _dt;

    public MyLabelRendererReportXLS(DataTable dt)
    {
        _dt = dt;
	}

    public string ToString(Hashtable context)
    {
        int i = (int)context["DATA_ROW"];

        // An index past the last row gets an empty label rather than an exception.
        if (i < _dt.Rows.Count)
        {
            // For example, a row holding "North" and 42 gives "North (42)".
            string result = _dt.Rows[i][0].ToString() + " (" + _dt.Rows[i][1].ToString() + ")";
            return result;
        }
        return "";
    }
}
