/*
 * Collects the cover-page fields of the quote: report template, titles, PO number, tax rate,
 * deposit, and proposal and expiry dates. On load it shows the customer number, sets the default
 * proposal title, lists the quote report templates and sets the deposit to zero. Refresh reloads
 * the customer data and applies the company defaults for template, tax rate and dates, so
 * CustomerId and CompanyId need setting before it runs. While typing, the deposit box accepts only
 * digits, a single point and backspace, and it keeps focus until its text parses as a decimal.
 */
using System;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using System.Windows.Forms;
using System.Linq;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// UserControl that provides cover page properties for the quote
    /// </summary>
    public partial class ProposalWizardPage5 : UserControl
    {
        
        public int CustomerId { get; set; }

        public int CompanyId { get; set; }

        public string ProposalTitle
        {
            get { return proposalTitle.Text; }
            set { proposalTitle.Text = value; }
        }

        public string CoverPageTitle
        {
            get { return coverPageTitle.Text; }
            set { coverPageTitle.Text = value; }
        }

        public string PONumber
        {
            get { return poNumber.Text; }
            set { poNumber.Text = value; }
        }

        public double TaxRate
        {
            get
            {
                try
                {
                    // Any text that does not convert, including an empty box, reads as 0.0 instead
                    // of throwing.
                    return Convert.ToDouble(taxRate.Text);
                }
                catch (Exception)
                {
                    return 0.0;
                }
            }
            // Always shows at least one integer digit and three decimals: 7.25 appears as "7.250"
            // and 0.5 as "0.500".
            set { taxRate.Text = String.Format("{0:##########0.000}", value); }
        }

        public decimal Deposit
        {
            get
            {
                try
                {
                    return Convert.ToDecimal(deposit.Text);
                }
                catch (Exception)
                {
                    // As with TaxRate, text that cannot be parsed reads as zero.
                    return decimal.Zero;
                }
            }
            // Always shows two decimals: 150 appears as "150.00".
            set { deposit.Text = String.Format("{0:##########0.00}", value); }
        }

        public DateTime ProposalDate
        {
            get { return proposalDate.Value; }
            set { proposalDate.Value = value; }
        }

        public DateTime ExpirationDate
        {
            get { return expiresDate.Value; }
            set { expiresDate.Value = value; }
        }

        public string ReportTemplate
        {
            // This is the displayed template name, and it is empty when no template is selected.
            get { return reportTemplateList.Text; }
        }
        
        public ProposalWizardPage5()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            this.SetCustomerNumber();

            ProposalTitle = LabelStrings.Label_Quote;

            using (IReportService service = ServiceLocator.Current.Get<IReportService>())
            {
                var reportPackageResult = service.GetQuoteReportList();
                if (reportPackageResult.Success == true)
                {
                    foreach (var reportPackage in reportPackageResult.Result)
                    {
                        reportTemplateList.Items.Add(reportPackage.Name);
                    }
                }
            }
            // Gives the deposit box text that parses, so its Validating handler accepts it before
            // the user has typed anything.
            Deposit = 0;
        }

        public override void Refresh()
        {
            base.Refresh();

            this.SetCustomerNumber();

            using (ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
            {
                IServiceResult<ICompany> result = service.GetCompany(CompanyId);
                // If the company lookup fails, the template, tax rate and dates all keep their
                // current values.
                if (result.Success == true)
                {
                    string defaultTemplate = result.Result.DefaultReportTemplate;

                    // The company's default template is matched by exact name. If it is not in the
                    // list, the first template is used, and if the list is empty nothing is
                    // selected.
                    int index = this.reportTemplateList.FindStringExact(defaultTemplate);
                    if (index >= 0)
                        reportTemplateList.SelectedIndex = index;
                    else if (reportTemplateList.Items.Count > 0)
                        reportTemplateList.SelectedIndex = 0;

                    if (result.Result.TaxRate.HasValue)
                        this.TaxRate = result.Result.TaxRate.Value;
                    else
                        this.TaxRate = 0.0;

                    this.ProposalDate = DateTime.Now;

                    // The expiry date counts from now; when the company has no setting it defaults
                    // to 30 days.
                    if (result.Result.DaysToExpiration.HasValue)
                        this.ExpirationDate = DateTime.Now.AddDays(result.Result.DaysToExpiration.Value);
                    else
                        this.ExpirationDate = DateTime.Now.AddDays(30);
                }
            }
        }

        private void SetCustomerNumber()
        {
            using (ICustomerService service = ServiceLocator.Current.Get<ICustomerService>())
            {
                IServiceResult<ICustomer> result = service.GetCustomer(CustomerId);
                // If the customer lookup fails, the customer number label and the cover title are
                // left unchanged.
                if(result.Success == true)
                {
                    customerNumber.Text = result.Result.CustomerNumber;
                    // The cover title is the customer proposal label, a space, and the customer's
                    // name in first-middle-last order.
                    this.CoverPageTitle = LabelStrings.Label_CustomerProposalTitle + " " + result.Result.GetCustomerName( CustomerSortOption.FirstMiddleLast );
                }
            }
        }

        private void OnValidatingInput(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal value = 0;
            // Cancelling keeps focus in the box until its text parses as a decimal: an empty box
            // or a lone "." fails, while "12.5" passes.
            if (decimal.TryParse((sender as TextBox).Text, out value) == true)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits always pass, a point passes only if the text has none yet, and character 8 is
            // backspace; every other key is swallowed. Pasted text is not filtered here, so only
            // the Validating check catches it.
            if( e.KeyChar >= '0' && e.KeyChar <= '9' )
            {
                e.Handled = false;
            }
            else if( e.KeyChar == '.' )
            {
                if( (sender as TextBox).Text.Contains('.') )
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
                
            }
            else if( e.KeyChar == 8 )
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
