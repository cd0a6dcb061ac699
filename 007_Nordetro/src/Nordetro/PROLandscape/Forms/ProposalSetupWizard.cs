using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.UserControls;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// First-use setup of the default company in three steps: company details, quote settings
	/// (ProposalSetupPage3), report and notes (ProposalSetupPage4). Finish saves the company and
	/// makes it the default; OK tells the caller the setup is done.
	/// </summary>
	public class ProposalSetupWizard : Form
	{
		/// <summary>
		/// Indexed by page index in ShowPage, so it must hold one title per entry of pages, in the
		/// same order.
		/// </summary>
		private static readonly string[] Titles = { "Your Company", "Proposal Settings", "Reports and Notes" };
		private Label titleLabel;
		private Panel pagePanel;
		private CompanyInfoPage page2;
		private ProposalSetupPage3 page3;
		private ProposalSetupPage4 page4;
		private Button backButton;
		private Button nextButton;
		private Button cancelButton;
		private Control[] pages;
		private int current;
		private ICompany company;

		public ProposalSetupWizard()
		{
			InitializeComponent();
			// Built after InitializeComponent because the page fields are null until then. The
			// order sets the step order.
			pages = new Control[] { page2, page3, page4 };
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
				{
					IServiceResult<ICompany> result = service.GetDefaultCompany();
					// With no default company, or a failed lookup, a new empty company is used, so
					// Finish creates one instead of editing.
					company = (result.Success && result.Result != null) ? result.Result : DataFactory.Get<ICompany>();
				}
				CompanySetup.LoadPages(company, page2, page3, page4);
				ShowPage(0);
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
				// The close is queued so it runs after the Load handler has returned.
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void ShowPage(int index)
		{
			current = index;
			for (int i = 0; i < pages.Length; i++)
			{
				pages[i].Visible = (i == index);
			}
			titleLabel.Text = Titles[index];
			backButton.Enabled = index > 0;
			nextButton.Text = (index == pages.Length - 1) ? "Finish" : LabelStrings.Label_Next;
			if (index == 1)
			{
				page3.SetFocus();
			}
			else if (index == 2)
			{
				page4.SetFocus();
			}
		}

		private void OnBack(object sender, EventArgs e)
		{
			// Back is enabled only when index > 0, so this never goes below the first page.
			ShowPage(current - 1);
		}

		private void OnNext(object sender, EventArgs e)
		{
			// Only the company details step is validated, and only for a non-blank company name.
			if (current == 0 && string.IsNullOrWhiteSpace(page2.CompanyName))
			{
				MessageBox.Show(ErrorStrings.Error_CompanyNameRequired, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			if (current < pages.Length - 1)
			{
				ShowPage(current + 1);
				return;
			}

			try
			{
				// The page values must be copied into the company before it is saved.
				CompanySetup.SavePages(company, page2, page3, page4);
				ICompany saved = CompanySetup.Save(company);
				// A null result ends Finish with the wizard still open and no default set.
				if (saved == null)
				{
					return;
				}
				using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
				{
					// The default is set from the saved company's id, because a company created
					// here only gets its id when saved.
					ServiceHandler.Process(service.SetDefaultCompany(saved.CompanyId));
				}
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
			this.titleLabel = new Label();
			this.pagePanel = new Panel();
			this.page2 = new CompanyInfoPage();
			this.page3 = new ProposalSetupPage3();
			this.page4 = new ProposalSetupPage4();
			this.backButton = new Button();
			this.nextButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			this.titleLabel.Location = new Point(12, 9);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(580, 24);
			// 
			// pagePanel
			// 
			this.pagePanel.BorderStyle = BorderStyle.Fixed3D;
			this.pagePanel.Controls.AddRange(new Control[] { this.page2, this.page3, this.page4 });
			this.pagePanel.Location = new Point(12, 40);
			this.pagePanel.Name = "pagePanel";
			this.pagePanel.Size = new Size(600, 410);
			this.page2.Dock = DockStyle.Fill;
			this.page3.Dock = DockStyle.Fill;
			this.page4.Dock = DockStyle.Fill;
			// 
			// backButton
			// 
			this.backButton.Location = new Point(326, 460);
			this.backButton.Name = "backButton";
			this.backButton.Size = new Size(90, 25);
			this.backButton.Text = "< Back";
			this.backButton.Click += new EventHandler(this.OnBack);
			// 
			// nextButton
			// 
			this.nextButton.Location = new Point(422, 460);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new Size(90, 25);
			this.nextButton.Text = "Next >";
			this.nextButton.Click += new EventHandler(this.OnNext);
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(522, 460);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(90, 25);
			this.cancelButton.Text = "Cancel";
			// 
			// ProposalSetupWizard
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(624, 497);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.pagePanel);
			this.Controls.Add(this.backButton);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProposalSetupWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Proposal Setup Wizard";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
