using System;
using System.IO;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Section;

namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
    /// <summary>
    /// Defines general properties for the events <see cref="UltraWebGrid.InitializeReport"/>, <see cref="UltraWebGrid.InitializeLayout"/> and <see cref="UltraWebGrid.BeginReport"/>
    /// </summary>
	public class DocumentExportEventArgs : EventArgs
	{
		/// <summary>
		/// Both fields are set only in the constructor and are exposed read-only.
		/// </summary>
		private ISection section;
		private UltraGridLayout layout;

		/// <summary>
        /// Initializes a new instance of the <see cref="DocumentExportEventArgs"/> class.
		/// </summary>
		/// <param name="layout"></param>
		/// <param name="section"></param>
		public DocumentExportEventArgs(UltraGridLayout layout, ISection section)
		{
			this.layout = layout;
			this.section = section;
		}

		/// <summary>
		/// The <see cref="ISection"/> the properties will be applied to.
		/// </summary>
		public ISection Section
		{
			get { return this.section; }
		}

		/// <summary>
		/// Returns the Report object which is the parent of the section. Useful for setting properties which apply to the report.
		/// </summary>
		public Infragistics.Documents.Report.Report Report
		{
			// Returns null when no section was supplied, instead of throwing.
			get { return (this.Section != null ? this.Section.Parent : null); }
		}

		/// <summary>
		/// The <see cref="UltraGridLayout"/> the properties will be applied to.
		/// </summary>
		public UltraGridLayout Layout
		{
			get { return this.layout; }
		}
	}

	/// <summary>
	/// Represents the event arguments for the <see cref="UltraWebGrid.ExportEnded"/> event.
	/// </summary>
	public class EndExportEventArgs : DocumentExportEventArgs
	{
		private Stream outputStream;

		/// <summary>
        /// Initializes a new instance of the <see cref="EndExportEventArgs"/> class.
		/// </summary>
		/// <param name="layout"></param>
		/// <param name="section"></param>
		/// <param name="outputStream"></param>
		public EndExportEventArgs(UltraGridLayout layout, ISection section, Stream outputStream) : base(layout, section)
		{
			// The stream is stored as passed in; this class never opens, reads or closes it.
			this.outputStream = outputStream;
		}

        /// <summary>
        /// Returns the output stream of the export.
        /// </summary>
        public Stream OutputStream
		{
			get { return this.outputStream; }
		}
	}

    /// <summary>
    /// Provides information about what is live during the CellExported event.
    /// </summary>
    public class CellExportedEventArgs : EventArgs
    {
        private UltraGridCell gridCell;
        private Infragistics.Documents.Report.Table.ITableCell reportCell;

        /// <summary>
        /// Initializes a new instance of the <see cref="CellExportedEventArgs"/> class.
        /// </summary>
        /// <param name="gridCell">The UltraGridCell object being exported.</param>
        /// <param name="reportCell">The ITableCell the <i>gridCell</i> is exported as.</param>
        public CellExportedEventArgs(UltraGridCell gridCell, Infragistics.Documents.Report.Table.ITableCell reportCell)
        {
            this.gridCell = gridCell;
            this.reportCell = reportCell;
        }

        /// <summary>
        /// Gets the UltraGridCell object being exported.
        /// </summary>
        /// <value>The UltraGridCell being exported.</value>
        public UltraGridCell GridCell
        {
            get { return gridCell; }
        }

        /// <summary>
        /// Gets ITableCell the <see cref="GridCell"/> is exported as.
        /// </summary>
        /// <value>The ITableCell the <see cref="GridCell"/> is exported as.</value>
        public Infragistics.Documents.Report.Table.ITableCell ReportCell
        {
            get { return reportCell; }
        }
    }

    /// <summary>
    /// Defines the information available in a handler for the <see cref="UltraWebGrid.CellExporting"/> event.
    /// </summary>
    public class CellExportingEventArgs : CellExportedEventArgs
    {
        /// <summary>
        /// Defaults to false, so a cell is exported unless a handler sets Cancel.
        /// </summary>
        private bool cancel;
        /// <summary>
        /// Holds the value written into ReportCell; a handler may replace it through ExportValue.
        /// </summary>
        private object exportValue;
        private object oldExportValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="CellExportingEventArgs"/> class.
        /// </summary>
        /// <param name="gridCell">The UltraGridCell object being exported.</param>
        /// <param name="reportCell">The ITableCell the <i>gridCell</i> is exported as.</param>
        /// <param name="exportValue">The value to export in the <i>reportCell</i>.</param>
        public CellExportingEventArgs(UltraGridCell gridCell, Infragistics.Documents.Report.Table.ITableCell reportCell, object exportValue): base(gridCell, reportCell)
        {
            this.exportValue = exportValue;
        }

        /// <summary>
        /// Gets or sets whether the cell should be exported.
        /// </summary>
        /// <value>Whether the cell should be exported.</value>
        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
				this.cancel = value;
            }
        }

        /// <summary>
        /// Gets or sets the value that is exported to ReportCell.
        /// </summary>
        /// <value>The value to export to <see cref="Infragistics.WebUI.UltraWebGrid.DocumentExport.CellExportedEventArgs.ReportCell"/>.</value>
        public object ExportValue
        {
            get
            {
                return this.exportValue;
            }
            set
            {
                // This is a reference comparison on object, so assigning an equal value in a
                // separate box still counts as a change. Assigning the same reference is ignored.
                if (this.exportValue != value)
                {
                    // Only the value just before the latest assignment is kept, not the first
                    // value.
                    this.oldExportValue = this.exportValue;
                    this.exportValue = value;
                }
            }
        }

        /// <summary>
        /// Gets whether exportValue has been changed. The new exportValue and old value are used later to determine
        ///  what type the cell value will be treated as.
        /// </summary>
		protected internal bool HasExportValueChanged
        {
            get
            {
                // This is true only once a non-null value has been replaced. If the original value
                // was null, the first assignment leaves it false.
                return oldExportValue != null;
            }
        }
    }

    /// <summary>
    /// Provides information about what is live during row related DocumentExport events.
    /// </summary>
    public class DocumentRowEventArgs : EventArgs
    {
        private UltraGridRow gridRow;
        private Infragistics.Documents.Report.Table.ITable containingTable;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentRowEventArgs"/> class.
        /// </summary>
        /// <param name="gridRow">The UltraGridRow being exported.</param>
        /// <param name="containingTable">The ITable the gridRow is exported to.</param>
        public DocumentRowEventArgs(UltraGridRow gridRow, Infragistics.Documents.Report.Table.ITable containingTable)
        {
            this.gridRow = gridRow;
            this.containingTable = containingTable;
        }

        /// <summary>
        /// Gets the UltraGridRow being exported.
        /// </summary>
        /// <value>The UltraGridRow being exported.</value>
        public UltraGridRow GridRow
        {
            get { return gridRow; }
        }

        /// <summary>
        /// Gets the ITable the <see cref="GridRow"/> is exported to.
        /// </summary>
        /// <value>The ITable the <see cref="GridRow"/> is exported to.</value>
        public Infragistics.Documents.Report.Table.ITable ContainingTable
        {
            get { return containingTable; }
        }
    }

    /// <summary>
    /// Defines the information available in a handler for the <see cref="UltraWebGrid.RowExporting"/>.
    /// </summary>
    public class RowExportingEventArgs : DocumentRowEventArgs
    {
        /// <summary>
        /// Defaults to false, so the row is exported unless a handler cancels it.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Initializes a new instance of the <see cref="RowExportingEventArgs"/> class.
        /// </summary>
        /// <param name="gridRow">The UltraGridRow being exported.</param>
        /// <param name="containingTable">The ITable the gridRow is exported to.</param>
		public RowExportingEventArgs(UltraGridRow gridRow, Infragistics.Documents.Report.Table.ITable containingTable) : base(gridRow, containingTable)
        {
        }

        /// <summary>
        /// Controls whether the <see cref="GridRow"/> is exported.
        /// </summary>
        /// <value>If <i>True</i> the <see cref="GridRow"/> is not exported.</value>
        public bool Cancel
        {
            get
            {
                return this.cancel;
            }
            set
            {
				this.cancel = value;
            }
        }
    }

    /// <summary>
    /// Defines the information available in a handler for the <see cref="UltraWebGrid.RowExported"/>.
    /// </summary>
    public class RowExportedEventArgs : DocumentRowEventArgs
    {
		/// <summary>
		/// Set only in the constructor; there is no setter, unlike
		/// MarginCellExportedEventArgs.ReportCell.
		/// </summary>
		private Infragistics.Documents.Report.Table.ITableRow reportRow;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="RowExportedEventArgs"/> class.
		/// </summary>
        /// <param name="gridRow">The UltraGridRow being exported.</param>
        /// <param name="reportRow">The ITableRow <i>gridRow</i> is exported as.</param>
        /// <param name="containingTable">The ITable the gridRow is exported to.</param>
		public RowExportedEventArgs(UltraGridRow gridRow, Infragistics.Documents.Report.Table.ITableRow reportRow, Infragistics.Documents.Report.Table.ITable containingTable) : base(gridRow, containingTable)
        {
			this.reportRow = reportRow;	
        }

		/// <summary>
		/// Gets the ITableRow the <see cref="DocumentRowEventArgs.GridRow"/> is exported as. 
		/// </summary>
		public Infragistics.Documents.Report.Table.ITableRow ReportRow
		{
			get { return this.reportRow; }
		}
    }

    /// <summary>
    /// Provides information about what is live during the DocumentExportInitalizeRow event.
    /// </summary>
    public class DocumentExportInitializeRowEventArgs : EventArgs
    {
        private UltraGridRow row;
        /// <summary>
        /// These four flags all default to false, so the row and its relatives are exported unless
        /// a handler sets one.
        /// </summary>
        private bool skipDescendants;
        private bool skipRow;
        private bool skipSiblings;
        /// <summary>
        /// Setting this flag only records the request; the exporter reading these args decides when
        /// to stop.
        /// </summary>
        private bool terminateExport;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentExportInitializeRowEventArgs"/> class.
        /// </summary>
        /// <param name="row">The UltraGridRow which is being considered for exporting.</param>
        public DocumentExportInitializeRowEventArgs(UltraGridRow row)
        {
            this.row = row;
        }

        /// <summary>
        /// Gets the UltraGridRow which is being considered for exporting.
        /// </summary>
        /// <value>The UltraGridRow which is being considered for exporting.</value>
        public UltraGridRow Row
        {
            get { return row; }
        }

        /// <summary>
        /// Gets or sets whether any child rows of the row should be skipped and not exported. Equivalent to executing <see cref="CleaningRowArgs.SkipChildren"/>
        /// </summary>
        /// <value>Whether any child rows of the row should be skipped and not exported.</value>
        public bool SkipDescendants
        {
            get
            {
                return this.skipDescendants;
            }
            set
            {
				this.skipDescendants = value;
            }
        }

        /// <summary>
        /// Gets or sets whether <see cref="Row"/> should be skipped and not exported. Equivalent to executing <see cref="CleaningRowArgs.SkipRow"/>.
        /// </summary>
        /// <value>Whether <see cref="Row"/> should be skipped and not exported.</value>
        public bool SkipRow
        {
            get
            {
                return this.skipRow;
            }
            set
            {
				this.skipRow = value;
            }
        }

        /// <summary>
        /// Gets or sets whether any sibling rows of the row should be skipped and not exported. Equivalent to executing <see cref="CleaningRowArgs.SkipSiblings"/>.
        /// </summary>
        /// <value>Whether any sibling rows of the row should be skipped and not exported.</value>
        public bool SkipSiblings
        {
            get
            {
                return this.skipSiblings;
            }
            set
            {
				this.skipSiblings = value;
            }
        }

        /// <summary>
        /// Gets or sets whether export should be aborted. Equivalent to executing <see cref="CleaningRowArgs.TerminateExport"/>.
        /// </summary>
        /// <value>Whether export should be aborted.</value>
        public bool TerminateExport
        {
            get
            {
                return this.terminateExport;
            }
            set
            {
                this.terminateExport = value;
            }
        }
    }

	/// <summary>
	/// Provides information about what is live during the MarginCellExported event.
	/// </summary>
	public class MarginCellExportedEventArgs : EventArgs
	{
		private UltraGridColumn column;
		/// <summary>
		/// Unlike CellExportedEventArgs.ReportCell, this one has a setter, so a handler may swap
		/// the target cell.
		/// </summary>
		private Infragistics.Documents.Report.Table.ITableCell reportCell;

		/// <summary>
		/// Initializes a new instance of the <see cref="MarginCellExportedEventArgs"/> class.
		/// </summary>
		/// <param name="column">The UltraGridColumn object being exported.</param>
		/// <param name="reportCell">The ITableCell the <i>column</i> is exported as.</param>
		public MarginCellExportedEventArgs(UltraGridColumn column, Infragistics.Documents.Report.Table.ITableCell reportCell)
		{
			this.column = column;
			this.reportCell = reportCell;
		}

		/// <summary>
		/// Gets the UltraGridColumn object being exported.
		/// </summary>
		/// <value>The UltraGridColumn being exported.</value>
		public UltraGridColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets or sets ITableCell the <see cref="Column"/> is exported as.
		/// </summary>
		/// <value>The ITableCell the <see cref="Column"/> is exported as.</value>
		public Infragistics.Documents.Report.Table.ITableCell ReportCell
		{
			get { return reportCell; }
			set { reportCell = value; }
		}
	}

	/// <summary>
	/// Defines the information available in a handler for the <see cref="UltraWebGrid.MarginCellExporting"/> event.
	/// </summary>
	public class MarginCellExportingEventArgs : MarginCellExportedEventArgs
	{
		/// <summary>
		/// Defaults to the value given to the constructor. It keeps the same change tracking as
		/// CellExportingEventArgs.ExportValue.
		/// </summary>
		private object exportValue;
		private bool cancel;
		private object oldExportValue;

		/// <summary>
         /// Initializes a new instance of the <see cref="MarginCellExportingEventArgs"/> class.
		/// </summary>
		/// <param name="column">The UltraGridColumn object being exported.</param>
		/// <param name="reportCell">The ITableCell the <i>column</i> is exported as.</param>
		/// <param name="exportValue">The value to export in the <i>reportCell</i>.</param>
		public MarginCellExportingEventArgs(UltraGridColumn column, Infragistics.Documents.Report.Table.ITableCell reportCell, object exportValue): base(column, reportCell)
		{
			this.exportValue = exportValue;
		}

		/// <summary>
		/// Gets or sets the value that is exported to ReportCell.
		/// </summary>
		/// <value>The value to export to <see cref="MarginCellExportedEventArgs.ReportCell"/>.</value>
		public object ExportValue
		{
			get
			{
				return this.exportValue;
			}
			set
			{
				// This is a reference comparison, so an equal value in a new box still replaces
				// the old one and records it.
				if (this.exportValue != value)
				{
					this.oldExportValue = this.exportValue;
					this.exportValue = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets whether the margincell should be exported.
		/// </summary>
		/// <value>Whether the margincell should be exported.</value>
		public bool Cancel
		{
			get
			{
				return this.cancel;
			}
			set
			{
				this.cancel = value;
			}
		}
		/// <summary>
		/// Gets whether exportValue has been changed. The new exportValue and old value are used later to determine
		///  what type the cell value will be treated as.
		/// </summary>
		protected internal bool HasExportValueChanged
		{
			get
			{
				// This stays false when the starting value was null, even after a new value is
				// assigned.
				return oldExportValue != null;
			}
		}
	}

	/// <summary>
    /// Provides information about what is live during row exporting DocumentExport events.
	/// </summary>
	public class MarginRowEventArgs : EventArgs
	{
		private RowsCollection rows;
		private Infragistics.Documents.Report.Table.ITable containingTable;

		/// <summary>
        /// Initializes a new instance of the <see cref="MarginRowEventArgs"/> class.
		/// </summary>
		/// <param name="rows">The RowsCollection being exported.</param>
		/// <param name="containingTable">The ITable the <i>rows</i> are exported to.</param>
		public MarginRowEventArgs(RowsCollection rows, Infragistics.Documents.Report.Table.ITable containingTable)
		{
			this.rows = rows;
			this.containingTable = containingTable;
		}

		/// <summary>
		/// Gets the RowsCollection being exported.
		/// </summary>
		/// <value>The RowsCollection being exported.</value>
		public RowsCollection Rows
		{
			get { return rows; }
		}

		/// <summary>
		/// Gets the ITable the <see cref="Rows"/> is exported to.
		/// </summary>
		/// <value>The ITable the <see cref="Rows"/> is exported to.</value>
		public Infragistics.Documents.Report.Table.ITable ContainingTable
		{
			get { return containingTable; }
		}
	}

    /// <summary>
    /// Defines the information available in a handler for the <see cref="UltraWebGrid.MarginRowExporting"/> event.
    /// </summary>
	public class MarginRowExportingEventArgs : MarginRowEventArgs
	{
		/// <summary>
		/// Defaults to false, so the margin row is exported unless cancelled.
		/// </summary>
		private bool cancel;

		/// <summary>
        /// Initializes a new instance of the <see cref="MarginRowExportingEventArgs"/> class.
		/// </summary>
		/// <param name="rows">The RowsCollection being exported.</param>
		/// <param name="containingTable">The ITable the <i>rows</i> is exported to.</param>
		public MarginRowExportingEventArgs(RowsCollection rows, Infragistics.Documents.Report.Table.ITable containingTable) : base(rows, containingTable)
		{
		}

		/// <summary>
		/// Controls whether the <see cref="Rows"/> are exported.
		/// </summary>
		/// <value>If <i>True</i> the <see cref="Rows"/> is not exported.</value>
		public bool Cancel
		{
			get
			{
				return this.cancel;
			}
			set
			{
				this.cancel = value;
			}
		}
	}

    /// <summary>
    /// Provides information about what is live during the MarginRowExported event.
    /// </summary>
	public class MarginRowExportedEventArgs : MarginRowEventArgs
	{
		private Infragistics.Documents.Report.Table.ITableRow reportRow;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="MarginRowExportedEventArgs"/> class.
		/// </summary>
		/// <param name="rows">The RowsCollection being exported.</param>
		/// <param name="containingTable">The ITable the <i>rows</i> is exported to.</param>
		/// <param name="reportRow">The ITableRow <see cref="Rows"/> are exported as.</param>
		public MarginRowExportedEventArgs(RowsCollection rows, Infragistics.Documents.Report.Table.ITable containingTable, Infragistics.Documents.Report.Table.ITableRow reportRow) : base(rows, containingTable)
		{
			this.reportRow = reportRow;	
		}

		/// <summary>
		/// Gets the ITableRow the <see cref="MarginRowEventArgs.Rows"/> is exported as. 
		/// </summary>
		public Infragistics.Documents.Report.Table.ITableRow ReportRow
		{
			get { return this.reportRow; }
		}
	}
}
