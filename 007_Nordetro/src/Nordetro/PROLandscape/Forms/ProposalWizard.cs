using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.UserControls;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// New proposal wizard: customer, project, general values, notes, cover page and (with a
	/// project) layers. Set CompanyId before showing; after OK, Package holds what the user chose
	/// for ProposalEngine.
	/// </summary>
	public class ProposalWizard : Form
	{
		private Label titleLabel;
		private Label subtitleLabel;
		private Panel pagePanel;
		private Button backButton;
		private Button nextButton;
		private Button cancelButton;
		private Button addCustomerButton;
		private ProposalWizardPage1 page1;
		private ProposalWizardPage2 page2;
		private ProposalWizardPage3 page3;
		private ProposalWizardPage4 page4;
		private ProposalWizardPage5 page5;
		private ProposalWizardPage6 page6;

		private List<UserControl> pages;
		private int current;

		public int CompanyId { get; set; }

		public ProposalPackage Package { get; set; }

		public ProposalWizard()
		{
			InitializeComponent();
			// The list order is the page index used by ShowPage and OnNext, and LastPage assumes
			// the layers page is index 5.
			pages = new List<UserControl> { page1, page2, page3, page4, page5, page6 };
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Every page starts hidden, so nothing is visible until this first ShowPage.
			ShowPage(0);
		}

		/// <summary>
		/// The layers page is the last one only when the project is used.
		/// </summary>
		private int LastPage
		{
			// Without a project the layers page is skipped, so Finish appears on index 4 instead
			// of 5.
			get { return page2.UseProject ? 5 : 4; }
		}

		private void ShowPage(int index)
		{
			current = index;
			for (int i = 0; i < pages.Count; i++)
			{
				pages[i].Visible = (i == index);
			}

			switch (index)
			{
				case 0:
					titleLabel.Text = LabelStrings.Title_SelectACustomer;
					subtitleLabel.Text = LabelStrings.Label_ChooseACustomer;
					break;
				case 1:
					titleLabel.Text = LabelStrings.Title_SelectProject;
					subtitleLabel.Text = LabelStrings.Label_ChooseProject;
					page2.SetFocus();
					break;
				case 2:
					titleLabel.Text = LabelStrings.Title_ProposalInformation;
					subtitleLabel.Text = LabelStrings.Label_FillInProposalInformation;
					break;
				case 3:
				case 4:
					titleLabel.Text = LabelStrings.Title_ProposalSettings;
					subtitleLabel.Text = LabelStrings.Label_FillInProposalInformation;
					break;
				case 5:
					titleLabel.Text = LabelStrings.Title_Layers;
					subtitleLabel.Text = LabelStrings.Label_SelectLayers;
					break;
			}
			backButton.Enabled = index > 0;
			// This button is wired to page1's own handler, so it is shown only while page1 is.
			addCustomerButton.Visible = (index == 0);
			// LastPage reads page2.UseProject at the moment of showing. Toggling the project
			// choice and moving on recomputes the Finish label.
			nextButton.Text = (index == LastPage) ? "Finish" : LabelStrings.Label_Next;
		}

		private void OnBack(object sender, EventArgs e)
		{
			if (current > 0)
			{
				ShowPage(current - 1);
			}
		}

		private void OnNext(object sender, EventArgs e)
		{
			try
			{
				switch (current)
				{
					case 0:
						// An id of zero or less means no customer is chosen.
						if (page1.SelectedCustomerId <= 0)
						{
							MessageBox.Show(ErrorStrings.Error_MissingCustomer, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						break;
					case 1:
						// Page 3 takes the names of the chosen project; its first showing loads the
						// companies, after which the wizard's company is selected.
						page3.UseProject = page2.UseProject;
						page3.GreenhouseId = page2.GreenhouseId;
						ShowPage(2);
						page3.CompanyId = CompanyId;
						page3.Refresh();
						return;
					case 2:
						if (string.IsNullOrWhiteSpace(page3.ProposalName))
						{
							MessageBox.Show(ErrorStrings.Error_MissingProposalName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						if (string.IsNullOrWhiteSpace(page3.ProposalNumber))
						{
							MessageBox.Show(ErrorStrings.Error_MissingProposalNumber, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						// A company of zero or less on page 3 keeps the CompanyId the caller set.
						if (page3.CompanyId > 0)
						{
							CompanyId = page3.CompanyId;
						}
						ShowPage(3);
						// As with page 3, the page is shown before it gets its ids and is
						// refreshed.
						page4.CompanyId = CompanyId;
						page4.Refresh();
						return;
					case 3:
						ShowPage(4);
						page5.CustomerId = page1.SelectedCustomerId;
						page5.CompanyId = CompanyId;
						page5.Refresh();
						return;
					case 4:
						// Without a project this falls through to the shared step below, where
						// current equals LastPage (4), so the package is built.
						if (page2.UseProject)
						{
							ShowPage(5);
							page6.GreenhouseId = page2.GreenhouseId;
							page6.Refresh();
							return;
						}
						break;
				}

				// Reached from page 0, and from page 4 when no project is used.
				if (current < LastPage)
				{
					ShowPage(current + 1);
					return;
				}

				// The cursor is also reset in the catch, because BuildPackage calls services and
				// can throw.
				this.Cursor = Cursors.WaitCursor;
				Package = BuildPackage();
				this.Cursor = Cursors.Arrow;
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception ex)
			{
				// Any failure leaves the wizard open on the current page, with Package unchanged.
				this.Cursor = Cursors.Arrow;
				ServiceHandler.DisplayException(ex);
			}
		}

		private ProposalPackage BuildPackage()
		{
			ProposalPackage package = new ProposalPackage();

			using (ICustomerService service = ServiceLocator.Current.Get<ICustomerService>())
			{
				package.Customer = ServiceHandler.Process(service.GetCustomer(page1.SelectedCustomerId));
			}
			// The company comes from CompanyId, which the proposal information step may have
			// replaced.
			using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
			{
				package.Company = ServiceHandler.Process(service.GetCompany(CompanyId));
			}

			package.QuoteNumber = page3.ProposalNumber;
			package.QuoteName = page3.ProposalName;
			package.Version = page3.Version;
			package.ProjectName = page3.ProjectName;
			package.Comments = page3.Comments;
			package.JobDescription = page4.JobDescription;
			package.Note = page4.Notes;
			package.ProposalTitle = page5.ProposalTitle;
			package.CoverPageTitle = page5.CoverPageTitle;
			package.PONumber = page5.PONumber;
			package.TaxRate = page5.TaxRate;
			package.Deposit = page5.Deposit;
			package.QuoteDate = page5.ProposalDate;
			package.ExpirationDate = page5.ExpirationDate;
			package.ReportTemplate = page5.ReportTemplate;
			package.Terms = package.Customer.Terms;
			package.UseProject = page2.UseProject;

			// Greenhouse id, layers, thumbnail and lines are filled only for a project. Otherwise
			// they keep the package's initial values.
			if (package.UseProject)
			{
				package.GreenhouseId = page2.GreenhouseId;
				package.IncludeLayers = page6.IncludeLayers;
				using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
				{
					IGreenhouse greenhouse = ServiceHandler.Process(service.GetGreenhouse(package.GreenhouseId));
					package.ProjectThumbnail = greenhouse.ProjectThumbnail;

					// Only the items on the chosen layers become lines.
					foreach (IGreenhouseItem item in ServiceHandler.Process(service.GetGreenhouseItems(package.GreenhouseId)))
					{
						if (package.IncludeLayers.Contains(item.Layer))
						{
							package.Details.Add(item);
						}
					}
				}
			}
			return package;
		}

		private void InitializeComponent()
		{
			this.titleLabel = new Label();
			this.subtitleLabel = new Label();
			this.pagePanel = new Panel();
			this.backButton = new Button();
			this.nextButton = new Button();
			this.cancelButton = new Button();
			this.addCustomerButton = new Button();
			this.page1 = new ProposalWizardPage1();
			this.page2 = new ProposalWizardPage2();
			this.page3 = new ProposalWizardPage3();
			this.page4 = new ProposalWizardPage4();
			this.page5 = new ProposalWizardPage5();
			this.page6 = new ProposalWizardPage6();
			this.pagePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
			this.titleLabel.Location = new Point(12, 9);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new Size(600, 24);
			// 
			// subtitleLabel
			// 
			this.subtitleLabel.Location = new Point(14, 36);
			this.subtitleLabel.Name = "subtitleLabel";
			this.subtitleLabel.Size = new Size(600, 20);
			// 
			// pagePanel
			// 
			this.pagePanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.pagePanel.AutoScroll = true;
			this.pagePanel.BorderStyle = BorderStyle.Fixed3D;
			this.pagePanel.Controls.AddRange(new Control[] { this.page1, this.page2, this.page3, this.page4, this.page5, this.page6 });
			this.pagePanel.Location = new Point(12, 62);
			this.pagePanel.Name = "pagePanel";
			this.pagePanel.Size = new Size(660, 605);
			foreach (Control page in this.pagePanel.Controls)
			{
				page.Dock = DockStyle.Fill;
				page.Visible = false;
			}
			// 
			// backButton
			// 
			this.backButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.backButton.Location = new Point(384, 677);
			this.backButton.Name = "backButton";
			this.backButton.Size = new Size(90, 25);
			this.backButton.Text = "< Back";
			this.backButton.Click += new EventHandler(this.OnBack);
			// 
			// nextButton
			// 
			this.nextButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.nextButton.Location = new Point(480, 677);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new Size(90, 25);
			this.nextButton.Text = "Next >";
			this.nextButton.Click += new EventHandler(this.OnNext);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(582, 677);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(90, 25);
			this.cancelButton.Text = "Cancel";
			// 
			// addCustomerButton
			// 
			this.addCustomerButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.addCustomerButton.Location = new Point(12, 677);
			this.addCustomerButton.Name = "addCustomerButton";
			this.addCustomerButton.Size = new Size(110, 25);
			this.addCustomerButton.Text = LabelStrings.Title_AddCustomer + "...";
			this.addCustomerButton.Click += new EventHandler(this.page1.OnAddCustomer);
			// 
			// ProposalWizard
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(684, 714);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.subtitleLabel);
			this.Controls.Add(this.pagePanel);
			this.Controls.Add(this.backButton);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.addCustomerButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProposalWizard";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "New Proposal";
			this.Load += new EventHandler(this.OnLoad);
			this.pagePanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
