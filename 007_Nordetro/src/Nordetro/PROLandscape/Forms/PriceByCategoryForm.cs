using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Price list by category: pick a category or subcategory on the left to list the prices of
	/// its objects.
	/// </summary>
	public class PriceByCategoryForm : Form
	{
		private TreeView categoryTree;
		private DataGridView priceGrid;
		private Button closeButton;

		public PriceByCategoryForm()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					TreeNode category = null;
					foreach (ICategorySubcategorySummary item in ServiceHandler.Process(service.GetCategorySubcategoryList()))
					{
						// The list comes sorted by category, so a new category starts a new node.
						if ((category == null) || ((int)category.Tag != item.CategoryId))
						{
							// A category that reappears after a different one would get a second
							// node.
							category = categoryTree.Nodes.Add(item.CategoryName);
							category.Tag = item.CategoryId;
						}
						// Only subcategory nodes have a parent. OnSelect uses this to tell a
						// category from a subcategory.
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
			try
			{
				List<int?> products = new List<int?>();
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					// A category lists the objects of all its subcategories.
					List<TreeNode> nodes = new List<TreeNode>();
					// A category gathers the objects of its subcategory children. A category
					// without children yields an empty list and clears the grid.
					if (e.Node.Parent == null)
					{
						foreach (TreeNode node in e.Node.Nodes)
						{
							nodes.Add(node);
						}
					}
					else
					{
						nodes.Add(e.Node);
					}
					foreach (TreeNode node in nodes)
					{
						// The Tag holds the subcategory id set in OnLoad.
						foreach (IProduct product in ServiceHandler.Process(service.GetSubcategoryProducts((int)node.Tag)))
						{
							products.Add(product.ProductId);
						}
					}
					FillGrid(priceGrid, service, products);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Lists one row per price of the given objects; no objects, no rows.
		/// </summary>
		internal static void FillGrid(DataGridView grid, IProductService service, List<int?> products)
		{
			// The grid is cleared first, so an empty list leaves no stale rows and the price
			// service is not called.
			grid.Rows.Clear();
			if (products.Count == 0)
			{
				return;
			}
			foreach (ISKUProduct price in ServiceHandler.Process(service.SelectPrices(products)))
			{
				// The values follow the column order set in CreateGrid.
				grid.Rows.Add(price.SKU, price.CommonName, price.BotanicalName, price.SizeOrUnit, price.ListPrice);
			}
		}

		/// <summary>
		/// The price grid of the three price list forms.
		/// </summary>
		internal static DataGridView CreateGrid()
		{
			DataGridView grid = new DataGridView();
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(208, 222, 194);
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			// Five columns match the five values added in FillGrid. "n2" shows list prices with
			// two decimals, so 12.5 appears as "12.50".
			grid.ColumnCount = 5;
			grid.Columns[0].HeaderText = "SKU";
			grid.Columns[1].HeaderText = "Common Name";
			grid.Columns[2].HeaderText = "Botanical Name";
			grid.Columns[3].HeaderText = "Size/Unit";
			grid.Columns[4].HeaderText = "List Price";
			grid.Columns[4].DefaultCellStyle.Format = "n2";
			// The grid starts at x 240, right of the 220-wide tree placed at x 12.
			grid.Location = new Point(240, 12);
			grid.Name = "priceGrid";
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.Size = new Size(620, 440);
			return grid;
		}

		private void InitializeComponent()
		{
			this.categoryTree = new TreeView();
			this.priceGrid = CreateGrid();
			this.closeButton = new Button();
			this.SuspendLayout();
			this.categoryTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.categoryTree.HideSelection = false;
			this.categoryTree.Location = new Point(12, 12);
			this.categoryTree.Name = "categoryTree";
			this.categoryTree.Size = new Size(220, 440);
			this.categoryTree.AfterSelect += new TreeViewEventHandler(this.OnSelect);
			this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Location = new Point(785, 462);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(75, 25);
			this.closeButton.Text = "Close";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(872, 499);
			this.Controls.AddRange(new Control[] { this.categoryTree, this.priceGrid, this.closeButton });
			this.MinimizeBox = false;
			this.Name = "PriceByCategoryForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Price List by Category";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
