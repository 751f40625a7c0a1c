using System;
using System.Collections.Generic;
using System.Data.SqlClient;

// The data layer that 024 Admin_LibChgStatus names (Quetzal.Data), run on the program's database
// (DataCommon.ConnectionString).
namespace Quetzal.Data.Transaction
{
    /// <summary>
    /// One row change on a table: the operation (4: delete the rows matching the key fields) and its
    /// fields, of which the key fields name the rows.
    /// </summary>
    public class SQLStringType
    {
        public const int Delete = 4;

        private readonly string table;
        private readonly int operation;
        private readonly SQLStringType[] fields;
        private string name;
        private string value;
        private bool isKey;

        public SQLStringType(string strTable, int iOperation, SQLStringType[] fieldList)
        {
            table = strTable;
            operation = iOperation;
            fields = fieldList;
        }

        private SQLStringType() { }

        /// <summary>A key field: the column and the value that names the row (quoted: a text column).</summary>
        public static SQLStringType KeyField(string strName, string strValue, bool bQuoted)
        {
            return new SQLStringType { name = strName, value = bQuoted ? strValue : Convert.ToInt64(strValue).ToString(), isKey = true };
        }

        internal SqlCommand ToCommand()
        {
            if (operation != Delete)
                throw new NotSupportedException("SQLStringType operation " + operation);
            SqlCommand cmd = new SqlCommand();
            List<string> where = new List<string>();
            foreach (SQLStringType f in fields)
            {
                if (f == null || !f.isKey) continue;
                where.Add("[" + f.name + "]=@k" + where.Count);
                cmd.Parameters.AddWithValue("@k" + (where.Count - 1), f.value);
            }
            if (where.Count == 0)
                throw new InvalidOperationException("No key field for " + table);
            cmd.CommandText = "DELETE FROM [" + table + "] WHERE " + string.Join(" AND ", where.ToArray());
            return cmd;
        }
    }
}
