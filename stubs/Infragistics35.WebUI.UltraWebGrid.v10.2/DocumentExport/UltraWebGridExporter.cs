// Stand-in for the classic web grid's exporter base (not served here): the export mode and the
// download-name helpers part 037's document exporter builds on.
using System.IO;
using System.Web.UI;

namespace Infragistics.WebUI.UltraWebGrid.Exporter
{
    public enum ExportMode { Download, InBrowser, Document }

    public abstract class UltraWebGridExporter : Control
    {
        public ExportMode ExportMode
        {
            get { object o = ViewState["Mode"]; return o == null ? ExportMode.Download : (ExportMode)o; }
            set { ViewState["Mode"] = value; }
        }

        protected abstract string DownloadExtension { get; }

        /// <summary>The name with characters a file name may not hold removed.</summary>
        protected string SanitizeFilename(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c.ToString(), "");
            return name.Replace("\"", "").Replace(";", "");
        }
    }
}
