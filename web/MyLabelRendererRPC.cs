/*
 * Turns chart label requests into text from the first table of the given DataSet, as a name
 * followed by a value in parentheses. The field name fixed at construction decides whether the
 * context's DATA_COLUMN or DATA_ROW index is used.
 */
using System.Collections;
using System.Data;

public class MyLabelRendererRPC : Infragistics.UltraChart.Resources.IRenderLabel 
{
    private DataSet _dataSource;
    private string _Fld;

    public MyLabelRendererRPC(DataSet ds, string strFld)
    {
        this._dataSource = ds;
        this._Fld = strFld;
    }

    public string ToString(Hashtable context)
    {
        //Get the current value and return it as a string
        if (_Fld == "sys_usernamecolumn")
        {
            // Column mode gives the column name plus that column's value in the first row, and an
            // index beyond the last column yields an empty label.
            int nRow = (int)(context["DATA_COLUMN"]);
            if (nRow < _dataSource.Tables[0].Columns.Count)
            {    string toShow = _dataSource.Tables[0].Columns[nRow].ColumnName + " (" + _dataSource.Tables[0].Rows[0][nRow].ToString() + ")";
                 return toShow;
            }
            else
            {    return "";
            }
        }
        else
        {    int nRow = (int)(context["DATA_ROW"]);
             // Row mode gives the configured field of that row plus its CountOfOpen value.
             if (nRow < _dataSource.Tables[0].Rows.Count)
             {    string toShow = _dataSource.Tables[0].Rows[nRow][_Fld].ToString() + " (" + _dataSource.Tables[0].Rows[nRow]["CountOfOpen"].ToString() + ")";
                  return toShow;
             }
             else
             {    return "";
             }
        }
    }
} 
