/*
 * Walks the grid's XPath view of rows collections, rows, group-by rows, cells and footers, and
 * builds nested report tables from it through a ReportWrapper. The exporter's exporting and
 * exported events are raised around each row, header, footer and cell. Render starts from the
 * grid's top-level "Rs" nodes, and WalkRows opens one table per rows collection. WalkRow exports a
 * row's cells and puts each child "Rs" node in a nested table inside a new row and cell;
 * ExportGroup does the same for group-by rows. Every wrapper Add call moves its cursor down one
 * level and must be paired with EndCurrentElement, or later content lands under the wrong parent
 * or the wrapper throws.
 */
namespace Infragistics.WebUI.UltraWebGrid.DocumentExport
{
	using System.Xml.XPath;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Infragistics.Documents.Report.Section;
	using System;
	using System.Text;
	using Infragistics.WebUI.Shared;

	internal class ReportRenderer
	{

		private UltraWebGrid grid;
		private ReportWrapper wrapper;
		/// <summary>
		/// Set from an InitializeRow handler's TerminateExport and never reset; it is checked by
		/// every WalkRows loop, so once set the loops at every nesting level stop at their next
		/// check.
		/// </summary>
		private bool terminateExport;
		private Infragistics.Documents.Report.Section.ISection section;
		private UltraWebGridDocumentExporter exporter;
		/// <summary>
		/// Created on first use by the WebAgent property.
		/// </summary>
		private WebAgent webAgent;

		public ReportRenderer( UltraWebGridDocumentExporter exporter, UltraWebGrid grid, 
			Infragistics.Documents.Report.Section.ISection section, StyleSheet stylesheet )
		{
			this.exporter = exporter;
			this.section = section;
			this.wrapper = new ReportWrapper( section, stylesheet );
			// Auto sizing is enabled unless AutoSizeRows is explicitly False, so both True and
			// NotSet turn it on.
			this.wrapper.AutoSize = exporter.AutoSizeRows != DefaultableBoolean.False;
			this.grid = grid;
		}

		/// <summary>
		/// Renders each top-level "Rs" node as a root table, then disposes the stylesheet passed to
		/// the constructor, so it is not usable once Render returns.
		/// </summary>
		public void Render()
		{
			IXPathDataNavigable data = grid;
			
			XPathNavigator navigator = data.CreateNavigator();
			XPathNodeIterator nodeIterator = navigator.Select("*");

			//Walk the original data tree nodes.
			while (nodeIterator.MoveNext())
			{
				string name = nodeIterator.Current.Name;
				StyleBuilder sb = new StyleBuilder();
				// A FrameWidth whose value is 0, such as an empty Unit, means fill the page: 100%
				// is used instead of a 0px width.
				if ( this.exporter.FrameWidth.Value == 0 )
				{
					sb.AddStyle( "width", Unit.Percentage( 100 ));
				}
				else
				{
					sb.AddStyle( "width", this.exporter.FrameWidth );
				}
				if (name == "Rs")
				{
					this.WalkRows( nodeIterator.Current, navigator.GetAttribute( "classes",""), sb.ToString( ) );
				}
			}

			if ( this.wrapper.StyleSheet != null )
			{
				this.wrapper.StyleSheet.Dispose();
			}
		}

		/// <summary>
		/// Used for nested rows collections, under a group-by row or a parent row; the nested table
		/// gets no class and a zero border width.
		/// </summary>
		protected virtual void	WalkRows(XPathNavigator navigator)
		{
			StyleBuilder sb = new StyleBuilder();
			sb.AddStyle( "border-width", Unit.Pixel( 0 ));
			this.WalkRows( navigator, null, sb.ToString( ));
		}

