using Infragistics.UltraChart.Resources;
using System;
using System.Data;

/// <summary>
/// Label renderer for the per-user chart; reads the data table held by reference.
/// </summary>
public class MyLabelRendererStatByUser : Infragistics.UltraChart.Resources.IRenderLabel
{
    private DataTable _dt;
    private string _Fld;
    private string _Val;
    public MyLabelRendererStatByUser(DataTable dt, string strFld, string strVal)
    {
        _dt = dt;
        _Fld = strFld;
        _Val = strVal;
    }
    // This method gets called to get the label text.
    public string ToString(System.Collections.Hashtable context)
    {
        //'grab the data row index, which is put into the context hashtable 
        int row = (int)context["DATA_ROW"];
        //'use the data row to identify which row of data this label represents and return that name
        if (row < _dt.Rows.Count)
        {
            // Label format is name then value in brackets, e.g. "Smith (12)"; a DBNull cell
            // becomes an empty string, giving "Smith ()".
            string strName = _dt.Rows[row][_Fld].ToString() + " (" + _dt.Rows[row][_Val].ToString() + ")";
            return strName;
           
        }
        // Rows past the end of the table get an empty label.
        return "";
    }
  
}
