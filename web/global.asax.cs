/*
 * Application class that keeps one static GripwebProject client for the whole application and runs
 * InitializeComponent when constructed.
 */
using System.Xml.XPath;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Caching;
using System.Data.SqlClient;
using Telerik.Web.UI;
using System.IO.MemoryMappedFiles;

public partial class Global : System.Web.HttpApplication
{

    private static GripwebProject gwClient = new GripwebProject();

    public Global()
    {
        InitializeComponent();
    }

}
