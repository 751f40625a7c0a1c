/// <summary>
/// Turns chart context entries into label text from the first table of a DataSet. With the field
/// name "sys_usernamecolumn" it labels by data column; with any other name it labels by data row,
/// using that field and the row's "CountOfOpen" value. An index past the table's end gives an empty
/// label.
/// </summary>
public  class MyLabelRenderer : Infragistics.UltraChart.Resources.IRenderLabel
{
    System.Data.DataSet _dataSource;
    string _Fld;
    public MyLabelRenderer(System.Data.DataSet ds, string strFld)
    {
        _dataSource = ds;
        _Fld = strFld;
    }

    public string ToString(System.Collections.Hashtable context)
    {
        if (_Fld == "sys_usernamecolumn")
        {
            int column = (int)context["DATA_COLUMN"];
            if (column < _dataSource.Tables[0].Columns.Count)
            {
                // The label is the column name followed by that column's value in the first row,
                // so a column "Open" holding 5 in row 0 yields "Open (5)".
                string strLabel1 = _dataSource.Tables[0].Columns[column].ColumnName + " (" + _dataSource.Tables[0].Rows[0][column].ToString() + ")";
                return strLabel1;
            }
            return "";
        }
        else
        {
            int row = (int)context["DATA_ROW"];
            if (row < _dataSource.Tables[0].Rows.Count)
            {
                // The label is the row's value in the chosen field plus its CountOfOpen, so "Help"
                // with 3 yields "Help (3)".
                string strLabel = _dataSource.Tables[0].Rows[row][_Fld] + " (" + _dataSource.Tables[0].Rows[row]["CountOfOpen"] + ")";
                return strLabel;
            }
            return "";
        }
    }    
}
