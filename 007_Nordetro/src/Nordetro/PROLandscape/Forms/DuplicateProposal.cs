/*
 * Dialog that copies an existing quote under new project, proposal and customer details. The
 * caller sets QuoteId, and OnLoad fills the fields from that quote. The picker opens
 * CustomerSelection to replace the customer id. OnOK checks all four fields, reads the quote
 * again, overwrites those values and passes it to CreateQuote. The dialog closes with OK only when
 * both the customer lookup and the create succeed; otherwise it shows the service's reasons and
 * stays open.
 */
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.UserControls;
using System;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms;

public partial class DuplicateProposal : Form
{
    /// <summary>
    /// Set this before the form loads; OnLoad and OnOK both read the quote by this id.
    /// </summary>
    public int QuoteId { get; set; }

    public DuplicateProposal()
    {
        InitializeComponent();
    }

    private void OnLoad(object sender, EventArgs e)
    {
        using (IQuoteService quoteService = ServiceLocator.Current.Get<IQuoteService>())
        {
            IServiceResult<IQuote> quoteResult = quoteService.GetQuote(QuoteId);
            // If the read fails, the fields stay blank and the blank checks in OnOK catch them.
            if (quoteResult.Success)
            {
                IQuote quote = quoteResult.Result;
                _projectName.Text = quote.ProjectName;
                _proposalName.Text = quote.QuoteName;
                _proposalNumber.Text = quote.QuoteNumber;
                // The picker holds the customer id as text, and OnOK parses it back with
                // Convert.ToInt32.
                _customerNumber.Text = quote.Customer.CustomerId.ToString();
            }
        }
    }

    private void OnSelectCustomer(object sender, EventArgs e)
    {
        CustomerSelection selection = new CustomerSelection();
		// The picker text changes only on OK, so cancelling keeps the previous customer.
		if (selection.ShowDialog() == DialogResult.OK)
			_customerNumber.Text = selection.SelectedCustomerId.ToString();
    }

    private void OnOK(object sender, EventArgs e)
    {
        // Checks run in field order and stop at the first blank or whitespace-only field, so each
        // click shows at most one message.
        if (String.IsNullOrWhiteSpace(_projectName.Text))
        {
            MessageBox.Show(ErrorStrings.Error_MissingProjectName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        if (String.IsNullOrWhiteSpace(_proposalName.Text))
        {
            MessageBox.Show(ErrorStrings.Error_MissingProposalName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        if (String.IsNullOrWhiteSpace(_proposalNumber.Text))
        {
            MessageBox.Show(ErrorStrings.Error_MissingProposalNumber, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }
        if (String.IsNullOrWhiteSpace(_customerNumber.Text))
        {
            MessageBox.Show(ErrorStrings.Error_MissingCustomer, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        using (IQuoteService quoteService = ServiceLocator.Current.Get<IQuoteService>())
        {
            // The copy starts from the quote as stored now. Only the three texts and the customer
            // are replaced.
            IServiceResult<IQuote> quoteResult = quoteService.GetQuote(QuoteId);
            if (quoteResult.Success)
            {
                IQuote quote = quoteResult.Result;
                quote.ProjectName = _projectName.Text;
                quote.QuoteName = _proposalName.Text;
                quote.QuoteNumber = _proposalNumber.Text;

                using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
                {
                    // The blank check above rules out only empty text; text that is not a number
                    // makes Convert.ToInt32 throw.
                    IServiceResult<ICustomer> customerResult = customerService.GetCustomer(Convert.ToInt32(_customerNumber.Text));
                    if (customerResult.Success)
                        quote.Customer = customerResult.Result;
                    else
                    {
                        string message = $"{ErrorStrings.Error_DatabaseReadError}\r\n";
                        foreach (string reason in customerResult.Reasons)
                            message += $"\r\n{reason}";
                        MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // CreateQuote receives the loaded quote object with the edited values. This method
                // makes no update call for the original quote.
                IServiceResult<IQuote> createResult = quoteService.CreateQuote(quote);
                if (createResult.Success)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // The message is a header, a blank line, then one line for each reason the
                    // service returned.
                    string message = $"{ErrorStrings.Error_DatabaseReadError}\r\n";
                    foreach (string reason in createResult.Reasons)
                        message += $"\r\n{reason}";
                    MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            else
            {
                string message = $"{ErrorStrings.Error_DatabaseReadError}\r\n";
                foreach (string reason in quoteResult.Reasons)
                    message += $"\r\n{reason}";
                MessageBox.Show(message, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
