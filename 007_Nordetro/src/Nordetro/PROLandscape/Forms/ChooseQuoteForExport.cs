/*
 * Shows every quote from the quote service in a read-only grid, lets the user search it, and
 * returns the chosen quote and an export file path. OnLoad sizes the columns for the screen DPI,
 * fills the grid, fills in a default export path, and relabels the OK button and title from the
 * mode flags. Search, ProposalName and the OK handlers all read cells by index, so they depend on
 * the column order FillGrid writes. OK or a double-click copies the selected row's id into QuoteId
 * and closes with DialogResult.OK, after which callers read QuoteId, ProposalName and ExportPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


using Nordetro.PROLandscape.DataLayer;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	public class ChooseQuoteForExport : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox searchText;
		private System.Windows.Forms.Button searchButton;
		private System.Windows.Forms.Label searchProgress;
		private System.Windows.Forms.DataGridView quoteGrid;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.DataGridViewTextBoxColumn ProposalID;
		private System.Windows.Forms.DataGridViewTextBoxColumn Date;
		private System.Windows.Forms.DataGridViewTextBoxColumn Number;
		private System.Windows.Forms.DataGridViewTextBoxColumn First;
		private System.Windows.Forms.DataGridViewTextBoxColumn Last;
		private System.Windows.Forms.DataGridViewTextBoxColumn Company;
		private System.Windows.Forms.DataGridViewTextBoxColumn Proposal;
		private System.Windows.Forms.DataGridViewTextBoxColumn Project;
		private Nordetro.PROLandscape.UserControls.PickerControl exportFile;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		/// <summary>
		/// Stays 0 if OK is pressed with no row selected, because OnOk still closes with
		/// DialogResult.OK.
		/// </summary>
		public int QuoteId { get; private set; }
		/// <summary>
		/// These three flags are read only in OnLoad, so set them before showing the form; if
		/// several are set, PrintReport wins over IsDuplicate, which wins over IsDelete.
		/// </summary>
		public bool IsDelete { get; set; }
		public bool IsDuplicate { get; set; }
		public bool PrintReport { get; set; }

		public string ProposalName
		{
			get
			{
				// Cell 6 holds the quote's Name as written by FillGrid; cell indexes follow the
				// Columns collection, not the display order the user can drag. With no row
				// selected, SelectedRows[0] throws.
				return quoteGrid.SelectedRows[0].Cells[6].Value.ToString();
			}
		}

		public string ExportPath
		{
			get
			{
				return exportFile.Text;
			}
		}

		public ChooseQuoteForExport()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, System.EventArgs e)
		{
			SetColumnWidths();
			FillGrid();
			// The default file is Quote.plqe in the last export folder that OnSelectExportFolder
			// saved to Settings.
			exportFile.Text = System.IO.Path.Combine(Settings.QuoteExportPath, "Quote.plqe");
			// Set the ToolTip description to display for the button control.  
			toolTip1.SetToolTip(searchButton, Properties.LabelStrings.ToolTip_SearchButton);
			// Set the ToolTip description to display when the mouse hovers a TextBox control.  
			toolTip1.SetToolTip(searchText, Properties.LabelStrings.ToolTip_SearchTextBox);
			// Initialize the search message.
			searchProgress.Text = Properties.LabelStrings.Tip_Search;

			if (IsDelete)
			{
				okButton.Text = Properties.LabelStrings.Label_DeleteProposal;
				this.Text = Properties.LabelStrings.Title_DeleteProposal;
			}
			if (IsDuplicate)
			{
				okButton.Text = Properties.LabelStrings.Label_DuplicateProposal;
				this.Text = Properties.LabelStrings.Title_DuplicateProposal;
			}
			if (PrintReport)
			{
				okButton.Text = Properties.LabelStrings.Label_PrintReport;
				this.Text = Properties.LabelStrings.Title_PrintReport;
			}
		}

		/// <summary>
		/// Scales the design widths by screen DPI over 96, so at 144 DPI the factor is 1.5 and
		/// column 1 becomes 105. Column 0 is not resized here. Column 7 takes the rest: at 96 DPI
		/// the six fixed widths plus the 4-pixel margin add up to 654, so a 900-pixel grid leaves
		/// 246.
		/// </summary>
		private void SetColumnWidths()
		{
			Graphics graphics = Graphics.FromHwnd(IntPtr.Zero);
			float xScalingFactor = graphics.DpiX / 96;

			// we know there are only 8 columns - need to adjust widths for high dpi.
			int col1Width = Convert.ToInt32(Math.Round(70 * xScalingFactor));
			int col2Width = Convert.ToInt32(Math.Round(80 * xScalingFactor));
			int col3Width = Convert.ToInt32(Math.Round(80 * xScalingFactor));
			int col4Width = Convert.ToInt32(Math.Round(80 * xScalingFactor));
			int col5Width = Convert.ToInt32(Math.Round(160 * xScalingFactor));
			int col6Width = Convert.ToInt32(Math.Round(180 * xScalingFactor));

			quoteGrid.Columns[1].Width = col1Width;
			quoteGrid.Columns[2].Width = col2Width;
			quoteGrid.Columns[3].Width = col3Width;
			quoteGrid.Columns[4].Width = col4Width;
			quoteGrid.Columns[5].Width = col5Width;
			quoteGrid.Columns[6].Width = col6Width;

			quoteGrid.Columns[7].Width = quoteGrid.ClientRectangle.Width - col1Width - col2Width - col3Width - col4Width - col5Width - col6Width - Convert.ToInt32(Math.Round(4 * xScalingFactor));
			quoteGrid.Refresh();
		}

		/// <summary>
		/// Returns true and adds one row per summary when the service reports success. Otherwise it
		/// shows the error string, a blank line and one reason per line, and returns false. Any
		/// exception, including one thrown while filling a row, is shown the same way, and rows
		/// already added stay in the grid.
		/// </summary>
		private bool FillGrid()
		{
			try
			{
				using (IQuoteService svc = ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<List<IQuoteSummary>> x = svc.GetQuotes();
					if (x.Success)
					{
						foreach (IQuoteSummary q in x.Result)
						{
							var newRow = new DataGridViewRow();
							newRow.CreateCells(quoteGrid);
							// This cell order is the contract that ProposalName, OnOk and Find
							// read back by index.
							newRow.Cells[0].Value = q.QuoteId;
							newRow.Cells[1].Value = q.QuoteDate;
							newRow.Cells[2].Value = q.QuoteNumber;
							newRow.Cells[3].Value = q.Customer.FirstName;
							newRow.Cells[4].Value = q.Customer.LastName;
							newRow.Cells[5].Value = q.Customer.Company;
							newRow.Cells[6].Value = q.Name;
							newRow.Cells[7].Value = q.ProjectName;
							quoteGrid.Rows.Add(newRow);
						}
						return true;
					}
					string message = Properties.ErrorStrings.Error_GetQuotes + "\r\n";
					foreach (string reason in x.Reasons)
					{
						message += "\r\n" + reason;
					}
					MessageBox.Show(message,
						Properties.ErrorStrings.Title_FatalError,
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand);
					return false;
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(Properties.ErrorStrings.Error_GetQuotes + "\r\n\r\n" + e.Message,
					Properties.ErrorStrings.Title_FatalError,
					MessageBoxButtons.OK,
					MessageBoxIcon.Hand);
				return false;
			}
		}

		/// <summary>
		/// Returns 1 after selecting the first row with a case-sensitive substring match in cells 1
		/// to 7, or -1 for blank input or no match; cell 0, the id, is never searched. With five
		/// rows and row 2 selected, rows 3, 4, 0, 1 and then 2 are checked, so the selected row is
		/// tested last. With nothing selected, the first loop covers the whole grid.
		/// </summary>
		int Find()
		{
			if (String.IsNullOrWhiteSpace(searchText.Text))
			{
				return -1;
			}
			// Start the search by looking at the row after the currently selected one.
			// This avoids the selected row being the first row found through search and the button
			// and appearing to be unresponsive.  To do this we need to find the currently selected row.
			int startRow = 0;
			// MultiSelect is false, so at most one row is selected and startRow points just past
			// it.
			for (int row = 0; row < quoteGrid.Rows.Count; row++)
			{
				if (quoteGrid.Rows[row].Selected)
				{
					startRow = row + 1;
				}
			}
			// from the currently selected row to the bottom of the page.
			for (int row = startRow; row < quoteGrid.Rows.Count; row++)
			{
				DataGridViewRow r = quoteGrid.Rows[row];
				// cells 1 to 7 have searchtable content.
				if (r.Cells[1].Value.ToString().Contains(searchText.Text))
				{
					// Selecting the match makes the next search start from the row after it.
					r.Selected = true;
					return 1;
				}
				if (r.Cells[2].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[3].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[4].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[5].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[6].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[7].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
			}

			// from the top to row before the currently selected row.
			for (int row = 0; row < startRow; row++)
			{
				DataGridViewRow r = quoteGrid.Rows[row];
				if (r.Cells[1].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[2].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[3].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[4].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[5].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[6].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
				if (r.Cells[7].Value.ToString().Contains(searchText.Text))
				{
					r.Selected = true;
					return 1;
				}
			}
			// Didn't find it.
			return -1;
		}

		private void OnSearch(object sender, System.EventArgs e)
		{
			searchProgress.Text = Properties.LabelStrings.Tip_Searching;
			// Find runs on the UI thread and blocks it, so the label is repainted now or the
			// searching text would never appear.
			this.searchProgress.Refresh();
			if (Find() == -1)
			{
				this.searchProgress.Text = Properties.LabelStrings.Tip_NotFound;
				return;
			}
			searchProgress.Text = Properties.LabelStrings.Tip_FindNext;
		}

		private void OnOk(object sender, System.EventArgs e)
		{
			if (quoteGrid.SelectedRows.Count > 0)
			{
				// Column 0 holds the QuoteId written by FillGrid.
				this.QuoteId = Convert.ToInt32(quoteGrid.SelectedRows[0].Cells[0].Value);
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnCancel(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Does the same as OnOk, so double-clicking a row confirms it at once.
		/// </summary>
		private void OnGridDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (quoteGrid.SelectedRows.Count > 0)
			{
				this.QuoteId = Convert.ToInt32(quoteGrid.SelectedRows[0].Cells[0].Value);
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnSelectExportFolder(object sender, System.EventArgs e)
		{
			string s = Settings.QuoteExportPath;
			this.openFileDialog1.InitialDirectory = s;
			this.openFileDialog1.AddExtension = true;
			// Lets the user type the name of a file that does not exist yet.
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.Filter = "Quote Export File (*.plqe)|*.plqe|" +
				"Quote Export File Json (*.jsn)|*.jsn|" +
				"All Files (*.*)|*.*";
			this.openFileDialog1.FileName = "Quote.plqe";
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				exportFile.Text = this.openFileDialog1.FileName;
				s = Path.GetDirectoryName(exportFile.Text);
				// Saves only the folder, so the next default path and next dialog open there, with
				// the name reset to Quote.plqe.
				Settings.QuoteExportPath = s;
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nordetro.PROLandscape.Forms.ChooseQuoteForExport));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.searchText = new System.Windows.Forms.TextBox();
			this.searchButton = new System.Windows.Forms.Button();
			this.searchProgress = new System.Windows.Forms.Label();
			this.quoteGrid = new System.Windows.Forms.DataGridView();
			this.ProposalID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.First = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Last = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Proposal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Project = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cancelButton = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.exportFile = new Nordetro.PROLandscape.UserControls.PickerControl();
			this.label1 = new System.Windows.Forms.Label();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.quoteGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// searchText
			// 
			resources.ApplyResources(this.searchText, "searchText");
			this.searchText.Name = "searchText";
			// 
			// searchButton
			// 
			this.searchButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.Search;
			resources.ApplyResources(this.searchButton, "searchButton");
			this.searchButton.FlatAppearance.BorderSize = 0;
			this.searchButton.Name = "searchButton";
			this.searchButton.UseVisualStyleBackColor = true;
			this.searchButton.Click += new System.EventHandler(this.OnSearch);
			// 
			// searchProgress
			// 
			resources.ApplyResources(this.searchProgress, "searchProgress");
			this.searchProgress.Name = "searchProgress";
			// 
			// quoteGrid
			// 
			this.quoteGrid.AllowUserToAddRows = false;
			this.quoteGrid.AllowUserToDeleteRows = false;
			this.quoteGrid.AllowUserToOrderColumns = true;
			this.quoteGrid.AllowUserToResizeColumns = false;
			this.quoteGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(222)))), ((int)(((byte)(194)))));
			this.quoteGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.quoteGrid.BackgroundColor = System.Drawing.SystemColors.ControlDark;
			this.quoteGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(116)))), ((int)(((byte)(73)))));
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.quoteGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.quoteGrid, "quoteGrid");
			this.quoteGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.quoteGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProposalID,
            this.Date,
            this.Number,
            this.First,
            this.Last,
            this.Company,
            this.Proposal,
            this.Project});
			this.quoteGrid.EnableHeadersVisualStyles = false;
			this.quoteGrid.MultiSelect = false;
			this.quoteGrid.Name = "quoteGrid";
			this.quoteGrid.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(166)))), ((int)(((byte)(134)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.quoteGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.quoteGrid.RowHeadersVisible = false;
			this.quoteGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.quoteGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.quoteGrid.ShowEditingIcon = false;
			this.quoteGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnGridDoubleClick);
			// 
			// ProposalID
			// 
			resources.ApplyResources(this.ProposalID, "ProposalID");
			this.ProposalID.Name = "ProposalID";
			this.ProposalID.ReadOnly = true;
			// 
			// Date
			// 
			dataGridViewCellStyle4.Format = "d";
			dataGridViewCellStyle4.NullValue = null;
			this.Date.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.Date, "Date");
			this.Date.Name = "Date";
			this.Date.ReadOnly = true;
			// 
			// Number
			// 
			resources.ApplyResources(this.Number, "Number");
			this.Number.Name = "Number";
			this.Number.ReadOnly = true;
			// 
			// First
			// 
			resources.ApplyResources(this.First, "First");
			this.First.Name = "First";
			this.First.ReadOnly = true;
			// 
			// Last
			// 
			resources.ApplyResources(this.Last, "Last");
			this.Last.Name = "Last";
			this.Last.ReadOnly = true;
			// 
			// Company
			// 
			resources.ApplyResources(this.Company, "Company");
			this.Company.Name = "Company";
			this.Company.ReadOnly = true;
			// 
			// Proposal
			// 
			resources.ApplyResources(this.Proposal, "Proposal");
			this.Proposal.Name = "Proposal";
			this.Proposal.ReadOnly = true;
			// 
			// Project
			// 
			resources.ApplyResources(this.Project, "Project");
			this.Project.Name = "Project";
			this.Project.ReadOnly = true;
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelButton, "cancelButton");
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler(this.OnCancel);
			// 
			// okButton
			// 
			resources.ApplyResources(this.okButton, "okButton");
			this.okButton.Name = "okButton";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OnOk);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Searching";
			// 
			// exportFile
			// 
			this.exportFile.BackColor = System.Drawing.SystemColors.Window;
			this.exportFile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.exportFile, "exportFile");
			this.exportFile.Name = "exportFile";
			this.exportFile.SelectContent += new Nordetro.PROLandscape.UserControls.PickerSelectHandler(this.OnSelectExportFolder);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// ChooseQuoteForExport
			// 
			this.AcceptButton = this.okButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.label1);
			this.Controls.Add(this.exportFile);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.quoteGrid);
			this.Controls.Add(this.searchProgress);
			this.Controls.Add(this.searchButton);
			this.Controls.Add(this.searchText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseQuoteForExport";
			this.Load += new System.EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.quoteGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