		/// <summary>
		/// The navigator's current object must be a RowsCollection; its child nodes are dispatched
		/// by name: "R" rows, "Group" rows and "Footers".
		/// </summary>
		protected virtual void	WalkRows(XPathNavigator navigator, string classes, string styles)
		{
			RowsCollection rows = (RowsCollection) ((XPathDataNavigator) navigator).Current;
			// Returning before AddTable means no table is opened, so no EndCurrentElement is
			// needed here.
			if(!rows.HasVisibleRows)
				return;

			// The new table becomes the wrapper's cursor and is closed by the EndCurrentElement at
			// the end of this method.
			ReportTable tableElement = this.wrapper.AddTable( classes, styles, rows.Band.BorderCollapseResolved == BorderCollapse.Collapse );

			int rowCount = 0;
			XPathNodeIterator it = navigator.Select("*");
			bool rowSkipped = false;
			// Once a handler sets SkipSiblings, the remaining "R" nodes of this collection are
			// ignored, while "Group" and "Footers" nodes are still exported.
			bool siblingsSkipped = false;

			while(it.MoveNext() && !this.terminateExport)
			{
				if(it.Current.Name == "R" && !siblingsSkipped)
				{
					UltraGridRow row = (UltraGridRow) ((XPathDataNavigator) it.Current).Current;
					// rowCount counts every "R" node reached, hidden or filtered ones included, so
					// the header row goes out before the first "R" node whatever its state, and
					// again after WalkRow reports the previous row as skipped.
					if (rowCount == 0 || rowSkipped)
					{
						if (rows.Band.ColHeadersVisibleResolved == ShowMarginInfo.Yes)
							ExportHeaderRow((RowsCollection) ((XPathDataNavigator) navigator).Current, tableElement);
					}
					// InitializeRow is raised only for visible rows that are not filtered out.
					if(!row.Hidden && !row.IsFilteredOut())
					{
						DocumentExportInitializeRowEventArgs e = new DocumentExportInitializeRowEventArgs(row);
						exporter.OnInitializeRow(e);
						// TerminateExport also prevents this row from being exported.
						this.terminateExport = e.TerminateExport;
						bool skipSiblings = e.SkipSiblings;
						if (skipSiblings)
							siblingsSkipped = true;
						// SkipRow drops only this row; SkipDescendants is passed on so WalkRow
						// still exports the cells but not the child "Rs" nodes.
						if (!e.SkipRow && !e.TerminateExport)
						{
							rowSkipped = this.WalkRow( it.Current, tableElement, e.SkipDescendants );
						}
					}
					rowCount++;
				}
				if(it.Current.Name == "Group")
				{
					ExportGroup((GroupByRow) ((XPathDataNavigator) it.Current).Current, tableElement, it.Current);
				}
				if(it.Current.Name == "Footers")
				{
					ExportFooterRow(rows, tableElement, it.Current);
				}
			}
			wrapper.EndCurrentElement();
		}

		/// <summary>
		/// Exports the "C" nodes under the row's "Cs" node; templated and hidden columns get no
		/// cell, just as they get no header or footer cell, so the columns stay aligned.
		/// </summary>
		protected virtual void	WalkCells(XPathNavigator navigator)
		{
			XPathNodeIterator cit = navigator.Select("Cs/*");
			
			while(cit.MoveNext())
			{
				if(cit.Current.Name == "C")
				{
					UltraGridCell cell = (UltraGridCell) ((XPathDataNavigator) cit.Current).Current;
					if (cell.Column.Visible && !(cell.Column is TemplatedColumn))
						ExportCell( cell, cit.Current );
				}
			}
		}

		/// <summary>
		/// Each "Cs" child becomes a report row through ExportRow, and each "Rs" child becomes a
		/// nested table in its own row unless skipDescendants is set.
		/// </summary>
		protected bool WalkRow( XPathNavigator navigator, ReportTable table, bool skipDescendants )
		{
			bool rowSkipped = false;
			XPathNodeIterator it = navigator.Select("*");

			while(it.MoveNext())
			{
				if(it.Current.Name == "Cs")
				{
					// The row object comes from the parent "R" navigator, not from the "Cs" node.
					UltraGridRow row = (UltraGridRow) ((XPathDataNavigator) navigator).Current;
					if (!row.IsFilteredOut() && !row.Hidden)
						ExportRow( row, table, navigator );
				}
				if(it.Current.Name == "Rs" && !skipDescendants)
				{
					ExportRowsCollection( (RowsCollection) ((XPathDataNavigator) it.Current).Current, it.Current );
				}
			}
			return rowSkipped;
		}

