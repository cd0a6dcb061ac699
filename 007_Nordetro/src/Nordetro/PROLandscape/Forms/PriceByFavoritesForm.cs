using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Price list by favourites: pick a favourites folder on the left to list the prices of the
	/// objects in it.
	/// </summary>
	public class PriceByFavoritesForm : Form
	{
		private TreeView folderTree;
		private DataGridView priceGrid;
		private Button closeButton;

		public PriceByFavoritesForm()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
				{
					AddFolders(service, folderTree.Nodes, ServiceHandler.Process(service.GetRootFavoritesFolders()));
				}
				folderTree.ExpandAll();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Adds the folders and, below each, its subfolders; the node's Tag is the folder id.
		/// </summary>
		internal static void AddFolders(IFavoriteService service, TreeNodeCollection nodes, List<IFavoriteFolder> folders)
		{
			foreach (IFavoriteFolder folder in folders)
			{
				TreeNode node = nodes.Add(folder.Name);
				node.Tag = folder.FolderId;
				// Each folder costs one service call for its children, and nodes nest as deeply as
				// the folders do. MoveFolder uses the same method.
				AddFolders(service, node.Nodes, ServiceHandler.Process(service.GetChildFavoritesFolders(folder.FolderId)));
			}
		}

		private void OnSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				List<int?> products = new List<int?>();
				using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
				{
					foreach (IFavoriteDetail detail in ServiceHandler.Process(service.GetDetailsForFolder((int)e.Node.Tag)))
					{
						// Details without an object id are skipped, and each object is listed once
						// even if the folder holds it more than once.
						if (detail.ObjectId.HasValue && !products.Contains(detail.ObjectId))
						{
							products.Add(detail.ObjectId);
						}
					}
				}
				// A product service is opened only after the favourites service has been disposed.
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					PriceByCategoryForm.FillGrid(priceGrid, service, products);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void InitializeComponent()
		{
			this.folderTree = new TreeView();
			this.priceGrid = PriceByCategoryForm.CreateGrid();
			this.closeButton = new Button();
			this.SuspendLayout();
			this.folderTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.folderTree.HideSelection = false;
			this.folderTree.Location = new Point(12, 12);
			this.folderTree.Name = "folderTree";
			this.folderTree.Size = new Size(220, 440);
			this.folderTree.AfterSelect += new TreeViewEventHandler(this.OnSelect);
			this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Location = new Point(785, 462);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(75, 25);
			this.closeButton.Text = "Close";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(872, 499);
			this.Controls.AddRange(new Control[] { this.folderTree, this.priceGrid, this.closeButton });
			this.MinimizeBox = false;
			this.Name = "PriceByFavoritesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Price List by Favorites";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
