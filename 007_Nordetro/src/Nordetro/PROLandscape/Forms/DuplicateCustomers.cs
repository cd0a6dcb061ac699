/*
 * Dialog for sorting out customers that share a name. The caller fills DuplicateCustomerList
 * before showing it, and OnLoad puts each entry's id and name into the grid. Delete removes the
 * selected customers through the customer service, then rebuilds the list and grid from a fresh
 * GetCustomers call. Edit passes one selected customer and its same-named peers to
 * ConsolidateCustomers and removes that row when that dialog returns OK. OK starts disabled and is
 * enabled only when Delete or Edit leaves the grid empty.
 */
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.Properties;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Forms;

namespace Nordetro.PROLandscape.Forms;

public partial class DuplicateCustomers : Form
{
    /// <summary>
    /// OnDelete clears and refills this list in place, so the caller's list object changes.
    /// </summary>
    public List<ICustomer> DuplicateCustomerList { get; set; }

    public DuplicateCustomers()
    {
        InitializeComponent();
    }

    private void OnLoad(object sender, EventArgs e)
    {
        // Only the name column is stretched, to the grid's client width; the id column keeps its
        // resource-set width.
        _customerList.Columns[1].Width = _customerList.ClientRectangle.Width; 

        foreach (ICustomer dbCustomer in DuplicateCustomerList)
        {
            DataGridViewRow customerRow = new DataGridViewRow();
            customerRow.CreateCells(_customerList);
            customerRow.Cells[0].Value = dbCustomer.CustomerId;
            customerRow.Cells[1].Value = dbCustomer.CustomerName;
            _customerList.Rows.Add(customerRow);
        }

        // OK is disabled even when the list starts empty; only Delete or Edit enables it.
        _okButton.Enabled = false;
    }

    private void OnSelectAll(object sender, EventArgs e)
    {
        foreach (DataGridViewRow row in _customerList.Rows)
            row.Selected = true;
    }

    private void OnDelete(object sender, EventArgs e)
    {
        if (_customerList.SelectedRows.Count > 0)
        {
            string deleteMessage = string.Empty;
            List<int> selections = new List<int>();

			// Several selected rows get the plural confirmation text, one row the singular.
			if (_customerList.SelectedRows.Count > 1)
			    deleteMessage = LabelStrings.Question_DeleteCustomers;
			else
				deleteMessage = LabelStrings.Question_DeleteCustomer;

			if (MessageBox.Show(deleteMessage, ErrorStrings.Title_QuickBooks, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
                using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
                {
                    foreach (DataGridViewRow listRow in _customerList.SelectedRows)
                    {
                        // Column 0 holds the id that OnLoad wrote. Each deleted id is recorded so
                        // the matching rows can be taken out of the grid next.
                        int customerId = Convert.ToInt32(listRow.Cells[0].Value);
                        customerService.DeleteCustomer(customerId);
                        selections.Add(customerId);
                    }
                }

                // Each pass over the still-selected rows looks for the id at the head of
                // selections, removes that row and drops the id.
                while (selections.Count > 0)
                {
                    foreach (DataGridViewRow row in _customerList.SelectedRows)
                    {
                        if (Convert.ToInt32(row.Cells[0].Value) == selections[0])
                        {
                            _customerList.Rows.Remove(row);
                            selections.RemoveAt(0);
                        }
                    }
                }

                // dictionary keeps the first customer seen under each name; duplicates keeps each
                // name seen a second time.
                Dictionary<string, ICustomer> dictionary = new Dictionary<string, ICustomer>();
                Dictionary<string, ICustomer> duplicates = new Dictionary<string, ICustomer>();
                _customerList.Rows.Clear();
                DuplicateCustomerList.Clear();

                using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
                {
                    IServiceResult<List<ICustomer>> customers = customerService.GetCustomers();
                    if (customers.Success)
                    {
                        foreach (ICustomer dbCustomer in customers.Result)
                        {
                            // For names A, B, A, A in that order, the first A goes into dictionary
                            // and the second A into duplicates and DuplicateCustomerList. The
                            // third A is skipped. So each repeated name yields one entry, its
                            // second customer.
                            if (dictionary.ContainsKey(dbCustomer.CustomerName))
                            {
                                if (!duplicates.ContainsKey(dbCustomer.CustomerName))
                                {
                                    duplicates.Add(dbCustomer.CustomerName, dbCustomer);
                                    DuplicateCustomerList.Add(dbCustomer);
                                }
                            }
                            else
                                dictionary.Add(dbCustomer.CustomerName, dbCustomer);
                        }
                    }
                }

                foreach (ICustomer dbCustomer in DuplicateCustomerList)
                {
                    DataGridViewRow customerRow = new DataGridViewRow();
                    customerRow.CreateCells(_customerList);
                    customerRow.Cells[0].Value = dbCustomer.CustomerId;
                    customerRow.Cells[1].Value = dbCustomer.CustomerName;
                    _customerList.Rows.Add(customerRow);
                }

                // OK becomes available only when no duplicates remain.
                if (_customerList.Rows.Count > 0)
                    _okButton.Enabled = false;
                else
                    _okButton.Enabled = true;
            }
        }
        else
            MessageBox.Show(ErrorStrings.Error_NoCustomerSelectedForDelete, ErrorStrings.Title_QuickBooks, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    private void OnEdit(object sender, EventArgs e)
    {
        if (_customerList.SelectedRows.Count > 0)
        {
            List<ICustomer> consolidationList = new List<ICustomer>();
            // Only the first selected row is used, even if several are selected.
            int customerId = Convert.ToInt32(_customerList.SelectedRows[0].Cells[0].Value);

            using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
            {
                IServiceResult<List<ICustomer>> customers = customerService.GetCustomers();
                if (customers.Success)
                {
                    // The first loop puts the chosen customer at index 0. The second appends every
                    // other customer with the same name, so the consolidation dialog gets the
                    // chosen one first, then its peers.
                    foreach (ICustomer dbCustomer in customers.Result)
                    {
                        if (dbCustomer.CustomerId == customerId)
                            consolidationList.Add(dbCustomer);
                    }

                    foreach (ICustomer dbCustomer in customers.Result)
                    {
                        if (dbCustomer.CustomerName == consolidationList[0].CustomerName && dbCustomer.CustomerId != consolidationList[0].CustomerId)
                            consolidationList.Add(dbCustomer);
                    }
                }
            }

            ConsolidateCustomers consolidateDialog = new ConsolidateCustomers();
            // The list goes to the dialog through its _customerList member before ShowDialog.
            consolidateDialog._customerList = consolidationList;

			if (consolidateDialog.ShowDialog() == DialogResult.OK)
            {
				// Only the row with the chosen id is removed; rows of its same-named peers stay.
				foreach (DataGridViewRow row in _customerList.SelectedRows)
				{
					if (Convert.ToInt32(row.Cells[0].Value) == customerId)
					{
				        _customerList.Rows.Remove(row);
						break;
					}
				}

                if (_customerList.Rows.Count > 0)
                    _okButton.Enabled = false;
                else
                    _okButton.Enabled = true;
            }
        }
        else
            MessageBox.Show(ErrorStrings.Error_NoCustomerSelectedForEdit, ErrorStrings.Title_QuickBooks, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// This runs only after OK has been enabled, which happens when the grid has emptied.
    /// </summary>
    private void OnOK(object sender, EventArgs e)
    {
        DialogResult = DialogResult.OK;
        Close();
    }
}
