using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.Hosting;

/// <summary>
/// Code-behind of UtlGetExpFile.aspx, where UtlExportTbl links each table (?tbl=) and
/// UtlImportADEUserVWLog each import log (?fn=): sends, as a download, the table's rows
/// (SysUtlDA.GetExpTblData) as tab-separated text under a line of the column names, the form the
/// import reads, or the named log from the export folder.
/// </summary>
public class Admin_UtlGetExpFile : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        LayUtil.CheckLoginAdmin(Session, Response);
        string strTbl = LayUtil.GetQueryString(Request, "tbl");
        string strFile = Path.GetFileName(LayUtil.GetQueryString(Request, "fn"));
        byte[] data;
        if (strTbl != "")
        {
            DataTable dt = SysUtlDA.GetExpTblData(strTbl).Tables[0];
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn col in dt.Columns)
                sb.Append(col.Ordinal == 0 ? "" : "\t").Append(col.ColumnName);
            foreach (DataRow dr in dt.Rows)
            {
                sb.Append("\r\n");
                for (int i = 0; i < dt.Columns.Count; i++)
                    sb.Append(i == 0 ? "" : "\t").Append(dr[i].ToString());
            }
            data = Encoding.UTF8.GetBytes(sb.ToString());
            strFile = strTbl + ".txt";
        }
        else
            data = File.ReadAllBytes(HostingEnvironment.MapPath(DataCommon.ExportFolder) + strFile);
        Response.Clear();
        Response.ContentType = "application/octet-stream";
        Response.AddHeader("Content-Disposition", "attachment; filename=" + strFile);
        Response.BinaryWrite(data);
        Response.End();
    }
}
