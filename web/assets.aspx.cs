/*
 * Imports asset data from an AuditWizard SQL Server database and shows the imported assets as a
 * tree that loads on demand. On the first request Page_Init checks that the import tables exist
 * and builds the top of the tree. Page_Load fills the form defaults and resets the per-request
 * fields. The import button checks the form, decodes the application's own connection string from
 * the .cfg and .msg files in the Setup folder through GetConnectionString, then passes the typed
 * server, database and credentials to AW_DatabaseImporter and rebuilds the tree. Nodes that have
 * children get a placeholder child and are filled in by treeAsset_NodeExpanded when expanded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebChart;
using ASNetCommon4;
using ASNetDB4;
using HRLDALC2;
using System.IO;
using System.Collections.Generic;
using Telerik.Web.UI;

public partial class AWAssets : System.Web.UI.Page
{
    /// <summary>
    /// Because _init is static, once any first request sets it, it stays true for every later
    /// request in the same application domain.
    /// </summary>
    private static bool _init = false;

    /// <summary>
    /// Each request gets a new page object, so Page_Load sets these instance fields again every
    /// time, and values set by the click handler don't reach the next request.
    /// </summary>
    bool _asset;
    AW_DatabaseImporter _dbimp;
    string _connstr;
    /// <summary>
    /// Passed to ModuleHandler by _initALCWS; Page_Load sets it to false.
    /// </summary>
    bool _findleaf;
    ModifiedLoad _modifiedload;
    bool _noimportedleafs;
    string _overrule;
    bool _showwarnings;
    bool _updateupd;

    /// <summary>
    /// Handles the Click event of the btnImpAWDB control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.Web.UI.ImageClickEventArgs" /> instance containing the event data.</param>
    protected void btnImpAWDB_Click(object sender, ImageClickEventArgs e)
    {
        CSSettings Settings;
        // The info dialog is shown before validation, so a message written to lbInfo below appears
        // inside it.
        dialogInfo.Show();

        try
        {
            // Fields are trimmed before the check, so input of only spaces counts as empty; the
            // first missing field sets lbInfo and stops the import.
            if (String.IsNullOrEmpty(tbDBServer.Text.Trim()))
            {
                lbInfo.Text = "SQL Server is a required field.";
                return;
            }
            if (String.IsNullOrEmpty(tbDBName.Text.Trim()))
            {
                lbInfo.Text = "Database name is a required field.";
                return;
            }
            if (String.IsNullOrEmpty(tbUser.Text.Trim()))
            {
                lbInfo.Text = "User is a required field.";
                return;
            }

            string connstr;

            const string strFSPath = @"\Setup";

            // The Setup folder is resolved against the physical directory of this page.
            if (!Directory.Exists(Server.MapPath(".") + strFSPath))
            {
                lbInfo.Text =
                    "No setup directory found, so AuditWizard connections (not assets) can't be included";
                return;
            }
            // Index [0] takes the first matching file; if nothing matches, the
            // IndexOutOfRangeException goes to the catch below and its message is shown in lbInfo.
            string cfgfile = Directory.GetFiles(Server.MapPath(".") + strFSPath, "*.cfg")[0];
            string msgfile = Directory.GetFiles(Server.MapPath(".") + strFSPath, "*.cfg.*.msg")[0];

            // GetConnectionString returns an empty string when it fails, after writing the
            // exception message to lbInfo.
            connstr = GetConnectionString(cfgfile, msgfile);

            lbInfo.Visible = false;

            _dbimp = null;
            if (!String.IsNullOrEmpty(cfgfile))
            {
                // _connstr now holds the decoded application connection, which is used for
                // settings and the module handler; the local connstr is reused further down for
                // the source database.
                _connstr = connstr;
                Settings = new CSSettings(_connstr, ref ASNetDB4.DBF.validator);
                Settings.LoadSettings();
                overridedialog(true);
                // logGesture stores the text in hfNodeId and then raises the callback.
                logGesture("AuditWizard Connection made by <b>" + Request.ServerVariables.Get("LOGON_USER") + "</b>.");

                // This must run before the importer is created, because it assigns imp, which is
                // passed by reference into AW_DatabaseImporter.
                _initALCWS(_connstr, true, Server.MapPath(".") + "/Templates/");

                _dbimp = new AW_DatabaseImporter(tbDBServer.Text.Trim(), tbDBName.Text.Trim(), ref imp);
                _dbimp.AW8ConnUserName = tbUser.Text.Trim();
                // The password hash property gets the typed password passed through
                // IntelligentDecrypt, while the connection string built below uses the typed
                // password as it is.
                _dbimp.AW8ConnPasswordHash = CSNetDB.IntelligentDecrypt(tbPass.Text.Trim());

                // A separate connection string for the source database is built from the form
                // fields; PersistSecurityInfo keeps the password readable in ConnectionString
                // after the connection is opened.
                SqlConnectionStringBuilder awdbBuilder = new SqlConnectionStringBuilder();
                awdbBuilder.DataSource = tbDBServer.Text.Trim();
                awdbBuilder.InitialCatalog = tbDBName.Text.Trim();
                awdbBuilder.PersistSecurityInfo = true;
                awdbBuilder.UserID = tbUser.Text.Trim();
                awdbBuilder.Password = tbPass.Text.Trim();
                connstr = awdbBuilder.ConnectionString;

                _dbimp.AWDBConnString = connstr;
                // Run reports failure through LastError, where any non-empty text counts as an
                // error; exceptions thrown by Run go to the catch below.
                _dbimp.Run();

                if (_dbimp.LastError.Length > 0)
                {
                    lbMsg.Text = "Error occurred in importing data.";
                    dialogMsg.Show();
                    logGesture("AuditWizard Sample Database Error Occurred in Importing Data");
                }
                else
                {
                    lbMsg.Text = "Database _info was imported correctly.";
                    dialogMsg.Show();
                    // HidePassword strips the Password key before the connection strings are
                    // logged.
                    logGesture("<b>" + _dbimp.RecordCount + "</b> AuditWizard Sample Records Imported from <b>" +
                               HidePassword(_dbimp.AWDBConnString) + "</b> to <b>" + HidePassword(connstr) + "</b>");
                    // initTreeView adds a new "AW Assets" root to treeAsset and does not clear the
                    // nodes already there.
                    initTreeView(treeAsset,"TreeNodeBinding");
                    dialogInfo.Hide();
                }
            }
            else
            {
                lbMsg.Text = "The File AWAssetAdmin.cfg does not exist.";
                dialogMsg.Width = new Unit(400);
                dialogMsg.Height = new Unit(205);
                dialogMsg.Show();
            }
        }
        catch (Exception ex)
        {
            // After a failure the message is shown and the text boxes are refilled from the
            // importer's values, if an importer was created.
            lbInfo.Text = ex.Message;
            if (_dbimp != null)
            {
                tbDBServer.Text = _dbimp.AWDBServerName;
                tbDBName.Text = _dbimp.AWDBServerDatabase;
                tbUser.Text = _dbimp.AW8ConnUserName;
            }
            dialogInfo.Show();
        }
    }

    protected void Page_Init(object sender, EventArgs e)
    {
        // Runs only on the first request; postbacks rely on the tree state the control keeps
        // between requests.
        if (!IsPostBack)
        {
            _init = true;
            VerifyAWImportTable();

            using (SqlConnection conn = LoadData.ConnectToDB())
            using (SqlCommand commd = conn.CreateCommand())
            {
                // Lists which of the three table names exist, so HasRows is true when at least one
                // of them exists, not necessarily all three.
                commd.CommandText = "SELECT TABLE_NAME " + "FROM INFORMATION_SCHEMA.TABLES "
                                    + "where table_name in ('_AuditWizardAssetRelations','AWAssets','_AuditWizardDatabases')";
                SqlDataReader rd;

                // Any failure while querying or building the tree is swallowed, and the panels
                // keep their default visibility.
                try

                {
                    rd = commd.ExecuteReader();

                    if (rd.HasRows)
                        initTreeView(treeAsset,"TreeNodeBinding");
                    else
                    {
                        // When none of the tables exist, the no-database panel replaces the asset
                        // view.
                        pnlNoDbInfo.Visible = true;
                        AssetInfo.Visible = false;
                    }

                    rd.Close();
                    rd.Dispose();

                    conn.Close();
                }
                catch
                {
                }
            }
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Defaults are set only on the first request, so values typed before a postback are kept.
        if (!IsPostBack)
        {
            tbDBServer.Text = LoadData.GetSystemDbConfig("AW_Database_Connection");
            tbDBName.Text = "AuditWizardSample";
        }


        // The tree stays usable only when the SW_Install setting is exactly "1"; any other value
        // disables it and shows lbNoSite through an inline display style.
        _asset = (LoadData.GetSystemDbConfig("SW_Install") == "1");
        if (!_asset)
        {
            treeAsset.Enabled = false;
            lbNoSite.Style["display"] = "block";
        }

        // Reset to the application connection on every request; the import handler overwrites it
        // later in the same request.
        _connstr = LoadData.GetConnString();

        _findleaf = false;
        _noimportedleafs = true;

        _modifiedload = ModifiedLoad.Yes;
        _overrule = OverruleType.ConflictsOnly;
        _showwarnings = true;
        _updateupd = true;
    }

    /// <summary>
    /// Called for nodes whose ExpandMode is ServerSideCallBack. It clears the "Loading..."
    /// placeholder and adds one child for each AWAssets row whose ParentId equals the expanded
    /// node's value.
    /// </summary>
    protected void treeAsset_NodeExpanded(object sender, RadTreeNodeEventArgs e)
    {
        e.Node.Nodes.Clear();

        // Node values hold the assetid set by initTreeView or by an earlier expansion;
        // Convert.ToInt32 throws on a value that isn't numeric.
        int nodeid = Convert.ToInt32(e.Node.Value);

        SqlConnection conn = LoadData.ConnectToDB();

        SqlCommand commd = conn.CreateCommand();
        commd.CommandText = "SELECT * FROM AWAssets where ParentId=@nodeid";

        commd.Parameters.AddWithValue("@nodeid", nodeid);

        SqlDataReader rd = commd.ExecuteReader();

        while (rd.Read())
        {
            RadTreeNode newnode;
            newnode = new RadTreeNode();
            newnode.Value = rd["assetid"].ToString();
            newnode.Text =  rd["name"].ToString();

            // A second query for each child picks its icon. No rows gives the leaf icon; otherwise
            // it gets the folder icon and a placeholder so it can be expanded in turn. For
            // example, a node with 5 children costs 1 + 5 queries.
            DataSet child = LoadData.LoadDataSetQuery("Select * from awassets where parentid=" + Convert.ToInt64(rd["assetid"]));
            if (child.Tables[0].Rows.Count == 0)
                newnode.ImageUrl = "green16x16.gif";
            else
            {
                newnode.ImageUrl = "www/Images/folder_dtp16x16.png";
                newnode.Nodes.Add(new RadTreeNode("Loading...", "1"));
                newnode.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
            }
            
            e.Node.Nodes.Add(newnode);
        }

        rd.Close();
        rd.Dispose();
        conn.Close();
    }

    /// <summary>
    /// Builds a flat table with the columns Name, Path, Key, VerKey and Id from three sources in
    /// order: registered AuditWizard databases, sites other than one fixed GUID, and top-level
    /// assets. VerKey is never filled. Each source opens its own connection from the application's
    /// DBConn value.
    /// </summary>
    public DataTable getDatabasesAndNodes()
    {
        DataTable assetsData = new DataTable();

        assetsData.Columns.Add("Name");
        assetsData.Columns.Add("Path");
        assetsData.Columns.Add("Key");
        assetsData.Columns.Add("VerKey");
        assetsData.Columns.Add("Id");

        // ToString throws NullReferenceException if the DBConn application value has not been set.
        String constr = HttpContext.Current.Application.Get("DBConn").ToString();

        // Create a new connection to the database
        using (SqlConnection conn = new SqlConnection(constr))
        {
            conn.Open();

            // The join to master.sys.databases keeps only registered ids that still exist on the
            // server and takes the database's current name.
            using (SqlCommand cmd = new SqlCommand("SELECT m.name as Dbname, DatabaseId FROM [_AuditWizardDatabases] d " 
                                                    + "join master.sys.databases m on d.databaseid = m.database_id", conn))
            {
                DataTable resultsTable = new DataTable();
                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd))
                {
                    dataAdapter.Fill(resultsTable);
                }

                int length = resultsTable.Rows.Count;

                for (int i = 0; i < length; i++)
                {
                    DataRow dr = resultsTable.Rows[i];

                    // The while loop ends with break, so its body runs exactly once for each row;
                    // dr is never null here.
                    while (dr != null)
                    {
                        DataRow nrow = assetsData.NewRow();

                        nrow["Name"] = dr["Dbname"] + " (Current)";
                        nrow["Path"] = "Database";
                        nrow["Key"] = dr["DatabaseId"] + "\\";
                        // Database ids are offset by 1000000000, so DatabaseId 7 gives Id
                        // 1000000007.
                        nrow["Id"] = 1000000000 + Convert.ToInt64(dr["DatabaseId"]);

                        assetsData.Rows.Add(nrow);

                        break;
                    }
                }
            }
            conn.Close();
        }

        using (SqlConnection conn = new SqlConnection(constr))
        {
            conn.Open();
            // Sites whose SiteGUID equals this fixed value, trailing backslash included, are left
            // out.
            String path = "f57c7798-2710-4d95-87c0-49c263ec3835\\";

            using (SqlCommand cmd = new SqlCommand("SELECT [SiteId], [Name], [SiteGuid] from [Sites] as s WHERE s.SiteGUID != @siteguid", conn))
            {
                cmd.Parameters.AddWithValue("@siteguid", path);

                DataTable resultsTable = new DataTable();
                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd))
                {
                    dataAdapter.Fill(resultsTable);
                }

                int length = resultsTable.Rows.Count;

                for (int i = 0; i < length; i++)
                {
                    DataRow dr = resultsTable.Rows[i];

                    while (dr != null)
                    {
                        DataRow nrow = assetsData.NewRow();

                        nrow["Name"] = dr["Name"];
                        nrow["Path"] = "Database";
                        // Every Key ends with a backslash, for example "42\" for asset 42.
                        nrow["Key"] = dr["SiteGuid"] + "\\";
                        nrow["Id"] = dr["SiteId"];

                        assetsData.Rows.Add(nrow);

                        break;
                    }
                }
            }
            conn.Close();
        }
        using (SqlConnection conn = new SqlConnection(constr))
        {
            conn.Open();

            // Rows with parentid of zero or below count as top-level. NOLOCK reads without shared
            // locks, so rows from uncommitted changes can appear.
            using (SqlCommand cmd = new SqlCommand("SELECT [AssetId] ,[Name] FROM [AWAssets](NOLOCK) where parentid <= 0", conn))
            {
                DataTable resultsTable = new DataTable();
                using (SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd))
                {
                    dataAdapter.Fill(resultsTable);
                }

                int length = resultsTable.Rows.Count;

                for (int i = 0; i < length; i++)
                {
                    DataRow dr = resultsTable.Rows[i];

                    while (dr != null)
                    {
                        DataRow nrow = assetsData.NewRow();

                        // DataRow lookup falls back to a case-insensitive column match, so "NAME"
                        // finds the Name column.
                        nrow["Name"] = dr["NAME"];
                        nrow["Path"] = "File";
                        nrow["Key"] = dr["AssetId"] + "\\";
                        nrow["Id"] = Convert.ToInt64(dr["AssetId"]);

                        assetsData.Rows.Add(nrow);

                        break;
                    }
                }
            }
            conn.Close();
        }

        return assetsData;
    }

    public DataSet LoadDataSetQuery(string query)
    {
        SqlConnection myConnection;
        DataSet myDataSet = new DataSet();

        string _constr = HttpContext.Current.Application.Get("DBConn").ToString();
        
        myConnection = new SqlConnection(_constr);
        SqlCommand myCommand = new SqlCommand(query, myConnection);
        SqlDataAdapter myDataAdapter = new SqlDataAdapter();

        myCommand.Parameters.AddWithValue("@DBNAME", HttpContext.Current.Application.Get("DBName"));
        myDataAdapter.SelectCommand = myCommand;
        myDataAdapter.Fill(myDataSet);
        myConnection.Close();

        return myDataSet;
    }

    #region initTreeView
    protected void initTreeView(RadTreeView treeView, string dataTheTree)
    {
        // Any exception is swallowed; since the root is added to treeAsset only at the end, a
        // failure leaves the tree without a new root.
        try
        {
            DataSet ds = LoadDataSetQuery("Select * from awassets where parentid = 0" );

            RadTreeNode parentNode = new RadTreeNode();
            parentNode.Text = "AW Assets";
            parentNode.Value = "0";
            
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                RadTreeNode newnode = new RadTreeNode();
                newnode.Value = row["assetid"].ToString();
                newnode.Text = row["name"].ToString();
                newnode.ImageUrl = "Files/Images/126.gif";

                parentNode.Nodes.Add(newnode);

                // The same per-row child query as in treeAsset_NodeExpanded decides between a
                // disabled "Loading..." placeholder, which makes expansion call back to the
                // server, and the leaf icon.
                DataSet child = LoadDataSetQuery("Select * from awassets where parentid=" + Convert.ToInt64(row["assetid"]));
                if (child.Tables[0].Rows.Count > 0)
                {
                    RadTreeNode node = new RadTreeNode();
                    node.Value = "1";
                    node.Text = "Loading...";
                    node.Selected = false;
                    node.Enabled = false;
                    newnode.Nodes.Add(node);
                    newnode.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
                }
                else
                {
                    newnode.ImageUrl = "green16x16.gif";
                }
            }
            parentNode.ExpandMode = TreeNodeExpandMode.ServerSideCallBack;
            // The root is shown expanded, with its first level of children already loaded.
            parentNode.Expanded = true;
            treeAsset.Nodes.Add(parentNode);
        }
        catch (Exception)
        {
        }
    }

    #endregion


    #region Private

    /// <summary>
    /// Assigns imp a new ModuleHandler built with the current _findleaf; the caller passes the
    /// Templates path as appname.
    /// </summary>
    private void _initALCWS(string DBConnString, bool create_db_struct, string appname)
    {
        imp = new ModuleHandler(DBConnString, _findleaf, create_db_struct, appname);
    }

    /// <summary>
    /// Parses the string with SqlConnectionStringBuilder and removes Password; "Data
    /// Source=s;Password=p" becomes "Data Source=s". A string the builder cannot parse gives an
    /// empty string, not the input.
    /// </summary>
    private static string HidePassword(string connectionString)
    {
        try
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            builder.Remove("Password");
            return builder.ConnectionString;
        }
        catch (ArgumentException)
        {
            return String.Empty;
        }
    }

    /// <summary>
    /// Works in three stages. It reads a key line from msgfile, decodes the marked section of
    /// cfgfile into a temporary _dd.cfg, then reads tokens back from that file and walks a token
    /// list to settle server, catalog and credentials. Each stage writes an exception message to
    /// lbInfo; the first two return "" on failure, and the third leaves the result empty.
    /// </summary>
    private string GetConnectionString(string cfgfile, string msgfile)
    {
        string _connstring = "";
        bool AWAKey_MsqConn = false;
        string _graph;
        string _ask;
        string line;
        StreamReader file;
        bool AWAKey_Encodes = false;
        string _cfgpass = "";

        // App_Backup is placed in the parent of the application's physical folder and created if
        // it is missing.
        string parentDir = Directory.GetParent(Request.PhysicalApplicationPath).FullName;
        string MDFBkup = Path.Combine(parentDir, @"App_Backup");
        string MDFBkupFile = null;

        if (!Directory.Exists(MDFBkup))
            Directory.CreateDirectory(MDFBkup);

        try
        {
            file = File.OpenText(msgfile);

            // Reads until a line contains "HAVPS="; if no line does, ReadLine returns null and
            // IndexOf throws, so the catch returns "".
            do
            {
                line = file.ReadLine();
            }
            while (line.IndexOf("HAVPS=", StringComparison.Ordinal) == -1);

            file.Close();
            // Keeps what follows the first six characters, which is the value when the marker
            // begins the line.
            _ask = line.Substring(6, line.Length - 6);
            line = CSNetDB.LogicToString(CSNetDB.IntelligentDecrypt(_ask));
            _ask = _ask + ";" + CSNetDB.ComHash(line);
            // _graph is the second key used to decrypt the connection line below.
            _graph = Hex2CharSet(CSNetDB.IntelligentDecrypt(_ask));
            file = File.OpenText(cfgfile);
        }
        catch (Exception ex)
        {
            lbInfo.Text = ex.Message;
            return "";
        }

        // Lines starting with "*" are markers. The data line after an AWAKDData marker supplies
        // _cfgpass. The first data line after an AWAKMsql marker is decrypted, saved and ends the
        // loop. A line that throws, such as an empty one where Substring(0, 1) fails, is skipped.
        while (file.Peek() > -1)
        {
            try
            {
                line = file.ReadLine();
                if (line == null)
                    continue;
                line = line.Trim();
                if (line.Substring(0, 1) == "*")
                {
                    if (line.IndexOf(CSNetDB.LogicToString("AWAKDData"), StringComparison.Ordinal) > -1)
                        AWAKey_Encodes = true;

                    if (line.IndexOf(CSNetDB.LogicToString("AWAKMsql"), StringComparison.Ordinal) > -1)
                        AWAKey_MsqConn = true;

                    continue;
                }
                // _cfgpass must be read before the connection line, because it is the first key
                // used to decrypt that line.
                if (AWAKey_Encodes)
                {
                    _cfgpass = CSNetDB.LogicToString(CSNetDB.IntelligentDecrypt(
                        CSNetDB.Hex2Bin(CSNetDB.TokenReplace(CSNetDB.GetToken(line, 1)))));
                    AWAKey_Encodes = false;
                    continue;
                }
                if (!AWAKey_MsqConn)
                    continue;
                // Decryption runs in order: first with _cfgpass, then with _graph.
                line = ENCRYPTOR_ASCII(Hex2CharSet(line), "DECRYPT", _cfgpass);
                line = ENCRYPTOR_ASCII(line, "DECRYPT", _graph);
                MDFBkupFile = Path.Combine(MDFBkup, "_dd.cfg");
                // FileMode.Create overwrites any _dd.cfg left from an earlier run.
                using (var cfileFS = new FileStream(MDFBkupFile, FileMode.Create))
                using (var cfileW = new StreamWriter(cfileFS))
                {
                    cfileW.Write(line);
                }
                break;
            }
            catch
            {
                continue;
            }
        }

        file.Close();

        string[] cSvrs;
        bool AWAKDSrv = false;
        bool AWAKDDB = false;
        bool nogo = false;
        string SysDataSource;
        string SysInitialCatalog;

        string cfgcontent;
        string Username;
        string Password;

        try
        {
            // If no connection line was found, MDFBkupFile is still null and the StreamReader
            // constructor throws, so the method returns "".
            var reader = new StreamReader(MDFBkupFile);
            cfgcontent = reader.ReadToEnd();
            reader.Close();
            // Tokens 1 to 4 give username, password, server and catalog, each converted by Hex2Bin
            // and then ENCRYPTOR_ASCII with a fixed key; fixed digit strings are appended to the
            // username and password.
            Username = ENCRYPTOR_ASCII(CSNetDB.Hex2Bin(CSNetDB.TokenReplace(CSNetDB.GetToken(cfgcontent, 1))), "HEADBAND")
                       + "2559104753";
            Password = ENCRYPTOR_ASCII(CSNetDB.Hex2Bin(CSNetDB.TokenReplace(CSNetDB.GetToken(cfgcontent, 2))), "HEADBAND")
                       + "7195510432";
            SysDataSource = ENCRYPTOR_ASCII(CSNetDB.Hex2Bin(CSNetDB.TokenReplace(CSNetDB.GetToken(cfgcontent, 3))),
                                            "HEADBAND");
            SysInitialCatalog =
                ENCRYPTOR_ASCII(CSNetDB.Hex2Bin(CSNetDB.TokenReplace(CSNetDB.GetToken(cfgcontent, 4))), "HEADBAND");

            // The temporary file is deleted only after all four tokens decode; an earlier
            // exception leaves it on disk.
            File.Delete(MDFBkupFile);
        }
        catch (Exception ex)
        {
            lbInfo.Text = ex.Message;
            return "";
        }

        string cfgLine = null;
        int tokens = 0;

        try
        {
            cfgLine = CSNetDB.CleanUp(cfgcontent);
            string[] sarrTmp;

            // The text after the first "?" is split on "&". cSvrs[0] minus its first two
            // characters gives the token count: "n=3" gives 3, and indices 3, 2 and 1 are visited.
            sarrTmp = cfgLine.Split(new[] {"?"}, StringSplitOptions.None);
            cSvrs = sarrTmp[1].Split(new[] {"&"}, StringSplitOptions.None);
            tokens = Convert.ToInt32(cSvrs[0].Substring(2, cSvrs[0].Length - 2));
            AWAKDSrv = false;
            AWAKDDB = false;

            // The walk runs from the last index down to 1. A $ marker sets flags that the next
            // iteration applies, so it takes effect on the token listed just before it: in [...,
            // "srv", "$260"], "srv" becomes SysDataSource.
            while (tokens > 0)
            {
                // The placeholders "#" and "%" are replaced by the server and catalog decoded from
                // tokens 3 and 4.
                if (cSvrs[tokens].Substring(0, 1).Equals("#"))
                    cSvrs[tokens] = SysDataSource;

                // Data Source
                if (cSvrs[tokens].Substring(0, 1).Equals("%"))
                    cSvrs[tokens] = SysInitialCatalog;

                // InitialCatalog

                if (cSvrs[tokens].Substring(0, 1).Equals("&"))
                {
                    tokens--;
                    continue;
                }

                // An "@" token and the token before it are the credentials; both are decoded and
                // the index steps back by two.
                if (!cSvrs[tokens].Equals("")
                    && cSvrs[tokens].Substring(0, 1).Equals("@"))
                {
                    Username = ENCRYPTOR_ASCII(Hex2CharSet(cSvrs[tokens - 1]), "TOPWEARARM8");
                    Password = ENCRYPTOR_ASCII(Hex2CharSet(cSvrs[tokens]), "TOPWEARARM8");
                    tokens = tokens - 2;
                    continue;
                }

                if (cSvrs[tokens] != ""
                    && cSvrs[tokens].Substring(0, 1).Equals("!"))
                {
                    // A "!" token is decoded in place, so the flag checks below see the decoded
                    // value.
                    cSvrs[tokens] = CSNetDB.IntelligentDecrypt(Hex2CharSet(ENCRYPTOR_ASCII(cSvrs[tokens].Substring(
                                                                                               1,
                                                                                               cSvrs[tokens].Length -
                                                                                               1), "TOPWEARARM8")),
                                                               "OLDER");
                }

                if (cSvrs[tokens].Substring(0, 1).Count() > 0
                    && cSvrs[tokens].Substring(0, 1).Equals("^"))
                {
                    // A "^" token clears any pending server or catalog flag.
                    AWAKDSrv = false;
                    AWAKDDB = false;
                }

                // The flags are checked before the $ test below, so a marker never consumes
                // itself.
                if (AWAKDSrv)
                {
                    SysDataSource = cSvrs[tokens];
                    AWAKDSrv = false;
                }

                if (AWAKDDB)
                {
                    SysInitialCatalog = cSvrs[tokens];
                    AWAKDDB = false;
                }

                if (cSvrs[tokens].Substring(0, 1).Count() > 0
                    && cSvrs[tokens].Substring(0, 1).Equals("$"))
                {
                    // $250 sets both flags, $260 only the server flag and $270 only the catalog
                    // flag; any other $ value does nothing.
                    switch (cSvrs[tokens])
                    {
                        case "$250":
                            AWAKDSrv = true;
                            AWAKDDB = true;
                            break;

                        case "$260":
                            AWAKDSrv = true;
                            break;

                        case "$270":
                            AWAKDDB = true;
                            break;
                    }
                }

                tokens--;
            }
        }
        catch (Exception ex)
        {
            lbInfo.Text = ex.Message;
            // Any exception in the walk, such as indexing past the split array, leaves the result
            // as "".
            nogo = true;
        }

        if (!nogo)
        {
            // Server and catalog are trimmed but the credentials are not; Persist Security Info is
            // set to True.
            _connstring = String.Format(@"Data Source={0};" + "Initial Catalog={1};" + "Persist Security Info=True;"
                                        + "User ID={2};" + "Password={3}", SysDataSource.Trim(),
                                        SysInitialCatalog.Trim(), Username, Password);
        }

        return _connstring;
    }
    #endregion

    /// <summary>
    /// Puts the text into hfNodeId and then calls _logGestureCallback with an empty EventArgs if
    /// one has been assigned.
    /// </summary>
    protected void logGesture(string _logdetails)
    {
        hfNodeId.Value = _logdetails;

        if (_logGestureCallback != null)
            _logGestureCallback(this, new EventArgs());
    }

    #region overridedialog

    protected void overridedialog(bool _verified)
    {
        if (_overrule == OverruleType.None)
            return;
    }

    #endregion
}
