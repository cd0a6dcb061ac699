using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Picks one saved quote to open, duplicate, delete, print or export. Set IsDelete,
	/// IsDuplicate, PrintReport or QuickBooksExport before showing; after OK, read QuoteId.
	/// </summary>
	public class ChooseQuote : Form
	{
		private System.ComponentModel.IContainer components = null;
		private TextBox searchText;
		private Button searchButton;
		private Label searchProgress;
		private DataGridView quoteGrid;
		private Button cancelButton;
		private Button okButton;

		/// <summary>
		/// Stays 0 when nothing is selected; OK is refused then.
		/// </summary>
		public int QuoteId { get; private set; }
		public bool IsDelete { get; set; }
		public bool IsDuplicate { get; set; }
		public bool PrintReport { get; set; }
		public bool QuickBooksExport { get; set; }

		public ChooseQuote()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			FillGrid();
			searchProgress.Text = LabelStrings.Tip_Search;

			// As in ChooseQuoteForExport, a later flag overwrites the labels of an earlier one.
			if (IsDelete)
			{
				okButton.Text = LabelStrings.Label_DeleteProposal;
				this.Text = LabelStrings.Title_DeleteProposal;
			}
			if (IsDuplicate)
			{
				okButton.Text = LabelStrings.Label_DuplicateProposal;
				this.Text = LabelStrings.Title_DuplicateProposal;
			}
			if (PrintReport)
			{
				okButton.Text = LabelStrings.Label_PrintReport;
				this.Text = LabelStrings.Title_PrintReport;
			}
			if (QuickBooksExport)
			{
				okButton.Text = LabelStrings.Label_ExportSelectedQuote;
				this.Text = LabelStrings.Title_ExportToQuickBooks;
			}
		}

		private void FillGrid()
		{
			try
			{
				using (IQuoteService svc = ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<List<IQuoteSummary>> x = svc.GetQuotes();
					// On failure the grid stays empty and the form stays open. Each reason goes on
					// its own line under the general message.
					if (!x.Success)
					{
						string message = ErrorStrings.Error_GetQuotes + "\r\n";
						foreach (string reason in x.Reasons)
						{
							message += "\r\n" + reason;
						}
						MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					foreach (IQuoteSummary q in x.Result)
					{
						quoteGrid.Rows.Add(q.QuoteId, q.QuoteDate, q.QuoteNumber, q.Customer.FirstName, q.Customer.LastName,
							q.Customer.Company, q.Name, q.ProjectName);
					}
				}
			}
			catch (Exception e)
			{
				MessageBox.Show(ErrorStrings.Error_GetQuotes + "\r\n\r\n" + e.Message, ErrorStrings.Title_FatalError,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Selects the next row, after the selected one and wrapping round, whose text contains the
		/// search text. Returns -1 when nothing matches.
		/// </summary>
		private int Find()
		{
			if (String.IsNullOrWhiteSpace(searchText.Text))
			{
				return -1;
			}
			int count = quoteGrid.Rows.Count;
			// The search starts on the row after the selected one, so pressing Search again finds
			// the next match. The modulo wraps round to row 0.
			int start = (quoteGrid.SelectedRows.Count > 0) ? quoteGrid.SelectedRows[0].Index + 1 : 0;
			// On an empty grid the loop never runs, so there is no modulo by zero and the method
			// returns -1.
			for (int i = 0; i < count; i++)
			{
				DataGridViewRow r = quoteGrid.Rows[(start + i) % count];
				// Column 0 is the hidden ID, so it is skipped. The comparison is case-sensitive.
				for (int c = 1; c < r.Cells.Count; c++)
				{
					if (Convert.ToString(r.Cells[c].Value).Contains(searchText.Text))
					{
						r.Selected = true;
						quoteGrid.FirstDisplayedScrollingRowIndex = r.Index;
						return 1;
					}
				}
			}
			return -1;
		}

		private void OnSearch(object sender, EventArgs e)
		{
			searchProgress.Text = LabelStrings.Tip_Searching;
			// Repaints now, because the search runs on the UI thread and the label would not
			// redraw until it ends.
			searchProgress.Refresh();
			searchProgress.Text = (Find() == -1) ? LabelStrings.Tip_NotFound : LabelStrings.Tip_FindNext;
		}

		private void OnOk(object sender, EventArgs e)
		{
			if (quoteGrid.SelectedRows.Count == 0)
			{
				MessageBox.Show(ErrorStrings.Error_NoRowsSelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Column 0 holds the hidden QuoteId.
			this.QuoteId = Convert.ToInt32(quoteGrid.SelectedRows[0].Cells[0].Value);

			if (IsDelete)
			{
				// Column 6 is the proposal name, shown so the user can confirm the right quote.
				if (MessageBox.Show(LabelStrings.Title_DeleteProposal + "?\r\n\r\n" + Convert.ToString(quoteGrid.SelectedRows[0].Cells[6].Value),
					ErrorStrings.Title_ConfirmationRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				// Open editors of this quote close before the caller deletes it.
				foreach (Form form in Application.OpenForms)
				{
					MainForm main = form as MainForm;
					if (main != null)
					{
						main.NotifyQuoteDeleted(this.QuoteId);
						// Only the first MainForm found is told.
						break;
					}
				}
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void OnGridDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A negative RowIndex means the header was double-clicked, which selects no quote.
			if (e.RowIndex >= 0)
			{
				OnOk(sender, e);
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
			this.searchText = new TextBox();
			this.searchButton = new Button();
			this.searchProgress = new Label();
			this.quoteGrid = new DataGridView();
			this.cancelButton = new Button();
			this.okButton = new Button();
			((System.ComponentModel.ISupportInitialize)(this.quoteGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// searchText
			// 
			this.searchText.Location = new Point(12, 12);
			this.searchText.Name = "searchText";
			this.searchText.Size = new Size(240, 20);
			// 
			// searchButton
			// 
			this.searchButton.Location = new Point(258, 10);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new Size(75, 23);
			this.searchButton.Text = "Search";
			this.searchButton.UseVisualStyleBackColor = true;
			this.searchButton.Click += new EventHandler(this.OnSearch);
			// 
			// searchProgress
			// 
			this.searchProgress.AutoSize = true;
			this.searchProgress.Location = new Point(342, 15);
			this.searchProgress.Name = "searchProgress";
			// 
			// quoteGrid
			// 
			this.quoteGrid.AllowUserToAddRows = false;
			this.quoteGrid.AllowUserToDeleteRows = false;
			this.quoteGrid.AllowUserToResizeRows = false;
			this.quoteGrid.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(208, 222, 194);
			this.quoteGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.quoteGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.quoteGrid.ColumnCount = 8;
			this.quoteGrid.Columns[0].HeaderText = "ID";
			this.quoteGrid.Columns[0].Visible = false;
			this.quoteGrid.Columns[1].HeaderText = "Date";
			this.quoteGrid.Columns[1].DefaultCellStyle.Format = "d";
			this.quoteGrid.Columns[2].HeaderText = "Number";
			this.quoteGrid.Columns[3].HeaderText = "First";
			this.quoteGrid.Columns[4].HeaderText = "Last";
			this.quoteGrid.Columns[5].HeaderText = "Company";
			this.quoteGrid.Columns[6].HeaderText = "Proposal";
			this.quoteGrid.Columns[7].HeaderText = "Project";
			this.quoteGrid.Location = new Point(12, 40);
			this.quoteGrid.MultiSelect = false;
			this.quoteGrid.Name = "quoteGrid";
			this.quoteGrid.ReadOnly = true;
			this.quoteGrid.RowHeadersVisible = false;
			this.quoteGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.quoteGrid.Size = new Size(760, 360);
			this.quoteGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OnGridDoubleClick);
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(566, 410);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(100, 25);
			this.okButton.Text = "Open";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.OnOk);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(672, 410);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(100, 25);
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// ChooseQuote
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(784, 447);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.quoteGrid);
			this.Controls.Add(this.searchProgress);
			this.Controls.Add(this.searchButton);
			this.Controls.Add(this.searchText);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChooseQuote";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Open Proposal";
			this.Load += new EventHandler(this.OnLoad);
			((System.ComponentModel.ISupportInitialize)(this.quoteGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