		/// <summary>
		/// Footer nodes are matched to band columns by position, and index counts every "Footer"
		/// node, so their order must follow Band.Columns. For example, with columns A (hidden), B
		/// and C, the second Footer node maps to B and A's footer is skipped.
		/// </summary>
		protected void WalkFooters(XPathNavigator navigator, RowsCollection rows, ReportTable table)
		{
			XPathNodeIterator cit = navigator.Select("*");

			int index = 0;
			while(cit.MoveNext())
			{
				if(cit.Current.Name == "Footer")
				{
					UltraGridColumn column = rows.Band.Columns[index];
					if (column.Visible && !(column is TemplatedColumn))
						ExportFooterCell(column, rows);
					index++;
				}
			}
		}

		/// <summary>
		/// Each "Rs" child of a group-by row becomes its own nested table with the zero-border
		/// style.
		/// </summary>
		protected virtual void WalkGroup(XPathNavigator navigator)
		{
			XPathNodeIterator it = navigator.Select("*");

			while(it.MoveNext())
			{
				if(it.Current.Name == "Rs")
				{
					WalkRows( it.Current );
				}
			}
		}

		/// <summary>
		/// If RowExporting returns false, the row, its cells and RowExported are all skipped.
		/// Otherwise the row gets the band's alt or item class and a height from GetRowHeight when
		/// the row has none of its own. The node's inline style is added next, then the leading
		/// cells and data cells, and RowExported then receives the finished row element.
		/// </summary>
		protected virtual void	ExportRow(UltraGridRow gridRow, ReportTable table, XPathNavigator navigator)
		{
			RowExportingEventArgs e = new RowExportingEventArgs(gridRow, table.TableElement);
			if(this.exporter.OnRowExporting(e))
			{
				StringBuilder className = new StringBuilder();

				className.Append( gridRow.IsAlternate( ) ? 
					this.GetAttribute( gridRow.Band, "altClass" ) :
					this.GetAttribute( gridRow.Band, "itemClass" ));

				StyleBuilder rowStyles = new StyleBuilder( );

				if ( gridRow.Style.Height == Unit.Empty)
				{
					rowStyles.AddStyle( "height", GetRowHeight( gridRow.Band ));
				}

				rowStyles.AddStyle( navigator.GetAttribute( "style", null ));

				ReportRow rowElement = wrapper.AddRow( className.ToString(), null, rowStyles.ToString( ), false);

				// Leading indentation and selector cells come first, so the data cells line up
				// under the header row, which emits the same leading cells.
				ExportRowSelector( gridRow.Band, false, gridRow );

				WalkCells(navigator);

				wrapper.EndCurrentElement();

				exporter.OnRowExported(new RowExportedEventArgs(gridRow, rowElement.RowElement, table.TableElement));
			}
		}

		/// <summary>
		/// The cell is added before CellExporting is raised, so a cancelled cell still keeps its
		/// slot in the row; only its text and CellExported are skipped. Both branches must end the
		/// cell.
		/// </summary>
		protected virtual void ExportCell(UltraGridCell gridCell, XPathNavigator navigator)
		{
			StyleBuilder cellStyles = new StyleBuilder( );
			cellStyles.AddStyle( "width", gridCell.Column.WidthResolved );
			if ( gridCell.HasStyle )
			{
				cellStyles.AddStyle( navigator.GetAttribute( "style", null ));
			}
			ReportCell cellElement = wrapper.AddCell( this.GetClassName(gridCell.Column.CellStyle), null, cellStyles.ToString( ), null );

			CellExportingEventArgs e = new CellExportingEventArgs(gridCell, cellElement.CellElement, gridCell.Value);
			if(exporter.OnCellExporting(e))
			{
				// A changed ExportValue replaces the text, but the cell's TargetURL is still used
				// as the link.
				if (e.HasExportValueChanged)
					this.wrapper.AddText(e.ExportValue, gridCell.TargetURL);
				else
				{
					string text = gridCell.GetText();
					string url = gridCell.TargetURL;
					this.wrapper.AddText(text, url);
				}
				wrapper.EndCurrentElement();

				exporter.OnCellExported(new CellExportedEventArgs(gridCell, cellElement.CellElement));
			}
			else
			{
				wrapper.EndCurrentElement();
			}
		}

