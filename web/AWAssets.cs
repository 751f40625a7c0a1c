using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using ASNetDB4;
using Infragistics.Web.UI.LayoutControls;
using Telerik.Web.UI;

/// <summary>
/// The controls of 033 assets.aspx that its code-behind uses and that no designer file declares, and
/// the members it calls that no file holds.
/// </summary>
public partial class AWAssets
{
    protected WebDialogWindow dialogInfo, dialogMsg;
    protected TextBox tbDBServer, tbDBName, tbUser, tbPass;
    protected Label lbInfo, lbMsg, lbNoSite;
    protected RadTreeView treeAsset;
    protected PlaceHolder pnlNoDbInfo;
    protected HtmlGenericControl AssetInfo;
    protected HiddenField hfNodeId;

    /// <summary>The database the import writes into.</summary>
    protected ModuleHandler imp;

    /// <summary>Raised with each line logGesture writes.</summary>
    protected event EventHandler _logGestureCallback;

    /// <summary>
    /// Shows the sample-database panel when the import's tables are not in this program's database.
    /// </summary>
    private void VerifyAWImportTable()
    {
        using (SqlConnection conn = HRLDALC2.LoadData.ConnectToDB())
        {
            SqlCommand cmd = new SqlCommand("SELECT count(*) FROM INFORMATION_SCHEMA.TABLES WHERE table_name='_AuditWizardDatabases'", conn);
            if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                pnlNoDbInfo.Visible = true;
        }
    }

    /// <summary>Part of reading the hidden connection settings: not decoded, it refuses.</summary>
    private string Hex2CharSet(string s)
    {
        throw new NotSupportedException("The hidden AuditWizard connection settings are not decoded.");
    }

    /// <summary>Part of reading the hidden connection settings: not decoded, it refuses.</summary>
    private string ENCRYPTOR_ASCII(string s, string key)
    {
        throw new NotSupportedException("The hidden AuditWizard connection settings are not decoded.");
    }

    private string ENCRYPTOR_ASCII(string s, string mode, string key)
    {
        throw new NotSupportedException("The hidden AuditWizard connection settings are not decoded.");
    }
}
