using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Joins PDF files (proposals, data sheets, brochures), in the listed order, into one booklet
	/// PDF.
	/// </summary>
	public class PDFBooketCreator : Form
	{
		private ListBox fileList;
		private Button addButton;
		private Button removeButton;
		private Button upButton;
		private Button downButton;
		private Button createButton;
		private Button closeButton;

		public PDFBooketCreator()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Writes the pages of every file, in order, to one PDF and returns its page count.
		/// </summary>
		public static int CreateBooklet(string[] files, string booklet)
		{
			using (PdfDocument output = new PdfDocument())
			{
				// Files are joined in array order. Files of 3 and 5 pages give an 8-page booklet.
				foreach (string file in files)
				{
					// Import mode lets pages be added to another document. Each input is disposed
					// once its pages have been copied.
					using (PdfDocument input = PdfReader.Open(file, PdfDocumentOpenMode.Import))
					{
						foreach (PdfPage page in input.Pages)
						{
							output.AddPage(page);
						}
					}
				}
				int count = output.PageCount;
				output.Save(booklet);
				return count;
			}
		}

		private void OnAdd(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "PDF Files (*.pdf)|*.pdf|All Files (*.*)|*.*";
				dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				dialog.Multiselect = true;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					// The same file may be added twice, and its pages then appear twice in the
					// booklet.
					fileList.Items.AddRange(dialog.FileNames);
				}
			}
		}

		private void OnRemove(object sender, EventArgs e)
		{
			if (fileList.SelectedIndex >= 0)
			{
				fileList.Items.RemoveAt(fileList.SelectedIndex);
			}
		}

		private void Move(int offset)
		{
			int index = fileList.SelectedIndex;
			// Does nothing when no row is selected or the target is outside the list, so Up on the
			// first row and Down on the last are ignored.
			if ((index < 0) || (index + offset < 0) || (index + offset >= fileList.Items.Count))
			{
				return;
			}
			object item = fileList.Items[index];
			fileList.Items.RemoveAt(index);
			fileList.Items.Insert(index + offset, item);
			// Reselects the moved item so that repeated clicks keep moving it.
			fileList.SelectedIndex = index + offset;
		}

		private void OnUp(object sender, EventArgs e)
		{
			Move(-1);
		}

		private void OnDown(object sender, EventArgs e)
		{
			Move(1);
		}

		private void OnCreate(object sender, EventArgs e)
		{
			// An empty list is refused before the save dialog opens, so CreateBooklet is never
			// given an empty array from here.
			if (fileList.Items.Count == 0)
			{
				MessageBox.Show(ErrorStrings.Error_NoRowsSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "PDF Files (*.pdf)|*.pdf";
				dialog.FileName = "Booklet.pdf";
				if (dialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				try
				{
					// The copy relies on every item being a path string, as added by OnAdd.
					string[] files = new string[fileList.Items.Count];
					fileList.Items.CopyTo(files, 0);
					this.Cursor = Cursors.WaitCursor;
					int pages = CreateBooklet(files, dialog.FileName);
					this.Cursor = Cursors.Arrow;
					MessageBox.Show(string.Format("{0}\r\n\r\n{1} pages", dialog.FileName, pages), ErrorStrings.Title_PROLandscape,
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception ex)
				{
					this.Cursor = Cursors.Arrow;
					ServiceHandler.DisplayException(ex);
				}
			}
		}

		/// <summary>
		/// Buttons sit at x 432, right of the list, which spans x 12 to 422. The right anchor keeps
		/// them beside the list when the form is resized.
		/// </summary>
		private Button AddButton(string name, string text, int top, EventHandler handler)
		{
			Button button = new Button();
			button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button.Location = new Point(432, top);
			button.Name = name;
			button.Size = new Size(100, 25);
			button.Text = text;
			button.Click += handler;
			this.Controls.Add(button);
			return button;
		}

		private void InitializeComponent()
		{
			this.fileList = new ListBox();
			this.SuspendLayout();
			this.fileList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.fileList.HorizontalScrollbar = true;
			this.fileList.IntegralHeight = false;
			this.fileList.Location = new Point(12, 12);
			this.fileList.Name = "fileList";
			this.fileList.Size = new Size(410, 300);
			this.Controls.Add(this.fileList);
			this.addButton = AddButton("addButton", "Add PDF...", 12, this.OnAdd);
			this.removeButton = AddButton("removeButton", "Remove", 43, this.OnRemove);
			this.upButton = AddButton("upButton", "Move Up", 84, this.OnUp);
			this.downButton = AddButton("downButton", "Move Down", 115, this.OnDown);
			this.createButton = AddButton("createButton", "Create Booklet...", 156, this.OnCreate);
			this.closeButton = AddButton("closeButton", "Close", 287, null);
			this.closeButton.DialogResult = DialogResult.Cancel;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(544, 324);
			this.MinimizeBox = false;
			this.Name = "PDFBooketCreator";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PDF Booklet Creator";
			this.ResumeLayout(false);
		}
	}
}
