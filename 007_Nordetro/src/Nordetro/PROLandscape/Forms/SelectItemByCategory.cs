using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Picks catalogue items by category and subcategory; after OK, PriceList holds the price id
	/// of each selected row.
	/// </summary>
	public class SelectItemByCategory : Form
	{
		private TreeView categoryTree;
		private DataGridView priceGrid;
		private Button okButton;
		private Button cancelButton;

		public SelectItemByCategory()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Set by callers that add the items to a design (greenhouse) rather than a quote.
		/// </summary>
		public bool UseGreenhouse { get; set; }

		/// <summary>
		/// The price ids of the chosen items.
		/// </summary>
		public List<int> PriceList { get; } = new List<int>();

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					TreeNode category = null;
					foreach (ICategorySubcategorySummary item in ServiceHandler.Process(service.GetCategorySubcategoryList()))
					{
						if ((category == null) || (category.Text != item.CategoryName))
						{
							category = categoryTree.Nodes.Add(item.CategoryName);
						}
						category.Nodes.Add(item.SubcategoryName).Tag = item.SubcategoryId;
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnSelect(object sender, TreeViewEventArgs e)
		{
			priceGrid.Rows.Clear();
			if (e.Node.Tag == null)
			{
				return;
			}
			try
			{
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					List<int?> products = new List<int?>();
					foreach (IProduct product in ServiceHandler.Process(service.GetSubcategoryProducts((int)e.Node.Tag)))
					{
						products.Add(product.ProductId);
					}
					if (products.Count == 0)
					{
						return;
					}
					foreach (ISKUProduct price in ServiceHandler.Process(service.SelectPrices(products)))
					{
						int row = priceGrid.Rows.Add(price.SKU, price.CommonName, price.BotanicalName, price.SizeOrUnit, price.ListPrice);
						priceGrid.Rows[row].Tag = price.PriceId;
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			if (priceGrid.SelectedRows.Count == 0)
			{
				MessageBox.Show(ErrorStrings.Error_NoObjectSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			PriceList.Clear();
			foreach (DataGridViewRow row in priceGrid.SelectedRows)
			{
				PriceList.Add((int)row.Tag);
			}
			PriceList.Reverse();
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.categoryTree = new TreeView();
			this.priceGrid = PriceByCategoryForm.CreateGrid();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.categoryTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.categoryTree.HideSelection = false;
			this.categoryTree.Location = new Point(12, 12);
			this.categoryTree.Name = "categoryTree";
			this.categoryTree.Size = new Size(220, 440);
			this.categoryTree.AfterSelect += new TreeViewEventHandler(this.OnSelect);
			this.priceGrid.MultiSelect = true;
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(704, 462);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(785, 462);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(872, 499);
			this.Controls.AddRange(new Control[] { this.categoryTree, this.priceGrid, this.okButton, this.cancelButton });
			this.MinimizeBox = false;
			this.Name = "SelectItemByCategory";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = LabelStrings.Label_ChooseObjects;
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