		/// <summary>
		/// If HeaderRowExporting returns false, the whole header row and HeaderRowExported are
		/// suppressed; otherwise the row gets the leading cells and then one cell per visible,
		/// non-templated column in band order.
		/// </summary>
		protected virtual void ExportHeaderRow(RowsCollection rows, ReportTable tableElement)
		{
			MarginRowExportingEventArgs e = new MarginRowExportingEventArgs(rows, tableElement.TableElement);
			if(exporter.OnHeaderRowExporting(e))
			{
				ReportRow rowElement = this.wrapper.AddRow();

				ExportRowSelector( rows.Band, true, null);
					
				foreach(UltraGridColumn column in rows.Band.Columns)
				{
					if (column.Visible && !(column is TemplatedColumn))
						ExportHeaderCell(column);
				}

				wrapper.EndCurrentElement();

				exporter.OnHeaderRowExported(new MarginRowExportedEventArgs(rows, tableElement.TableElement, rowElement.RowElement));
			}
		}

		protected virtual void ExportHeaderCell(UltraGridColumn column)
		{
			StyleBuilder cellStyles = new StyleBuilder( );
			cellStyles.AddStyle( "width", column.WidthResolved );
			if ( column.Header.Style.Height == Unit.Empty)
			{
				cellStyles.AddStyle( "height", GetRowHeight( column.Band ));
			}

			// With app styling enabled, header text is made bold explicitly.
			if ( grid.EnableAppStyling == DefaultableBoolean.True )
			{
				cellStyles.AddStyle( "font-weight", "bold" );
			}
			
			ReportCell cellElement = wrapper.AddCell( this.GetAttribute( column, "headerClass" ), null, cellStyles.ToString( ), null );

			MarginCellExportingEventArgs e = new MarginCellExportingEventArgs(column, cellElement.CellElement, column.Header.Caption);
			if(exporter.OnHeaderCellExporting(e))
			{
				object value = e.HasExportValueChanged ? e.ExportValue : column.Header.Caption;
				wrapper.AddText(value);
				wrapper.EndCurrentElement();

				exporter.OnHeaderCellExported(new MarginCellExportedEventArgs(column, cellElement.CellElement));
			}
			else
			{
				wrapper.EndCurrentElement();
			}
		}

		/// <summary>
		/// Built like the header row, but the cells come from the "Footer" nodes through
		/// WalkFooters.
		/// </summary>
		protected virtual void ExportFooterRow(RowsCollection rows, ReportTable table, XPathNavigator navigator)
		{
			MarginRowExportingEventArgs e = new MarginRowExportingEventArgs(rows, table.TableElement);
			if(exporter.OnFooterRowExporting(e))
			{
				ReportRow rowElement = wrapper.AddRow();

				ExportRowSelector( rows.Band, true, null);

				WalkFooters(navigator, rows, table);

				wrapper.EndCurrentElement();

				exporter.OnFooterRowExported(new MarginRowExportedEventArgs(rows, table.TableElement, rowElement.RowElement));
			}
		}

