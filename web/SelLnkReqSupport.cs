using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;

namespace BasicFrame.WebControls
{
    /// <summary>The page-wide values that 031 SelLnkReq keeps for its page.</summary>
    public class HjoGlobals
    {
        private readonly Page page;

        public HjoGlobals(Page page)
        {
            this.page = page;
        }
    }
}

namespace ChangeUtil
{
    /// <summary>The parameters of a WebDBHandler call: name, value, name, value, ...</summary>
    public class WebDBParameter
    {
        public List<string> Commands = new List<string>();
    }

    /// <summary>
    /// Runs a stored procedure of the program's database with the name/value pairs of
    /// DataSetParameter ("[Where Exp]" goes as @WhereExp) and keeps its rows in DataSet. A
    /// procedure that returns several sets marks each row with its set's name in the column
    /// sys_table (the database here returns one result a call); its rows go to a table of that
    /// name, and a row with nothing but that name only makes its (empty) table.
    /// </summary>
    public class WebDBHandler : IDisposable
    {
        private string strProc = "";
        public WebDBParameter DataSetParameter = new WebDBParameter();
        public bool CheckError = true;
        public DataSet DataSet = new DataSet();

        public void InitializeSQL(string strProcName)
        {
            strProc = strProcName;
            DataSetParameter.Commands.Clear();
        }

        public void PopulateDataSet()
        {
            DataSet = new DataSet();
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(LayUtil.ConnectionString))
                using (SqlCommand cmd = new SqlCommand(strProc, conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    List<string> pairs = DataSetParameter.Commands;
                    for (int i = 0; i + 1 < pairs.Count; i += 2)
                        cmd.Parameters.AddWithValue("@" + pairs[i].Trim('[', ']').Replace(" ", ""), pairs[i + 1]);
                    new SqlDataAdapter(cmd).Fill(dt);
                }
            }
            catch (Exception)
            {
                if (CheckError)
                    throw;
                return;
            }
            if (!dt.Columns.Contains("sys_table"))
            {
                DataSet.Tables.Add(dt);
                return;
            }
            foreach (DataRow dr in dt.Rows)
            {
                string strTbl = dr["sys_table"].ToString();
                if (!DataSet.Tables.Contains(strTbl))
                {
                    DataTable t = dt.Clone();
                    t.TableName = strTbl;
                    t.Columns.Remove("sys_table");
                    DataSet.Tables.Add(t);
                }
                bool bData = false;
                foreach (DataColumn dc in dt.Columns)
                    bData |= dc.ColumnName != "sys_table" && dr[dc] != DBNull.Value;
                if (!bData)
                    continue;
                DataRow row = DataSet.Tables[strTbl].NewRow();
                foreach (DataColumn dc in DataSet.Tables[strTbl].Columns)
                    row[dc.ColumnName] = dr[dc.ColumnName];
                DataSet.Tables[strTbl].Rows.Add(row);
            }
        }

        public void Dispose()
        {
            DataSet.Dispose();
        }
    }
}

namespace LicenseUtil
{
    /// <summary>The organisation the program is licensed to: the licence's customer id (setting appcustid).</summary>
    public static class WebDBConst
    {
        public static string ORG_ID
        {
            get { return SysDA.GetSettingValue("appcustid"); }
        }
    }
}
