/*
 * Reads and writes the request status list and its deny rows with plain ADO.NET, arranged as typed
 * tables and table adapters. Cmd gives every command its own new connection. Fill and Run open
 * that connection, use it once and dispose of it, so no adapter holds a connection between calls.
 * SysStatusTableAdapter fills SysStatusDataTable through StatusSelect, whose aliases match the
 * table's column names. Update writes back added or changed rows and then accepts them. The other
 * adapters read or delete [statusdeny] rows, either by user name, by the users in [useranalgroup],
 * or by request class.
 */
using System;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// The typed dataset that LibReqStatus works through, as plain DataSet and TableAdapter code over
/// the program's tables: SysStatus is the request status list ([status]; its colour and forced
/// colour under the names the page reads), SysAnalysts and SysAnalystsGrps the analysts and their
/// groups that a status is denied to ([statusdeny] by user), SysStep the status's request-class
/// flow rows ([statusdeny] by request class).
/// </summary>
public class Litebridge_Backend : DataSet
{
    /// <summary>
    /// The aliases give each result column the exact name that SysStatusDataTable declares, so Fill
    /// puts the values in those columns instead of adding new ones.
    /// </summary>
    private const string StatusSelect = "SELECT sys_status_id AS sys_status_ID, sys_status, sys_suspend, sys_statuscolor AS sys_status_color, sys_statusforcecolor AS sys_forcecolor, sys_userallow FROM [status]";

    private static SqlCommand Cmd(string strSql, params object[] nameValues)
    {
        // Each command owns a new connection, which Fill or Run disposes of. Arguments are
        // name/value pairs, a trailing odd name is ignored, and null values are sent as DBNull.
        SqlCommand cmd = new SqlCommand(strSql, new SqlConnection(LayUtil.ConnectionString));
        for (int i = 0; i + 1 < nameValues.Length; i += 2)
            cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
        return cmd;
    }

    private static void Fill(DataTable dt, SqlCommand cmd)
    {
        using (cmd.Connection)
        {
            // Clearing first means a repeated fill replaces the rows instead of adding to them.
            dt.Clear();
            // SqlDataAdapter opens and closes the connection itself. Columns that the table does
            // not declare, such as those of the two empty tables, are added from the result.
            new SqlDataAdapter(cmd).Fill(dt);
        }
    }

    private static int Run(SqlCommand cmd)
    {
        using (cmd.Connection)
        {
            cmd.Connection.Open();
            // Returns the number of rows affected, which the adapters pass on to their callers.
            return cmd.ExecuteNonQuery();
        }
    }

    public class SysStatusDataTable : DataTable
    {
        public SysStatusDataTable() : base("SysStatus")
        {
            Columns.Add("sys_status_ID", typeof(long));
            Columns.Add("sys_status", typeof(string));
            Columns.Add("sys_suspend", typeof(int));
            Columns.Add("sys_status_color", typeof(string));
            Columns.Add("sys_forcecolor", typeof(int));
            Columns.Add("sys_userallow", typeof(int));
        }

