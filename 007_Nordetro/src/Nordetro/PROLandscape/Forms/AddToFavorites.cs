using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Adds a catalogue object to a favourites folder, with the given picture or, when PictureId
	/// is not a picture id, the object's default picture.
	/// </summary>
	public class AddToFavorites : Form
	{
		private Label promptLabel;
		private TreeView folderTree;
		private Button okButton;
		private Button cancelButton;

		public IProduct Product { get; set; }

		public int PictureId { get; set; }

		public AddToFavorites()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
				{
					PriceByFavoritesForm.AddFolders(service, folderTree.Nodes, ServiceHandler.Process(service.GetRootFavoritesFolders()));
				}
				folderTree.ExpandAll();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			// Without a selected folder nothing is saved and the dialog stays open.
			if (folderTree.SelectedNode == null)
			{
				MessageBox.Show(ErrorStrings.Error_NoFolderSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			try
			{
				using (IFavoriteService service = ServiceLocator.Current.Get<IFavoriteService>())
				{
					IFavoriteDetail detail = DataFactory.Get<IFavoriteDetail>();
					// The node's Tag holds the folder id.
					detail.FolderId = (int)folderTree.SelectedNode.Tag;
					detail.ObjectId = Product.ProductId;
					// Only a positive PictureId is taken as a picture id; 0 or a negative value
					// means use the object's default picture.
					if (PictureId > 0)
					{
						detail.PictureId = PictureId;
					}
					else
					{
						// An object without a default picture is added without one.
						IServiceResult<int> picture = service.GetDefaultPictureId(Product.ProductId);
						detail.PictureId = picture.Success ? (int?)picture.Result : null;
					}
					ServiceHandler.Process(service.InsertFavoriteDetail(detail));
				}
				// Reached only when the insert did not throw; on an exception the dialog stays
				// open so the user can pick another folder.
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void InitializeComponent()
		{
			this.promptLabel = new Label();
			this.folderTree = new TreeView();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.promptLabel.AutoSize = true;
			this.promptLabel.Location = new Point(12, 9);
			this.promptLabel.Name = "promptLabel";
			this.promptLabel.Text = "Add to folder:";
			this.folderTree.HideSelection = false;
			this.folderTree.Location = new Point(12, 28);
			this.folderTree.Name = "folderTree";
			this.folderTree.Size = new Size(300, 300);
			this.okButton.Location = new Point(156, 338);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(237, 338);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(324, 375);
			this.Controls.AddRange(new Control[] { this.promptLabel, this.folderTree, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "AddToFavorites";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add to Favorites";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
