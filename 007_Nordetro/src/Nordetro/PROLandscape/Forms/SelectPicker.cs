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
	/// Ticks the sunlight, flower season or flower colour codes of a product. CheckedItems holds
	/// the codes ticked on opening and, after OK, the ones the user ticked.
	/// </summary>
	public class SelectPicker : Form
	{
		private CheckedListBox itemList;
		private Button okButton;
		private Button cancelButton;

		public SelectPicker()
		{
			InitializeComponent();
		}

		public SelectType ItemType { get; set; }

		/// <summary>
		/// The codes ticked when the dialog opens and, after OK, the ones the user ticked.
		/// </summary>
		public List<int> CheckedItems { get; } = new List<int>();

		/// <summary>
		/// The InfoBase type that holds the codes of each kind.
		/// </summary>
		internal static int InfoType(SelectType type)
		{
			switch (type)
			{
				case SelectType.Season:
					return 1;
				case SelectType.Color:
					return 2;
				default:
					return 3;
			}
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (IProductService service = ServiceLocator.Current.Get<IProductService>())
				{
					List<int> seen = new List<int>();
					foreach (IInfoItem item in ServiceHandler.Process(service.GetInfoByType(InfoType(ItemType))))
					{
						// One row per translation comes back; the first name of each code is shown.
						if (seen.Contains(item.InfoId))
						{
							continue;
						}
						seen.Add(item.InfoId);
						itemList.Items.Add(item, CheckedItems.Contains(item.InfoId));
					}
				}
				itemList.DisplayMember = "InfoName";
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			CheckedItems.Clear();
			foreach (IInfoItem item in itemList.CheckedItems)
			{
				CheckedItems.Add(item.InfoId);
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.itemList = new CheckedListBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.itemList.CheckOnClick = true;
			this.itemList.IntegralHeight = false;
			this.itemList.Location = new Point(12, 12);
			this.itemList.Name = "itemList";
			this.itemList.Size = new Size(240, 240);
			this.okButton.Location = new Point(96, 262);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(177, 262);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(264, 299);
			this.Controls.AddRange(new Control[] { this.itemList, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Name = "SelectPicker";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
