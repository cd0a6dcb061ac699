/*
 * Collects the general proposal fields: company, proposal name, number, version, project name and
 * comments, each exposed as a property over its control. On load it fills the company list and
 * selects the first default company. It then derives the next proposal number from the existing
 * quotes, sets the version to 1 and calls Refresh. Refresh fills both name boxes from the
 * greenhouse given by GreenhouseId when UseProject is true, and blanks them otherwise, so both
 * properties need setting before Refresh runs.
 */
using System;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// UserControl that provides the general proposal properties for the quote
    /// </summary>
    public partial class ProposalWizardPage3 : UserControl
    {
        /// <summary>
        /// Gets or sets the id of the selected greenhouse
        /// </summary>
        public int GreenhouseId { get; set; }

        /// <summary>
        /// True if using the digitized project data, false if not
        /// </summary>
        public bool UseProject { get; set; }

        public string Comments
        {
            get { return comments.Text; }
            set { comments.Text = value; }
        }

        public string ProposalName
        {
            get { return proposalName.Text; }
            set { proposalName.Text = value; }
        }

        public string ProposalNumber
        {
            get { return proposalNumber.Text; }
            set { proposalNumber.Text = value; }
        }

        public string Version
        {
            get { return proposalVersion.Text; }
            set { proposalVersion.Text = value; }
        }

        public string ProjectName
        {
            get { return projectName.Text; }
            set { projectName.Text = value; }
        }

        public int CompanyId
        {
            get
            {
                // Returns -1 when no company is selected, for example when the company service
                // failed and the list is empty.
                if (companySelection.SelectedItem != null)
                {
                    return (companySelection.SelectedItem as CompanyListItem).CompanyId;
                }
                return -1;
            }
            set
            {
                // Searches linearly by id; when no item matches, the current selection stays as it
                // was.
                for (int i = 0; i < companySelection.Items.Count; ++i)
                {
                    CompanyListItem item = companySelection.Items[i] as CompanyListItem;
                    if (item.CompanyId == value)
                    {
                        companySelection.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        
        public ProposalWizardPage3()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {

            using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
            {
                var companyResult = service.GetCompanyList();
                // If the call fails, the list stays empty and the default-selection loop below
                // finds nothing to select.
                if (companyResult.Success == true)
                {
                    foreach (var summary in companyResult.Result)
                    {
                        CompanyListItem item = new CompanyListItem();
                        item.CompanyId = summary.CompanyId;
                        item.Name = summary.Name;
                        item.Default = summary.Default;
                        companySelection.Items.Add(item);
                    }
                }
            }
            // Selects the first company flagged as default; if none is flagged, no company is
            // selected and CompanyId reads -1.
            for (int i = 0; i < companySelection.Items.Count; ++i)
            {
                CompanyListItem item = companySelection.Items[i] as CompanyListItem;
                if (item.Default)
                {
                    companySelection.SelectedIndex = i;
                    break;
                }
            }
            using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
            {
                var quoteResult = service.GetQuotes();

                // Stays 0 when the quote call fails or returns no quotes, so the proposal number
                // then ends in 1.
                int maxQuoteNumber = 0;
                if (quoteResult.Success == true)
                {
                    foreach (var summary in quoteResult.Result)
                    {
                        if (maxQuoteNumber < summary.QuoteId)
                            maxQuoteNumber = summary.QuoteId;
                    }
                }
                // The number is the current year, a dash and one more than the highest QuoteId:
                // quotes with ids 3 and 7 in year Y give "Y-8".
                this.ProposalNumber = String.Format("{0}-{1}", System.DateTime.Now.Year, maxQuoteNumber + 1);

                this.Version = "1";

                Refresh();
            }
        }

        /// <summary>
        /// Overrides Control.Refresh, so every call both repaints the control and reloads the names
        /// from the service, replacing anything typed into those two boxes.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();

            // get the project name if using the digitized greenhouse
            if (UseProject == true)
            {
                try
                {
                    using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
                    {
                        // Any exception while loading the greenhouse is caught below and leaves
                        // both names empty.
                        var greenhouse = ServiceHandler.Process(service.GetGreenhouse(GreenhouseId));
                        ProposalName = greenhouse.Name;
                        ProjectName = greenhouse.Name;
                    }
                }
                catch (Exception)
                {
                    ProjectName = String.Empty;
                    ProposalName = String.Empty;
                }
            }
            else
            {
                ProjectName = String.Empty;
                ProposalName = String.Empty;
            }
        }
    }
}
