/// <summary>
/// Makes chart label text from the table row whose index the chart passes under "DATA_ROW": the
/// first column's value, then the second in parentheses, such as "Admins (12)".
/// </summary>
public class MyLabelRendererStatByUserGrp : Infragistics.UltraChart.Resources.IRenderLabel
{
	private System.Data.DataTable _dt;
	private string _Fld;
	private string _Val;
	public MyLabelRendererStatByUserGrp(System.Data.DataTable dt,string strFld,string strVal)
	{
		this._dt = dt;
		this._Fld = strFld;
		this._Val = strVal;
	}
	public string ToString(System.Collections.Hashtable context)
	{
		int index = (int)context["DATA_ROW"];
		// An index at or past the row count gives an empty label.
		if (index < this._dt.Rows.Count)
		{
			string retStr = this._dt.Rows[index][this._Fld].ToString() + " (" + this._dt.Rows[index][this._Val].ToString() + ")";
			return retStr;
		}
		else
		{
			return "";
		}
	}
}
