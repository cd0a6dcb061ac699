using System;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// This dialog presents the consumer with options to select from the list of pre-existing estimate
    /// companies or add a new one.
    /// </summary>
    public partial class CompanySelection : Form
    {
        /// <summary>
        /// This holds the SelectedCompanyId.
        /// </summary>
        public int SelectedCompanyId { get; set; }

        /// <summary>
        /// This holds the selection Dialog.
        /// </summary>
        public bool SelectionDialog { get; set; }

        /// <summary>
        /// This member initializes the CompanySelection dialog.
        /// </summary>
        public CompanySelection()
        {
            InitializeComponent();
            // By default the dialog is in settings mode with no company chosen. A caller sets both
            // properties before ShowDialog, because OnLoad reads them.
            SelectionDialog = false;
            SelectedCompanyId = -1;
        }

        /// <summary>
        /// This method loads the companyGrid with company items. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // The title depends on the mode, so SelectionDialog must be set before the form
                // loads.
                if (SelectionDialog)
                {
                    Text = LabelStrings.Title_SelectACompany;
                }
                else
                {
                    Text = LabelStrings.Title_ProposalSettings;
                }
                if(SelectedCompanyId <= 0)
                {
                    using (var service = ServiceLocator.Current.Get<ICompanyService>())
                    {
                        try
                        {

                            SelectedCompanyId = ServiceHandler.Process(service.GetDefaultCompany()).CompanyId;
                        }
                        catch (Exception)
                        {
                            // no default company
                        }
                    }
                }
                FillGrid();
                if (companyGrid.Rows.Count >0)
                {
                    if (SelectedCompanyId > 0)
                    {
                        foreach (DataGridViewRow row in companyGrid.Rows)
                        {
                            int result;
                            // Column 0 holds the company id. The null check and TryParse let rows
                            // with an empty id cell count as no match. Every non-matching row is
                            // cleared, so if no row matches, nothing is selected and OK returns
                            // -1.
                            if (int.TryParse(row.Cells[0].Value?.ToString(), out result) && (result == SelectedCompanyId))
                            {
                                row.Selected = true;
                            }
                            else
                            {
                                row.Selected = false;
                            }
                        }
                    }
                    else
                    {
                        // With no company id given, the first row is selected so OK always has a
                        // row to return.
                        companyGrid.Rows[0].Selected = true;
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure while loading is shown to the user rather than thrown, so the dialog
                // still opens, possibly with a partial or empty grid.
                ServiceHandler.DisplayException(exception);
            }
        }

        /// <summary>
        /// This method fills the grid that appears on the screen.
        /// </summary>
        private void FillGrid()
        {
            // Clearing first lets this method run again after an add, edit or default change
            // without duplicating rows.
            companyGrid.Rows.Clear();
            using (var service = ServiceLocator.Current.Get<ICompanyService>())
            {
                var companyList = ServiceHandler.Process(service.GetCompanyList());
                foreach (var company in companyList)
                {
                    var row = new DataGridViewRow();
                    row.CreateCells(companyGrid);
                    // These cell indices follow the designer's column order: 0 is CompanyId, 1 is
                    // Edit, 2 is Delete and 3 is companyName. Reordering the columns breaks every
                    // Cells[0] read in this class.
                    row.Cells[0].Value = company.CompanyId;
                    // The default company shows its name, then a space, then Label_Default. Every
                    // other company shows only its name.
                    row.Cells[3].Value = company.Default ? company.Name + " " + LabelStrings.Label_Default : company.Name;
                    companyGrid.Rows.Add(row);
                }
            }

            companyGrid.Refresh();
        }

        /// <summary>
        /// This method sets the dialog result to OK and closes the dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnOk(object sender, EventArgs e)
        {
            if(companyGrid.SelectedRows.Count > 0)
            {
                // -1 means no company was chosen. A caller needs to check this id as well as
                // DialogResult.OK.
                SelectedCompanyId = Convert.ToInt32(companyGrid.SelectedRows[0].Cells[0].Value);
            }
            else
            {
                SelectedCompanyId = -1;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// This method closes the dialog.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This method sets the company selected in the datagrid as the default company.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSetAsDefault(object sender, EventArgs e)
        {
            try
            {
                if (companyGrid.SelectedRows.Count > 0)
                {
                    SelectedCompanyId = Convert.ToInt32(companyGrid.SelectedRows[0].Cells[0].Value);
                    using (var service = ServiceLocator.Current.Get<ICompanyService>())
                    {
                        ServiceHandler.Process(service.SetDefaultCompany(SelectedCompanyId));
                    }
                    // The grid is refilled so the default label moves to the new company.
                    // Refilling clears the rows, so the selection is reset.
                    FillGrid();
                }
                else
                {
                    MessageBox.Show(ErrorStrings.Error_NoCompanySelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                ServiceHandler.DisplayException(exception);
            }
        }

        /// <summary>
        /// This method checks if the datagrid cell is clicked by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellDoubleClicked(object sender, DataGridViewCellEventArgs e)
        {
            // In picking mode a double click accepts the row as if OK were pressed. In settings
            // mode it opens that company for editing.
            if (SelectionDialog)
            {
                OnOk(this, new EventArgs());
            }
            else
            {
                OnEditCompany(sender, e);
            }
        }


        private void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // These column numbers match the Edit and Delete image columns. FullRowSelect has
            // already made the clicked row the selected row that those handlers read.
            if(e.ColumnIndex == 1)
            {
                OnEditCompany(this, new EventArgs());
            }
            else if(e.ColumnIndex == 2)
            {
                OnDeleteCompany(this, new EventArgs());
            }
        }

        /// <summary>
        /// This method checks if we can edit the company selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEditCompany(object sender, EventArgs e)
        {
            if (companyGrid.SelectedRows.Count > 0)
            {
                var dialog = new CompanySetup()
                {
                    CompanyId = Convert.ToInt32(companyGrid.SelectedRows[0].Cells[0].Value)
                };
                // The grid is reloaded only when CompanySetup returns OK, so a cancelled edit
                // leaves the list as it was.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    FillGrid();
                }
            }
        }

        /// <summary>
        /// This method gets the response of a confirmation when the user tries to delete the company.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDeleteCompany(object sender, EventArgs e)
        {
            try
            {
                if (companyGrid.SelectedRows.Count > 0)
                {
                    var result = MessageBox.Show(LabelStrings.Question_DeleteCompany, LabelStrings.Title_DeleteCompany,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        var companyId = Convert.ToInt32(companyGrid.SelectedRows[0].Cells[0].Value);
                        using (var service = ServiceLocator.Current.Get<ICompanyService>())
                        {
                            // A company that still has quotes must not be deleted. Returning here
                            // leaves both the data and the grid unchanged.
                            if (ServiceHandler.Process(service.HasAssociatedQuotes(companyId)))
                            {
                                MessageBox.Show(ErrorStrings.Error_CompanyHasQuotes, ErrorStrings.Title_SelectionError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            ServiceHandler.Process(service.DeleteCompany(companyId));
                            // The row is removed in place instead of calling FillGrid.
                            // SelectedRows[0] is still the deleted company's row because the grid
                            // has not been refilled.
                            companyGrid.Rows.RemoveAt(companyGrid.SelectedRows[0].Index);
                        }
                        
                    }
                }
                else
                {
                    MessageBox.Show(ErrorStrings.Error_NoCompanySelected, ErrorStrings.Title_SelectionError, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                ServiceHandler.DisplayException(exception);
            }
        }

        /// <summary>
        /// This method opens the setup dialog for a new company.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAddCompany(object sender, EventArgs e)
        {
            var dialog = new CompanySetup
            {
                CompanyId = 0 //0 = new company
            };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                FillGrid();
            }
        }
    }
}
