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
	/// Adds (CompanyId 0) or edits one company: name, address and contact, the quote settings of
	/// ProposalSetupPage3 and the report and notes of ProposalSetupPage4. OK saves and closes.
	/// </summary>
	public class CompanySetup : Form
	{
		private TabControl tabs;
		private CompanyInfoPage infoPage;
		private ProposalSetupPage3 settingsPage;
		private ProposalSetupPage4 reportPage;
		private Button okButton;
		private Button cancelButton;
		private ICompany company;

		public int CompanyId { get; set; }

		public CompanySetup()
		{
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			try
			{
				if (CompanyId > 0)
				{
					using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
					{
						company = ServiceHandler.Process(service.GetCompany(CompanyId));
					}
				}
				else
				{
					// A new company starts with 30 days to expiration. LoadPages uses the same 30
					// when an existing company has none.
					company = DataFactory.Get<ICompany>();
					company.DaysToExpiration = 30;
				}
				LoadPages(company, infoPage, settingsPage, reportPage);
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
				// Close is posted rather than called, so it runs after Load returns. If loading
				// fails, the dialog opens and closes again without showing a company.
				BeginInvoke(new MethodInvoker(Close));
			}
		}

		/// <summary>
		/// The pages' values start as the company's, so a value the user leaves alone is saved
		/// unchanged; Refresh then shows them.
		/// </summary>
		internal static void LoadPages(ICompany company, CompanyInfoPage info, ProposalSetupPage3 page3, ProposalSetupPage4 page4)
		{
			info.LoadFrom(company);
			page3.Company = company;
			// Missing rates show as 0. SavePages writes the page values back, so a null rate is
			// saved as 0.
			page3.TaxRate = company.TaxRate ?? 0;
			page3.TheGSTRate = company.GSTRate ?? 0;
			page3.ThePSTRate = company.PSTRate ?? 0;
			page3.HSTRateActive = company.HSTRateActive;
			page3.GSTRateActive = company.GSTRateActive;
			page3.PSTRateActive = company.PSTRateActive;
			page3.ExpiresIn = company.DaysToExpiration ?? 30;
			page3.DeliveryCharges = company.Delivery;
			page3.InstallationCharges = company.Install;
			page3.GuaranteeCharges = company.Guarantee;
			page3.LaborCharges = company.Labor;
			page3.DeliveryTaxable = company.DeliveryTaxStatus;
			page3.InstallTaxable = company.InstallTaxStatus;
			page3.GuaranteeTaxable = company.GuaranteeTaxStatus;
			page3.LaborTaxable = company.LaborTaxStatus;
			page3.PrintCompanyNameOnQuote = company.CompanyNameOnQuote;
			page3.SalesPerson = company.SalesPerson;
			page3.Refresh();
			page4.Company = company;
			page4.DefaultReportTemplate = company.DefaultReportTemplate;
			page4.Notes = company.Note;
			page4.Refresh();
		}

		internal static void SavePages(ICompany company, CompanyInfoPage info, ProposalSetupPage3 page3, ProposalSetupPage4 page4)
		{
			info.SaveTo(company);
			company.TaxRate = page3.TaxRate;
			company.GSTRate = page3.TheGSTRate;
			company.PSTRate = page3.ThePSTRate;
			company.HSTRateActive = page3.HSTRateActive;
			company.GSTRateActive = page3.GSTRateActive;
			company.PSTRateActive = page3.PSTRateActive;
			company.DaysToExpiration = page3.ExpiresIn;
			company.Delivery = page3.DeliveryCharges;
			company.Install = page3.InstallationCharges;
			company.Guarantee = page3.GuaranteeCharges;
			company.Labor = page3.LaborCharges;
			company.DeliveryTaxStatus = page3.DeliveryTaxable;
			company.InstallTaxStatus = page3.InstallTaxable;
			company.GuaranteeTaxStatus = page3.GuaranteeTaxable;
			company.LaborTaxStatus = page3.LaborTaxable;
			company.DescriptionOnQuote = page3.DescriptionOnQuote;
			company.CompanyNameOnQuote = page3.PrintCompanyNameOnQuote;
			company.SalesPerson = page3.SalesPerson;
			company.DefaultReportTemplate = page4.DefaultReportTemplate;
			company.Note = page4.Notes;
		}

		/// <summary>
		/// Checks the name, then updates or inserts the company. Returns the saved company, or
		/// null after telling the user why not.
		/// </summary>
		internal static ICompany Save(ICompany company)
		{
			if (string.IsNullOrWhiteSpace(company.CompanyName))
			{
				MessageBox.Show(ErrorStrings.Error_CompanyNameRequired, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
			using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
			{
				// The company's own id is passed with its name. For a new company that id is 0.
				if (ServiceHandler.Process(service.IsDuplicate(company.CompanyName, company.CompanyId)))
				{
					MessageBox.Show(ErrorStrings.Error_DuplicateCompany, ErrorStrings.Title_DuplicateData, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return null;
				}
				// A positive id means the company is already stored and is updated. Otherwise it
				// is inserted, and the company the service returns is the one handed back.
				if (company.CompanyId > 0)
				{
					ServiceHandler.Process(service.UpdateCompany(company));
					return company;
				}
				return ServiceHandler.Process(service.InsertCompany(company));
			}
		}

		private void OnOk(object sender, EventArgs e)
		{
			try
			{
				// The pages are copied into the company before Save, because Save checks the
				// trimmed name held on the company. A name of only spaces is refused.
				SavePages(company, infoPage, settingsPage, reportPage);
				// When Save returns null it has already told the user why, and the dialog stays
				// open for a correction.
				if (Save(company) != null)
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		private void InitializeComponent()
		{
			this.tabs = new TabControl();
			this.infoPage = new CompanyInfoPage();
			this.settingsPage = new ProposalSetupPage3();
			this.reportPage = new ProposalSetupPage4();
			this.okButton = new Button();
			this.cancelButton = new Button();
			this.SuspendLayout();
			// 
			// tabs
			// 
			this.tabs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabs.Location = new Point(12, 12);
			this.tabs.Name = "tabs";
			this.tabs.Size = new Size(600, 440);
			this.tabs.TabPages.Add("infoTab", "Company");
			this.tabs.TabPages.Add("settingsTab", "Quote Settings");
			this.tabs.TabPages.Add("reportTab", "Report and Notes");
			this.infoPage.Dock = DockStyle.Fill;
			this.settingsPage.Dock = DockStyle.Fill;
			this.reportPage.Dock = DockStyle.Fill;
			this.tabs.TabPages[0].Controls.Add(this.infoPage);
			this.tabs.TabPages[1].Controls.Add(this.settingsPage);
			this.tabs.TabPages[2].Controls.Add(this.reportPage);
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Location = new Point(426, 462);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(90, 25);
			this.okButton.Text = "OK";
			this.okButton.Click += new EventHandler(this.OnOk);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(522, 462);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(90, 25);
			this.cancelButton.Text = "Cancel";
			// 
			// CompanySetup
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new Size(624, 499);
			this.Controls.Add(this.tabs);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelButton);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CompanySetup";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Company Setup";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// The company's name, logo, address and contact, shared by CompanySetup and
	/// ProposalSetupWizard.
	/// </summary>
	internal class CompanyInfoPage : UserControl
	{
		/// <summary>
		/// Fields, Labels and boxes share one index. SaveTo and CompanyName address the boxes by
		/// position (0 = CompanyName, 12 = WebSite), so a reorder here must be matched there.
		/// </summary>
		private static readonly string[] Fields = { "CompanyName", "Address1", "Address2", "City", "StateOrProvince", "ZipOrPostalCode",
			"Country", "FirstName", "LastName", "Phone", "Fax", "Email", "WebSite" };
		private static readonly string[] Labels = { "Company name", "Address", "Address 2", "City", "State/Province", "Zip/Postal code",
			"Country", "Contact first name", "Contact last name", "Phone", "Fax", "Email", "Web site" };
		private TextBox[] boxes = new TextBox[Fields.Length];
		private Button logoButton;
		private PictureBox logoPicture;
		private ICompany company;

		public CompanyInfoPage()
		{
			for (int i = 0; i < Fields.Length; i++)
			{
				Label label = new Label();
				// Each row is 27 pixels below the last. The label sits 3 pixels lower than its box
				// so the text lines up.
				label.Location = new Point(10, 13 + (i * 27));
				label.Size = new Size(130, 20);
				label.Text = Labels[i] + ":";
				boxes[i] = new TextBox();
				boxes[i].Location = new Point(145, 10 + (i * 27));
				boxes[i].Name = Fields[i];
				boxes[i].Size = new Size(260, 20);
				Controls.Add(label);
				Controls.Add(boxes[i]);
			}
			logoPicture = new PictureBox();
			logoPicture.BorderStyle = BorderStyle.FixedSingle;
			logoPicture.Location = new Point(420, 10);
			logoPicture.Size = new Size(150, 100);
			logoPicture.SizeMode = PictureBoxSizeMode.Zoom;
			logoButton = new Button();
			logoButton.Location = new Point(420, 116);
			logoButton.Size = new Size(150, 25);
			logoButton.Text = "Logo...";
			logoButton.Click += new EventHandler(OnLogo);
			Controls.Add(logoPicture);
			Controls.Add(logoButton);
		}

		public string CompanyName
		{
			get { return boxes[0].Text; }
			set { boxes[0].Text = value; }
		}

		private string Get(ICompany c, int i)
		{
			switch (Fields[i])
			{
				case "CompanyName": return c.CompanyName;
				case "Address1": return c.Address.Address1;
				case "Address2": return c.Address.Address2;
				case "City": return c.Address.City;
				case "StateOrProvince": return c.Address.StateOrProvince;
				case "ZipOrPostalCode": return c.Address.ZipOrPostalCode;
				case "Country": return c.Address.Country;
				case "FirstName": return c.Contact.FirstName;
				case "LastName": return c.Contact.LastName;
				case "Phone": return c.Contact.Phone;
				case "Fax": return c.Contact.Fax;
				case "Email": return c.Contact.Email;
				// Only WebSite is left for the default case, so a new field added to Fields needs
				// its own case here.
				default: return c.Contact.WebSite;
			}
		}

		public void LoadFrom(ICompany c)
		{
			company = c;
			for (int i = 0; i < Fields.Length; i++)
			{
				boxes[i].Text = Get(c, i);
			}
			logoPicture.Image = c.CompanyLogo;
		}

		public void SaveTo(ICompany c)
		{
			// Only the name is trimmed; the other fields are saved exactly as typed.
			c.CompanyName = boxes[0].Text.Trim();
			c.Address.Address1 = boxes[1].Text;
			c.Address.Address2 = boxes[2].Text;
			c.Address.City = boxes[3].Text;
			c.Address.StateOrProvince = boxes[4].Text;
			c.Address.ZipOrPostalCode = boxes[5].Text;
			c.Address.Country = boxes[6].Text;
			c.Contact.FirstName = boxes[7].Text;
			c.Contact.LastName = boxes[8].Text;
			c.Contact.Phone = boxes[9].Text;
			c.Contact.Fax = boxes[10].Text;
			c.Contact.Email = boxes[11].Text;
			c.Contact.WebSite = boxes[12].Text;
		}

		private void OnLogo(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = "Images (*.bmp;*.jpg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All Files (*.*)|*.*";
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// The logo is set on the company passed to the last LoadFrom call, and is
					// saved with it when the dialog's OK saves that company.
					company.CompanyLogo = Image.FromFile(dialog.FileName);
					company.LogoFileName = System.IO.Path.GetFileName(dialog.FileName);
					logoPicture.Image = company.CompanyLogo;
				}
			}
		}
	}
}