        public SysStatusRow NewSysStatusRow() { return (SysStatusRow)NewRow(); }
        protected override Type GetRowType() { return typeof(SysStatusRow); }
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SysStatusRow(builder); }
    }

    public class SysStatusRow : DataRow
    {
        internal SysStatusRow(DataRowBuilder builder) : base(builder) { }
        public long sys_status_ID { get { return (long)this["sys_status_ID"]; } }
        public string sys_status { get { return this["sys_status"] as string; } set { this["sys_status"] = value; } }
        public int sys_suspend { get { return (int)this["sys_suspend"]; } set { this["sys_suspend"] = value; } }
        public string sys_status_color { get { return this["sys_status_color"] as string; } set { this["sys_status_color"] = value; } }
        public int sys_forcecolor { get { return (int)this["sys_forcecolor"]; } set { this["sys_forcecolor"] = value; } }
        public int sys_userallow { get { return (int)this["sys_userallow"]; } set { this["sys_userallow"] = value; } }
    }

    public class SysStatusTableAdapter
    {
        public void Fill(SysStatusDataTable dt)
        {
            Litebridge_Backend.Fill(dt, Cmd(StatusSelect + " ORDER BY sys_status_id"));
        }

        public void FillByStatusTitle(SysStatusDataTable dt, string strTitle)
        {
            // The title must match exactly. The table may end up with several rows or with none.
            Litebridge_Backend.Fill(dt, Cmd(StatusSelect + " WHERE sys_status=@title", "@title", strTitle));
        }

        public SysStatusDataTable GetByStatusID(long nId)
        {
            SysStatusDataTable dt = new SysStatusDataTable();
            // Returns a new table, which is empty when no status has this id.
            Litebridge_Backend.Fill(dt, Cmd(StatusSelect + " WHERE sys_status_id=@id", "@id", nId));
            return dt;
        }

        /// <summary>Inserts the added rows and updates the changed ones.</summary>
        public int Update(SysStatusDataTable dt)
        {
            int n = 0;
            // Loops over a copy of the rows, so that AcceptChanges inside the loop cannot disturb
            // the enumeration.
            foreach (SysStatusRow r in new System.Collections.ArrayList(dt.Rows))
                n += Update(r);
            return n;
        }

        public int Update(SysStatusRow r)
        {
            // The insert and the update share these parameters. The update adds @id on top of
            // them.
            object[] vals = { "@status", r["sys_status"], "@suspend", r["sys_suspend"], "@color", r["sys_status_color"], "@force", r["sys_forcecolor"], "@allow", r["sys_userallow"] };
            int n = 0;
            if (r.RowState == DataRowState.Added)
                n = Run(Cmd("INSERT INTO [status] (sys_status, sys_suspend, sys_statuscolor, sys_statusforcecolor, sys_userallow) VALUES (@status, @suspend, @color, @force, @allow)", vals));
            else if (r.RowState == DataRowState.Modified)
            {
                SqlCommand cmd = Cmd("UPDATE [status] SET sys_status=@status, sys_suspend=@suspend, sys_statuscolor=@color, sys_statusforcecolor=@force, sys_userallow=@allow WHERE sys_status_id=@id", vals);
                cmd.Parameters.AddWithValue("@id", r["sys_status_ID"]);
                n = Run(cmd);
            }
            // After this call the row counts as Unchanged, so a second Update writes nothing and
            // returns 0.
            r.AcceptChanges();
            return n;
        }

        /// <summary>The status's flow control: which request classes may not take it.</summary>
        public int DeleteFlowControl(long nId)
        {
            // Deletes every [statusdeny] row of the status, both user rows and request-class rows.
            // SysStepTableAdapter.DeleteByStatus deletes only the class rows.
            return Run(Cmd("DELETE FROM [statusdeny] WHERE sys_status_id=@id", "@id", nId));
        }

        public int Delete(long nId)
        {
            // Deletes only the [status] row. Its [statusdeny] rows are left to the other delete
            // methods.
            return Run(Cmd("DELETE FROM [status] WHERE sys_status_id=@id", "@id", nId));
        }
    }

    public class SysAnalystsDataTable : DataTable
    {
        public SysAnalystsDataTable() : base("SysAnalysts") { }
    }

    public class SysAnalystsGrpsDataTable : DataTable
    {
        public SysAnalystsGrpsDataTable() : base("SysAnalystsGrps") { }
    }

    /// <summary>The analysts that a status is denied to.</summary>
    public class SysAnalystsTableAdapter
    {
        public void FillByStatusID(SysAnalystsDataTable dt, long nId)
        {
            // Returns each user name once. Rows without a user name, which are the request-class
            // rows, are excluded.
            Litebridge_Backend.Fill(dt, Cmd("SELECT DISTINCT sys_username FROM [statusdeny] WHERE sys_status_id=@id AND sys_username IS NOT NULL ORDER BY sys_username", "@id", nId));
        }

        /// <summary>Gives every analyst back the status.</summary>
        public int RestoreActionAccessByStatus(long nId)
        {
            return DeleteActionAccessByStatus(nId);
        }

        public int DeleteActionAccessByStatus(long nId)
        {
            // Deletes only the status's rows that name a user, so the request-class rows stay.
            return Run(Cmd("DELETE FROM [statusdeny] WHERE sys_status_id=@id AND sys_username IS NOT NULL", "@id", nId));
        }
    }

    /// <summary>The analyst groups whose members a status is denied to.</summary>
    public class SysAnalystsGrpsTableAdapter
    {
        private const string GroupDeny = "SELECT g.sys_username FROM [useranalgroup] g";

        public void FillByStatusID(SysAnalystsGrpsDataTable dt, long nId)
        {
            // Lists each group that has at least one member with a deny row for this status.
            Litebridge_Backend.Fill(dt, Cmd("SELECT DISTINCT g.sys_analgroup FROM [useranalgroup] g INNER JOIN [statusdeny] d ON d.sys_username=g.sys_username WHERE d.sys_status_id=@id ORDER BY g.sys_analgroup", "@id", nId));
        }

        public int RestoreActionAccessByStatus(long nId)
        {
            return DeleteActionAccessByStatus(nId);
        }

        public int DeleteActionAccessByStatus(long nId)
        {
            // The subquery is not limited to any one group. It deletes the status's deny rows for
            // every user listed in [useranalgroup].
            return Run(Cmd("DELETE FROM [statusdeny] WHERE sys_status_id=@id AND sys_username IN (" + GroupDeny + ")", "@id", nId));
        }
    }

    /// <summary>The status's steps in a request class's flow.</summary>
    public class SysStepTableAdapter
    {
        public int DeleteByStatus(long nId)
        {
            // Deletes only rows that name a request class, so rows that name a user stay.
            return Run(Cmd("DELETE FROM [statusdeny] WHERE sys_status_id=@id AND sys_requestclass_id IS NOT NULL", "@id", nId));
        }
    }
}
