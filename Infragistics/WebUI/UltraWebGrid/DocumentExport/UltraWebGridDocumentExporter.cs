#region Using directives
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Infragistics.Documents;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Section;
using Infragistics.Documents.Utils;

using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebGrid.Exporter;
using Infragistics.WebUI.Shared;
using System.Text;
#endregion //Using directives

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    #region Control Declaration/Class Documentation
    /// <summary>
    /// The Infragistics UltraWebGridDocumentExporter converts the active UltraWebGrid into a preformatted document to enable easy printing.
	/// </summary>
	/// <remarks> 
	/// <p class="body">The UltraWebGridDocumentExporter control allows you to create well-formatted, printout-ready documents.</p>
    /// <p class="body"> Once created, these documents can be saved to the server, saved to disk, or persisted in a database. The UltraWebGridDocumentExporter, also allows you to customize headers/footers for printed out pages.</p>
    /// <seealso cref="Infragistics.WebUI.UltraWebGrid.DocumentExport.UltraWebGridDocumentExporter.Export(UltraWebGrid)"/>
    /// </remarks>
    #endregion //Control Declaration/Class Documentation
    [ToolboxBitmap(typeof(UltraWebGridDocumentExporter), "UltraWebGridDocumentExporter.bmp")]
    [LicenseProvider(typeof(UltraLicenseProvider))]
    [ParseChildren(true)]
    [PersistChildren(false)]
    [UltraLicense("UltraWebGridDocumentExporter")]
    [DefaultProperty("ExportMode")]
    [DefaultEvent("BeginExport")]
    [ToolboxData("<{0}:UltraWebGridDocumentExporter runat=server></{0}:UltraWebGridDocumentExporter>")]
    [Designer("Infragistics.WebUI.UltraWebGrid.DocumentExport.Design.DocumentExporterDesigner,Midenix.WebUI.UltraWebGrid.DocumentExport.v10.2.Design, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb")]
    public class UltraWebGridDocumentExporter : UltraWebGridExporter,
		Infragistics.WebUI.Shared.IUltraLicensedComponent
	{
		#region Member Variables

        private UltraWebGrid grid;
        private ISection section;
        private Stream outputStream;
        private bool closeStream;

        private UltraLicense license;
        #endregion //Member Variables
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public UltraWebGridDocumentExporter()
            : base()
        {
            // LicenseManager.Validate throws when no valid license is found, so this control
            // cannot be built without one.
            license = System.ComponentModel.LicenseManager.Validate(typeof(UltraWebGridDocumentExporter), this) as UltraLicense;
        }
        #endregion //Constructor

        #region IDisposable memebers

        /// <summary>
        /// Releases all resources used by this component.
        /// </summary>
        public override void Dispose()
        {
            // The finally block makes base.Dispose run even if disposing the license throws.
            try
            {
                if (license != null)
                {
                    license.Dispose();
                    // The field is set to null so a second Dispose does not dispose the license
                    // again.
                    license = null;
                }
            }
            finally
            {
                base.Dispose();
            }
        }

        #endregion

		#region Export

        /// <summary>
        /// Exports the UltraWebGrid control to a section of a report.
        /// </summary>
        /// <param name="grid">Reference to the UltraWebGrid control that you want to export </param>
        public ISection Export(UltraWebGrid grid)
        {
            Report report = new Report();
            return Export(grid, report);
        }

        /// <summary>
        /// Exports the UltraWebGrid control to a section of a report.
        /// </summary>
        /// <param name="grid">Reference to the UltraWebGrid control that you want to export </param>
        public ISection Export(UltraWebGrid grid, ISection section)
        {
            this.grid = grid;
            this.section = section;
            
            Export();

            // Download and browser modes cannot write yet, because the page has not started
            // rendering. The writing is deferred to the page render delegate, which replaces the
            // page output with the document.
            if (ExportMode != Exporter.ExportMode.Document)
            {
                Page.SetRenderMethodDelegate(
                    new RenderMethod(RenderDocumentToResponse));
            }
            else if (ExportMode == Exporter.ExportMode.Document && this.outputStream != null)
			{
                    // Publish is called on the section's parent report, so every section already
                    // added to that report is written, not only this one.
                    section.Parent.Publish(outputStream, Format);
                    // The stream is closed only on request. Otherwise the caller owns it and must
                    // close it.
                    if (this.closeStream)
                        this.outputStream.Close();
			}

            return section;
        }

        /// <summary>
        /// Exports the UltraWebGrid control to an existing report.
        /// </summary>
        /// <param name="grid">Reference to the UltraWebGrid control that you want to export </param>
        /// <param name="report">Reference to an existing report</param>
        public ISection Export(UltraWebGrid grid, Report report)
        {
            // A new section is appended, so earlier sections of an existing report are kept and
            // the grid follows them.
            ISection section = report.AddSection();
            return Export(grid, section);
        }

        /// <summary>
        /// Exports the UltraWebGrid control to a stream.
        /// </summary>
        /// <param name="grid">Reference to the UltraWebGrid control that you want to export </param>
        /// <param name="stream">Stream to export the document to</param>
        /// <param name="closeStream">True to close the stream when the export is completed, false to leave the stream open</param>
		public ISection Export(UltraWebGrid grid, Stream stream, bool closeStream)
        {
            this.outputStream = stream;
            // Document mode is forced so that Export(grid, section) publishes to the stream
            // instead of hooking page rendering. The value is written to state, so it also applies
            // to later exports by this instance.
            this.ExportMode = Exporter.ExportMode.Document;

            this.closeStream = closeStream;

            Report report = new Report();
            return Export(grid, report);
        }

        /// <summary>
        /// Exports the UltraWebGrid control to a section of a report and writes the report to the specified stream.
        /// </summary>
        /// <param name="grid">Reference to the UltraWebGrid control that you want to export </param>
        /// <param name="stream">Stream to export the document to</param>
        /// <param name="closeStream">True to close the stream when the export is completed, false to leave the stream open</param>
		public ISection Export(UltraWebGrid grid, ISection section, Stream stream, bool closeStream)
        {
            this.outputStream = stream;
            // Same as the stream overload: Document mode is forced so the supplied stream is
            // written to directly.
            this.ExportMode = Exporter.ExportMode.Document;

            this.closeStream = closeStream;

            return Export(grid, section);
        }

        /// <summary>
        /// Core method for exporting an UltraWebGrid.  All other export methods end up delegating to this method.
        /// </summary>
        protected void Export()
        {
            // UltraGridLayout.IsDocumentExporting is static, so it is seen by every layout in the
            // process, not just this grid. It stays true from here until the last line of this
            // method.
            UltraGridLayout.IsDocumentExporting = true;
            bool allowPaged = false;
            LoadOnDemand loadOnDemand = LoadOnDemand.None;
            try
            {
            try
            {

            // BeginExport is raised before the grid is rebound or rendered. Handlers see the
            // layout and the empty section as they were when Export was called.
            this.OnBeginExport(new DocumentExportEventArgs(grid.DisplayLayout, section));
			// The paging and load-on-demand settings are captured before they are overridden, so
			// the same values can be put back once the document has been rendered.
			allowPaged = grid.DisplayLayout.Pager.AllowPaging;
			loadOnDemand = grid.DisplayLayout.LoadOnDemand;

			if (this.DataExportMode == Infragistics.WebUI.UltraWebGrid.DocumentExport.DataExportMode.AllDataInDataSource)
			{
				// The rebind happens only when the grid could be hiding rows behind paging or
				// load-on-demand. A grid that already holds all its rows is rendered as it is.
				if (grid.DisplayLayout.LoadOnDemand != LoadOnDemand.None || grid.DisplayLayout.Pager.AllowPaging)
				{
					// The static exporting flag is cleared only while LoadOnDemand and AllowPaging
					// are changed, then set again before DataBind. The setters therefore run with
					// the flag off, and the rebind that loads every row from the data source runs
					// with it on.
					UltraGridLayout.IsDocumentExporting = false;
					grid.DisplayLayout.LoadOnDemand = LoadOnDemand.None;
					grid.DisplayLayout.Pager.AllowPaging = false;
					UltraGridLayout.IsDocumentExporting = true;
					grid.DataBind();
				}
			}

            RenderDocument();
            }
            finally
            {

			// Settings are restored only if they were actually changed above. The test uses the
			// captured values because the live settings now read as unpaged.
			if (this.DataExportMode == Infragistics.WebUI.UltraWebGrid.DocumentExport.DataExportMode.AllDataInDataSource)
			{
				if (allowPaged || loadOnDemand != LoadOnDemand.None)
				{
					// The rows loaded for the full export are discarded first, so the restoring
					// DataBind refills the grid under its original paging and load-on-demand
					// settings.
					grid.Rows.Clear();

					// The same off/on bracket as above applies, so restoring the two settings
					// behaves like the override did.
					UltraGridLayout.IsDocumentExporting = false;
					grid.DisplayLayout.LoadOnDemand = loadOnDemand;
					grid.DisplayLayout.Pager.AllowPaging = allowPaged;
					UltraGridLayout.IsDocumentExporting = true;
					grid.DataBind();
				}
			}
            }

			// EndExport receives the output stream, which may be null for the download and browser
			// modes.
			this.OnEndExport(new EndExportEventArgs(grid.DisplayLayout, this.section, this.outputStream));
            }
            finally
            {
            UltraGridLayout.IsDocumentExporting = false;
            }
        }

        /// <summary>
        /// Handles laying out the contents of the UltraWebGrid in the body of the report.
        /// </summary>
        protected virtual void RenderDocument()
        {            
                // The page size is set before the margins and before rendering, so the renderer
                // lays out the body on the enlarged page.
                this.section.PageSize = CalculateIdealPageSize();

                this.section.PageMargins.Left = this.Margins.Left;
				this.section.PageMargins.Right = this.Margins.Right;
                this.section.PageMargins.Top = this.Margins.Top;
                this.section.PageMargins.Bottom = this.Margins.Bottom;
            
            StyleSheet styleSheet = new StyleSheet();

            // The style classes are built from the grid's styles, so the document follows the
            // on-screen look of the grid.
            styleSheet.LinkedClasses.AddStyles(grid);
            styleSheet.PageClasses.AddStyles(grid);

            // Font lookup and embedding come from ExportResources, so those settings decide which
            // fonts the published document can use.
            styleSheet.GraphicsCache.FontDirectory = this.ExportResources.FontDirectoryResolved;
            styleSheet.GraphicsCache.FontsEmbedded = this.ExportResources.FontsEmbedded;

            ReportRenderer renderer = new ReportRenderer(this, grid, this.section, styleSheet);
            renderer.Render();
        }
		
		/// <summary>
		/// This runs in place of normal page rendering, as registered by Export. The writer and
		/// control arguments are not used, because the document goes straight to the response
		/// stream.
		/// </summary>
		protected virtual void RenderDocumentToResponse(HtmlTextWriter writer, Control control)
		{
			if (this.ExportMode != Exporter.ExportMode.Document)
			{
					// Any output already buffered for the page is cleared, so the response body
					// holds only the document.
					this.Page.Response.Clear();

					StringBuilder contentDisposition = new StringBuilder();
                    // Only Download adds "attachment". Without it, the header carries just a
                    // filename, which lets the browser show the document inline.
                    if (this.ExportMode == Exporter.ExportMode.Download)
						contentDisposition.Append("attachment; ");

					contentDisposition.Append("filename=" + DownloadNameResolved);
					this.Page.Response.AddHeader("Content-Disposition", contentDisposition.ToString());

					this.Page.Response.ContentType = MimeType;
					// The response is buffered so the headers and the whole document are sent
					// together on Flush.
					this.Page.Response.Buffer = true;
					
					this.section.Parent.Publish(this.Page.Response.OutputStream, this.Format);
					
					this.Page.Response.Flush();
					// Response.End stops the request after the document is sent, so no page markup
					// is appended to it.
					this.Page.Response.End();
					this.Page.Controls.Clear();				
			}
		}

        /// <summary>
        /// Manipulates the page size used for the exported document in order to respect the AutoFitColumns setting.
        /// </summary>
        /// <remarks>
        /// When AutoFitColumns is false, we want to increase the size of the page as necessary in order to fit all columns.  
        /// </remarks>
        PageSize CalculateIdealPageSize()
        {
            // The band width is measured in pixels and converted to points below before it is
            // compared with the page.
            float desiredDocWidth = CalculateLargestBandExtent();
            // TargetPaperSizeResolved already has the margins added to the paper size. The
            // document width gets the same margins added below, so both sides of the comparison
            // include them.
            PageSize approvedPageSize = this.TargetPaperSizeResolved;

            // When no band has a pixel-sized part, there is no fixed width to fit. The requested
            // paper size is used as it is.
            if (HasAllRelativeWidthColumns())
            {
                return approvedPageSize;
            }

            float docWidthPoints = Converter.PixelsToPoints(desiredDocWidth);
            docWidthPoints = docWidthPoints + this.Margins.Left + this.Margins.Right;

            // A document that already fits keeps the requested page size. Pages are only ever
            // enlarged here, never shrunk.
            if (docWidthPoints <= approvedPageSize.Width)
                return approvedPageSize;

            // The page is widened and the height is scaled by the same factor, so the page shape
            // stays the same. For example, on a 684 x 864 pt page, a 700 pt band plus 36 + 36 pt
            // margins gives 772 pt. The factor is 772 / 684 ≈ 1.129, so the new page is 772 x
            // ≈975.2 pt.
            float scaleFactor = docWidthPoints / approvedPageSize.Width;

            return new PageSize(docWidthPoints, approvedPageSize.Height * scaleFactor);
        }

        /// <summary>
        /// Calculates the extent of the largest band.
        /// </summary>
        /// <remarks>
        /// In order to size our sections correctly, we need to find out the overall extent of each loaded band in the display layout, 
        /// because the band with the greatest width will be used to determine the overall document width.
        /// </remarks>
        float CalculateLargestBandExtent()
        {
            // Indentation carries over from band to band. Each later band is measured with the
            // indentation of all the bands before it, so the band order in grid.Bands affects the
            // result.
            float largestExtent = 0, indentation = 0;

            foreach (UltraGridBand band in grid.Bands)
            {
                foreach (UltraGridColumn column in band.SortedColumns)
                {
                    // Each group-by column in a band adds one more indentation step, because
                    // grouped rows are nested one level deeper for each grouping.
                    if (column.IsGroupByColumn && band.IndentationType != IndentationType.FixedPixels)
                    {
                        indentation += band.IndentationResolved;
                    }
                }

                // For example, suppose band 0 has no group-by columns and measures 500 px. Band 1
                // measures 480 px with band 0 indentation of 20 px, which gives 500 px. The
                // largest extent is then 500.
                float extent = CalculateBandExtent(band);

                extent += indentation;

                largestExtent = Math.Max(largestExtent, extent);

                // After a band is measured, its own indentation is added to the running total, so
                // its child band starts one level further in.
                if (band.IndentationType != IndentationType.FixedPixels)
                    indentation += band.IndentationResolved;
            }

            return largestExtent;
        }

        /// <summary>
        /// Calculates the width of the specified band.
        /// </summary>
        /// <remarks>
        /// This method accumulates the width of all the columns in the band, as well as the width of the row selector bar, if visible.
        /// </remarks>
        float CalculateBandExtent(UltraGridBand band)
        {
            float docWidth = 0;

            if (band.RowSelectorsResolved != RowSelectors.No)
            {
                // The band's own row-selector width is used first, then the layout default, and
                // then a fixed fallback. Only pixel widths are used, because other units cannot be
                // added to a pixel total.
                if (band.RowSelectorStyle.Width != Unit.Empty && band.RowSelectorStyle.Width.Type == UnitType.Pixel)
                {
                    // The cast to int drops any fractional pixels, so 21.7 px counts as 21.
                    docWidth += (int)band.RowSelectorStyle.Width.Value;
                }
                else if (band.Grid.DisplayLayout.RowSelectorStyleDefault.Width != Unit.Empty && band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Type == UnitType.Pixel)
                {
                    docWidth += (int)band.Grid.DisplayLayout.RowSelectorStyleDefault.Width.Value;
                }
                else
                {
                    // This is a fixed 22 px row-selector width, used when neither style gives one
                    // in pixels.
                    docWidth += 22;
                }
            }

            // Band indentation counts only in a multi-band grid and only when it is not
            // fixed-pixel. A single band is never indented.
            if (band.Grid.Bands.Count > 1 && band.IndentationTypeResolved != IndentationType.FixedPixels)
            {
                docWidth += band.IndentationResolved;
            }

            foreach (UltraGridColumn column in band.Columns)
            {
                // Hidden columns and templated columns are left out of the width in this method
                // and in both checks below.
                if (column.Visible && !(column is TemplatedColumn))
                {
                    // Only pixel-typed columns are added. Percentage and other columns add
                    // nothing, so a band made only of such columns measures just its selector and
                    // indentation. The type is read from Width, but the amount comes from
                    // WidthResolved.
                    if (column.Width.Type == UnitType.Pixel)
                        docWidth += (int)column.WidthResolved.Value;
                }
            }

            return docWidth;
        }

        /// <summary>
        /// Determines if all the columns in the grid use units of percentage.
        /// </summary>
        bool HasAllRelativeWidthColumns()
        {
            foreach (UltraGridBand band in grid.Bands)
            {
                // && binds tighter than ||. Visible row selectors alone are enough to return
                // false, even in a single-band grid.
                if (band.Grid.Bands.Count > 1 && band.IndentationTypeResolved != IndentationType.FixedPixels || band.RowSelectorsResolved != RowSelectors.No)
                    return false;

                foreach (UltraGridColumn column in band.Columns)
                {
                    if (column.Visible && !(column is TemplatedColumn))
                    {
                        // A single visible pixel column in any band means the page must be sized
                        // from pixel widths.
                        if (column.Width.Type == UnitType.Pixel)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Determines if all the columns in the grid use units of pixels.
        /// </summary>
        bool HasAllPixelColumns()
        {
            foreach (UltraGridBand band in grid.Bands)
            {
                foreach (UltraGridColumn column in band.Columns)
                {
                    if (column.Visible && !(column is TemplatedColumn))
                    {
                        // Any visible non-pixel column means the frame cannot be given one fixed
                        // pixel width.
                        if (column.Width.Type != UnitType.Pixel)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// FrameWidth is a fixed pixel width only when every counted column is in pixels. Otherwise
        /// it is 100%, so mixed units are not added into one total.
        /// </summary>
        internal Unit FrameWidth
        {
            get 
            {
                if (HasAllPixelColumns())
                    return Unit.Pixel((int)CalculateLargestBandExtent());
                else
                    return Unit.Percentage(100);
            }
        }

        #endregion //Export

        #region	Events

        /// <summary>
        /// Occurs before the UltraWebGrid is exported to a document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_BeginExport")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<DocumentExportEventArgs> BeginExport;
		/// <summary>
		/// Raises the BeginExport event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnBeginExport(DocumentExportEventArgs e)
		{
			if (this.BeginExport != null)
				this.BeginExport(this, e);
		}

        /// <summary>
        /// Occurs after the UltraWebGrid has been exported to a document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_EndExport")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<EndExportEventArgs> EndExport;
		/// <summary>
		/// Raises the EndExport event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnEndExport(EndExportEventArgs e)
		{
			if (this.EndExport != null)
				EndExport(this, e);
		}

        /// <summary>
        /// Occurs after an UltraWebGrid row has been created.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_InitializeRow")]
        [LocalizedCategory("LC_Behavior")]
		public event EventHandler<DocumentExportInitializeRowEventArgs> InitializeRow;
		/// <summary>
		/// Raises the InitializeRow event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnInitializeRow(DocumentExportInitializeRowEventArgs e)
		{
			if (this.InitializeRow != null)
				this.InitializeRow(this, e);
		}

        /// <summary>
        /// Occurs before an UltraWebGrid row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_RowExporting")]
        [LocalizedCategory("LC_Behavior")]
		public event EventHandler<RowExportingEventArgs> RowExporting;

		/// <summary>
		/// Raises the RowExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnRowExporting(RowExportingEventArgs e)
		{
			if (this.RowExporting != null)
				this.RowExporting(this, e);

            // The return value means "continue". A handler sets Cancel to skip the row, and with
            // no handlers the export always continues.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after an UltraWebGrid row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_RowExported")]
        [LocalizedCategory("LC_Behavior")]
		public event EventHandler<RowExportedEventArgs> RowExported;
		/// <summary>
		/// Raises the RowExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnRowExported(RowExportedEventArgs e)
		{
			if (this.RowExported != null)
				this.RowExported(this, e);
		}

        /// <summary>
        /// Occurs before an UltraWebGrid cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_CellExporting")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<CellExportingEventArgs> CellExporting;
		/// <summary>
		/// Raises the CellExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnCellExporting(CellExportingEventArgs e)
		{
			if (this.CellExporting != null)
				this.CellExporting(this, e);

            // The same rule applies to cells: false means the handler cancelled this cell.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after an UltraWebGrid cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_CellExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<CellExportedEventArgs> CellExported;
		/// <summary>
		/// Raises the CellExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnCellExported(CellExportedEventArgs e)
		{
			if (this.CellExported != null)
				this.CellExported(this, e);
		}

        /// <summary>
        /// Occurs before a header row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_HeaderRowExporting")]
        [LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginRowExportingEventArgs> HeaderRowExporting;
		/// <summary>
		/// Raises the HeaderRowExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnHeaderRowExporting(MarginRowExportingEventArgs e)
		{
			if (this.HeaderRowExporting != null)
				this.HeaderRowExporting(this, e);

            // The same rule applies to header rows.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after a header row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_HeaderRowExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginRowExportedEventArgs> HeaderRowExported;
		/// <summary>
		/// Raises the HeaderRowExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnHeaderRowExported(MarginRowExportedEventArgs e)
		{
			if (this.HeaderRowExported != null)
				this.HeaderRowExported(this, e);
		}

        /// <summary>
        /// Occurs before a header cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_HeaderCellExporting")]
        [LocalizedCategory("LC_Behavior")]
		public event EventHandler<MarginCellExportingEventArgs> HeaderCellExporting;
		/// <summary>
		/// Raises the HeaderCellExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnHeaderCellExporting(MarginCellExportingEventArgs e)
		{
			if (this.HeaderCellExporting != null)
				this.HeaderCellExporting(this, e);

            // The same rule applies to header cells.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after a header cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_HeaderCellExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginCellExportedEventArgs> HeaderCellExported;
		/// <summary>
		/// Raises the HeaderCellExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnHeaderCellExported(MarginCellExportedEventArgs e)
		{
			if (this.HeaderCellExported != null)
				this.HeaderCellExported(this, e);
		}

        /// <summary>
        /// Occurs before a footer row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterRowExporting")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginRowExportingEventArgs> FooterRowExporting;
		/// <summary>
		/// Raises the FooterRowExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnFooterRowExporting(MarginRowExportingEventArgs e)
		{
			if (this.FooterRowExporting != null)
				this.FooterRowExporting(this, e);

            // The same rule applies to footer rows.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after a footer row is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterRowExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginRowExportedEventArgs> FooterRowExported;
		/// <summary>
		/// Raises the FooterRowExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnFooterRowExported(MarginRowExportedEventArgs e)
		{
			if (this.FooterRowExported != null)
				this.FooterRowExported(this, e);
		}

        /// <summary>
        /// Occurs before a footer cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterCellExporting")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginCellExportingEventArgs> FooterCellExporting;
		/// <summary>
		/// Raises the FooterCellExporting event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual bool OnFooterCellExporting(MarginCellExportingEventArgs e)
		{
			if (this.FooterCellExporting != null)
				this.FooterCellExporting(this, e);

            // The same rule applies to footer cells.
            return !e.Cancel;
		}

        /// <summary>
        /// Occurs after a footer cell is exported.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_E_FooterCellExported")]
        [LocalizedCategory("LC_Behavior")]
        public event EventHandler<MarginCellExportedEventArgs> FooterCellExported;
		/// <summary>
		/// Raises the FooterCellExported event.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected internal virtual void OnFooterCellExported(MarginCellExportedEventArgs e)
		{
			if (this.FooterCellExported != null)
				this.FooterCellExported(this, e);
		}

        #endregion //Events

        #region	Properties

        #region Exporter Properties

        /// <summary>
        /// Gets or sets the name used by the browser to download a document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_DownloadName")]
        [LocalizedCategory("LC_Behaviour")]
        [NotifyParentProperty(true)]
        [DefaultValue("")]
        public string DownloadName
        {
            get
            {
                if (this.ViewState["DownloadName"] != null)
                {
                    return (string)this.ViewState["DownloadName"];
                }
                else
                {
                    return string.Empty;
                }
            }
            set
            {
                // An empty or null value removes the stored name, and the getter then falls back
                // to an empty string. Non-empty names are passed through SanitizeFilename when
                // they are set, not when they are read.
                if (!string.IsNullOrEmpty(value))
                {
                    this.ViewState["DownloadName"] = base.SanitizeFilename(value);
                }
                else
                {
                    this.ViewState["DownloadName"] = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the format the document used for exporting  (PDF or XPS).
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_Format")]
        [LocalizedCategory("LC_Behaviour")]
        [NotifyParentProperty(true)]
        [DefaultValue(FileFormat.PDF)]
        public FileFormat Format
        {
            get
            {
                if (this.ViewState["Format"] != null)
                {
                    return (FileFormat)this.ViewState["Format"];
                }
                else
                {
                    return FileFormat.PDF;
                }
            }
            set
            {
                this.ViewState["Format"] = value;
            }
        }

        [LocalizedDescription("LD_DocumentExporter_P_AutoSize")]
        [LocalizedCategory("LC_Behaviour")]
        [NotifyParentProperty(true)]
        [DefaultValue(DefaultableBoolean.True)]
        public DefaultableBoolean AutoSizeRows
        {
            get
            {
                if (this.ViewState["AutoSizeRows"] != null)
                {
                    return (DefaultableBoolean)this.ViewState["AutoSizeRows"];
                }
                else
                {
                    return DefaultableBoolean.True;
                }
            }
            set
            {
                this.ViewState["AutoSizeRows"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the page orientation of the exported document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_TargetPaperOrientation")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        [DefaultValue(PageOrientation.Portrait)]
        public PageOrientation TargetPaperOrientation
        {
            get
            {
                if (this.ViewState["TargetPaperOrientation"] != null)
                {
                    return (PageOrientation)this.ViewState["TargetPaperOrientation"];
                }
                else
                {
                    return PageOrientation.Portrait;
                }
            }
            set
            {
                this.ViewState["TargetPaperOrientation"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the margins for the document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_Margins")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        public PageMargins Margins
        {
            get
            {
                // When nothing is stored, Narrow margins are returned. ShouldSerializeMargins and
                // ResetMargins treat that same value as the default.
                if (this.ViewState["Margins"] != null)
                {
                    return (PageMargins)this.ViewState["Margins"];
                }
                else
                {
                    return PageMargins.Narrow;
                }
            }
            set
            {
                this.ViewState["Margins"] = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected bool ShouldSerializeMargins()
        {
            // The designer uses this to persist Margins only when they differ from the Narrow
            // default.
            return (Margins != PageMargins.Narrow);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMargins()
        {
            Margins = PageMargins.Narrow;
        }

        /// <summary>
        /// Gets or sets the desired paper size for the exported document.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_TargetPaperSize")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        public PageSize TargetPaperSize
        {
            get
            {
                // This key is spelled "targetPaperSize", unlike the other keys. Changing the
                // spelling would stop values that are already saved under it from loading.
                if (this.ViewState["targetPaperSize"] != null)
                {
                    return (PageSize)this.ViewState["targetPaperSize"];
                }
                else
                {
                    return PageSizes.Letter;
                }
            }
            set
            {
                this.ViewState["targetPaperSize"] = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected bool ShouldSerializeTargetPaperSize()
        {
            // TargetPaperSize is persisted only when it differs from Letter, the getter's default.
            return (TargetPaperSize != PageSizes.Letter);
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetTargetPaperSize()
        {
            TargetPaperSize = PageSizes.Letter;
        }

        /// <summary>
        /// Gets the properties used by the report processing engine. 
        /// </summary>
        [DefaultValue(typeof(ExportResources), "")]
        [LocalizedCategory("LC_Behavior")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedDescription("LD_DocumentExporter_P_ExportResources")]
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [NotifyParentProperty(true)]
        public ExportResources ExportResources
        {
            get
            {
                // The resources are created on first access, so this getter never returns null. If
                // state tracking has already started, the new object begins tracking at once, so
                // its changes are saved.
                if (this.exportResources == null)
                {
                    this.exportResources = new ExportResources();
                    if (this.IsTrackingViewState)
                        ((IStateManager)this.exportResources).TrackViewState();
                }

                return this.exportResources;
            }
        }

        private ExportResources exportResources = null;        

        /// <summary>
        /// Gets or sets indicates if the document should contain all records loaded in the UltraWebGrid or all records in the data source.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_DataExportMode")]
        [LocalizedCategory("LC_Appearance")]
        [NotifyParentProperty(true)]
        [DefaultValue(DataExportMode.AllDataInDataSource)]
        public DataExportMode DataExportMode
        {
            get
            {
                // DataExportMode is stored under the "ExportMode" key. Any other value kept under
                // that key would be read as a DataExportMode.
                if (this.ViewState["ExportMode"] != null)
                {
                    return (DataExportMode)this.ViewState["ExportMode"];
                }
                // When nothing is stored, the full data source is exported. This triggers the
                // rebind in Export for paged or load-on-demand grids.
                return DataExportMode.AllDataInDataSource;
            }
            set
            {
                this.ViewState["ExportMode"] = value;
            }
        }

        #endregion //Exporter Properties

        internal PageSize TargetPaperSizeResolved
        {
            get
            {
                float pageXSize, pageYSize;

                PageSize ps = this.TargetPaperSize;

                // Landscape swaps width and height, so Letter (612 x 792 pt) becomes 792 x 612.
                if (this.TargetPaperOrientation == PageOrientation.Portrait)
                {
                    pageXSize = ps.Width;
                    pageYSize = ps.Height;
                }
                else
                {
                    pageXSize = ps.Height;
                    pageYSize = ps.Width;
                }

                // The margins are added on top of the paper size rather than taken out of it. For
                // example, Letter portrait with 36 pt on every side resolves to 684 x 864 pt.
                pageXSize = pageXSize + this.Margins.Left + this.Margins.Right;

                pageYSize = pageYSize + this.Margins.Top + this.Margins.Bottom;

                return new PageSize(pageXSize, pageYSize);
            }
        }

        #region Helper Properties

        protected virtual string DownloadNameResolved
        {
            get
            {
                if (!string.IsNullOrEmpty(DownloadName))
                {
                    string nameResolved = DownloadName;

                    // EndsWith is case-sensitive, so "report.PDF" becomes "report.PDF.pdf", while
                    // "report.pdf" is left unchanged.
                    if (DownloadName.EndsWith("." + DownloadExtension))
                        return nameResolved;
                    else
                        return DownloadName + "." + DownloadExtension;
                }
                else
                {
                    // This default name is used when no download name is set, for example
                    // "document.pdf".
                    return "document." + DownloadExtension;
                }
            }
        }


        protected override string DownloadExtension
        {
            get
            {
                switch (Format)
                {
                    case FileFormat.PDF:
                        return "pdf";
                    case FileFormat.XPS:
                        return "xps";
                    case FileFormat.Text:
                        return "txt";
                    // An unlisted format gives an empty extension, so the name ends in a bare dot,
                    // as in "document.".
                    default:
                        return string.Empty;
                }
            }
        }

        protected virtual string MimeType
        {
            get
            {
                switch (Format)
                {
                    case FileFormat.PDF:
                        return "application/pdf";
                    case FileFormat.XPS:
                        return "application/vnd.ms-xpsdocument";
                    case FileFormat.Text:
                        return "text/plain";
                    // An unlisted format gives a null content type, which is assigned to the
                    // response unchanged.
                    default:
                        return null;
                }
            }
        }
        #endregion //Helper Properties

        /// <summary>
        /// Opens the 'About' box.
        /// </summary>
        [LocalizedDescription("LD_DocumentExporter_P_Aboutgetreturn")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Editor("Infragistics.WebUI.Shared.AboutDialogEditor, Midenix.WebUI.Design.v10.2, Version=10.2.20102.2018, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(UITypeEditor))]
        [DesignOnly(true)]
        [LocalizedCategory("LC_Design")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ParenthesizePropertyName(true)]
        public object About
        {
            get
            {
                // This property only opens the About box at design time. It never holds a value.
                return null;
            }
        }
        
        #endregion	//Properties

        #region ViewState

        /// <summary>
        /// Called by the Framework to allow control to load posted ViewState
        /// </summary>
        /// <exclude />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
        protected override void LoadViewState(object savedState)
		{
			if (savedState == null)
				return;

			object[] state = (object[])savedState;

			// Only the two-element array written by SaveViewState is accepted. Anything else is
			// ignored, and the defaults stay in place.
			if (state.Length != 2)
				return;

			// load the base data first
			if (state[0] != null)
				base.LoadViewState(state[0]);

            // Reading ExportResources creates it if needed, so saved resource state always has an
            // object to load into.
            if (state[1] != null && this.ExportResources != null)
                ((IStateManager)this.ExportResources).LoadViewState(state[1]);
		}

        /// <summary>
        /// Called by the Framework to save ViewState
        /// </summary>
        /// <exclude />
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected override object SaveViewState()
		{
			object[] state = new object[2];

            state[0] = base.SaveViewState();

            // Slot 0 always holds the base state and slot 1 holds the resource state.
            // LoadViewState relies on this layout.
            if (this.ExportResources != null)
                state[1] = ((IStateManager)this.ExportResources).SaveViewState();

			return state;
        }

        /// <summary>
        /// Called by the Framework to indicate we should track viewstate changes
        /// </summary>
        /// <exclude />
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Browsable(false)]
        protected override void TrackViewState()
		{
			base.TrackViewState();

            // The resources start tracking together with the control, so their changes are saved
            // in the same round trip.
            if (this.ExportResources != null)
                ((IStateManager)this.ExportResources).TrackViewState();
        }

        #endregion
        #region IUltraLicensedComponent
        Infragistics.WebUI.Shared.UltraLicense Infragistics.WebUI.Shared.IUltraLicensedComponent.License
        {
            get { return this.license; }
        }
        #endregion IUltraLicensedComponent
    }  //class UltraWebGridDocumentExporter

}  //namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
