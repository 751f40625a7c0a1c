/*
 * Keeps a single cursor, currentElement, into a report tree of tables, rows and cells, and creates
 * each new element as a child of the cursor. Each Add moves the cursor onto the new element and
 * EndCurrentElement moves it back to the parent, so callers must pair them. AddRow, AddCell and
 * AddText throw when the cursor is not a table, row or cell; text is added without moving the
 * cursor.
 */
namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	using System;
	using Infragistics.Documents.Report.Section;
	using System.Web.UI.WebControls;

	internal class ReportWrapper
	{
		private ReportElement currentElement;
		private ISection section;
		private StyleSheet styleSheet;
		private bool autoSize;

		public ReportWrapper( ISection section, StyleSheet styleSheet )
		{
			this.currentElement = null;
			this.section = section;
			this.styleSheet = styleSheet;
		}

		/// <summary>
		/// With no cursor, the table is created at the top level of the section; inside a cell, it
		/// is nested in that cell. Any other cursor fails at the cast below. AutoSize and
		/// BorderCollapse are applied on every call.
		/// </summary>
		public ReportTable AddTable( string classes, string styles, bool borderCollapse )
		{
			if ( this.currentElement == null )
			{
				this.currentElement = new ReportTable( this.section.AddTable(), null, 
					this.styleSheet, classes, styles );
			}
			else if (this.currentElement is ReportCell)
			{
				this.currentElement = ((ReportCell) this.currentElement).AddTable( classes, styles );
			}

			ReportTable reportTable = (ReportTable) this.currentElement;
			reportTable.AutoSize = this.AutoSize;
			reportTable.BorderCollapse = borderCollapse;
			return reportTable;
		}

		public ReportRow AddGroupByRow( string text, string classes, string style )
		{
			if (this.currentElement is ReportTable)
			{
				// Writes a one-cell caption row that cannot split, then closes both the cell and
				// the row, so the cursor is back on the table while the returned row can still be
				// passed to event handlers.
				ReportRow row = this.AddRow( classes, null, style, false );
				this.AddCell();
				this.AddText( text );
				this.EndCurrentElement();
				this.EndCurrentElement();

				return row;
			}

			throw new System.Exception("Can only add a GroupBy row to a Table");
		}

		public ReportCell AddGroupByArea( string classes, int indentation )
		{
			if (this.currentElement is ReportTable)
			{
				// Unlike AddGroupByRow, the row and cell stay open with the cursor on the cell, so
				// nested content goes into it and the caller must end both. For example, an
				// indentation of 20 gives padding-left 20px, and 0 or less gives 0px.
				this.AddRow( classes, null, null, true);
				StyleBuilder sb = new StyleBuilder( );
				sb.AddStyle( "background-image", "none" );
				sb.AddStyle( "border-width", "0px" );
				if ( indentation > 0 )
				{
					sb.AddStyle( "padding-left", indentation + "px" );
				}
				else
				{
					sb.AddStyle( "padding-left", "0px" );
				}
				
				this.currentElement = this.AddCell( null, null, null, sb.ToString() );

				return (ReportCell) this.currentElement;
			}
			
			throw new System.Exception("Can only add a GroupByArea to a Table");
		}

		public ReportRow AddRow()
		{
			// Rows created without arguments may be split.
			return this.AddRow(null, null, null, true);
		}

		public ReportRow AddRow(string bandClasses, string rowClasses, string styles, bool allowSplit)
		{
			if (this.currentElement is ReportTable)
			{
				this.currentElement = ((ReportTable) this.currentElement).AddRow( bandClasses, 
					rowClasses, styles, allowSplit);

				return (ReportRow) this.currentElement;
			}
			
			throw new System.Exception("Can only add a Row to a Table");
		}

		public ReportCell AddCell()
		{
			return this.AddCell(null, null, null, null);
		}

		public ReportCell AddCell(string columnClasses, string cellClasses, string defaultStyles, string inlineStyles)
		{
			if (this.currentElement is ReportRow)
			{
				ReportCell newCell = ((ReportRow)this.currentElement).AddCell(columnClasses, cellClasses,
					defaultStyles, inlineStyles);
				this.currentElement = newCell;
				return newCell;
			}

			throw new System.Exception("Can only add a Cell to a Row");
		}

		public void AddText(object value)
		{
			if (value != null) this.AddText(value.ToString());
		}

		public void AddText(string text)
		{
			this.AddText(text, null);
		}

		public void AddText(object value, string url)
		{
			if (value != null) this.AddText(value.ToString(), url);
		}
		public void AddText(string text, string url)
		{
			if (this.currentElement is ReportCell)
			{
				// Null or empty text is dropped silently, but the cursor must still be a cell.
				if (!(text == null || text == String.Empty))
				{
					((ReportCell) this.currentElement).AddText(text, url);
				}
			}
			else
			{
				throw new System.Exception("Can only add Content to a Cell");
			}
		}

		public void EndCurrentElement()
		{
			// A no-op when there is no cursor.
			if(this.currentElement != null)
				this.currentElement = this.currentElement.Parent;
		}


		public bool AutoSize
		{
			get { return this.autoSize;}
			set { this.autoSize = value; }
		}

		public StyleSheet StyleSheet
		{
			get { return styleSheet;}
		}

	}
}