		protected virtual void ExportFooterCell(UltraGridColumn column, RowsCollection rows)
		{
			StyleBuilder cellStyles = new StyleBuilder( );
			cellStyles.AddStyle( "width", column.WidthResolved );
			if ( column.Footer.Style.Height == Unit.Empty)
			{
				cellStyles.AddStyle( "height", GetRowHeight( column.Band ));
			}

			ReportCell cellElement = wrapper.AddCell( this.GetAttribute( column, "footerClass" ), null, cellStyles.ToString( ), null );

			// Footer text is looked up by the column's index in the band.
			string text = rows.GetFooterText(column.Index);
			MarginCellExportingEventArgs e = new MarginCellExportingEventArgs(column, cellElement.CellElement, text);
			if(exporter.OnFooterCellExporting(e))
			{
				object value = e.HasExportValueChanged ? e.ExportValue : text;
				wrapper.AddText(value);
				wrapper.EndCurrentElement();

				exporter.OnFooterCellExported(new MarginCellExportedEventArgs(column, cellElement.CellElement));
			}
			else
			{
				wrapper.EndCurrentElement();
			}
		}

		/// <summary>
		/// Emits up to two leading cells that mirror the grid's left margin. The first is an
		/// indentation cell as wide as the band's resolved indentation, added only in non-flat
		/// grids with more than one band and a positive indentation. The second is a row selector
		/// cell, added when the band shows selectors.
		/// </summary>
		protected virtual void ExportRowSelector( UltraGridBand band, bool headerRow, UltraGridRow row )
		{
			// BEGIN EXPANSION INDICATOR COLUMN
			if ( grid.DisplayLayout.ViewType != ViewType.Flat && 
				grid.DisplayLayout.Bands.Count != 1 && 
				this.GetIndentation( band ) > 0 )
			{
				StringBuilder sb = new StringBuilder();

				sb.Append( "width: " + band.IndentationResolved + "px;" );
			
				// Data rows use the expansion-area class with no border; header and footer rows
				// use the header class.
				if ( !headerRow )
				{
					sb.Append( "border-width: 0px;" );
					this.wrapper.AddCell( null, this.GetAttribute( band, "expAreaClass" ), null, sb.ToString());
				}
				else
				{
					this.wrapper.AddCell( null, this.GetAttribute( band, "headerClass" ), null, sb.ToString());	
				}
				this.wrapper.EndCurrentElement();
			}
			// END EXPANSION INDICATOR COLUMN

			// BEGIN ROW SELECTOR
			if ( band.RowSelectorsResolved != RowSelectors.No )
			{
				string className = GetAttribute( band, "headerClass" ) + " " + 
					GetAttribute( band, "rowLabelClass" );

				StyleBuilder cellStyles = new StyleBuilder( );
				// The width falls back from the band's selector style to the grid's default
				// selector style, and then to 22 pixels.
				if ( band.RowSelectorStyle.Width != Unit.Empty)
				{
					cellStyles.AddStyle( "width", band.RowSelectorStyle.Width );
				}
				else if ( band.Grid.DisplayLayout.RowSelectorStyleDefault.Width != Unit.Empty)
				{
					cellStyles.AddStyle( "width", band.Grid.DisplayLayout.RowSelectorStyleDefault.Width );
				}
				else
				{
					cellStyles.AddStyle( "width", Unit.Pixel( 22 ));
				}

				wrapper.AddCell( null, className, null, cellStyles.ToString( ));
				// Only data rows (row not null) get a number, and only when row numbering is
				// enabled; the text comes from the row's "rowNumber" attribute.
				if ( row != null && band.AllowRowNumberingResolved != RowNumbering.None )
					wrapper.AddText( this.GetAttribute( row, "rowNumber" ));

				wrapper.EndCurrentElement();
			}
			// END ROW SELECTOR
		}

