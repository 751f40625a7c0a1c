/*
 * Chart label renderer that labels each data row with its first column followed by the second in
 * brackets, for example "North (12)". Rows past the end of the table get an empty label.
 */
#pragma warning disable 1591

using System;
using System.Data;
using System.Collections;

public class MyLabelRendererReportPDF:Infragistics.UltraChart.Resources.IRenderLabel
{
    System.Data.DataTable _dt;

    public MyLabelRendererReportPDF(System.Data.DataTable dt)
    {
	    _dt=dt;
    }

    public string ToString(System.Collections.Hashtable context)
    {  	
       int i=(int)context["DATA_ROW"];
       if(i<_dt.Rows.Count)
       {
	        string result = _dt.Rows[i][0].ToString()+" ("+_dt.Rows[i][1].ToString()+")";

            return result;
       }
       return "";
    }
}

#pragma warning restore 1591
