/*
 * Gathers CSS from external style sheets a grid depends on and feeds it into the inherited class
 * collection through AddStyles(string). AddStyles(UltraWebGrid) builds a list of sheet names from
 * app styling and from link tags anywhere in the page header. It then loads each name through
 * AddStylesFromFile, which falls back to AddStylesFromUrl when reading a local file throws. The
 * stylesheets field records each name already attempted, so a name is not parsed twice.
 * StylesheetPath later turns those names into mapped server directories, cached on first read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Infragistics.WebUI.UltraWebGrid.DocumentExport;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Net;
using System.Web;
using Infragistics.WebUI.Shared;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    internal class LinkedStyleCollection : CssClassCollection
    {
        List<string> stylesheets = new List<string>();
        /// <summary>
        /// Built by the StylesheetPath getter on its first read and never rebuilt, so names
        /// recorded afterwards do not appear.
        /// </summary>
        private List<string> stylesheetPath;

        public LinkedStyleCollection()
        {
        }

        /// <summary>
        /// Includes external styles and appearances style sheets to the grid output, if there are any
        /// </summary>
        /// <param name="grid"></param>
        public override void AddStyles(UltraWebGrid grid)
        {
            // This local list shadows the stylesheets field. It holds only this call's candidates,
            // while the field tracks names already attempted.
            List<string> stylesheets = new List<string>();

            // Add app style sheets
            if (grid.EnableAppStyling == DefaultableBoolean.True)
            {
                string sp = (grid as IProvideAppStyling).StyleSetPathResolved;

                WebAgent wa = new WebAgent(grid);

                // The style set name is appended to the resolved path only when the WebAgent
                // reports an app styling manager.
                if (wa.AppStylingManager != null)
                    sp = sp + wa.StyleSetNameResolved;

				stylesheets.Add(sp + "\\ig_shared.css");
				stylesheets.Add(sp + "\\ig_grid.css");
            }

            //Add stylesheets added via ExternalStylesheet
			if (grid.Page != null && grid.Page.Header != null)
			{
				// Link tags can sit inside nested header controls, and FindLinkTags recurses to
				// find them.
				stylesheets.AddRange(this.FindLinkTags(grid.Page.Header.Controls));
			}

			//Add style sheets from external styles
			foreach (string stylesheet in stylesheets)
			{
				// Order matters: AddStyles(string) merges a repeated class into the one already
				// stored, so later sheets add to earlier definitions.
				this.AddStylesFromFile(stylesheet);
			}
        }

		/// <summary>
		/// Includes css definitions from a css style sheet file.
		/// </summary>
		/// <param name="cssStyleSheetName">The style sheet name.</param>
		public void AddStylesFromFile(string cssStyleSheetName)
		{
			if (this.stylesheets.Contains(cssStyleSheetName))
				return;

			// The name is recorded before reading, so a later call with the same spelling returns
			// at once.
			stylesheets.Add(cssStyleSheetName);

			string css = "";
			if (!cssStyleSheetName.StartsWith("http:"))
			{
				StreamReader inputStream = null;
				try
				{
					if (!File.Exists(cssStyleSheetName))
					{
						// A name not found as given is treated as a virtual path. If there is no
						// current HttpContext, the exception is caught below and the URL fallback
						// runs.
						cssStyleSheetName = HttpContext.Current.Server.MapPath(cssStyleSheetName);
					}
					inputStream = new StreamReader(cssStyleSheetName);
					css = inputStream.ReadToEnd();
					AddStyles(css);
					inputStream.Close();
				}
				catch (Exception)
				{
					// If MapPath ran, the variable now holds the mapped path. This removes that
					// string, not the recorded original, and the URL fallback receives the mapped
					// path.
					this.stylesheets.Remove(cssStyleSheetName);
					this.AddStylesFromUrl(cssStyleSheetName);
				}
			}
		}

		/// <summary>
		/// Includes css definitions from an uri as content of a webresource.
		/// </summary>
		/// <param name="cssStyleSheetName">The stylesheet uri.</param>
		public void AddStylesFromUrl(string cssStyleSheetName)
		{
			if (this.stylesheets.Contains(cssStyleSheetName))
				return;

			stylesheets.Add(cssStyleSheetName);

			string css = String.Empty;

			try
			{
				WebClient wc = new WebClient();
				wc.Credentials = CredentialCache.DefaultCredentials;

				Stream responseStream = null;

				if (!cssStyleSheetName.StartsWith("http://"))
				{
					if (!cssStyleSheetName.StartsWith("/"))
						cssStyleSheetName = "/" + cssStyleSheetName;

					cssStyleSheetName = "http://localhost" + cssStyleSheetName;
				}

				try
				{
					// If opening fails, responseStream stays null and nothing is added, but the
					// name remains recorded.
					responseStream = wc.OpenRead(cssStyleSheetName);
				}
				catch (Exception ex)
				{
					string message = ex.Message;
				}

				if (responseStream != null)
				{
					StreamReader inputStream = new StreamReader(responseStream);
					css = inputStream.ReadToEnd();

					inputStream.Close();
					responseStream.Close();
					wc.Dispose();

					this.AddStyles(css);
				}
			}
			catch (Exception ex)
			{
				string msg = ex.Message;
			}
		}

        /// <summary>
		/// Parses the controls collection for link tags, and extracts the href attribute.
        /// </summary>
        /// <param name="controls">Page controls to parse</param>
        /// <returns>Hrefs to the stylesheets</returns>
        private List<string> FindLinkTags(ControlCollection controls)
        {
            List<string> csss = new List<string>();
            // A link control contributes its href and is not searched further. Every other control
            // is searched recursively, so hrefs come back in control-tree order.
            foreach (Control control in controls)
            {
                if (control is HtmlLink)
                {
                    csss.Add(((HtmlLink)control).Href);
				}
				else if (control is HtmlGenericControl && ((HtmlGenericControl)control).TagName.Equals("link", StringComparison.InvariantCultureIgnoreCase))
				{
					csss.Add(((HtmlGenericControl)control).Attributes["href"]);
				}
                else
                {
					csss.AddRange(this.FindLinkTags(control.Controls));
                }
            }
            return csss;
        }

        public List<string> StylesheetPath
        {
            get
            {
                if (this.stylesheetPath == null)
                {
                    this.stylesheetPath = new List<string>();

                    string path, mappedPath;
                    foreach (string cssFile in this.stylesheets)
                    {
                        if (!string.IsNullOrEmpty(cssFile))
                        {
                            path = "";
                            // The backslash is tested first, so a name containing both separators
                            // is cut at its last backslash. For example, "~/css/grid.css" gives
                            // "~/css".
                            if (cssFile.LastIndexOf("\\") != -1)
                            {
                                path = cssFile.Substring(0, cssFile.LastIndexOf("\\"));
                            }
                            else if (cssFile.LastIndexOf("/") != -1)
                            {
                                path = cssFile.Substring(0, cssFile.LastIndexOf("/"));
                            }
                            
                            // Names without a directory and URLs containing "://" are skipped.
                            // Each remaining directory is mapped through the current HttpContext
                            // and added only once.
                            if (!string.IsNullOrEmpty(path) && !path.Contains("://"))
                            {
                                mappedPath = HttpContext.Current.Server.MapPath(path);
                                if (!this.stylesheetPath.Contains(mappedPath))
                                {
                                    this.stylesheetPath.Add(mappedPath);
                                }
                            }
                        }
                    }
                }
                return this.stylesheetPath;
            }
        }
    }
}
