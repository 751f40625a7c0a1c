/*
 * Reads an AuditWizard SQL Server database and writes its locations and assets through the
 * connection held by a ModuleHandler. The caller builds a ModuleHandler with the target connection
 * string and passes it to AW_DatabaseImporter. It then sets AWDBConnString, calls Run, and reads
 * RecordCount and LastError. CSSettings separately loads the target's [setting] rows into Values
 * and sets the caller's validator through its ref parameter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

// The import classes of 033 assets.aspx: an AuditWizard database's locations and assets copied into
// this program's asset inventory (locations, assets), which its AWAssets view shows as a tree.
namespace ASNetDB4
{
    /// <summary>
    /// Being static, validator holds one value for the whole application domain, shared by every
    /// request.
    /// </summary>
    public static class DBF
    {
        /// <summary>The settings' check value, as CSSettings last found it.</summary>
        public static string validator;
    }

    /// <summary>The settings of the database the import writes into ([setting] rows).</summary>
    public class CSSettings
    {
        /// <summary>
        /// Fixed at construction; each LoadSettings call opens its own connection with it.
        /// </summary>
        private readonly string strConn;
        public readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        /// <summary>
        /// The validator passed by ref becomes "" when the connection string is empty and "valid"
        /// otherwise; no connection is attempted here.
        /// </summary>
        public CSSettings(string connstr, ref string validator)
        {
            strConn = connstr;
            validator = connstr == "" ? "" : "valid";
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes the connection itself. A repeated setting name
        /// overwrites the earlier value, and a DBNull value is stored as an empty string.
        /// </summary>
        public void LoadSettings()
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(strConn))
                new SqlDataAdapter("SELECT sys_setting_name, sys_setting_value FROM [setting]", conn).Fill(dt);
            foreach (DataRow dr in dt.Rows)
                Values[dr[0].ToString()] = dr[1].ToString();
        }
    }

    /// <summary>The database the import writes into.</summary>
    public class ModuleHandler
    {
        public readonly string DBConnString;

        public ModuleHandler(string connstr, bool findleaf, bool createDbStruct, string appname)
        {
            DBConnString = connstr;
        }
    }

    public enum ModifiedLoad
    {
        No,
        Yes
    }

    public static class OverruleType
    {
        public const string None = "None";
        public const string ConflictsOnly = "ConflictsOnly";
    }

    /// <summary>
    /// Copies an AuditWizard database's LOCATIONS (_LOCATIONID, _PARENTID, _NAME, _FULLNAME) and
    /// ASSETS (_NAME, _LOCATIONID, _MAKE, _MODEL, _SERIAL, _IPADDRESS) into the target's locations
    /// and assets, keeping the location tree; assets already there by name are left as they are.
    /// </summary>
    public class AW_DatabaseImporter
    {
        /// <summary>
        /// The destination whose DBConnString Run writes to; it is the same object the caller
        /// passed by ref.
        /// </summary>
        private readonly ModuleHandler target;
        /// <summary>
        /// Run takes its source connection from AWDBConnString, so the caller must set it before
        /// calling Run.
        /// </summary>
        public string AW8ConnUserName, AW8ConnPasswordHash, AWDBConnString, AWDBServerName, AWDBServerDatabase;
        /// <summary>
        /// Empty after a run that raised no SqlException; otherwise it holds the message of the SQL
        /// error that stopped the run.
        /// </summary>
        public string LastError = "";
        /// <summary>
        /// Counts the asset rows actually inserted by the last Run; an asset skipped by name adds
        /// 0.
        /// </summary>
        public int RecordCount;

        public AW_DatabaseImporter(string server, string database, ref ModuleHandler imp)
        {
            AWDBServerName = server;
            AWDBServerDatabase = database;
            target = imp;
        }

        public void Run()
        {
            // Both are reset so that a second Run reports only its own outcome.
            LastError = "";
            RecordCount = 0;
            try
            {
                DataTable dtLoc = new DataTable(), dtAsset = new DataTable();
                using (SqlConnection src = new SqlConnection(AWDBConnString))
                {
                    // Rows come ordered by _LOCATIONID. Where a parent's id is lower than its
                    // children's, the parent is inserted first, so its new id is known when a
                    // child looks it up.
                    new SqlDataAdapter("SELECT _LOCATIONID, _PARENTID, _NAME, _FULLNAME FROM LOCATIONS ORDER BY _LOCATIONID", src).Fill(dtLoc);
                    new SqlDataAdapter("SELECT _NAME, _LOCATIONID, _MAKE, _MODEL, _SERIAL, _IPADDRESS FROM ASSETS", src).Fill(dtAsset);
                }
                using (SqlConnection dst = new SqlConnection(target.DBConnString))
                {
                    dst.Open();
                    // Maps each source _LOCATIONID, as text, to the identity the target assigned
                    // it; both sides go through ToString so the lookups compare strings.
                    Dictionary<string, object> locIds = new Dictionary<string, object>();
                    foreach (DataRow dr in dtLoc.Rows)
                    {
                        object parent;
                        // A parent that is not yet inserted or matches nothing gets parent 0.
                        // Example: source 1 (parent 0) becomes target 57; source 2 (parent 1) then
                        // finds "1" and is inserted under 57.
                        if (!locIds.TryGetValue(dr["_PARENTID"].ToString(), out parent))
                            parent = 0;
                        SqlCommand cmd = new SqlCommand("INSERT INTO locations (_parentid, _name, _fullname) VALUES (@parent, @name, @full); SELECT SCOPE_IDENTITY()", dst);
                        cmd.Parameters.AddWithValue("@parent", parent);
                        cmd.Parameters.AddWithValue("@name", dr["_NAME"]);
                        cmd.Parameters.AddWithValue("@full", dr["_FULLNAME"]);
                        // SCOPE_IDENTITY returns the identity of the row this batch inserted. It
                        // is stored for the child locations and assets that follow.
                        locIds[dr["_LOCATIONID"].ToString()] = cmd.ExecuteScalar();
                    }
                    foreach (DataRow dr in dtAsset.Rows)
                    {
                        object loc;
                        // An asset whose location was not imported gets location 0.
                        if (!locIds.TryGetValue(dr["_LOCATIONID"].ToString(), out loc))
                            loc = 0;
                        // The insert runs only when no asset of that name exists, so re-running
                        // the import adds nothing for names already present, and ExecuteNonQuery
                        // returns 0 for them.
                        SqlCommand cmd = new SqlCommand("INSERT INTO assets (_name, _locationid, _make, _model, _serial, _ipaddress) SELECT @name, @loc, @make, @model, @serial, @ip WHERE NOT EXISTS (SELECT 1 FROM assets WHERE _name=@name)", dst);
                        cmd.Parameters.AddWithValue("@name", dr["_NAME"]);
                        cmd.Parameters.AddWithValue("@loc", loc);
                        cmd.Parameters.AddWithValue("@make", dr["_MAKE"]);
                        cmd.Parameters.AddWithValue("@model", dr["_MODEL"]);
                        cmd.Parameters.AddWithValue("@serial", dr["_SERIAL"]);
                        cmd.Parameters.AddWithValue("@ip", dr["_IPADDRESS"]);
                        RecordCount += cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException e)
            {
                // Rows written before the error stay written, and RecordCount keeps the count
                // reached so far. Other exception types are not caught here and reach the caller.
                LastError = e.Message;
            }
        }
    }
}