		/// <summary>
		/// AddGroupByRow writes the caption row and returns the cursor to the table. AddGroupByArea
		/// then opens a row and an indented cell and leaves the cursor there, so WalkGroup's nested
		/// tables land inside that cell. The two EndCurrentElement calls close that cell and row.
		/// </summary>
		protected virtual void ExportGroup(GroupByRow row, ReportTable table, XPathNavigator navigator)
		{
			RowExportingEventArgs e = new RowExportingEventArgs(row, table.TableElement);
			if(exporter.OnRowExporting(e))
			{
				StyleBuilder rowStyles = new StyleBuilder( );
				if ( row.Style.Height == Unit.Empty)
				{
					rowStyles.AddStyle( "height", this.GetRowHeight( row.Band ));
				}
				rowStyles.AddStyle( navigator.GetAttribute("style", "") );

				ReportRow rowElement = wrapper.AddGroupByRow( row.Text, this.GetAttribute( row.Band, "grpClass" ),
					rowStyles.ToString( ));

				wrapper.AddGroupByArea( this.GetAttribute( row.Band, "grpClass" ), this.GetIndentation(row.Band));

				WalkGroup(navigator);
				wrapper.EndCurrentElement();
				wrapper.EndCurrentElement();
				
				exporter.OnRowExported(new RowExportedEventArgs(row, rowElement.RowElement, table.TableElement));

			}
		}

		/// <summary>
		/// Adds a row with optional leading cells and one cell that holds the nested table from
		/// WalkRows; the two EndCurrentElement calls close that cell and row. If the collection has
		/// no visible rows, the row and its empty cell are still added.
		/// </summary>
		protected virtual void ExportRowsCollection(RowsCollection rows, XPathNavigator navigator)
		{
			wrapper.AddRow();

			if ( this.GetIndentation(rows.Band) > 0 )
			{
				this.ExportRowSelector(rows.Band, false, null);
			}
			wrapper.AddCell();

			object owner = rows.Owner;

			WalkRows(navigator);

			wrapper.EndCurrentElement();
			wrapper.EndCurrentElement();
		}

		#region Helper Methods
		/// <summary>
		/// The band's own IndentationType wins. When it is neither Indented nor Flat, the grid's
		/// IndentationTypeDefault decides, and any default other than Flat uses the band's resolved
		/// indentation.
		/// </summary>
		private int GetIndentation( UltraGridBand band )
		{
			if ( band.IndentationType == IndentationType.Indented )
			{
				return band.IndentationResolved;
			}
			else if ( band.IndentationType == IndentationType.Flat )
			{
				return 0;
			}
			else if ( band.Grid.DisplayLayout.IndentationTypeDefault != IndentationType.Flat )
			{
				return band.IndentationResolved;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// The first non-empty height wins, in this order: band row style, grid row style default,
		/// band DefaultRowHeight, and finally the grid's RowHeightDefault.
		/// </summary>
		private Unit GetRowHeight( UltraGridBand band )
		{
			if ( band.RowStyle.Height != Unit.Empty )
			{
				return band.RowStyle.Height;
			}
			else if ( band.Grid.DisplayLayout.RowStyleDefault.Height != Unit.Empty )
			{
				return band.Grid.DisplayLayout.RowStyleDefault.Height;
			}
			else if ( band.DefaultRowHeight != Unit.Empty )
			{
				return band.DefaultRowHeight;
			}
			else
			{
				return band.Grid.DisplayLayout.RowHeightDefault;
			}
		}

		private string GetAttribute( IXPathDataNavigable element, string attribute )
		{
			return element.GetAttribute( attribute );
		}


		private string GetAttribute( XPathNavigator navigator, string attribute )
		{
			return navigator.GetAttribute( attribute, null );
		}

		/// <summary>
		/// The class string for a style comes from the grid's WebAgent.
		/// </summary>
		private string GetClassName( GridItemStyle style )
		{
			return WebAgent.GetStyleClassString( style );
		}

		protected Infragistics.WebUI.Shared.WebAgent WebAgent
		{
			get
			{
				if ( this.webAgent == null )
				{
					this.webAgent = new Infragistics.WebUI.Shared.WebAgent( this.grid );
				}
				return this.webAgent;
			}
		}
		#endregion Helper Methods

	}

}
