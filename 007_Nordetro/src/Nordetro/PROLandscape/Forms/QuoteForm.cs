using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ninject.Parameters;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// The MDI quote editor. Set QuoteId before Show. The header is edited through QuoteProperties
	/// in the property grid and the lines through ItemDetails; nothing reaches the database until
	/// Save.
	/// </summary>
	public class QuoteForm : Form
	{
		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip;
		private ToolStripButton saveButton;
		private ToolStripButton addProductsButton;
		private ToolStripButton itemDetailsButton;
		private ToolStripButton deleteItemButton;
		private ToolStripButton refreshButton;
		private ToolStripButton overrideButton;
		private ToolStripButton resetTotalButton;
		private ToolStripButton presentationButton;
		private SplitContainer splitContainer;
		private PropertyGrid quotePropertyGrid;
		private DataGridView detailGrid;
		private Label totalLabel;

		private IQuote quote;
		private QuoteProperties properties;
		// Ids of saved lines removed since the last save.
		private List<int> deletedDetails = new List<int>();
		private bool modified;

		public int QuoteId { get; set; }

		public QuoteForm()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// The form subscribes to QuoteDeleted while it is open and unsubscribes in
			// OnFormClosing.
			MainForm main = this.MdiParent as MainForm;
			if (main != null)
			{
				main.QuoteDeleted += OnQuoteDeleted;
			}

			try
			{
				LoadQuote();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
				// The close is queued so it runs after the Load handler has returned.
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void LoadQuote()
		{
			using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
			{
				quote = ServiceHandler.Process(service.GetQuote(QuoteId));
			}

			// The property grid gets a new QuoteProperties on every load, including the reload
			// after a save.
			properties = new QuoteProperties();
			properties.AssignCustomer(quote.Customer);
			properties.AssignQuote(quote);
			quotePropertyGrid.SelectedObject = properties;

			this.Text = string.Format("{0} - {1}", quote.QuoteNumber, quote.QuoteName);
			// OnRefreshGreenhouse reads GreenhouseId.Value, so the button may only be enabled for
			// an id above zero.
			refreshButton.Enabled = quote.GreenhouseId.HasValue && quote.GreenhouseId.Value > 0;
			// Pending deletions and the modified flag reset only here, so they survive a failed
			// save.
			deletedDetails.Clear();
			modified = false;
			FillGrid();
		}

		private void FillGrid()
		{
			// Rows are added in Details order, so a grid row index is also the Details index.
			detailGrid.Rows.Clear();
			decimal total = 0;
			foreach (IQuoteDetail detail in quote.Details)
			{
				detailGrid.Rows.Add(detail.RowNumber, detail.Layer, detail.SKU, detail.Description, detail.SizeOrUnit,
					detail.Quantity, detail.ListPrice, detail.ItemDiscount, detail.NetPrice, detail.LaborCharge, detail.SubTotal);
				total += detail.SubTotal;
			}

			// An overridden total is shown in place of the sum of the lines.
			totalLabel.Text = quote.QuoteTotal.HasValue
				? string.Format("{0} {1:n2}", LabelStrings.Label_OverrideTotal, quote.QuoteTotal.Value)
				: string.Format("Total: {0:n2}", total);
			// Reset is offered only while an override is in effect.
			resetTotalButton.Enabled = quote.QuoteTotal.HasValue;
		}

		/// <summary>
		/// This is the same sum of SubTotal that FillGrid shows when no total is overridden.
		/// </summary>
		private decimal LinesTotal()
		{
			decimal total = 0;
			foreach (IQuoteDetail detail in quote.Details)
			{
				total += detail.SubTotal;
			}
			return total;
		}

		/// <summary>
		/// Writes the header and customer, then removes, updates or inserts the lines, and reads
		/// the quote back so new lines get their ids.
		/// </summary>
		public bool SaveQuote()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
				{
					// The order is header first, then removed lines, then existing lines updated
					// and new lines (ID of zero or less) inserted.
					ServiceHandler.Process(service.UpdateQuote(quote));
					foreach (int id in deletedDetails)
					{
						ServiceHandler.Process(service.DeleteQuoteDetail(id));
					}
					foreach (IQuoteDetail detail in quote.Details)
					{
						if (detail.ID > 0)
						{
							ServiceHandler.Process(service.UpdateQuoteDetail(detail));
						}
						else
						{
							// A line added in this form gets the quote id only at insert time.
							detail.QuoteId = quote.QuoteId;
							ServiceHandler.Process(service.InsertQuoteDetail(detail));
						}
					}
				}
				// Reloading gives inserted lines their ids. On failure this is skipped, so
				// deletedDetails and modified are kept for another try.
				LoadQuote();
				return true;
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
				return false;
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}

		private void OnSave(object sender, EventArgs e)
		{
			SaveQuote();
		}

		private void OnPropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			// Any property edit counts as a change, even one that restores the old value.
			modified = true;
			this.Text = string.Format("{0} - {1}", quote.QuoteNumber, quote.QuoteName);
		}

		private void OnItemDetails(object sender, EventArgs e)
		{
			if (detailGrid.SelectedRows.Count == 0)
			{
				MessageBox.Show(ErrorStrings.Error_NoRowsSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The grid allows only one full-row selection, and its index matches quote.Details.
			int index = detailGrid.SelectedRows[0].Index;

			// ItemDetails edits the line in place, so the grid is refilled whatever it returns.
			ItemDetails dialog = new ItemDetails();
			dialog.quote = quote;
			dialog.rowNumber = index;
			dialog.ShowDialog(this);
			modified = true;
			FillGrid();
			// The dialog may change the number of lines, so the old index is reselected only if it
			// still exists.
			if (index < detailGrid.Rows.Count)
			{
				detailGrid.Rows[index].Selected = true;
			}
		}

		private void OnGridDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Row index -1 is the header row, and double-clicks there are ignored.
			if (e.RowIndex >= 0)
			{
				OnItemDetails(sender, e);
			}
		}

		private void OnDeleteItem(object sender, EventArgs e)
		{
			if (detailGrid.SelectedRows.Count == 0)
			{
				MessageBox.Show(ErrorStrings.Error_NoRowsSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			int index = detailGrid.SelectedRows[0].Index;
			IQuoteDetail detail = quote.Details[index];
			if (MessageBox.Show(LabelStrings.Label_RemoveItem + "\r\n\r\n" + detail.Description, ErrorStrings.Title_ConfirmationRequired,
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			// Only a line already saved needs a database delete. An unsaved line is just dropped
			// from the list.
			if (detail.ID > 0)
			{
				deletedDetails.Add(detail.ID);
			}
			quote.Details.RemoveAt(index);
			// Row numbers stay 0-based and without gaps. Removing index 1 of 4 lines leaves 0, 1,
			// 2.
			for (int i = 0; i < quote.Details.Count; i++)
			{
				quote.Details[i].RowNumber = i;
			}
			modified = true;
			FillGrid();
		}

		/// <summary>
		/// Adds one line per product found, priced at the product's default size: setting the size
		/// on a line with an object id reads the price from the catalogue.
		/// </summary>
		private void OnAddProducts(object sender, EventArgs e)
		{
			SearchForm search = new SearchForm(SearchCategory.AllCategories, Settings.ClimateZone);
			if ((search.ShowDialog(this) != DialogResult.OK) || (search.ProductList == null))
			{
				return;
			}
			try
			{
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					foreach (IProduct product in search.ProductList)
					{
						List<IPrice> prices = ServiceHandler.Process(service.GetPricesByProduct(product.ProductId));
						// The default size is preferred, else the first price. Without any price
						// the line gets no PriceId, SizeOrUnit, FlatRate or Hours.
						IPrice price = prices.Find(p => p.DefaultSizeOrUnit) ?? (prices.Count > 0 ? prices[0] : null);
						// Labour as ProposalEngine takes it: the rate and type of the product, else of
						// its subcategory.
						ISubcategory subcategory = ServiceHandler.Process(service.GetSubcategory(product.SubcategoryId));
						ILaborRate rate = new ProposalEngine().GetLaborRate(new ProposalDetailItem { Product = product, Subcategory = subcategory });
						// Product labour type, else the subcategory's, else the enum default.
						LaborType laborType = (product.LaborType ?? subcategory.LaborType) is int type ? (LaborType)type : default(LaborType);

						List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();
						args.Add(new KeyValuePair<string, object>("QuoteId", quote.QuoteId));
						// Details.Count is the next 0-based row number. With 3 lines the new one
						// is row 3.
						args.Add(new KeyValuePair<string, object>("RowNumber", quote.Details.Count));
						args.Add(new KeyValuePair<string, object>("Layer", string.Empty));
						args.Add(new KeyValuePair<string, object>("Classification", product.Classification));
						args.Add(new KeyValuePair<string, object>("Description", product.CommonName));
						args.Add(new KeyValuePair<string, object>("Quantity", 1.0));
						// Materials are taxed unless the customer is tax-exempt.
						args.Add(new KeyValuePair<string, object>("TaxStatusMaterial", !quote.Customer.TaxExempt));
						args.Add(new KeyValuePair<string, object>("IncludeInPlantList", product.IncludeInPlantList));
						args.Add(new KeyValuePair<string, object>("IncludeInSupplyForm", product.IncludeInSupplyForm));
						args.Add(new KeyValuePair<string, object>("Rounding", quote.Company.Rounding));
						args.Add(new KeyValuePair<string, object>("Multiplier", product.Multiplier ?? 1.0));
						args.Add(new KeyValuePair<string, object>("ObjectId", product.ProductId));
						args.Add(new KeyValuePair<string, object>("HourlyRate", rate.Rate));
						args.Add(new KeyValuePair<string, object>("LaborType", laborType));
						if (price != null)
						{
							args.Add(new KeyValuePair<string, object>("PriceId", price.PriceId));
							args.Add(new KeyValuePair<string, object>("SizeOrUnit", price.SizeOrUnit));
							args.Add(new KeyValuePair<string, object>("FlatRate", price.LaborCharge ?? 0m));
							args.Add(new KeyValuePair<string, object>("Hours", price.LaborHours ?? 0));
						}
						quote.Details.Add(DataFactory.Get<IQuoteDetail>(new ConstructorArgument("args", args)));
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
			// Runs after a failure too, so products added before the error stay on the quote.
			modified = true;
			FillGrid();
		}

		/// <summary>
		/// Compares the lines with the current catalogue and the rebuilt design. Ticked lines take
		/// the catalogue figures; ticked new design items are added.
		/// </summary>
		private void OnRefreshGreenhouse(object sender, EventArgs e)
		{
			try
			{
				RefreshGreenhouse dialog = new RefreshGreenhouse();
				dialog._quote = quote;
				// Reached only through refreshButton, which LoadQuote enables only for a
				// greenhouse id above zero.
				dialog.greenhouseId = quote.GreenhouseId.Value;
				if (dialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				// New design items are the entries after the clones of the saved lines; their
				// RefreshDetail rows carry no price id.
				int next = quote.Details.Count;
				List<IQuoteDetail> added = new List<IQuoteDetail>();
				foreach (RefreshDetail refresh in dialog.QuoteDetails)
				{
					if (refresh.PriceID == null)
					{
						// Every entry without a price id takes the next ModifiedDetails entry,
						// ticked or not, so the count stays aligned.
						IQuoteDetail newDetail = dialog.ModifiedDetails[next++];
						if (refresh.Active)
						{
							added.Add(newDetail);
						}
						continue;
					}
					if (!refresh.Active)
					{
						continue;
					}
					foreach (IQuoteDetail detail in quote.Details)
					{
						// A line is matched by row number and price id. Only the first match is
						// updated.
						if ((detail.RowNumber == refresh.RowNumber) && (detail.PriceId == refresh.PriceID))
						{
							detail.OriginalCost = refresh.OriginalCost;
							detail.OriginalListPrice = refresh.OriginalListPrice;
							detail.ItemDiscount = refresh.OriginialDiscount;
							detail.OriginalDeliveryCharge = refresh.OriginalDeliveryCharge;
							detail.OriginalInstallCharge = refresh.OriginalInstallationCharge;
							detail.OriginalGuaranteeCharge = refresh.OriginalGuaranteeCharge;
							detail.Hours = refresh.OriginalHours;
							detail.FlatRate = refresh.OriginalLaborCharge;
							break;
						}
					}
				}
				// New items are appended only after matching, so the match loop never sees them.
				// Each takes the next row number.
				foreach (IQuoteDetail detail in added)
				{
					detail.RowNumber = quote.Details.Count;
					quote.Details.Add(detail);
				}
				modified = true;
				FillGrid();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnOverrideTotal(object sender, EventArgs e)
		{
			if (Settings.ShowOverrideWarning)
			{
				if (new OverrideWarningDialog().ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
			}
			OverrideDialog dialog = new OverrideDialog();
			// The dialog starts from the current override, else the sum of the lines.
			dialog.Total = quote.QuoteTotal ?? LinesTotal();
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				quote.QuoteTotal = dialog.Total;
				modified = true;
				FillGrid();
			}
		}

		private void OnResetTotal(object sender, EventArgs e)
		{
			// Null removes the override, and FillGrid goes back to showing the line sum.
			quote.QuoteTotal = null;
			modified = true;
			FillGrid();
		}

		/// <summary>
		/// Previews the chosen presentation reports for this quote, as the Reports menu does for a
		/// prompted report. The quote is saved first so the reports read what is on screen.
		/// </summary>
		private void OnPresentation(object sender, EventArgs e)
		{
			PresentationTemplates dialog = new PresentationTemplates();
			dialog.PresentationList = Settings.DefaultTemplates;
			if (dialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			// If the save fails, no reports are opened.
			if (modified && !SaveQuote())
			{
				return;
			}
			try
			{
				using (IReportService service = ServiceLocator.Current.Get<IReportService>())
				{
					List<IReportPackage> packages = ServiceHandler.Process(service.GetPromptedReportList());
					// The list is names separated by '/'. Empty entries are dropped, names are
					// trimmed, and names with no prompted report are skipped.
					foreach (string name in dialog.PresentationList.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
					{
						IReportPackage package = packages.Find(p => p.Name == name.Trim());
						if (package == null)
						{
							continue;
						}
						ReportPreview preview = new ReportPreview();
						preview.MdiParent = this.MdiParent;
						// Spaces, hyphens and ampersands are removed: a package named "Plant List"
						// gives "Prompt_PlantList".
						preview.ReportName = ("Prompt_" + package.Name).Replace(" ", "").Replace("-", "").Replace("&", "");
						preview.ReportPath = Path.Combine(Settings.ReportsPath, package.Template);
						preview.QuoteId = quote.QuoteId;
						preview.Show();
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnQuoteDeleted(object sender, QuoteDeletedEventArgs e)
		{
			if (e.QuoteId == QuoteId)
			{
				// Cleared so that OnFormClosing does not offer to save a quote that no longer
				// exists.
				modified = false;
				// Mono closes no form that the open ChooseQuote dialog disables, so this one
				// closes after it.
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			if (modified)
			{
				DialogResult answer = MessageBox.Show(ErrorStrings.Warning_QuoteNotSaved + "\r\n\r\nSave changes?", ErrorStrings.Title_ChangesNotComitted,
					MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				// Cancel, or Yes with a failed save, keeps the form open. No closes it and drops
				// the changes.
				if ((answer == DialogResult.Cancel) || ((answer == DialogResult.Yes) && !SaveQuote()))
				{
					e.Cancel = true;
					return;
				}
			}
			// Unsubscribed only once the close goes ahead. A cancelled close keeps the form
			// listening for deletions.
			MainForm main = this.MdiParent as MainForm;
			if (main != null)
			{
				main.QuoteDeleted -= OnQuoteDeleted;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.toolStrip = new ToolStrip();
			this.saveButton = new ToolStripButton();
			this.addProductsButton = new ToolStripButton();
			this.itemDetailsButton = new ToolStripButton();
			this.deleteItemButton = new ToolStripButton();
			this.refreshButton = new ToolStripButton();
			this.overrideButton = new ToolStripButton();
			this.resetTotalButton = new ToolStripButton();
			this.presentationButton = new ToolStripButton();
			this.splitContainer = new SplitContainer();
			this.quotePropertyGrid = new PropertyGrid();
			this.detailGrid = new DataGridView();
			this.totalLabel = new Label();
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip
			// 
			this.saveButton.Name = "saveButton";
			this.saveButton.Text = "Save";
			this.saveButton.Click += new EventHandler(this.OnSave);
			this.addProductsButton.Name = "addProductsButton";
			this.addProductsButton.Text = "Add Products...";
			this.addProductsButton.Click += new EventHandler(this.OnAddProducts);
			this.itemDetailsButton.Name = "itemDetailsButton";
			this.itemDetailsButton.Text = "Item Details...";
			this.itemDetailsButton.Click += new EventHandler(this.OnItemDetails);
			this.deleteItemButton.Name = "deleteItemButton";
			this.deleteItemButton.Text = "Delete Item";
			this.deleteItemButton.Click += new EventHandler(this.OnDeleteItem);
			this.refreshButton.Name = "refreshButton";
			this.refreshButton.Text = "Refresh from Project...";
			this.refreshButton.Click += new EventHandler(this.OnRefreshGreenhouse);
			this.overrideButton.Name = "overrideButton";
			this.overrideButton.Text = "Override Total...";
			this.overrideButton.Click += new EventHandler(this.OnOverrideTotal);
			this.resetTotalButton.Name = "resetTotalButton";
			this.resetTotalButton.Text = "Reset Total";
			this.resetTotalButton.Click += new EventHandler(this.OnResetTotal);
			this.presentationButton.Name = "presentationButton";
			this.presentationButton.Text = "Presentation...";
			this.presentationButton.Click += new EventHandler(this.OnPresentation);
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
				this.saveButton, this.addProductsButton, this.itemDetailsButton, this.deleteItemButton,
				this.refreshButton, this.overrideButton, this.resetTotalButton, this.presentationButton});
			this.toolStrip.Name = "toolStrip";
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.quotePropertyGrid);
			this.splitContainer.Panel2.Controls.Add(this.detailGrid);
			this.splitContainer.Size = new Size(900, 520);
			this.splitContainer.SplitterDistance = 320;
			// 
			// quotePropertyGrid
			// 
			this.quotePropertyGrid.Dock = DockStyle.Fill;
			this.quotePropertyGrid.Name = "quotePropertyGrid";
			this.quotePropertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.OnPropertyValueChanged);
			// 
			// detailGrid
			// 
			this.detailGrid.AllowUserToAddRows = false;
			this.detailGrid.AllowUserToDeleteRows = false;
			this.detailGrid.AllowUserToResizeRows = false;
			this.detailGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(208, 222, 194);
			this.detailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.detailGrid.ColumnCount = 11;
			this.detailGrid.Columns[0].HeaderText = "Row";
			this.detailGrid.Columns[1].HeaderText = "Layer";
			this.detailGrid.Columns[2].HeaderText = "SKU";
			this.detailGrid.Columns[3].HeaderText = "Description";
			this.detailGrid.Columns[3].FillWeight = 250;
			this.detailGrid.Columns[4].HeaderText = "Size";
			this.detailGrid.Columns[5].HeaderText = "Qty";
			this.detailGrid.Columns[6].HeaderText = "List Price";
			this.detailGrid.Columns[6].DefaultCellStyle.Format = "n2";
			this.detailGrid.Columns[7].HeaderText = "Discount";
			this.detailGrid.Columns[8].HeaderText = "Net Price";
			this.detailGrid.Columns[8].DefaultCellStyle.Format = "n2";
			this.detailGrid.Columns[9].HeaderText = "Labor";
			this.detailGrid.Columns[9].DefaultCellStyle.Format = "n2";
			this.detailGrid.Columns[10].HeaderText = "Subtotal";
			this.detailGrid.Columns[10].DefaultCellStyle.Format = "n2";
			this.detailGrid.Dock = DockStyle.Fill;
			this.detailGrid.MultiSelect = false;
			this.detailGrid.Name = "detailGrid";
			this.detailGrid.ReadOnly = true;
			this.detailGrid.RowHeadersVisible = false;
			this.detailGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.detailGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OnGridDoubleClick);
			// 
			// totalLabel
			// 
			this.totalLabel.Dock = DockStyle.Bottom;
			this.totalLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold);
			this.totalLabel.Name = "totalLabel";
			this.totalLabel.Size = new Size(900, 24);
			this.totalLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// QuoteForm
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(900, 570);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.totalLabel);
			this.Controls.Add(this.toolStrip);
			this.Name = "QuoteForm";
			this.Text = "Proposal";
			this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
			this.Load += new EventHandler(this.OnLoad);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
