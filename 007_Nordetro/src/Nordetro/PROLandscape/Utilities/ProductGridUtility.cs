/*
 * Prepares and fills a WinForms grid of product search results: one method styles the three name
 * columns, one appends a row for a product, and one sets column widths from a measured font size.
 * Every cell and column is reached by casting a ProductSearchResultColumns value to int, so the
 * grid's column order must match that enumeration before any of these methods run. No state is
 * kept between calls.
 */
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Utilities {
    public static class ProductGridUtility {
        /// <summary>
        /// Gives each of the three name columns the same settings: left-aligned header and cells, a
        /// string value type, the given font, and read-only so results cannot be edited in place.
        /// The ProductId column keeps the grid's defaults.
        /// </summary>
        public static void SetColumnStyles(
            DataGridView productGrid, Font standardFont, IProduct product
        ) {
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].ValueType = typeof(string);
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].ValueType = typeof(string);
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].ValueType = typeof(string);
            
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].DefaultCellStyle.Font = standardFont;
            // With NullValue set to null, a cell whose value is null or DBNull shows nothing
            // instead of a placeholder.
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].DefaultCellStyle.NullValue = null;
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productGrid.Columns[(int)ProductSearchResultColumns.CommonName].ReadOnly = true;
            
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].DefaultCellStyle.Font = standardFont;
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].DefaultCellStyle.NullValue = null;
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].ReadOnly = true;
            
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].DefaultCellStyle.Font = standardFont;
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].DefaultCellStyle.NullValue = null;
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].ReadOnly = true;
        }
        
        /// <summary>
        /// The row is built apart from the grid and added only after all four values are set.
        /// </summary>
        public static void AddRow(
            DataGridView productGrid, IProduct product
        ) {
	        var gridRow = new DataGridViewRow();
	        // CreateCells gives the row one cell per grid column, of the matching cell type, so
	        // the enum-indexed assignments below land in the right columns. Without it Cells is
	        // empty and the indexing throws.
	        gridRow.CreateCells(productGrid);
	        gridRow.Cells[(int)ProductSearchResultColumns.ProductId].Value = product.ProductId;
	        gridRow.Cells[(int)ProductSearchResultColumns.CommonName].Value = product.CommonName;
	        gridRow.Cells[(int)ProductSearchResultColumns.BotanicalName].Value = product.BotanicalName;
	        gridRow.Cells[(int)ProductSearchResultColumns.SpanishName].Value = product.SpanishName;
	        productGrid.Rows.Add(gridRow);
        }
        
        /// <summary>
        /// The common and botanical columns get 30 average characters each. The Spanish column gets
        /// the rest of the grid width, but never less than 20 characters. Example: a font width of
        /// 7 gives 210 + 210 = 420. A 500-pixel grid is narrower than 420 + 140, so Spanish gets
        /// 140, while an 800-pixel grid leaves it 380.
        /// </summary>
        public static void SizeColumns(DataGridView productGrid, SizeF standardFontSize) {
	        productGrid.Columns[(int)ProductSearchResultColumns.CommonName].Width =
		        (int)(standardFontSize.Width * 30); 
	        productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].Width = 
		        (int)(standardFontSize.Width * 30);
	        var aveWidthManualSizing = productGrid.Columns[(int)ProductSearchResultColumns.CommonName].Width + 
	                                   productGrid.Columns[(int)ProductSearchResultColumns.BotanicalName].Width;
			// The ProductId column's width is not part of this sum.
			if (productGrid.Width < (aveWidthManualSizing + (int)(standardFontSize.Width * 20))) {
				productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].Width = (int)(standardFontSize.Width * 20);
			}
			else {
				productGrid.Columns[(int)ProductSearchResultColumns.SpanishName].Width =
					productGrid.Width - aveWidthManualSizing;
			}
        }
    }
}
