/*
 * Runs the application's MDI main window. OnLoad backs up the database when the data service says
 * a backup is due, then fills the Report menu with language and report entries. OnShown runs
 * first-use setup and then either acts on the first command-line switch or shows the startup
 * dialog. Menu handlers mostly open modal dialogs, or open proposals and report previews as MDI
 * children of this form. The helpers move customers, prices and quotes between the services and
 * XML, CSV, tab-delimited or JSON files. One shared selectFileDialog is reconfigured by each
 * handler that uses it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Net;
using System.Reflection;
using FastReport;
using Newtonsoft.Json.Linq;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Reports;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape
{
	/// <summary>
	/// Main form containg the menu and handling application level events.
	/// </summary>
	public partial class MainForm : Form
	{

		/// <summary>
		/// Event to let child forms know that a
		/// quote has been deleted and they should close.
		/// </summary>
		public event QuoteDeletedHandler QuoteDeleted;

		/// <summary>
		/// Holds the arguments passed in from the command line.
		/// </summary>
		public List<string> commandLineArgs;

		/// <summary>
		/// Constructor creates objects using default value.
		/// </summary>
		public MainForm()
		{
      LogHolder.Information("MainForm.MainForm");

      // InitializeComponent must run first because it creates the menus, status strip and dialogs
      // that every handler below uses, and applies the localized resources; AutoScaleDimensions is
      // set after it, alongside the AutoScaleMode.Font chosen in the designer.
      InitializeComponent();
			AutoScaleDimensions = new SizeF(6F, 13F);
			// The list starts empty, so OnShown, which checks Count before reading index 0, shows
			// the startup dialog when the form is built without arguments.
			commandLineArgs = new List<string>();
			// Lets OnKeyDown see keys even when a child control has focus.
			this.KeyPreview = true;

      LogHolder.Information("MainForm.MainForm: Done");
    }

    /// <summary>
    /// Constructor creates objects using value passed in.
    /// </summary>
    /// <param name="args"></param>
    public MainForm(string[] args)
		{
      LogHolder.Information("MainForm.MainForm(" + LogHolder.FlattenArray(args) + ")");

      InitializeComponent();
			AutoScaleDimensions = new SizeF(6F, 13F);
			// The arguments are kept in a list: OnShown reads index 0 as the switch, and
			// OnQuickNew and OnInstantProposal read further values from it.
			commandLineArgs = new List<string>(args);
			// As in the parameterless constructor, OnKeyDown needs the form to see key presses
			// before its child controls do.
			this.KeyPreview = true;

      LogHolder.Information("MainForm.MainForm: Done");
    }

    /// <summary>
    /// Call to close all childrent form viewing a deleted
    /// proposal.
    /// </summary>
    /// <param name="quoteid"></param>
    public void NotifyQuoteDeleted(int quoteid)
		{
      LogHolder.Information(string.Format("MainForm.NotifyQuoteDeleted({0})", quoteid));

      // Raises QuoteDeleted with the deleted quote id so subscribed child forms can react; with no
      // subscribers the event field is null and nothing is raised.
      if (QuoteDeleted != null)
				QuoteDeleted (this, new Models.QuoteDeletedEventArgs(quoteid));

      LogHolder.Information("MainForm.NotifyQuoteDeleted: Done");
    }

    /// <summary>
    /// Handle the load event to back up the database and
    /// set up the report menus.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnLoad(object sender, EventArgs e)
		{
			try
			{
        // The backup runs before the menus are built; a failure inside BackupDatabase closes the
        // form from its own catch rather than reaching the catch below.
        LogHolder.Information("MainForm.OnLoad");

        //Backup Database if need be
        this.BackupDatabase();

        LogHolder.Verbose("MainForm.MainForm Set up Languages for reports");

				//Set up languages for reports
				languageMenu.DropDownItems.Clear();
				// Rebuilds the language submenu from the report service's supported locales; the
				// submenu is cleared just before, so running this again does not duplicate
				// entries.
				using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
				{
					List<int> locales = ServiceHandler.Process(
						service.SupportedLocales
					);
	
					foreach(int locale in locales)
					{
						// Each entry shows the translated name of its locale and keeps the locale
						// number in Tag. OnSetReportLanguage reads that Tag when the entry is
						// clicked, and OnSelectLanguageOpening compares it with the current locale
						// to place the check mark.
						ToolStripMenuItem item=new ToolStripMenuItem(
							ReportNameTranslator.GetReportName(locale),
							null,
							new EventHandler(OnSetReportLanguage)
						);

						item.Tag=locale;
						languageMenu.DropDownItems.Add(item);
					}
				}

        //All other exceptions are handled gracefully in
        //this method.  For the most part, this is not
        //a fatal error because we don't want to stop the
        //user from generating other reports.
        ServiceHandler.Process(SetupReportMenu());

        LogHolder.Information("MainForm.OnLoad: Done");
      }
			catch(Exception ex)
			{
        // Any exception during load is logged and shown, and then the main form is closed.
        LogHolder.Error(ex, "Mainform.Mainform: " + LogHolder.BuildError(ex));

        ServiceHandler.DisplayException(ex);
				Close();
			}
		}

    /// <summary>
    /// Backup the database to a remote location.
    /// </summary>
    /// <param name="forced">Forcing it backup.</param>
    private void BackupDatabase(bool forced = false)
    {
      // A forced backup, requested from the Tools menu, calls Backup unconditionally. The
      // automatic one at load asks NeedBackup first, and because && stops at a false value, Backup
      // runs only when a backup is due. The confirmation box appears only when the processed
      // Backup result is true.
      try
      {
        if (forced == true)
        {
          using (IDataService service = Utilities.ServiceLocator.Current.Get<IDataService>())
          {
            if (ServiceHandler.Process(service.Backup()))
              MessageBox.Show(ErrorStrings.Information_DatabaseBackedUp, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        else
        {
          using (IDataService service = Utilities.ServiceLocator.Current.Get<IDataService>())
          {
            if ((ServiceHandler.Process(service.NeedBackup())) &&
                (ServiceHandler.Process(service.Backup())))
            {
              MessageBox.Show(ErrorStrings.Information_DatabaseBackedUp, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Because this catch calls Close, a backup error closes the main window whether the call
        // came from OnLoad or from OnBackupDatabase.
        ServiceHandler.DisplayException(ex);
        Close();
      }
    }

    /// <summary>
    /// Set the subcategory folder paths.
    /// </summary>
    private void SetPathNames()
    {
      try
      {
        // Recomputes every subcategory's ImagePath under Settings.ImagePath and writes the whole
        // list back with one update call. It is called from OnShown during first-time use, before
        // the setup wizard opens.
        using (IProductService service = Utilities.ServiceLocator.Current.Get<IProductService>())
        {
          List<ISubcategoryPathItem> paths =
            ServiceHandler.Process(service.GetSubcategoryPaths());

          foreach (ISubcategoryPathItem item in paths)
          {
            // The comparison ignores case: when either the category or the subcategory is named
            // user in any casing, the item goes to the single User folder instead of a category
            // path.
            if ((item.CategoryName.ToLower() != "user") && (item.SubcategoryName.ToLower() != "user"))
            {
              //Use the Sub Path if it exist
              string path = string.IsNullOrWhiteSpace(item.SubcategoryPathName) ? item.SubcategoryName : item.SubcategoryPathName;

              //In this case, the subcategory is separated into it's two components
              //and the component named "path" is the second of these two components.
              //For example, item.SubcategoryName "Ground Covers/Evergreen Creeping" would
              //become item.ImagePath "Ground Covers\Evergreen Creeping".
              if (path.Contains("/"))
              {
                // RemoveEmptyEntries means a value such as Trees/ leaves only one part, so
                // names[1] throws and the catch shows the error before any path is saved; with
                // three or more parts only the first two are used.
                string[] names = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                item.ImagePath = Path.Combine(Settings.ImagePath, Path.Combine(item.CategoryName, Path.Combine(names[0], names[1])));
              }
              else
              {
                // Without a slash the result is ImagePath, category and path joined, for example
                // category Shrubs and subcategory Deciduous give <ImagePath>\Shrubs\Deciduous.
                item.ImagePath = Path.Combine(Settings.ImagePath, Path.Combine(item.CategoryName, path));
              }
            }
            else
            {
              //Otherwise, use the User Folder which is not stored in the database.
              item.ImagePath = Path.Combine(Settings.ImagePath, "User");
            }

            //Make sure the image paths all end with a backslash cuz the csharp
            //code just concatinaes the values with the file names.
            if (!item.ImagePath.EndsWith(@"\"))
              item.ImagePath += @"\";
          }

          // Paths are sent back only after every item has been updated, so an exception inside the
          // loop saves none of them.
          ServiceHandler.Process(service.UpdateSubcateogryPaths(paths));
        }
      }
      catch (Exception ex)
      {
        // Errors are only shown here; OnShown continues with the setup wizard afterwards.
        ServiceHandler.DisplayException(ex);
      }
    }

    /// <summary>
    /// Handle the shown event to popup custom forms.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnShown(object sender, EventArgs e)
		{
			try
			{
        //If this is the first time user has opened the program, then make them
        //choose their climate zone.
        if (Settings.IsVirgin)
        {
          // The zone picker appears once, while Settings.IsVirgin is set; the flag is cleared
          // whatever the dialog returns, so closing it without a choice still counts as done.
          ZonePicker picker = new ZonePicker();
          picker.ShowDialog();
          Settings.IsVirgin = false;
        }

        //If this is the first time user has opened the program, then make them
        //enter their company information and choose their climate zone.
        if (Settings.FirstTimeUse)
				{
          //Set product folder paths to their proper default values.
          SetPathNames();

          // SetPathNames has already run at this point, so the folder paths are set even if the
          // wizard is cancelled. FirstTimeUse stays true unless the wizard returns OK, so a
          // cancelled wizard opens again at the next start.
          ProposalSetupWizard form = new ProposalSetupWizard();

					if (form.ShowDialog() == DialogResult.OK)
					{
            Settings.FirstTimeUse = false;
					}
					else
					{
						// Returning here skips both the command-line switch and the startup dialog
						// for this run.
						return;
					}
        }

        //Present Startup Dialog
        if (commandLineArgs.Count > 0)
				{
					// Only the first argument selects an action. It is matched by prefix, ignoring
					// case, with either a slash or a dash, and the checks run in this order, so
					// for example /NEWPROPOSAL starts a new proposal and /instant:3:4 reaches
					// OnInstantProposal.
					if ((commandLineArgs[0].ToLower().StartsWith("/new")) || (commandLineArgs[0].ToLower().StartsWith("-new")))
					{
						OnNew(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/existing")) || (commandLineArgs[0].ToLower().StartsWith("-existing")))
					{
						OnOpen(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/duplicate")) || (commandLineArgs[0].ToLower().StartsWith("-duplicate")))
					{
						OnDuplicate(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/customer")) || (commandLineArgs[0].ToLower().StartsWith("-customer")))
					{
						OnCustomerList(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/prices")) || (commandLineArgs[0].ToLower().StartsWith("-prices")))
					{
						OnPriceListByCategory(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/company")) || (commandLineArgs[0].ToLower().StartsWith("-company")))
					{
						OnCompanySetup(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/instant")) || (commandLineArgs[0].ToLower().StartsWith("-instant")))
					{
						OnInstantProposal(this, new EventArgs());
					}
					else if ((commandLineArgs[0].ToLower().StartsWith("/quicknew")) || (commandLineArgs[0].ToLower().StartsWith("-quicknew")))
					{
						OnQuickNew(this, new EventArgs());
					}
					else
					{
						// An unrecognised first argument falls through to here. If any argument is
						// exactly -embedding, no dialog is shown and the form opens empty;
						// otherwise the startup dialog appears just as it does with no arguments.
						bool virgin = false;
						foreach (string s in commandLineArgs)
						{
							if (s == "-embedding")
							{
								virgin = true;
							}
						}

						if (!virgin)
						{
							// The startup dialog receives this form and is shown modally over it.
							StartupDialog dialog = new StartupDialog(this);
							dialog.ShowDialog(this);
						}
					}
				}
				else
				{
					StartupDialog dialog = new StartupDialog(this);
					dialog.ShowDialog(this);
				}
			}		
			catch(Exception ex)
			{
				// Exceptions from the startup actions, including missing or non-numeric values in
				// /instant and /quicknew arguments, end up in this message box while the form
				// stays open.
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handle the quick new command line option.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnQuickNew(object sender, EventArgs e)
		{						
			// The greenhouse id comes from the second command-line argument, for example /quicknew
			// 34 gives 34; a missing or non-numeric value throws and is reported by OnShown's
			// catch. companyId stays empty, so DoInstantProposal uses the default company.
			int? greenhouseId = new Nullable<int>();
			int? customerId = new Nullable<int>();
			int? companyId = new Nullable<int>();
						
			greenhouseId = Convert.ToInt32(commandLineArgs[1].Trim());

			CustomerSelection customerForm = new CustomerSelection();
			// Nothing is created unless the user picks a customer and the dialog returns OK.
			if (customerForm.ShowDialog() == DialogResult.OK)
			{
				customerId = customerForm.SelectedCustomerId;

				DoInstantProposal(customerId, greenhouseId, companyId);
			}
		}

		/// <summary>
		/// Handle the instant proposal command line option.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInstantProposal(object sender, EventArgs e)
		{			
			int? greenhouseId = new Nullable<int>();
			int? customerId = new Nullable<int>();
			int? companyId = new Nullable<int>();
						
			// Splits the switch on colons: /instant:12:34:2 gives the tokens /instant, 12, 34 and
			// 2, read as customer 12, greenhouse 34 and company 2. With only three tokens
			// companyId stays empty and the default company is used; with fewer, reading tokens[2]
			// throws IndexOutOfRangeException.
			string[] tokens = commandLineArgs[0].Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			customerId = Convert.ToInt32(tokens[1]);
			greenhouseId = Convert.ToInt32(tokens[2]);

			if (tokens.Length > 3)
			{
				companyId = Convert.ToInt32(tokens[3]);
			}

			DoInstantProposal(customerId, greenhouseId, companyId);
		}

		/// <summary>
		/// Builds a ProposalPackage without the wizard from a customer, a greenhouse and a company,
		/// creates the proposal, opens it in a QuoteForm, rebuilds its thumbnails and then previews
		/// each template named in Settings.DefaultTemplates. customerId and greenhouseId are read
		/// through .Value, so both must have values.
		/// </summary>
		private void DoInstantProposal(int? customerId, int? greenhouseId, int? companyId)
		{
			try
			{
				ProposalPackage package = new ProposalPackage();
				
				using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
				{
					package.Customer = ServiceHandler.Process(service.GetCustomer(customerId.Value));
                    package.GreenhouseId = greenhouseId.Value;
				}
					
				using (ICompanyService cservice = Utilities.ServiceLocator.Current.Get<ICompanyService>())
				{
					// An explicit company id wins, otherwise the default company is used. The
					// company is loaded before the lines below, which take its expiry days, tax
					// rate, note and report template.
					if (companyId.HasValue)
					{
						package.Company = ServiceHandler.Process(
							cservice.GetCompany(companyId.Value)
						);
					}
					else
					{
						package.Company = ServiceHandler.Process(
							cservice.GetDefaultCompany()
						);
					}
				}

				int max;
				using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
				{
					// The quote number is the two-digit month, two-digit day and four-digit year,
					// a hyphen and the current maximum quote id: month 3, day 7 and maximum 41
					// give 0307YYYY-41, YYYY being the year. The id is read before the proposal is
					// created, so it is the highest existing id rather than the new one.
					max = ServiceHandler.Process(service.GetMaxQuoteId()); 
					package.QuoteNumber = string.Format("{0:00}{1:00}{2:0000}-{3}", DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Year, max);
				}

				using (IGreenhouseService service = Utilities.ServiceLocator.Current.Get<IGreenhouseService>())
				{
					IGreenhouse greenhouse = ServiceHandler.Process(
						service.GetGreenhouse(greenhouseId.Value)
					);

					package.ProjectName = greenhouse.Name;
					package.QuoteName = greenhouse.Name;
					package.ProjectThumbnail = greenhouse.ProjectThumbnail;

					// Every greenhouse item becomes a proposal detail, and each layer is added to
					// IncludeLayers only once, in the order first seen.
					List<IGreenhouseItem> items = ServiceHandler.Process(
						service.GetGreenhouseItems(greenhouseId.Value)
					);

					foreach(IGreenhouseItem gitem in items)
					{
						if (!package.IncludeLayers.Contains(gitem.Layer))
						{
							package.IncludeLayers.Add(gitem.Layer);
						}

						package.Details.Add(gitem);
					}
				}

				package.Version = "1";
				package.ProposalTitle = Properties.LabelStrings.Label_TitleQuote;
				package.CoverPageTitle = Properties.LabelStrings.Label_CustomerProposalTitle + " " + package.Customer.FirstName + " " + package.Customer.LastName;
				package.ExpirationDate = DateTime.Now.AddDays(package.Company.DaysToExpiration ?? 30);
				package.Deposit = 0;
				package.PONumber = "1000";
				package.UseProject = true;
				package.ReportTemplate = string.IsNullOrWhiteSpace(package.Company.DefaultReportTemplate) ? Properties.LabelStrings.Label_Standard : package.Company.DefaultReportTemplate;
				package.TaxRate = package.Company.TaxRate ?? 0.0;
				package.Note = package.Company.Note;
				package.Terms = package.Customer.Terms;
				package.QuoteDate = DateTime.Now;

				// The package defaults set above are version 1, no deposit, PO number 1000, expiry
				// DaysToExpiration days from now or 30 when the company has none, tax rate 0 when
				// unset, and the company's report template or the standard label when it is blank.
				ProposalEngine pe = new ProposalEngine();
				pe.CreateProposal(package);

				// The new proposal's id is read from the ProposalEngine after CreateProposal, and
				// the quote form is shown as an MDI child of this window.
				QuoteForm form = new QuoteForm();
				form.MdiParent = this;
				form.QuoteId = pe.QuoteId;
				form.Show();

				// Template names are separated by slashes; empty parts are dropped and each name
				// is trimmed before it is looked up.
				string[] templates = Settings.DefaultTemplates.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);


				// Thumbnails are rebuilt before any of the previews is opened.
				RebuildThumbnails(pe.QuoteId);

				using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
				{
					foreach (string template in templates)
					{
						IReportPackage package2 = ServiceHandler.Process(
							service.GetReport(template.Trim())
						);
						string reportPath = Path.Combine(Settings.ReportsPath, package2.Template);
						// The preview name is the template file name without spaces, ampersands,
						// hyphens and the .plr extension, for example Plant List - Full.plr
						// becomes PlantListFull.
						string reportName = package2.Template.Replace(" ", "").Replace("&", "").Replace("-", "").Replace(".plr", "");

						//Preview the report
						this.PreviewReport(reportPath, reportName, pe.QuoteId);
					}
				}
			}
			catch (Exception ex)
			{
				// A failure after CreateProposal leaves the created proposal in place; only the
				// message is shown.
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle new parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnNew(object sender, EventArgs e)
		{
			try
			{
				// The company is chosen first: with exactly one company its id is used directly,
				// and with several the CompanySelection dialog opens with the default company
				// preselected. A failed or empty company list, or a missing default company, shows
				// the same no-company error and stops.
				int companyId = 0;

				using (ICompanyService service = Utilities.ServiceLocator.Current.Get<ICompanyService>())
				{
					IServiceResult<List<ICompanySummary>> results = service.GetCompanyList();

					if (!results.Success || (results.Result == null) || (results.Result.Count == 0))
					{
						MessageBox.Show(ErrorStrings.Error_NoCompanyForProposal, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
				
					//Create a proposal package.
					List<ICompanySummary> results2 = results.Result;
					if (results2.Count == 1)
					{
						companyId = results2[0].CompanyId;
					}
					else
					{
						IServiceResult<ICompany> companyResult = service.GetDefaultCompany();
						if (!companyResult.Success || (companyResult.Result == null))
						{
							MessageBox.Show(ErrorStrings.Error_NoCompanyForProposal, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						ICompany company2 = companyResult.Result;
						CompanySelection dialog = new CompanySelection();
						dialog.SelectedCompanyId = company2.CompanyId;

						// Cancelling the dialog, or closing it with an id of zero or less, ends
						// the command without opening the wizard.
						if ((dialog.ShowDialog() != DialogResult.OK) || (dialog.SelectedCompanyId <= 0))
						{
							return;
						}

						companyId = dialog.SelectedCompanyId;
					}
				}

				ProposalWizard wizard = new ProposalWizard();
				wizard.CompanyId = companyId;

				// The proposal is created only when the wizard returns OK, from the package the
				// wizard filled in. The wait cursor and status text surround this work because it
				// runs on the UI thread.
				if (wizard.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					this.SetStatusText(Properties.LabelStrings.Status_GeneratingProposal);

					//Create the proposal.
					ProposalEngine proposal = new ProposalEngine();
					proposal.CreateProposal(wizard.Package);

					//Open it in QuoteForm.
					QuoteForm form = new QuoteForm();
					form.MdiParent = this;
					form.QuoteId = proposal.QuoteId;
					form.Show();

					this.Cursor = Cursors.Arrow;
					this.SetStatusText(Properties.LabelStrings.Status_Ready);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
				// On failure the status text goes back to Ready; the cursor is set back to the
				// arrow only on the success path above.
				this.SetStatusText(Properties.LabelStrings.Status_Ready);
			}
		}

		/// <summary>
		/// Handle open parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnOpen(object sender, EventArgs e)
		{
			try
			{
				//Choose an existing proposal
				ChooseQuote chooseQuote = new ChooseQuote();
				// A QuoteForm for the chosen id opens as an MDI child; nothing opens if the
				// chooser is cancelled.
				if (chooseQuote.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;

					QuoteForm form = new QuoteForm();
					form.MdiParent = this;
					form.QuoteId = chooseQuote.QuoteId;
					form.Show();

					this.Cursor = Cursors.Arrow;
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle duplicate parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnDuplicate(object sender, EventArgs e)
		{
			try
			{		
				//Choose an existing proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// IsDuplicate is set on the chooser before it opens; the chosen id then goes to
				// the DuplicateProposal dialog, which is shown modally.
				chooseQuoteForm.IsDuplicate = true;
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Pass in the quoteid
					int quoteId = chooseQuoteForm.QuoteId;
					DuplicateProposal duplicateDialog = new DuplicateProposal();
					duplicateDialog.QuoteId = quoteId;
					duplicateDialog.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle delete parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDelete(object sender, EventArgs e)
		{
			try
			{
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// The proposal is deleted as soon as the chooser returns OK, without a further
				// prompt in this method; this handler does not itself call NotifyQuoteDeleted.
				chooseQuoteForm.IsDelete = true;
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Pass in the quoteid
					int quoteId = chooseQuoteForm.QuoteId;

					using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
					{
						ServiceHandler.Process(service.DeleteProposal(quoteId));
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Import Database parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnImportDatabase(object sender, EventArgs e)
		{
			try
			{
				ImportDatabase form = new ImportDatabase();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle import prices parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnImportPrices(object sender, EventArgs e)
		{
			try
			{
				//Select a file.
				selectFileDialog.Filter = "XML Files (*.xml)|*.xml|CSV Files (*.csv)|*.csv|Tab Delimited Files (*.txt)|*.txt|All Files (*.*)|*.*";
				// selectFileDialog is shared by all the import and export handlers, so each one
				// resets the filter, folder, title, file name and checks before showing it. It
				// starts in the user's documents folder, and CheckFileExists is false so a typed
				// name is accepted.
				selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForPrices;
				selectFileDialog.FileName = string.Empty;
				selectFileDialog.CheckFileExists = false;
				selectFileDialog.CheckPathExists = true;
				if (selectFileDialog.ShowDialog() == DialogResult.OK)
				{
					// The cursor and status text set here are reset after the try/catch, so they
					// return to normal on success, on failure and when the dialog is cancelled.
					this.Cursor = Cursors.WaitCursor;
					this.SetStatusText(Properties.LabelStrings.Status_ImportingPrices);					

					//Import the file
					this.ImportPrices(selectFileDialog.FileName);

				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle import Costumers menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnImportCustomers(object sender, EventArgs e)
		{
			try
			{
				//Select a file.
				selectFileDialog.Filter = "XML Files (*.xml)|*.xml|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
				selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForCustomers;
				selectFileDialog.FileName = string.Empty;
				selectFileDialog.CheckFileExists = false;
				selectFileDialog.CheckPathExists = true;
				if (selectFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					this.SetStatusText(Properties.LabelStrings.Status_ImportingCustomers);

					//Import the file
					this.ImportCustomers(selectFileDialog.FileName);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		//------------------------------------------------------------	

		/// <summary>
		/// Handle export print reports parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPrintReports(object sender, EventArgs e)
		{
			try
			{
				// PrintReport is set on the chooser before it opens. After PrintProposal returns
				// OK the proposal's thumbnails are rebuilt, and the selected reports are then
				// either previewed as MDI children or printed after page and printer setup.
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				chooseQuoteForm.PrintReport = true;
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					int quoteId = chooseQuoteForm.QuoteId;
					//open a form to get the reports to print
					PrintProposal printDialog = new PrintProposal();
					printDialog.ProposalId = quoteId;
					if (printDialog.ShowDialog() == DialogResult.OK)
					{
						this.RebuildThumbnails(printDialog.ProposalId);

						if (printDialog.PreviewReports)
						{
							foreach (ReportHolder report in printDialog.SelectedReports)
							{
								// The file path is built from the ReportHolder's string form,
								// which concatenation takes from ToString, plus .plr; the preview
								// name comes from ClassName.
								string reportPath = Path.Combine(Settings.ReportsPath, report + ".plr");
								this.PreviewReport(reportPath, report.ClassName, printDialog.ProposalId);
							}
						}
						else
						{
							// New page settings start each print run with 50 hundredths of an
							// inch, half an inch, on the left and right and with portrait
							// orientation; PrintReport later turns these into millimetres.
							pageSetupDialog.PageSettings = new PageSettings();
							pageSetupDialog.PrinterSettings = new PrinterSettings();
							pageSetupDialog.PageSettings.Margins.Left = 50;
							pageSetupDialog.PageSettings.Margins.Right = 50;
							pageSetupDialog.PageSettings.Landscape = false;

							if (pageSetupDialog.ShowDialog() == DialogResult.OK)
							{
								// The printer dialog receives the page setup's PrinterSettings, so
								// a printer chosen during page setup carries over; both dialogs
								// must return OK before anything prints.
								printSetupDialog.PrinterSettings = pageSetupDialog.PrinterSettings;
								if (printSetupDialog.ShowDialog() == DialogResult.OK)
								{
									foreach (ReportHolder report in printDialog.SelectedReports)
									{
										// Each selected report prints separately with the same
										// printer and page settings; an error in one is shown
										// inside PrintReport and the loop goes on with the next.
										PrintReport(report, printDialog.ProposalId, printSetupDialog.PrinterSettings, pageSetupDialog.PageSettings);
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Print based on type of report package preferrence.
		/// </summary>
		/// <param name="report"></param>
		/// <param name="quoteId"></param>
		/// <param name="printerSettings"></param>
		/// <param name="pageSettings"></param>
		private void PrintReport(ReportHolder report, int quoteId, PrinterSettings printerSettings, PageSettings pageSettings)
		{
			try
			{
				// The report class is looked up by name in the FastReport namespace. Type.GetType
				// with a name that is not assembly-qualified searches only the calling assembly
				// and the core library; when it finds nothing it returns null, CreateInstance
				// throws, and the catch below shows the error.
				FastReport.Report thisReport = Activator.CreateInstance(Type.GetType("FastReport." + report.ClassName)) as FastReport.Report;
				if (thisReport != null)
				{
					// Each data connection is pointed at one of three database files in
					// Settings.DatabasePath, chosen by a case-insensitive substring of its current
					// connection string and tested in the order quote, object, greenhouse; a
					// connection string containing none of these stays as it is.
					foreach (FastReport.Data.DataConnectionBase dataConnection in thisReport.Report.Dictionary.Connections)
					{
						if (dataConnection.ConnectionString.ToLower().Contains("quote"))
						{
							string path = Path.Combine(Settings.DatabasePath, "PROLand-Quote.accdb");
							string connectionString = "DSN=NordetroDb64;DBQ=" + path + ";ExtendedAnsiSQL=1;";
							dataConnection.ConnectionString = connectionString;
						}
						else if (dataConnection.ConnectionString.ToLower().Contains("object"))
						{
							string path = Path.Combine(Settings.DatabasePath, "PROLand-Object.accdb");
							string connectionString = "DSN=NordetroDb64;DBQ=" + path + ";ExtendedAnsiSQL=1;";
							dataConnection.ConnectionString = connectionString;
						}
                        else if (dataConnection.ConnectionString.ToLower().Contains("greenhouse"))
						{
							string path = Path.Combine(Settings.DatabasePath, "PROLand-Greenhouse.accdb");
							string connectionString = "DSN=NordetroDb64;DBQ=" + path + ";ExtendedAnsiSQL=1;";
							dataConnection.ConnectionString = connectionString;
						}
					}
					
					// The proposal id goes to the report through its ParamQuoteID parameter.
					thisReport.SetParameterValue("ParamQuoteID", quoteId);

					// The report must contain a page named Page1; otherwise page is null, the next
					// line throws and the catch reports it.
					ReportPage page=thisReport.FindObject("Page1") as ReportPage;
					page.Landscape = pageSettings.Landscape;
					// Page settings are in hundredths of an inch and the factor 25.4 / 100 turns
					// them into millimetres for the report page: a width of 850, eight and a half
					// inches, becomes 215.9 and a margin of 50 becomes 12.7.
					page.PaperHeight = (float)((float)pageSettings.PaperSize.Height * 25.4 / 100.0);
					page.PaperWidth = (float)((float)pageSettings.PaperSize.Width * 25.4 / 100.0);
					page.LeftMargin = (float)((float)pageSettings.Margins.Left * 25.4 / 100.0);
					page.RightMargin = (float)((float)pageSettings.Margins.Right * 25.4 / 100.0);
					page.TopMargin = (float)((float)pageSettings.Margins.Top * 25.4 / 100.0);
					page.BottomMargin = (float)((float)pageSettings.Margins.Bottom * 25.4 / 100.0);

					// Prepare runs after the connections, parameter and page size are set, and
					// PrintPrepared then sends the prepared pages to the chosen printer.
					thisReport.Prepare();
					thisReport.PrintPrepared(printerSettings);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		//------------------------------------------------------------
		
		/// <summary>
		/// Handle import favorites menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnImportFavorites(object sender, EventArgs e)
		{
			try
			{
				ImportFavorites form = new ImportFavorites();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle export parameter database menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportDatabase(object sender, EventArgs e)
		{
			try
			{
				ExportDatabase form = new ExportDatabase();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle export prices menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportPrices(object sender, EventArgs e)
		{
			try
			{
				//Select a file.
				selectFileDialog.Filter = "XML Files (*.xml)|*.xml|CSV Files (*.csv)|*.csv|Tab Delimited Files (*.txt)|*.txt|All Files (*.*)|*.*";
				// The filter is the same as for price import; ExportPrices chooses the format from
				// the extension of the chosen name, so a name with another extension ends in the
				// bad-format message.
				selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForPrices;
				selectFileDialog.FileName = string.Empty;
				selectFileDialog.CheckFileExists = false;
				selectFileDialog.CheckPathExists = true;
				if (selectFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					this.SetStatusText(Properties.LabelStrings.Status_ExportingPrices);

					//Export the file.
					this.ExportPrices(selectFileDialog.FileName);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export Costumers menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportCustomers(object sender, EventArgs e)
		{
			try
			{
				//Select a file.
				selectFileDialog.Filter = "XML Files (*.xml)|*.xml|CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
				// ExportCustomers writes only .xml and .csv files; the filter offers those two
				// plus All Files.
				selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForCustomers;
				selectFileDialog.FileName = string.Empty;
				selectFileDialog.CheckFileExists = false;
				selectFileDialog.CheckPathExists = true;
				if (selectFileDialog.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;
					this.SetStatusText(Properties.LabelStrings.Status_ExportingCustomers);					

					//Export the file.
					this.ExportCustomers(selectFileDialog.FileName);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export favorites menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportFavorites(object sender, EventArgs e)
		{
			try
			{
				ExportFavorites form = new ExportFavorites();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle export parameter clip menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportCLIP(object sender, EventArgs e)
		{
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// The proposal is chosen before the file, and cancelling either dialog leaves
				// without writing anything.
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "CLIP Files (*.qtu)|*.qtu|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForClipFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;
						this.SetStatusText(Properties.LabelStrings.Status_ExportingCLIP);

						//Export the file.
						this.ExportCLIP(chooseQuoteForm.QuoteId, selectFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export parameter slice plus menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportSLICEplus(object sender, EventArgs e)
		{
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// ExportSLICE writes one quoted SKU and one quantity per detail of the chosen
				// proposal.
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForSliceFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;
						this.SetStatusText(Properties.LabelStrings.Status_ExportingSLICE);

						//Export the file.
						this.ExportSLICE(chooseQuoteForm.QuoteId, selectFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export parameter slice plus menu clicks for include software.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportIncludeSoftware(object sender, EventArgs e)
		{
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// Uses the same chooser, file dialog settings and ExportSLICE writer as the SLICE+
				// entry, so both menu entries produce the same file format.
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "CSV Files (*.csv)|*.csv|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForSliceFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;
						this.SetStatusText(Properties.LabelStrings.Status_ExportingSLICE);

						//Export the file.
						this.ExportSLICE(chooseQuoteForm.QuoteId, selectFileDialog.FileName);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export parameter horticopia data file menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportHorticopiaDataFile(object sender, EventArgs e)
		{
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				// notify is true here so ExportHorticopia shows its success message; the two
				// data-sheet handlers pass false because they go on to start the program.
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "Horticopia Files (*.pri)|*.pri|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForHorticopiaFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						this.Cursor = Cursors.WaitCursor;
						this.SetStatusText(Properties.LabelStrings.Status_ExportingHorticopia);

						//Export the file.
						this.ExportHorticopia(chooseQuoteForm.QuoteId, selectFileDialog.FileName, true);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export parameter horticopia load data sheets menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportHorticopiaLoadDataSteets(object sender, EventArgs e)
		{
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "Horticopia Files (*.pri)|*.pri|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForHorticopiaFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						// No wait cursor is set in this handler; GetHorticopiaProgram sets and
						// clears it around its own lookup.
						this.SetStatusText(Properties.LabelStrings.Status_ExportingHorticopia);

						//Export the files
						this.ExportHorticopia(chooseQuoteForm.QuoteId, selectFileDialog.FileName, false);

						//Look for horticopia if need be.
						String program = this.GetHorticopiaProgram();
						// The program path comes from the saved setting or from a disk search;
						// when it is found, the program starts with an open argument holding the
						// exported file name in quotes.
						if (!string.IsNullOrWhiteSpace(program))
						{
							//Create and configure process object.
							ProcessStartInfo processInfo = new ProcessStartInfo();
							processInfo.CreateNoWindow = false;
							processInfo.UseShellExecute = false;
							processInfo.FileName = program;
							processInfo.WindowStyle = ProcessWindowStyle.Normal;
							processInfo.Arguments = string.Format("open=\"{0}\"", selectFileDialog.FileName);

							try
							{
								//Execute the process.
								Process.Start(processInfo);
							}
							catch (Exception ex)
							{
								// A launch failure is shown here and does not reach the outer
								// catch, so the status text is still reset at the end.
								MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						else
						{
							// When neither the setting nor the search finds the program, the
							// exported file stays on disk and only this message is shown.
							MessageBox.Show(ErrorStrings.Error_CouldNotFindHorticopia, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle export parameter horticopia print data sheets menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportHorticopiaPrintDataSheets(object sender, EventArgs e)
		{			
			try
			{
				//Choose a proposal
				ChooseQuote chooseQuoteForm = new ChooseQuote();
				if (chooseQuoteForm.ShowDialog() == DialogResult.OK)
				{
					//Select a file.
					selectFileDialog.Filter = "Horticopia Files (*.pri)|*.pri|All Files (*.*)|*.*";
					selectFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					selectFileDialog.Title = Properties.LabelStrings.Title_BrowseForHorticopiaFiles;
					selectFileDialog.FileName = string.Empty;
					selectFileDialog.CheckFileExists = false;
					selectFileDialog.CheckPathExists = true;
					if (selectFileDialog.ShowDialog() == DialogResult.OK)
					{
						this.SetStatusText(Properties.LabelStrings.Status_ExportingHorticopia);

						//Export the files
						this.ExportHorticopia(chooseQuoteForm.QuoteId, selectFileDialog.FileName, false);

						//Look for horticopia if need be.
						String program = this.GetHorticopiaProgram();
						if (!string.IsNullOrWhiteSpace(program))
						{
							//Create and configure process object.
							ProcessStartInfo processInfo = new ProcessStartInfo();
							processInfo.CreateNoWindow = false;
							processInfo.UseShellExecute = false;
							processInfo.FileName = program;
							processInfo.WindowStyle = ProcessWindowStyle.Normal;
							// Same as the load-data-sheets handler except that the argument begins
							// with print= instead of open=.
							processInfo.Arguments = string.Format("print=\"{0}\"", selectFileDialog.FileName);

							try
							{
								//Execute the process.
								Process.Start(processInfo);
							}
							catch (Exception ex)
							{
								MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
						else
						{
							MessageBox.Show(ErrorStrings.Error_CouldNotFindHorticopia, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}

					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
			this.SetStatusText(Properties.LabelStrings.Status_Ready);
		}

		/// <summary>
		/// Handle PDF booklet creator menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPDFBookletCreator(object sender, EventArgs e)
		{
			try
			{
				PDFBooketCreator dialog = new PDFBooketCreator();
				dialog.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Zone Map parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnZoneMap(object sender, EventArgs e)
		{
			try
			{
				// Opens the zone picker on demand, the same dialog OnShown shows on the very first
				// run.
				ZonePicker form = new ZonePicker();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle exit parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExit(object sender, EventArgs e)
		{
			// Mono's Application.Exit closes this window whatever its proposals answer; Close asks each first.
			Close();
		}

		/// <summary>
		/// Handle customer list parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnCustomerList(object sender, EventArgs e)
		{
			try
			{
				// The main form is passed as owner here, unlike most dialogs in this file, which
				// are shown without one.
				CustomerSelection form = new CustomerSelection();
				form.ShowDialog(this);
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		//------------------------------------------------------------	

		/// <summary>
		/// Handle Company Setup parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void OnCompanySetup(object sender, EventArgs e)
		{
			try
			{
				//There should always be a default company if the FirstTimeUse has
				//happened.  However, because that is user settings, there is a
				//possibility that users will have deleted all their comanies which
				//would cause problems.  so, we use this to detect that possibility.
				using (ICompanyService service = Utilities.ServiceLocator.Current.Get<ICompanyService>())
				{
					// The default company's id preselects that company, and SelectionDialog is
					// false here, unlike OnNew where the same dialog is used to pick a company.
					ICompany company = ServiceHandler.Process(service.GetDefaultCompany());

					CompanySelection form = new CompanySelection();
					form.SelectionDialog = false;
					form.SelectedCompanyId = company.CompanyId;
					form.ShowDialog();
				}
			}
			catch (Exception)
			{
				// Any exception from the first attempt, not only a missing company, ends up here
				// and is discarded without a message; the dialog then opens with id 0.
				try
				{
					//At this point, it is possible the user has deleted all their companies.
					//we cover this corner case here.
					CompanySelection form = new CompanySelection();
					form.SelectionDialog = false;
					form.SelectedCompanyId = 0;
					form.ShowDialog();
				}
				catch (Exception ex)
				{
					ServiceHandler.DisplayException(ex);
				}
			}
		}

		/// <summary>
		/// Handle Proposal Setup Wizard parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProposalSetupWizard(object sender, EventArgs e)
		{
			try
			{
				ProposalSetupWizard setup = new ProposalSetupWizard();
				setup.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		//------------------------------------------------------------	

		/// <summary>
		/// Handle Price Adjustments parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPriceAdjustment(object sender, EventArgs e)
		{
			try
			{
				PriceAdjustmentForm form = new PriceAdjustmentForm();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Price List All Objects parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPriceListAllObjects(object sender, EventArgs e)
		{
			// The wait cursor is set before the form is built and reset after the try/catch, so it
			// covers the form's construction and returns to the arrow even when an error occurs.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ObjectPriceForm form = new ObjectPriceForm();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}

			this.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Handle Price List By Category parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPriceListByCategory(object sender, EventArgs e)
		{
			try
			{
				PriceByCategoryForm form = new PriceByCategoryForm();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Price List By Project parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPriceListByProject(object sender, EventArgs e)
		{
			try
			{
				PriceByProjectForm form = new PriceByProjectForm();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Price List By Favorites parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPriceListByFavorites(object sender, EventArgs e)
		{
			try
			{
				PriceByFavoritesForm form = new PriceByFavoritesForm();
				form.ShowDialog();
			}
			catch(Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Edit Database and Prices In parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEditDatabaseAndPrices(object sender, EventArgs e)
		{
			try
			{
				// The arrow cursor comes back only when the dialog closes normally; an exception
				// skips that line.
				this.Cursor = Cursors.WaitCursor;
				DBPE dbpe = new DBPE();
				dbpe.ShowDialog();
				this.Cursor = Cursors.Arrow;
			}
			catch(Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Edit Assemblies parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnEditAssemblies(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				EditAssemblies form = new EditAssemblies();
				form.ShowDialog();
				this.Cursor = Cursors.Arrow;
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle PRO Landscape+ Tools parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPROLandscapeTools(object sender, EventArgs e)
		{
			try
			{
				CommonTools dialog = new CommonTools();
				dialog.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Backup metho. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBackupDatabase(object sender, EventArgs e)
		{
			try
			{
				// Asks first, then forces a backup, which skips the NeedBackup check used at load.
				if (MessageBox.Show(Properties.LabelStrings.Question_BackupDatabase, Properties.LabelStrings.Label_ProposalTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.BackupDatabase(true);
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Organize Favorites parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOrganizeFavorites(object sender, EventArgs e)
		{
			try
			{
				OrganizeFavoritesForm form = new OrganizeFavoritesForm();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle Backup metho. 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnBackupFiles(object sender, EventArgs e)
		{
			// Starts the backup utility from Settings.SupportFolder without waiting for it; this
			// handler has no try/catch of its own.
			Process.Start(Path.Combine(Settings.SupportFolder, "BackupUtility.exe"));
		}

		/// <summary>
		/// Selects the reports locale
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSetReportLanguage(object sender, EventArgs e)
		{
			try
			{
        LogHolder.Information("OnSetReportLanguage");

				// The Tag holds the locale number stored by OnLoad, and it is converted back to an
				// int before being passed to SetReportLocale.
				int locale=Convert.ToInt32(((ToolStripMenuItem)sender).Tag, CultureInfo.CurrentCulture);
				using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
        {
					ServiceHandler.Process(
						service.SetReportLocale(locale)
          );
				}

        LogHolder.Information("OnSetReportLanguage:Done");
      }
      catch (Exception ex)
			{
        ServiceHandler.DisplayException(ex);

        LogHolder.Error(ex, "Unable to select language: " + LogHolder.BuildError(ex));
			}
		}

		/// <summary>
		/// Checks the reports locale
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSelectLanguageOpening(object sender, EventArgs e)
		{
			try
			{
				using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
				{
					// Runs each time the language submenu opens, so the check marks follow the
					// service's current locale: each entry whose Tag equals it is checked and all
					// others are cleared.
					int locale = ServiceHandler.Process(
						service.ReportLocale
					);

					// The foreach casts each entry to ToolStripMenuItem, which holds because
					// OnLoad adds only such items to this submenu.
					foreach (ToolStripMenuItem item in languageMenu.DropDownItems)
					{
						item.Checked = Convert.ToInt32(item.Tag, CultureInfo.CurrentCulture) == locale;
					}
				}
			}
			catch(Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Populate the report menu with reports
		/// </summary>
		private IServiceResult SetupReportMenu()
		{
			// Appends prompted reports, a separator and standard reports to the Report menu after
			// its language entry. Each item's Tag is the report's Sequence plus a fixed offset,
			// which OnReport uses to tell the two lists apart and to get the sequence back.
			using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
			{
				List<IReportPackage> promptedReports = ServiceHandler.Process(
					service.GetPromptedReportList()
				);

				foreach (IReportPackage report in promptedReports)
				{
          //Ticket #000880 says to not include these until they are localized.
          if ((report.Name == "Design Times") ||
              (report.Name == "Project Profit Report for Price Override Quotes"))
          {
            continue;
          }

					// Prompted reports get Sequence + 0x1F80, which is 8064, so sequence 5 is
					// stored as 8069; OnReport treats 8064 up to 12159 as prompted, so prompted
					// sequences from 0 to 4095 decode correctly.
					reportMenu.DropDownItems.Add(report.Name, null, new EventHandler(OnReport)).Tag = (report.Sequence + 0x1F80);
				}

				reportMenu.DropDownItems.Add(new ToolStripSeparator());

				List<IReportPackage> standardReports = ServiceHandler.Process(
					service.GetStandardReportList()
				);

				foreach (IReportPackage report in standardReports)
				{
          //Ticket #000880 says to not include these until they are localized.
          if ((report.Name == "Design Times") ||
              (report.Name == "Project Profit Report for Price Override Quotes"))
          {
            continue;
          }

					// Standard reports get Sequence + 0x2F80, which is 12160, so standard sequence
					// 5 is stored as 12165 and OnReport subtracts 12160 to get 5 back.
					reportMenu.DropDownItems.Add(report.Name, null, new EventHandler(OnReport)).Tag = (report.Sequence + 0x2F80);
				}
			}

			// Reaching this line means both lists were added; OnLoad passes the result to
			// ServiceHandler.Process.
			return new ServiceResult(true);
		}

		/// <summary>
		/// Handle reporting clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReport(object sender, EventArgs e)
		{
			try
			{
				int selector = Convert.ToInt32(((ToolStripMenuItem)sender).Tag, CultureInfo.CurrentCulture);
				int identifier = 0;
				
				using (IReportService service = Utilities.ServiceLocator.Current.Get<IReportService>())
				{
					//Generate a dynamic report.
					if ((selector >= 8064) && (selector < 12160))
					{
						// A prompted report asks for a proposal first and its preview receives
						// that quote id; cancelling the chooser opens nothing.
						identifier = selector - 8064;
						IReportPackage package = ServiceHandler.Process(service.GetPromptedReport(identifier));
						ChooseQuote chooseQuote = new ChooseQuote();
						chooseQuote.PrintReport = true;
						if (chooseQuote.ShowDialog() == DialogResult.OK)
						{
							// The wait cursor set here is cleared by the three-argument
							// PreviewReport, which sets the arrow before showing the preview.
							this.Cursor = Cursors.WaitCursor;
							// Names get the prefix Prompt_ here or Other_ below, and lose spaces,
							// hyphens and ampersands, for example a prompted report named Plant
							// Summary - A&B becomes Prompt_PlantSummaryAB.
							string reportName = "Prompt_" + package.Name;
							reportName = reportName.Replace(" ", "").Replace("-", "").Replace("&", "");
							int quoteId = chooseQuote.QuoteId;
							string reportPath = Path.Combine(Settings.ReportsPath, package.Template);

							//Preview the report
							this.PreviewReport(reportPath, reportName, quoteId);
						}
					}
					//Generate a standard report.
					else
					{
						// Every tag outside the prompted range, including any below 8064, is
						// treated as a standard report, and these previews get no quote id.
						identifier = selector - 12160;
						IReportPackage package = ServiceHandler.Process(service.GetStandardReport(identifier));
						string reportName = "Other_" + package.Name;
						reportName = reportName.Replace(" ", "").Replace("-", "").Replace("&", "");
						string reportPath = Path.Combine(Settings.ReportsPath, package.Template);

						//Preview the report
						this.PreviewReport(reportPath, reportName);
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Preview the report.
		/// </summary>
		/// <param name="reportPath"></param>
		/// <param name="reportName"></param>
		private void PreviewReport(string reportPath, string reportName)
		{
			// Opens a non-modal preview as an MDI child with QuoteId 0, so several previews can
			// stay open at once; unlike the overload below it leaves the cursor alone.
			ReportPreview chooseReportForm = new ReportPreview();
			chooseReportForm.MdiParent = this;
			chooseReportForm.ReportName = reportName;
			chooseReportForm.ReportPath = reportPath;
			chooseReportForm.QuoteId = 0;
			chooseReportForm.Show();
		}

		/// <summary>
		/// Preview the report.
		/// </summary>
		/// <param name="reportPath"></param>
		/// <param name="reportName"></param>
		/// <param name="quoteid"></param>
		private void PreviewReport(string reportPath, string reportName, int quoteid)
		{
			// Same as the overload above but with the proposal's id, and it resets the cursor to
			// the arrow, which callers have set to wait before calling.
			ReportPreview chooseReportForm = new ReportPreview();
			chooseReportForm.MdiParent = this;
			chooseReportForm.ReportName = reportName;
			chooseReportForm.ReportPath = reportPath;
			chooseReportForm.QuoteId = quoteid; 

			this.Cursor = Cursors.Arrow;
			chooseReportForm.Show();
		}

		/// <summary>
		/// Handle cascading window parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnCascade(object sender, EventArgs e)
		{
			// LayoutMdi arranges the open child windows; the Window menu also lists them because
			// the designer makes it the MdiWindowListItem.
			LayoutMdi(MdiLayout.Cascade);
		}

		/// <summary>
		/// Handle tile horizontal window parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTileHorizontally(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileHorizontal);
		}

		/// <summary>
		/// Handle tile vertical window parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTileVertically(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.TileVertical);
		}

		/// <summary>
		/// Handle arrange icons window parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnArrangeIcons(object sender, EventArgs e)
		{
			LayoutMdi(MdiLayout.ArrangeIcons);
		}

		/// <summary>
		/// Handle help module parameter menu clicks. Opens a new file
		/// with the machine's default PDF viewer.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHelp(object sender, EventArgs e)
		{
			// Process.Start with a document path opens it through the file association for PDF
			// files. Only Win32Exception is caught, as raised for a missing file; any other
			// exception is not handled in this method.
			try
			{
				// Open Help: Proposal.pdf
				Process.Start(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Proposal.pdf"));
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				MessageBox.Show(ex.Message + "\r\n\r\nProposal.pdf should be located in the same folder as the executable. Typically, this is caused when the program is being run from a different folder than the orignial installation folder.", "Error Opening Proposal.pdf", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handle this event to open the activation dialog.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRegistrationInformation(object sender, EventArgs e)
		{
			// The license manager is looked for in the folder of the executing assembly.
			string folder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			string name = "PRO Landscape+ License Manager.exe";
			string executablePath = Path.Combine(folder, name);

			//Create and configure process object.
			ProcessStartInfo processInfo = new ProcessStartInfo();
			processInfo.FileName = executablePath;
			processInfo.Arguments = "";
			processInfo.WindowStyle = ProcessWindowStyle.Normal;

			// WaitForExit blocks the UI thread until the license manager closes, so the main
			// window does not respond meanwhile; the Process object is disposed afterwards and a
			// start failure is not caught here.
			using (Process proc = Process.Start(processInfo))
			{
				proc.WaitForExit();
			}
		}

		/// <summary>
		/// Handle menu clicks to launch Ask Wayne application.
		/// </summary>
		private void OnAskWayne(object sender, EventArgs e)
		{
			// Brings an already running copy of the helper program at the expected path to the
			// front if it has a window; otherwise it starts a new copy with the argument proposal.
			const string processName = "AskWayne";
			string folder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
			const string fileName = "AskWayne.exe";
			string expectedPath = string.Empty;

			expectedPath = Path.Combine(folder, fileName);

			// GetProcessesByName matches only the process name; the main module's full path is
			// then compared ignoring case, so a copy of the same program in another folder is
			// passed over.
			foreach (Process proc in Process.GetProcessesByName(processName))
			{
				// Reading MainModule can throw for processes this one may not inspect, such as
				// those of another bitness or running with higher rights; the empty catch skips
				// them.
				try
				{
					//Check if it is the same exact exe (name + path)
					if (string.Equals(proc.MainModule.FileName, expectedPath, StringComparison.OrdinalIgnoreCase))
					{
						// With a main window the copy is restored if minimized, brought to the
						// foreground, and no new process is started. Without one,
						// AllowSetForegroundWindow lets that process take focus itself and the
						// loop goes on, so a new copy is still started below.
						IntPtr handle = proc.MainWindowHandle;
						if (handle != IntPtr.Zero)
						{
							ShowWindow(handle, SW_RESTORE);
							SetForegroundWindow(handle);
							return;
						}
						else
						{
							// Process is running but window not visible, try allowing focus
							AllowSetForegroundWindow(proc.Id);
						}
					}
				}
				catch
				{
					// Ignore processes we can't access
				}
			}

			try
			{
				// If the file cannot be started, the error message is shown along with the
				// exception's text.
				Process.Start(new ProcessStartInfo
				{
					FileName = expectedPath,
					Arguments = "proposal",
					WindowStyle = ProcessWindowStyle.Normal
				});
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to launch Ask Wayne.\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Value of the Win32 SW_RESTORE command for ShowWindow, which restores a minimized or
		/// maximized window to its normal size and position.
		/// </summary>
		private const int SW_RESTORE = 9;

		/// <summary>
		/// These user32 imports serve OnAskWayne when it brings an existing window forward.
		/// </summary>
		[DllImport("user32.dll")]
		private static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

		[DllImport("user32.dll")]
		private static extern bool AllowSetForegroundWindow(int dwProcessId);

		/// <summary>
		/// Handle this event to open the tutorials folder.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTutorials(object sender, EventArgs e)
		{
			// The tutorials start from Settings.TutorialPath rather than the program folder; only
			// a Win32Exception, as raised for a missing file, gets the explanatory message.
			try
			{
				//Start the tutorials
				Process.Start(System.IO.Path.Combine(Settings.TutorialPath, "PRO_Landscape_Tutorials.exe"));
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				MessageBox.Show(ex.Message + "\r\n\r\nPRO_Landscape_Tutorials.exe was not found. Typically, this is caused when the tutorials folder setting is not properly set in the registry. Please contact customer support for assistence.", "Error Opening Tutorials", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handles getting started guide pdf.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGettingStarted(object sender, EventArgs e)
		{
			try
			{
				// Same pattern as OnHelp, for the start guide PDF beside the executable.
				Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Start Guide.pdf"));
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				MessageBox.Show(ex.Message + "\r\n\r\nStart Guide.pdf should be located in the same folder as the executable. Typically, this is caused when the program is being run from a different folder than the orignial installation folder.", "Error Opening Start Guide.pdf", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handles opening user guide.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnUserGuide(object sender, EventArgs e)
		{
			try
			{
				Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "User Guide.pdf"));
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				MessageBox.Show(ex.Message + "\r\n\r\nUser Guide.pdf should be located in the same folder as the executable. Typically, this is caused when the program is being run from a different folder than the orignial installation folder.", "Error Opening User Guide.pdf", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Handle about us parameter menu clicks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnAbout(object sender, EventArgs e)
		{
			About dialog = new About();
			dialog.ShowDialog();
		}

		/// <summary>
		/// Helper method to export costumers.
		/// </summary>
		/// <param name="filepath"></param>
		private void ExportCustomers(string filepath)
		{
			// Chooses the format from the file extension, ignoring case: .xml writes one Customer
			// element per customer under a Customers root, .csv writes one quoted line per
			// customer, and anything else shows the bad-format message without writing. A failed
			// customer query lists the service's reasons instead, and count feeds the success
			// message.
			try
			{
				int count = 0;
				string extension = Path.GetExtension(filepath);
				if (extension.ToLower() == ".xml")
				{
					XmlDocument doc = new XmlDocument();
					doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", "yes"));
					XmlElement customers = doc.CreateElement("Customers");
					doc.AppendChild(customers);
										
					using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
					{
						IServiceResult<List<ICustomer>> results = service.GetCustomers();
					
						if (results.Success)
						{
							foreach (ICustomer item in results.Result)
							{
								XmlElement customer = doc.CreateElement("Customer");
								XmlElement customerNumber = doc.CreateElement("CustomerNumber");
								XmlElement company = doc.CreateElement("Company");
								XmlElement firstName = doc.CreateElement("FirstName");
								XmlElement middleName = doc.CreateElement("MiddleName");
								XmlElement lastName = doc.CreateElement("LastName");
								XmlElement address1 = doc.CreateElement("Address1");
								XmlElement address2 = doc.CreateElement("Address2");
								XmlElement city = doc.CreateElement("City");
								XmlElement regionPart = doc.CreateElement("StateOrProvince");
								XmlElement postal = doc.CreateElement("ZipOrPostalCode");
								XmlElement phone = doc.CreateElement("Phone");
								XmlElement cellPhone = doc.CreateElement("CellPhone");
								XmlElement fax = doc.CreateElement("Fax");
								XmlElement email = doc.CreateElement("Email");
								XmlElement webSite = doc.CreateElement("WebSite");
								XmlElement salesPerson = doc.CreateElement("SalesPerson");
								XmlElement customerType = doc.CreateElement("CustomerType");
								XmlElement taxExempt = doc.CreateElement("TaxExempt");
								XmlElement deliver = doc.CreateElement("DeliverDefault");
								XmlElement install = doc.CreateElement("InstallDefault");
								XmlElement guarantee = doc.CreateElement("GuaranteeDefault");
								XmlElement labor = doc.CreateElement("LaborDefault");
								XmlElement comments = doc.CreateElement("Comments");

								// HtmlEncode runs before InnerText applies XML escaping, so "&" is
								// stored as "&amp;amp;". ImportCustomers undoes the inner layer
								// with HtmlDecode, so both sides must keep the same encoding.
								customerNumber.InnerText = WebUtility.HtmlEncode(item.CustomerNumber);
								company.InnerText = WebUtility.HtmlEncode(item.Company);
								firstName.InnerText = WebUtility.HtmlEncode(item.FirstName);
								middleName.InnerText = WebUtility.HtmlEncode(item.MiddleName);
								lastName.InnerText = WebUtility.HtmlEncode(item.LastName);
								address1.InnerText = WebUtility.HtmlEncode(item.Address.Address1);
								address2.InnerText = WebUtility.HtmlEncode(item.Address.Address2);
								city.InnerText = WebUtility.HtmlEncode(item.Address.City);
								regionPart.InnerText = WebUtility.HtmlEncode(item.Address.StateOrProvince);
								postal.InnerText = WebUtility.HtmlEncode(item.Address.ZipOrPostalCode);
								phone.InnerText = WebUtility.HtmlEncode(item.Contact.Phone);
								cellPhone.InnerText = WebUtility.HtmlEncode(item.Contact.CellPhone);
								fax.InnerText = WebUtility.HtmlEncode(item.Contact.Fax);
								email.InnerText = WebUtility.HtmlEncode(item.Contact.Email);
								webSite.InnerText = WebUtility.HtmlEncode(item.Contact.WebSite);
								salesPerson.InnerText = WebUtility.HtmlEncode(item.SalesPerson);
								// Flags are written as Y or N; ImportCustomers takes exactly Y as
								// true and anything else as false.
								customerType.InnerText = (item.CustomerType ? "Y" : "N");
								taxExempt.InnerText = (item.TaxExempt ? "Y" : "N");
								deliver.InnerText = (item.DeliverDefault ? "Y" : "N");
								install.InnerText = (item.InstallDefault ? "Y" : "N");
								guarantee.InnerText = (item.GuaranteeDefault ? "Y" : "N");
								labor.InnerText = (item.LaborDefault ? "Y" : "N");
								comments.InnerText = WebUtility.HtmlEncode(item.Comments);

								customer.AppendChild(customerNumber);
								customer.AppendChild(company);
								customer.AppendChild(firstName);
								customer.AppendChild(middleName);
								customer.AppendChild(lastName);
								customer.AppendChild(address1);
								customer.AppendChild(address2);
								customer.AppendChild(city);
								customer.AppendChild(regionPart);
								customer.AppendChild(postal);
								customer.AppendChild(phone);
								customer.AppendChild(cellPhone);
								customer.AppendChild(fax);
								customer.AppendChild(email);
								customer.AppendChild(webSite);
								customer.AppendChild(salesPerson);
								customer.AppendChild(customerType);
								customer.AppendChild(taxExempt);
								customer.AppendChild(deliver);
								customer.AppendChild(install);
								customer.AppendChild(guarantee);
								customer.AppendChild(labor);
								customer.AppendChild(comments);
								// AppendChild moves a node that already has a parent, so these two
								// calls only move the same Email element to the end; each Customer
								// still holds one Email, placed after Comments.
								customer.AppendChild(email);
								customer.AppendChild(email);
								customers.AppendChild(customer);
								count++;
							}

							// The document is saved only after all customers are added, so an
							// error during the loop leaves any existing file as it was.
							doc.Save(filepath);
							MessageBox.Show(string.Format(ErrorStrings.Success_ExportCustomer, count), ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							string message = ErrorStrings.Error_FailedToExport;
							message += "\r\n";
							foreach (string reason in results.Reasons)
							{
								message += "\r\n";
								message += reason;
							}

							MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				else if (extension.ToLower() == ".csv")
				{
					using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
					{
						IServiceResult<List<ICustomer>> results = service.GetCustomers();
					
						if (results.Success)
						{
							// The writer replaces any existing file, since append is false, and
							// writes no header row, so the first line is already a customer.
							using (StreamWriter writer = new StreamWriter(filepath, false))
							{
								foreach (ICustomer customer in results.Result)
								{
									StringBuilder sb = new StringBuilder();
									// Each text field is quoted, with quotes and apostrophes
									// doubled; DecomposeCSVRecord turns both pairs back into one
									// character inside quoted fields. A line holds 23 fields in
									// this order, the layout ImportCustomers expects when it finds
									// 23 values. A null text field throws here and the outer catch
									// reports the export as failed.
									sb.AppendFormat("\"{0}\"", customer.CustomerNumber.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Company.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.FirstName.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.MiddleName.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.LastName.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Address.Address1.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Address.Address2.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Address.City.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Address.StateOrProvince.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Address.ZipOrPostalCode.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Contact.Phone.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Contact.CellPhone.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Contact.Fax.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Contact.Email.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.Contact.WebSite.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.SalesPerson.Replace("\"", "\"\"").Replace("'", "''"));
									sb.AppendFormat(",\"{0}\"", customer.CustomerType ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.TaxExempt ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.DeliverDefault ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.InstallDefault ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.GuaranteeDefault ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.LaborDefault ? "Y" : "N");
									sb.AppendFormat(",\"{0}\"", customer.Comments.Replace("\"", "\"\"").Replace("'", "''"));
									writer.WriteLine(sb.ToString());
									count++;
								}

								writer.Flush();
							}

							MessageBox.Show(string.Format(ErrorStrings.Success_ExportCustomer, count), ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							string message = ErrorStrings.Error_FailedToExport;
							message += "\r\n";
							foreach (string reason in results.Reasons)
							{
								message += "\r\n";
								message += reason;
							}

							MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
				else
				{
					MessageBox.Show(ErrorStrings.Error_BadExportFormat, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Import Customers.
		/// </summary>
		/// <param name="filename"></param>
		private void ImportCustomers(string filename)
		{
			// Merges a customer file into the database: a record whose trimmed CustomerNumber
			// matches an existing customer updates that customer, and any other record is inserted
			// with the next number after the current maximum. count includes both updates and
			// inserts.
			int count = 0;
			try
			{
				string country = String.Empty;

				using (IDataService service = Utilities.ServiceLocator.Current.Get<IDataService>())
				{
					// The local country is looked up once and given only to inserted customers;
					// updated customers keep the country they had.
					country = CountryTranslator.Translate(ServiceHandler.Process(
						service.GetLocalCountry()
					));
				}

				string extension = Path.GetExtension(filename);

				if (extension.ToLower() == ".xml")
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(filename);

					// Only the first Customers element is read, and each of its child nodes is
					// cast to XmlElement.
					XmlElement customers = (XmlElement)doc.GetElementsByTagName("Customers")[0];

					using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
					{
						string customerNumber = ServiceHandler.Process(
							service.GetMaxNumber()
						);

						// existing is loaded once before the loop, so customers inserted during
						// this import are not in it; two records in one file with the same unknown
						// number are both inserted, each under its own new number.
						List<ICustomer> existing = ServiceHandler.Process(
							service.GetCustomers()
						);

						foreach (XmlElement customer in customers.ChildNodes)
						{
							// The number from the file is used only to find an existing customer.
							// Each field is read from the first element of its tag name inside
							// this record and HTML-decoded after XML unescaping, the reverse of
							// the export's encoding.
							string number = customer.GetElementsByTagName("CustomerNumber")[0].InnerText.Trim();
							bool found = false;

							foreach(ICustomer item in existing)
							{
								if (number == item.CustomerNumber.Trim())
								{
									item.Company = WebUtility.HtmlDecode(customer.GetElementsByTagName("Company")[0].InnerText);
									item.FirstName = WebUtility.HtmlDecode(customer.GetElementsByTagName("FirstName")[0].InnerText);
									item.MiddleName = WebUtility.HtmlDecode(customer.GetElementsByTagName("MiddleName")[0].InnerText);
									item.LastName = WebUtility.HtmlDecode(customer.GetElementsByTagName("LastName")[0].InnerText);
									item.Address.Address1 = WebUtility.HtmlDecode(customer.GetElementsByTagName("Address1")[0].InnerText);
									item.Address.Address2 = WebUtility.HtmlDecode(customer.GetElementsByTagName("Address2")[0].InnerText);
									item.Address.City = WebUtility.HtmlDecode(customer.GetElementsByTagName("City")[0].InnerText);
									item.Address.StateOrProvince = WebUtility.HtmlDecode(customer.GetElementsByTagName("StateOrProvince")[0].InnerText);
									item.Address.ZipOrPostalCode = WebUtility.HtmlDecode(customer.GetElementsByTagName("ZipOrPostalCode")[0].InnerText);
									item.Contact.Phone = WebUtility.HtmlDecode(customer.GetElementsByTagName("Phone")[0].InnerText);
									item.Contact.CellPhone = WebUtility.HtmlDecode(customer.GetElementsByTagName("CellPhone")[0].InnerText);
									item.Contact.Fax = WebUtility.HtmlDecode(customer.GetElementsByTagName("Fax")[0].InnerText);
									item.Contact.Email = WebUtility.HtmlDecode(customer.GetElementsByTagName("Email")[0].InnerText);
									item.Contact.WebSite = WebUtility.HtmlDecode(customer.GetElementsByTagName("WebSite")[0].InnerText);
									item.SalesPerson = WebUtility.HtmlDecode(customer.GetElementsByTagName("SalesPerson")[0].InnerText);
									item.Comments = WebUtility.HtmlDecode(customer.GetElementsByTagName("Comments")[0].InnerText);
									item.CustomerType = (customer.GetElementsByTagName("CustomerType")[0].InnerText == "Y");
									item.TaxExempt = (customer.GetElementsByTagName("TaxExempt")[0].InnerText == "Y");
									item.DeliverDefault = (customer.GetElementsByTagName("DeliverDefault")[0].InnerText == "Y");
									item.InstallDefault = (customer.GetElementsByTagName("InstallDefault")[0].InnerText == "Y");
									item.GuaranteeDefault = (customer.GetElementsByTagName("GuaranteeDefault")[0].InnerText == "Y");
									item.LaborDefault = (customer.GetElementsByTagName("LaborDefault")[0].InnerText == "Y");
									service.UpdateCustomer(item);
									found = true;
									count++;
									break;
								}
							}

							if (!found)
							{
								// New customers come from the data factory and are filled in the
								// same way; the running customerNumber is then advanced, so each
								// insert gets the number after the previous one.
								ICustomer item = DataLayer.Utilities.DataFactory.Get<ICustomer>();
								
								item.Company = WebUtility.HtmlDecode(customer.GetElementsByTagName("Company")[0].InnerText);
								item.FirstName = WebUtility.HtmlDecode(customer.GetElementsByTagName("FirstName")[0].InnerText);
								item.MiddleName = WebUtility.HtmlDecode(customer.GetElementsByTagName("MiddleName")[0].InnerText);
								item.LastName = WebUtility.HtmlDecode(customer.GetElementsByTagName("LastName")[0].InnerText);
								item.Address.Address1 = WebUtility.HtmlDecode(customer.GetElementsByTagName("Address1")[0].InnerText);
								item.Address.Address2 = WebUtility.HtmlDecode(customer.GetElementsByTagName("Address2")[0].InnerText);
								item.Address.City = WebUtility.HtmlDecode(customer.GetElementsByTagName("City")[0].InnerText);
								item.Address.StateOrProvince = WebUtility.HtmlDecode(customer.GetElementsByTagName("StateOrProvince")[0].InnerText);
								item.Address.ZipOrPostalCode = WebUtility.HtmlDecode(customer.GetElementsByTagName("ZipOrPostalCode")[0].InnerText);
								item.Contact.Phone = WebUtility.HtmlDecode(customer.GetElementsByTagName("Phone")[0].InnerText);
								item.Contact.CellPhone = WebUtility.HtmlDecode(customer.GetElementsByTagName("CellPhone")[0].InnerText);
								item.Contact.Fax = WebUtility.HtmlDecode(customer.GetElementsByTagName("Fax")[0].InnerText);
								item.Contact.Email = WebUtility.HtmlDecode(customer.GetElementsByTagName("Email")[0].InnerText);
								item.Contact.WebSite = WebUtility.HtmlDecode(customer.GetElementsByTagName("WebSite")[0].InnerText);
								item.SalesPerson = WebUtility.HtmlDecode(customer.GetElementsByTagName("SalesPerson")[0].InnerText);
								item.Comments = WebUtility.HtmlDecode(customer.GetElementsByTagName("Comments")[0].InnerText);
								item.CustomerType = (customer.GetElementsByTagName("CustomerType")[0].InnerText == "Y");
								item.TaxExempt = (customer.GetElementsByTagName("TaxExempt")[0].InnerText == "Y");
								item.DeliverDefault = (customer.GetElementsByTagName("DeliverDefault")[0].InnerText == "Y");
								item.InstallDefault = (customer.GetElementsByTagName("InstallDefault")[0].InnerText == "Y");
								item.GuaranteeDefault = (customer.GetElementsByTagName("GuaranteeDefault")[0].InnerText == "Y");
								item.LaborDefault = (customer.GetElementsByTagName("LaborDefault")[0].InnerText == "Y");
								item.Address.Country = country;

								customerNumber = CustomerHelper.IncrementCustomerNumber(customerNumber);
								item.CustomerNumber = customerNumber;
								service.InsertCustomer(item);
								count++;
							}
						}

						MessageBox.Show(string.Format(ErrorStrings.Success_ImportCustomer, count), ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else if (extension.ToLower() == ".csv")
				{
					// Each line of the file is one record parsed by DecomposeCSVRecord. An empty
					// line gives no values, so values[0] throws and the import ends in the catch
					// with the earlier records already saved.
					using (StreamReader reader = new StreamReader(filename))
					{

						using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
						{
							string customerNumber = ServiceHandler.Process(
								service.GetMaxNumber()
							);

							List<ICustomer> existing = ServiceHandler.Process(
								service.GetCustomers()
							);

							while (!reader.EndOfStream)
							{
								var line = reader.ReadLine();
								var values = DecomposeCSVRecord(line);
								bool found = false;

								foreach (ICustomer item in existing)
								{
									if (values[0].Trim() == item.CustomerNumber.Trim())
									{
										// Two layouts are accepted. 23 values is the layout
										// ExportCustomers writes, with a middle name at index 3
										// and Y/N flags. Any other count is read as a 22-field
										// layout without a middle name and with 1 meaning true, so
										// a line with fewer than 22 values throws.
										if (values.Count == 23)
										{
											item.Company = values[1];
											item.FirstName = values[2];
											item.MiddleName = values[3];
											item.LastName = values[4];
											item.Address.Address1 = values[5];
											item.Address.Address2 = values[6];
											item.Address.City = values[7];
											item.Address.StateOrProvince = values[8];
											item.Address.ZipOrPostalCode = values[9];
											item.Contact.Phone = values[10];
											item.Contact.CellPhone = values[11];
											item.Contact.Fax = values[12];
											item.Contact.Email = values[13];
											item.Contact.WebSite = values[14];
											item.SalesPerson = values[15];
											item.CustomerType = (values[16] == "Y");
											item.TaxExempt = (values[17] == "Y");
											item.DeliverDefault = (values[18] == "Y");
											item.InstallDefault = (values[19] == "Y");
											item.GuaranteeDefault = (values[20] == "Y");
											item.LaborDefault = (values[21] == "Y");
											item.Comments = values[22];
										}
										else
										{
											item.Company = values[1];
											item.FirstName = values[2];
											item.MiddleName = string.Empty;
											item.LastName = values[3];
											item.Address.Address1 = values[4];
											item.Address.Address2 = values[5];
											item.Address.City = values[6];
											item.Address.StateOrProvince = values[7];
											item.Address.ZipOrPostalCode = values[8];
											item.Contact.Phone = values[9];
											item.Contact.CellPhone = values[10];
											item.Contact.Fax = values[11];
											item.Contact.Email = values[12];
											item.Contact.WebSite = values[13];
											item.SalesPerson = values[14];
											item.CustomerType = (values[15] == "1");
											item.TaxExempt = (values[16] == "1");
											item.DeliverDefault = (values[17] == "1");
											item.InstallDefault = (values[18] == "1");
											item.GuaranteeDefault = (values[19] == "1");
											item.LaborDefault = (values[20] == "1");
											item.Comments = values[21];
										}

										service.UpdateCustomer(item);
										count++;
										found = true;
										break;
									}
								}

								if (!found)
								{
									ICustomer item = DataLayer.Utilities.DataFactory.Get<ICustomer>();
									if (values.Count == 23)
									{
										item.Company = values[1];
										item.FirstName = values[2];
										item.MiddleName = values[3];
										item.LastName = values[4];
										item.Address.Address1 = values[5];
										item.Address.Address2 = values[6];
										item.Address.City = values[7];
										item.Address.StateOrProvince = values[8];
										item.Address.ZipOrPostalCode = values[9];
										item.Contact.Phone = values[10];
										item.Contact.CellPhone = values[11];
										item.Contact.Fax = values[12];
										item.Contact.Email = values[13];
										item.Contact.WebSite = values[14];
										item.SalesPerson = values[15];
										item.CustomerType = (values[16] == "Y");
										item.TaxExempt = (values[17] == "Y");
										item.DeliverDefault = (values[18] == "Y");
										item.InstallDefault = (values[19] == "Y");
										item.GuaranteeDefault = (values[20] == "Y");
										item.LaborDefault = (values[21] == "Y");
										item.Comments = values[22];
									}
									else
									{
										item.Company = values[1];
										item.FirstName = values[2];
										item.MiddleName = string.Empty;
										item.LastName = values[3];
										item.Address.Address1 = values[4];
										item.Address.Address2 = values[5];
										item.Address.City = values[6];
										item.Address.StateOrProvince = values[7];
										item.Address.ZipOrPostalCode = values[8];
										item.Contact.Phone = values[9];
										item.Contact.CellPhone = values[10];
										item.Contact.Fax = values[11];
										item.Contact.Email = values[12];
										item.Contact.WebSite = values[13];
										item.SalesPerson = values[14];
										item.CustomerType = (values[15] == "1");
										item.TaxExempt = (values[16] == "1");
										item.DeliverDefault = (values[17] == "1");
										item.InstallDefault = (values[18] == "1");
										item.GuaranteeDefault = (values[19] == "1");
										item.LaborDefault = (values[20] == "1");
										item.Comments = values[21];
									}
									
									item.Address.Country = country;
									// The new number is computed from the running value and stored
									// back into it, so the next insert continues from this one.
									item.CustomerNumber = CustomerHelper.IncrementCustomerNumber(customerNumber);
									customerNumber = item.CustomerNumber;
									service.InsertCustomer(item);
									count++;
								}
							}

							MessageBox.Show(string.Format(ErrorStrings.Success_ImportCustomer, count), ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
				else
				{
					MessageBox.Show(ErrorStrings.Error_BadImportFormat, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ErrorStrings.Error_FailedToImport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// CSV parser
		/// </summary>
		/// <param name="line"></param>
		private List<string> DecomposeCSVRecord(string line)
		{
			// Splits one CSV line with a four-state scanner: 0 at the start of a field, 1 inside
			// an unquoted field, 2 inside a quoted field, and 3 after a closing quote. Example:
			// "a""b",c,,"d" gives a"b, c, an empty string and d. A line ending in a comma gives no
			// final empty field, so a,b, yields two values.
			List<string> values = new List<string>();
			StringBuilder token = new StringBuilder();

			int state = 0;

			for (int i = 0; i < line.Length; i++)
			{
				switch (state)
				{
				// An opening quote only changes the state and is not stored; a comma here records
				// an empty field.
				case 0: //Start of token
					if (line[i] == '"') {
						state = 2;

						//Don't include this character in the string
						//It is not part of the data and messes it up
						//if the character is '
					} else if (line[i] == ',') {
						values.Add(string.Empty);
					} else {
						token.Append(line[i]);
						state = 1;
					}

					break;
				case 1: //Characters for unquoted token
					if (line[i] == ',') {
						state = 0;
						values.Add(token.ToString());
						token.Clear();
					} else if ((i + 1) >= line.Length) {
						token.Append(line[i]);
						values.Add(token.ToString());
						token.Clear();
						return values;
					} else if ((line[i] == '\r') ||
							   (line[i] == '\n')) {
						// A carriage return or line feed also ends the record; any text after it
						// is ignored.
						values.Add(token.ToString());
						token.Clear();
						return values;
					} else {
						token.Append(line[i]);
					}

					break;
				case 2: //Characters for quoted token
					// The last character ends a quoted field: a closing quote is dropped, anything
					// else is kept, so a field without its closing quote still keeps all its text.
					if ((i + 1) >= line.Length) {
						//We should never get here unless there
						//is a malformed CSV file because
						//we always expect a quote
						//at the end of the quoted field
						if (line[i] == '"') {
							values.Add(token.ToString());
							token.Clear();
							return values;
						} else { 
							token.Append(line[i]);
							values.Add(token.ToString());
							token.Clear();
							return values;
						}
					} else if ((line[i] == '"') &&
							   (line[i + 1] == ',')) {
						// A quote followed by a comma closes the field, and state 3 consumes that
						// comma on the next step.
						state = 3;

						values.Add(token.ToString());
						token.Clear();

						//Don't include this character in the string
						//It is not part of the data and messes it up
						//if the character is '
					} else if ((line[i] == '"') &&
							   ((line[i + 1] == '\r') ||
							    (line[i + 1] == '\n'))) {
						// A closing quote followed by a line break ends the record in the same way
						// as the end of the line.
						values.Add(token.ToString());
						token.Clear();
						return values;
					} else if ((line[i] == '"') &&
							   (line[i + 1] == '"')) {
						//What to do if the string has character "
						token.Append(line[i]);
						//Deal with "" as one "
						i++;
					} else if ((line[i] == '\'') &&
							   (line[i + 1] == '\'')) {
						//What to do if the string has character '
						token.Append(line[i]);
						//Deal with '' as one '
						i++;
					} else {
						// Any other character is kept as data. That includes a quote not followed
						// by a comma, a line break or a second quote, so "ab"x,c gives the single
						// value ab"x,c; doubled quotes and doubled apostrophes were already turned
						// into one character above, with i moved past the second.
						token.Append(line[i]);
					}

					break;
				case 3: //Start of uneaten comma
					//Anything other than a comma here would be a malformed CSV file
					//and the hanging character is skipped.
					if (line[i] == ',') {
						// State 3 is entered only when the next character is a comma, so this step
						// consumes that comma and the next field starts in state 0.
						state = 0;
					}

					break;
				default:
					break;
				}
			}

			// An unquoted field whose first character is the last on the line is still in state 1
			// here and is added now: the line x gives the single value x.
			if (state == 1)
			{
				values.Add(token.ToString());
			}

			return values;
		}

		/// <summary>
		/// Helper method to export a maintenance clip file.
		/// </summary>
		/// <param name="QuoteId"></param>
		/// <param name="filename"></param>
		private void ExportCLIP(int QuoteId, string filename)
		{
			// Writes one line per quote detail that has an ObjectId, looking up its product for
			// the common and botanical names; details without one are skipped. A failed product
			// lookup shows an error and stops, leaving the lines already written in the file.
			try
			{
				using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<IQuote> results = service.GetQuote(QuoteId);
				
					if (results.Success)
					{
						using (StreamWriter writer = new StreamWriter(filename, false))
						{
							foreach (IQuoteDetail detail in results.Result.Details)
							{
								// The quantity is rounded to two decimals by adding 0.5 hundredths
								// and truncating: 2.346 gives 234.6 + 0.5 = 235.1, truncated to
								// 235, so 2.35, and an unset quantity counts as 0. The long cast
								// truncates toward zero, so negative values come out differently,
								// with -1.236 giving -1.23.
								var qty = ((long)((detail.Quantity ?? 0) * 100 + 0.5)) / (double)100;
								using (IProductService cservice = Utilities.ServiceLocator.Current.Get<IProductService>())
								{
									if (detail.ObjectId.HasValue)
									{
										IServiceResult<Repositories.Models.IProduct> prod = cservice.GetProduct(detail.ObjectId.Value);
										if (prod.Success)
										{
											// Each line has twelve comma-separated positions: the
											// common name in 1, the botanical name in 4, the SKU
											// in 5 and the quantity in 9, with the rest blank; the
											// names are quoted but not escaped.
											string buf = string.Format("\"{0}\", , , \"{1}\", \"{2}\", , , , {3:F2}, , , ", prod.Result.CommonName, prod.Result.BotanicalName, detail.SKU, qty);
											writer.WriteLine(buf);
										}
										else
										{
											string message = ErrorStrings.Error_FailedToExport + "\r\n";
											foreach (string reason in results.Reasons)
											{
												message = message + "\r\n" + reason;
											}
											MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
											return;
										}
									}
								}
							}
						}

						MessageBox.Show(ErrorStrings.Success_ExportClip, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						string message = ErrorStrings.Error_FailedToExport + "\r\n";
						foreach (string reason in results.Reasons)
						{
							message = message + "\r\n" + reason;
						}
						MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Helper method to export SLICE plus file.
		/// </summary>
		/// <param name="QuoteId"></param>
		/// <param name="filename"></param>
		private void ExportSLICE(int QuoteId, string filename)
		{
			try
			{
				using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<IQuote> results = service.GetQuote(QuoteId);
					if (results.Success)
					{
						using (StreamWriter writer = new StreamWriter(filename, false))
						{
							foreach (IQuoteDetail detail in results.Result.Details)
							{
								// Same rounding as in ExportCLIP; each line is the quoted SKU, a
								// comma and the quantity with two decimals, with no header and
								// every detail included.
								var qty = ((long)((detail.Quantity ?? 0) * 100 + 0.5)) / (double)100;
								string buf = string.Format("\"{0}\",{1:F2}", detail.SKU, qty);
								writer.WriteLine(buf);
							}
						}

						MessageBox.Show(ErrorStrings.Success_ExportSLICE, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						string message = ErrorStrings.Error_FailedToExport + "\r\n";
						foreach (string reason in results.Reasons)
						{
							message = message + "\r\n" + reason;
						}
						MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Helper method to export Horticopia files.
		/// </summary>
		/// <param name="QuoteId">proposal that need horticopia data</param>
		/// <param name="filename">where to save file</param>
		/// <param name="notify">so user know it's done when you are just creating a data file</param>
		private void ExportHorticopia(int QuoteId, string filename, bool notify)
		{
			// Writes the HorticopiaId of each detail's product, one per line, skipping details
			// without an ObjectId. notify controls only the success message, while errors are
			// shown either way. A failed product lookup stops the export with a partial file, and
			// the data-sheet handlers still go on to start the program with that file.
			try
			{
				using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<IQuote> results = service.GetQuote(QuoteId);
					if (results.Success)
					{
						using (StreamWriter writer = new StreamWriter(filename, false))
						{
							foreach (IQuoteDetail detail in results.Result.Details)
							{
								using (IProductService cservice = Utilities.ServiceLocator.Current.Get<IProductService>())
								{
									if (detail.ObjectId.HasValue)
									{
										IServiceResult<Repositories.Models.IProduct> prod = cservice.GetProduct(detail.ObjectId.Value);
										if (prod.Success)
										{
											string buf = string.Format("{0}", prod.Result.HorticopiaId);
											writer.WriteLine(buf);
										}
										else
										{
											string message = ErrorStrings.Error_FailedToExport + "\r\n";
											foreach (string reason in results.Reasons)
											{
												message = message + "\r\n" + reason;
											}
											MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
											return;
										}
									}
								}
							}
						}

						if (notify)
						{
							MessageBox.Show(ErrorStrings.Success_ExportHorticopia, ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					else
					{
						string message = ErrorStrings.Error_FailedToExport + "\r\n";
						foreach (string reason in results.Reasons)
						{
							message = message + "\r\n" + reason;
						}
						MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ErrorStrings.Error_FailedToExport + "\r\n\r\n" + ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Helper method to search the hard drive for horticopia.
		/// </summary>
		/// <param name="folder">folder to search, pass empty string to search all drives</param>
		/// <returns>path to horticopia on the system</returns>
		private string SearchForHorticopia(string folder)
		{
			// Depth-first search returning the first .exe whose full path contains Horticopia
			// Pro.exe, checking a folder's own files before its subfolders; an empty string means
			// nothing was found.
			string result;

			//Choose all drives first.
			if (String.IsNullOrWhiteSpace(folder))
			{
				// An empty folder starts the search at Program Files, then Program Files (x86) if
				// nothing was found there. Off Windows these folders are empty: nothing is searched.
				string programFiles = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
				// In a 32-bit process on 64-bit Windows both special folders can name the same x86
				// folder, which is then searched a second time when the first pass finds nothing.
				result = String.IsNullOrWhiteSpace(programFiles) ? String.Empty : SearchForHorticopia(programFiles);
				if (String.IsNullOrWhiteSpace(result))
				{
					string programFilesX86 = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86);
					result = String.IsNullOrWhiteSpace(programFilesX86) ? String.Empty : SearchForHorticopia(programFilesX86);
				}

				return result;
			}

			try
			{
				foreach (string file in Directory.EnumerateFiles(folder, "*.exe"))
				{
					// The match is a substring test on the full path, so a file name that merely
					// ends in that text, such as Old Horticopia Pro.exe, also matches.
					if (file.Contains("Horticopia Pro.exe"))
					{
						return file;
					}
				}

				// Each subfolder is searched completely before the next, and the first non-empty
				// result ends the whole search.
				foreach (string subdir in Directory.EnumerateDirectories(folder))
				{
					result = SearchForHorticopia(subdir);

					if (!String.IsNullOrWhiteSpace(result))
					{
						return result;
					}
				}
			}
			catch (UnauthorizedAccessException)
			{
				// A folder that cannot be read ends only its own branch: the caller gets an empty
				// string and goes on with its next subfolder.
				return String.Empty;
			}
			catch (Exception ex)
			{
				// Any other error shows a message box for that folder and also ends only that
				// branch, so one search can show several boxes.
				MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return String.Empty;
			}

			return String.Empty;
		}

		/// <summary>
		/// Helper method to start a prcess to find horticopia if need be.
		/// </summary>
		/// <returns>path to horticopia program</returns>
		private string GetHorticopiaProgram()
		{
			//Customs like to move the root cursor, so be sure to
			//encapulate this.
			this.Cursor = Cursors.WaitCursor;

			//Grab the setting from the registry.
			String program = Settings.HorticopiaPath;

			// A saved path is returned as it is, without checking that the file still exists. Only
			// a successful search is saved, so a failed search runs again on the next request.
			if (String.IsNullOrWhiteSpace(program))
			{
				this.SetStatusText(Properties.LabelStrings.Status_SearchingForHorticopia);
				program = this.SearchForHorticopia(String.Empty);

				if (!String.IsNullOrWhiteSpace(program))
				{
					Settings.HorticopiaPath = program;
				}
			}

			this.Cursor = Cursors.Arrow;

			return program;
		}

		/// <summary>
		/// Helper method to show text in the status bar.
		/// </summary>
		/// <param name="statusText"></param>
		private void SetStatusText(String statusText)
		{
			// Refresh repaints the strip at once, because the long steps that follow run on the UI
			// thread and would otherwise hold back the repaint until they finish.
			statusLabel.Text = statusText;
			statusStrip.Refresh();
		}

		/// <summary>
		/// Helper method to export prices.
		/// </summary>
		/// <param name="filename"></param>
		private void ExportPrices(string filename)
		{
			// Fetches the whole price list once and writes the items of the current zone as
			// tab-delimited (.txt), CSV (.csv) or XML (.xml), chosen by extension. Another
			// extension shows the bad-format message and returns before the success message, which
			// reports count, the number of items written.
			try
			{
				// Only items whose ContainsZone accepts the current climate zone are exported, and
				// the count shown reflects that filter. Settings keep zone N at bit N, ContainsZone
				// takes it at bit N-1.
				int zone = Settings.ClimateZone >> 1;
				int count = 0;

				using (IProductService service = Utilities.ServiceLocator.Current.Get<IProductService>())
				{
					IServiceResult<List<IPriceListItem>> results = service.GetPriceList();
				
					if (results.Success)
					{
						//Export a tab delimited file.
						if (Path.GetExtension(filename).ToLower() == ".txt")
						{
							using (StreamWriter writer = new StreamWriter(filename, false))
							{
                // The tab file starts with a 14-column header in which SKU appears in columns 1
                // and 4, matching the rows below, which also write the SKU twice.
                string buf = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}\t{9}\t{10}\t{11}\t{12}\t{13}", "SKU", "Common", "Botanical", "SKU", "Size", "ListPrice", "NetPrice", "Cost", "GuaranteeCharge", "InstallationCharge", "DeliveryCharge", "LaborHours", "LaborCharge", "ImageContributor");
								writer.WriteLine(buf);

								foreach (IPriceListItem item in results.Result)
								{
									if (item.ContainsZone(zone))
									{
                    // Carriage returns, line feeds and tabs are removed from the text fields so
                    // each item stays on one row of 14 columns; prices have two decimals and labor
                    // hours four.
                    buf = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5:F2}\t{6:F2}\t{7:F2}\t{8:F2}\t{9:F2}\t{10:F2}\t{11:F4}\t{12:F2}\t{13}",
											item.SKU.Replace("\r", "").Replace("\n", "").Replace("\t", ""),
											item.CommonName.Replace("\r", "").Replace("\n", "").Replace("\t", ""),
											item.BotanicalName.Replace("\r", "").Replace("\n", "").Replace("\t", ""),
											item.SKU.Replace("\r", "").Replace("\n", "").Replace("\t", ""),
											item.SizeOrUnit.Replace("\r", "").Replace("\n", "").Replace("\t", ""),
											item.ListPrice,
											item.NetPrice,
											item.Cost,
											item.GuaranteeCharge,
											item.InstallationCharge,
											item.DeliveryCharge,
											item.LaborHours,
											item.LaborCharge,
											item.ImageContributor.Replace("\r", "").Replace("\n", "").Replace("\t", ""));
													
											writer.WriteLine(buf);
											count++;
									}
								}
							}
						}
						//Export a comma separated file
						else if (Path.GetExtension(filename).ToLower() == ".csv")
						{
							using (StreamWriter writer = new StreamWriter(filename, false))
							{
								string buf;
								foreach (IPriceListItem item in results.Result)
								{
									if (item.ContainsZone(zone))
									{
										// CSV rows have 13 columns and no header: SKU, common
										// name, botanical name and size in quotes, then the eight
										// numbers, then the quoted image contributor. Quotes and
										// apostrophes are doubled and line breaks removed.
										buf = string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\",{4:F2},{5:F2},{6:F2},{7:F2},{8:F2},{9:F2},{10:F4},{11:F2},\"{12}\"",
											item.SKU.Replace("\"", "\"\"").Replace("'", "''").Replace("\r", "").Replace("\n", ""),
											item.CommonName.Replace("\"", "\"\"").Replace("'", "''").Replace("\r", "").Replace("\n", ""),
											item.BotanicalName.Replace("\"", "\"\"").Replace("'", "''").Replace("\r", "").Replace("\n", ""),
											item.SizeOrUnit.Replace("\"", "\"\"").Replace("'", "''").Replace("\r", "").Replace("\n", ""),
											item.ListPrice,
											item.NetPrice,
											item.Cost,
											item.GuaranteeCharge,
											item.InstallationCharge,
											item.DeliveryCharge,
											item.LaborHours,
											item.LaborCharge,
											item.ImageContributor.Replace("\"", "\"\"").Replace("'", "''").Replace("\r", "").Replace("\n", ""));
													
										writer.WriteLine(buf);
										count++;
									}
								}
							}
						}
						else if (Path.GetExtension(filename).ToLower() == ".xml")
						{
							XmlDocument doc = new XmlDocument();
							doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", "yes"));
							XmlElement prices = doc.CreateElement("Prices");
							doc.AppendChild(prices);

							foreach (IPriceListItem item in results.Result)
							{
								if (item.ContainsZone(zone))
								{
									XmlElement nodePrice = doc.CreateElement("Price");
									XmlElement nodeSKU = doc.CreateElement("SKU");
									XmlElement nodeCommonName = doc.CreateElement("CommonName");
									XmlElement nodeBotanicalName = doc.CreateElement("BotanicalName");
									XmlElement nodeSizeOrUnit = doc.CreateElement("SizeOrUnit");
									XmlElement nodeListPrice = doc.CreateElement("ListPrice");
									XmlElement nodeNetPrice = doc.CreateElement("NetPrice");
									XmlElement nodeCost = doc.CreateElement("Cost");
									XmlElement nodeGuaranteeCharge = doc.CreateElement("GuaranteeCharge");
									XmlElement nodeInstallationCharge = doc.CreateElement("InstallationCharge");
									XmlElement nodeDeliveryCharge = doc.CreateElement("DeliveryCharge");
									XmlElement nodeLaborHours = doc.CreateElement("LaborHours");
									XmlElement nodeLaborCharge = doc.CreateElement("LaborCharge");
									XmlElement nodeImageContributor = doc.CreateElement("ImageContributor");

									// InnerXml parses its value as markup, so text is HTML-encoded
									// first to be stored as plain text. If one assignment throws,
									// a message is shown and the remaining fields of that item
									// stay empty, but the item is still appended and counted.
									try
									{
										nodeSKU.InnerXml = WebUtility.HtmlEncode(item.SKU);
										nodeCommonName.InnerXml = WebUtility.HtmlEncode(item.CommonName);
										nodeBotanicalName.InnerXml = WebUtility.HtmlEncode(item.BotanicalName);
										nodeSizeOrUnit.InnerXml = WebUtility.HtmlEncode(item.SizeOrUnit);
										nodeListPrice.InnerXml = string.Format("{0:F2}", item.ListPrice);
										nodeNetPrice.InnerXml = string.Format("{0:F2}", item.NetPrice);
										nodeCost.InnerXml = string.Format("{0:F2}", item.Cost);
										nodeGuaranteeCharge.InnerXml = string.Format("{0:F2}", item.GuaranteeCharge);
										nodeInstallationCharge.InnerXml = string.Format("{0:F2}", item.InstallationCharge);
										nodeDeliveryCharge.InnerXml = string.Format("{0:F2}", item.DeliveryCharge);
										nodeLaborHours.InnerXml = string.Format("{0:F4}", item.LaborHours);
										nodeLaborCharge.InnerXml = string.Format("{0:F2}", item.LaborCharge);
										nodeImageContributor.InnerXml = WebUtility.HtmlEncode(item.ImageContributor);
									}
									catch(Exception ex)
									{
										MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
									}
									
									nodePrice.AppendChild(nodeSKU);
									nodePrice.AppendChild(nodeCommonName);
									nodePrice.AppendChild(nodeBotanicalName);
									nodePrice.AppendChild(nodeSizeOrUnit);
									nodePrice.AppendChild(nodeListPrice);
									nodePrice.AppendChild(nodeNetPrice);
									nodePrice.AppendChild(nodeCost);
									nodePrice.AppendChild(nodeGuaranteeCharge);
									nodePrice.AppendChild(nodeInstallationCharge);
									nodePrice.AppendChild(nodeDeliveryCharge);
									nodePrice.AppendChild(nodeLaborHours);
									nodePrice.AppendChild(nodeLaborCharge);
									nodePrice.AppendChild(nodeImageContributor);
									prices.AppendChild(nodePrice);

									count++;
								}
							}

							// The XML file is written in one save after the loop.
							doc.Save(filename);
						}
						else
						{
							MessageBox.Show(ErrorStrings.Error_BadExportFormat, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						MessageBox.Show(string.Format(ErrorStrings.Success_PricesExported, count), ErrorStrings.Title_PROLandscape, MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						string message = ErrorStrings.Error_FailedToExport + "\r\n";
						foreach (string reason in results.Reasons)
						{
							message = message + "\r\n" + reason;
						}

						MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Helper method to import prices.
		/// </summary>
		/// <param name="filename"></param>
		private void ImportPrices(string filename)
		{
			// PriceImportProgress does the reading and saving; this only passes the file name and
			// shows that form modally.
			PriceImportProgress form = new PriceImportProgress();
			form.FileName = filename;
			form.ShowDialog();
		}

		/// <summary>
		/// Helper method to rebuld thumbnails.
		/// </summary>
		private void RebuildThumbnails(int quoteid)
		{
			try
			{
				// For every thumbnail of the quote the source picture is loaded and two images are
				// made: a small one stretched to ThumbnailSize on both sides, and a big one from
				// GetThumbnailImage at BigThumbnailSize. Each item is then saved through
				// UpdateThumbnail.
				int width = Settings.ThumbnailSize;
				int height = Settings.ThumbnailSize;
				int widthLimit = Settings.BigThumbnailSize;
				int heightLimit = Settings.BigThumbnailSize;

				using (ICachedProductService service = Utilities.ServiceLocator.Current.Get<ICachedProductService>())
				{
					List<IThumbnailItem> thumbnails = ServiceHandler.Process(
						service.GetQuoteThumbnails(quoteid)
					);

					foreach (IThumbnailItem item in thumbnails)
					{
						string filename = string.Empty;

						// Errors for a single picture, such as a file that cannot be opened, are
						// swallowed by the empty catch so the remaining thumbnails are still
						// processed.
						try
						{
							// A PictureFileName containing a colon or a backslash is taken as a
							// full path; otherwise it is joined to the item's ImagePath, which
							// SetPathNames ends with a backslash.
							filename = item.PictureFileName.Contains(":") || item.PictureFileName.Contains(@"\") ? item.PictureFileName : Path.Combine(item.ImagePath, item.PictureFileName);
							using (Image image = Image.FromFile(filename))
							{
								// The 24-bit bitmap has no alpha channel, so it is cleared to
								// white first and transparent parts of the picture show as white;
								// the picture is stretched without keeping its aspect ratio.
								Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
								using (Graphics g = Graphics.FromImage(bitmap))
								{
									g.Clear(Color.White);
									g.DrawImage(image, 0, 0, width, height);
								}

								item.Thumbnail = bitmap;
								// Both new images are made while the source is still open; the
								// source is disposed when the using block ends, while the small
								// bitmap stays with the item.
								item.BigThumbnail = image.GetThumbnailImage(widthLimit, heightLimit, null, IntPtr.Zero);

								ServiceHandler.Process(service.UpdateThumbnail(item));
							}
						}
						catch(Exception)
						{
						}
					}
				}
			}
			catch (Exception ex)
			{
				ServiceHandler.DisplayException(ex);
			}
		}

		/// <summary>
		/// Handle this event to open the the Registration form or the Log viewer.
		/// Testing method for system administrators/Testers.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			// KeyCode, not KeyValue: Mono's KeyValue keeps the modifier bits (Ctrl+Alt+R is not 'R' there).
			if (((int)e.KeyCode == 'r') || ((int)e.KeyCode == 'R'))
			{
				// Control.ModifierKeys gives the modifier state as the key goes down: when it is
				// released the modifiers may be up already, as xdotool key lets them go first.
				// Ctrl+Alt+R opens registration and Ctrl+Alt+L opens the log settings.
				if (((ModifierKeys & Keys.Control) != 0) && ((ModifierKeys & Keys.Alt) != 0))
				{
					UserRegistration register = new UserRegistration();
					register.ShowDialog();
				}
			}
			else if (((int)e.KeyCode == 'l') || ((int)e.KeyCode == 'L'))
			{
				if (((ModifierKeys & Keys.Control) != 0) && ((ModifierKeys & Keys.Alt) != 0))
				{
					LogSettings log = new LogSettings();
					log.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Export the quote to a file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportQuote(object sender, EventArgs e)
		{
			// ChooseQuoteForExport supplies both the quote id and the target path. The quote is
			// converted with ToJson and written as text, creating the folder first when needed,
			// and FileMode.Create replaces an existing file. There is no try/catch here, and a
			// failed GetQuote writes nothing and shows no message.
			ChooseQuoteForExport form = new ChooseQuoteForExport();

			if (form.ShowDialog() == DialogResult.OK)
			{					
				int exportId = form.QuoteId;
									
				using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
				{
					IServiceResult<IQuote> result = service.GetQuote(exportId);
					string filename = form.ExportPath;
					if (result.Success)
					{
						JObject json = result.Result.ToJson();
						
						// Directory.CreateDirectory creates every missing level of the path in one
						// call.
						string folder = Path.GetDirectoryName(form.ExportPath);
						if (!Directory.Exists(folder))
						{
							Directory.CreateDirectory(folder);
						}

						using (FileStream stream = new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.Read))
						using (StreamWriter writer = new StreamWriter(stream))
						{
							writer.Write(json.ToString());
						}
					}
				}
			}
		}

		/// <summary>
		/// Import a quote from file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnImportQuote(object sender, EventArgs e)
		{
			// The file dialog opens in Settings.QuoteExportPath and offers .plqe and .jsn files;
			// both are read the same way, as JSON text.
			this.selectFileDialog.InitialDirectory = Settings.QuoteExportPath;
			this.selectFileDialog.AddExtension = true;
			this.selectFileDialog.CheckFileExists = false;
			this.selectFileDialog.Filter = "Quote Export File (*.plqe)|*.plqe|Quote Export File Json (*.jsn)|*.jsn|All Files (*.*)|*.*";
			this.selectFileDialog.FileName = "";

			if (this.selectFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
				using (FileStream stream = new FileStream(this.selectFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
				using (StreamReader reader = new StreamReader(stream))
				{
					//Extract the quote data from the JSON for the transport cast.
					var json = reader.ReadToEnd();
					// The quote is rebuilt from the parsed JSON, and its customer is inserted
					// through InsertCustomer without looking for an existing match.
					var results = DataLayer.Services.Models.ClassModels.Quote.FromJson(JObject.Parse(json));
					
					//Need to perform the following for all quotes.
					using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
					{
						//Replace the Customer Id
						results.Customer.QBID = null;
						// QBID and EditSequence are cleared and the customer gets the number after
						// the current maximum before it is inserted; if the insert fails, the
						// quote keeps the customer object read from the file.
						results.Customer.EditSequence = null;
						results.Customer.CustomerNumber = CustomerHelper.IncrementCustomerNumber(ServiceHandler.Process(
								service.GetMaxNumber()
							));
						IServiceResult<ICustomer> cres =  service.InsertCustomer(results.Customer);

						if (cres.Success)
						{
							results.Customer = cres.Result;
						}
					}

					using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
					{
						// The imported quote is opened in a QuoteForm only when CreateQuote
						// succeeds; a failed result gives no message.
						var ires = service.CreateQuote(results);

						if (ires.Success)
						{
							var res = ires.Result;
							this.Cursor = Cursors.WaitCursor;

							QuoteForm form = new QuoteForm();
							form.MdiParent = this;
							form.QuoteId = res.QuoteId;
							form.Show();

							this.Cursor = Cursors.Arrow;
						}
					}
				}
				}
				catch (Exception ex)
				{
					// The cursor is reset here because the exception may come after the wait
					// cursor was set.
					this.Cursor = Cursors.Arrow;
					ServiceHandler.DisplayException(ex);
				}
			}
		}

		/// <summary>
		/// Export quote to quickbooks.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnExportQuickBooks(object sender, EventArgs e)
		{
			try
			{
				// If we already have an active quote form for this quote, export from that instead of
				// reloading the proposal.

				if (MdiChildren.Count() > 0)
				{
					// Only the active MDI child is checked. If it is a QuoteForm, its quote is
					// exported without asking. Otherwise the user picks a quote, which is opened
					// before the export dialog.
					QuoteForm qForm = ActiveMdiChild as QuoteForm;

					// Only when the active child is a QuoteForm does the export skip the chooser;
					// the export dialog then gets that form's QuoteId.
					if (qForm != null)
					{
						var qbDialog = new QuickBooks.ImportFileForm(qForm.QuoteId);
						qbDialog.ShowDialog();
						return;
					}
				}

				ChooseQuote selectQuoteForm = new ChooseQuote();
				// QuickBooksExport is set on the chooser before it opens; the chosen quote is
				// opened as a QuoteForm first, and the export dialog then opens for the same id.
				selectQuoteForm.QuickBooksExport = true;

				//we want this form to block the program until the user makes up their mind
				if (selectQuoteForm.ShowDialog() == DialogResult.OK)
				{
					this.Cursor = Cursors.WaitCursor;

					QuoteForm form = new QuoteForm();
					form.MdiParent = this;
					form.QuoteId = selectQuoteForm.QuoteId;
					form.Show();

					this.Cursor = Cursors.Arrow;

					var qbDialog = new QuickBooks.ImportFileForm(form.QuoteId);

					qbDialog.ShowDialog();
				}
			}
			catch (Exception Ex)
			{
				ServiceHandler.DisplayException(Ex);
			}
		}
	}
}
