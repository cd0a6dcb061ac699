using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Picks a render image from the style folder RootFolder\RenderFolder, with a preview. With
	/// "Load the whole set" ticked the caller takes every style's image from the chosen name.
	/// </summary>
	public class RenderImageSelect : Form
	{
		private ListBox fileList;
		private PictureBox preview;
		private CheckBox loadSetCheck;
		private Button okButton;
		private Button cancelButton;

		public RenderImageSelect()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The image file name, relative to RootFolder\\RenderFolder.
		/// </summary>
		public string FileName { get; set; }

		public string RootFolder { get; set; }

		public string RenderFolder { get; set; }

		public string DialogTitle { get; set; }

		/// <summary>
		/// True when the user chose to load the whole set of styles from FileName.
		/// </summary>
		public bool LoadSet { get; set; }

		private string Folder
		{
			get { return Path.Combine(RootFolder ?? string.Empty, RenderFolder ?? string.Empty); }
		}

		private void OnLoad(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(DialogTitle))
			{
				this.Text = DialogTitle;
			}
			if (Directory.Exists(Folder))
			{
				foreach (string file in Directory.GetFiles(Folder))
				{
					string extension = Path.GetExtension(file).ToLower();
					if (extension == ".png" || extension == ".jpg" || extension == ".jpeg" || extension == ".bmp" || extension == ".gif")
					{
						fileList.Items.Add(Path.GetFileName(file));
					}
				}
			}
			if (!string.IsNullOrEmpty(FileName))
			{
				fileList.SelectedItem = FileName;
			}
		}

		private void OnSelect(object sender, EventArgs e)
		{
			if (preview.Image != null)
			{
				preview.Image.Dispose();
				preview.Image = null;
			}
			if (fileList.SelectedItem != null)
			{
				try
				{
					using (Image image = Image.FromFile(Path.Combine(Folder, (string)fileList.SelectedItem)))
					{
						preview.Image = new Bitmap(image);
					}
				}
				catch (Exception)
				{
					// A file that is no image shows no preview.
				}
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			if (fileList.SelectedItem == null)
			{
				MessageBox.Show(ErrorStrings.Error_NoImageSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			FileName = (string)fileList.SelectedItem;
			LoadSet = loadSetCheck.Checked;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.fileList = new ListBox();
			this.preview = new PictureBox();
			this.loadSetCheck = new CheckBox();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.fileList.IntegralHeight = false;
			this.fileList.Location = new Point(12, 12);
			this.fileList.Name = "fileList";
			this.fileList.Size = new Size(220, 280);
			this.fileList.SelectedIndexChanged += new EventHandler(this.OnSelect);
			this.fileList.DoubleClick += new EventHandler(this.OnOk);
			this.preview.BorderStyle = BorderStyle.FixedSingle;
			this.preview.Location = new Point(242, 12);
			this.preview.Name = "preview";
			this.preview.Size = new Size(280, 280);
			this.preview.SizeMode = PictureBoxSizeMode.Zoom;
			this.loadSetCheck.AutoSize = true;
			this.loadSetCheck.Location = new Point(12, 304);
			this.loadSetCheck.Name = "loadSetCheck";
			this.loadSetCheck.Text = "Load the whole set of styles";
			this.okButton.Location = new Point(366, 300);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(75, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(447, 300);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.Text = "Cancel";
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(534, 337);
			this.Controls.AddRange(new Control[] { this.fileList, this.preview, this.loadSetCheck, this.okButton, this.cancelButton });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RenderImageSelect";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Select Render Image";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
