using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Price list by project: pick a design on the left to list the prices of the objects it uses.
	/// </summary>
	public class PriceByProjectForm : Form
	{
		private ListBox projectList;
		private DataGridView priceGrid;
		private Button closeButton;

		public PriceByProjectForm()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
				{
					foreach (IGreenhouseSummary summary in ServiceHandler.Process(service.GetGreenhouseList(GreenhouseType.All)))
					{
						// Summary objects are stored as items, and the list shows each one through
						// its ToString.
						projectList.Items.Add(summary);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnSelect(object sender, EventArgs e)
		{
			// The selection event also fires when the selection is cleared. A null item returns
			// and leaves the grid as it is.
			IGreenhouseSummary project = projectList.SelectedItem as IGreenhouseSummary;
			if (project == null)
			{
				return;
			}
			try
			{
				List<int?> products = new List<int?>();
				using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
				{
					foreach (IGreenhouseItem item in ServiceHandler.Process(service.GetGreenhouseItems(project.GreenhouseId)))
					{
						// Items without an object id are skipped, and each object is listed once
						// even if the design uses it several times.
						if (item.ObjectId.HasValue && !products.Contains(item.ObjectId))
						{
							products.Add(item.ObjectId);
						}
					}
				}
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
			this.projectList = new ListBox();
			this.priceGrid = PriceByCategoryForm.CreateGrid();
			this.closeButton = new Button();
			this.SuspendLayout();
			this.projectList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.projectList.IntegralHeight = false;
			this.projectList.Location = new Point(12, 12);
			this.projectList.Name = "projectList";
			this.projectList.Size = new Size(220, 440);
			this.projectList.SelectedIndexChanged += new EventHandler(this.OnSelect);
			this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.closeButton.Location = new Point(785, 462);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new Size(75, 25);
			this.closeButton.Text = "Close";
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(872, 499);
			this.Controls.AddRange(new Control[] { this.projectList, this.priceGrid, this.closeButton });
			this.MinimizeBox = false;
			this.Name = "PriceByProjectForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Price List by Project";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
