/*
 * Lists customers filtered by a letter button and lets the user add, edit and delete them. A
 * vertical strip of 27 buttons (alpha0Button plus A to Z) all route their clicks to OnAlphaSelect.
 * OnAlphaSelect moves the highlight on the shared selectedButton field and calls FillGrid, which
 * asks the customer service for customers using the current sort setting and that button's text.
 * Clicks in grid column 1 or 2 open the edit dialog or the delete confirmation. After a save, the
 * first letter of the customer name picks the matching button, and the grid is reloaded. OnLoad
 * must run before any button handler, because the handlers dereference selectedButton.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.UserControls
{
  public class ProposalWizardPage1 : UserControl
  {
    #region Fields
    /// <summary>
    /// The highlighted button; its Text is the filter passed to GetCustomers. It stays null until
    /// OnLoad assigns it.
    /// </summary>
    private ToolStripButton selectedButton;
    #endregion

    #region Propeties
    /// <summary>
    /// Written only by OnSelectionChanged, so it keeps its last value (0 at first) when the grid
    /// has no selected row.
    /// </summary>
    public int SelectedCustomerId { get; set; }
    #endregion

    #region Class Methods
    public ProposalWizardPage1()
    {
      InitializeComponent();
    }

    private void OnLoad(object sender, System.EventArgs e)
    {
      // The highlight is set directly rather than through OnAlphaSelect, because that method first
      // resets the previous selectedButton, which is still null here.
      selectedButton = alphaAButton;
      selectedButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaSelected;
      selectedButton.ForeColor = Color.Black;
      FillGrid();
      // Called explicitly so SelectedCustomerId picks up whichever row the grid holds selected
      // after the first fill.
      OnSelectionChanged(this, new EventArgs());
    }

    private void FillGrid()
    {
      // Clearing first makes every reload replace the rows instead of appending to them.
      customerGrid.Rows.Clear();

      using (DataLayer.Services.ICustomerService service = Utilities.ServiceLocator.Current.Get<DataLayer.Services.ICustomerService>())
      {
        DataLayer.Services.IServiceResult<List<DataLayer.Services.Models.ICustomerSelectionSummary>> result = service.GetCustomers(Settings.CustomerSortOption, selectedButton.Text);
        // On failure nothing is shown and the grid stays empty, since the rows were already
        // cleared.
        if (result.Success)
        {
          foreach (DataLayer.Services.Models.ICustomerSelectionSummary customer in result.Result)
          {
            DataGridViewRow row = new DataGridViewRow();
            // CreateCells builds one cell per grid column in the order set in InitializeComponent:
            // 0 id, 1 edit image, 2 delete image, 3 name, 4 number. Cells 1 and 2 are left unset.
            row.CreateCells(customerGrid);
            row.Cells[0].Value = customer.CustomerId;
            row.Cells[3].Value = customer.DisplayName;
            row.Cells[4].Value = customer.CustomerNumber.Trim();
            customerGrid.Rows.Add(row);
        }  
        }
      }
      customerGrid.Refresh();
    }

    /// <summary>
    /// Maps a one-character string to its letter button. Any other value, such as "7" or a
    /// lower-case letter, falls through to alpha0Button. Callers upper-case the letter first, so
    /// "acme" leads to "A" and alphaAButton.
    /// </summary>
    private void SetTabSelection(string letter)
    {
      switch (letter)
      {
        case "A":
          OnAlphaSelect(alphaAButton, new EventArgs());
          break;
        case "B":
          OnAlphaSelect(alphaBButton, new EventArgs());
          break;
        case "C":
          OnAlphaSelect(alphaCButton, new EventArgs());
          break;
        case "D":
          OnAlphaSelect(alphaDButton, new EventArgs());
          break;
        case "E":
          OnAlphaSelect(alphaEButton, new EventArgs());
          break;
        case "F":
          OnAlphaSelect(alphaFButton, new EventArgs());
          break;
        case "G":
          OnAlphaSelect(alphaGButton, new EventArgs());
          break;
        case "H":
          OnAlphaSelect(alphaHButton, new EventArgs());
          break;
        case "I":
          OnAlphaSelect(alphaIButton, new EventArgs());
          break;
        case "J":
          OnAlphaSelect(alphaJButton, new EventArgs());
          break;
        case "K":
          OnAlphaSelect(alphaKButton, new EventArgs());
          break;
        case "L":
          OnAlphaSelect(alphaLButton, new EventArgs());
          break;
        case "M":
          OnAlphaSelect(alphaMButton, new EventArgs());
          break;
        case "N":
          OnAlphaSelect(alphaNButton, new EventArgs());
          break;
        case "O":
          OnAlphaSelect(alphaOButton, new EventArgs());
          break;
        case "P":
          OnAlphaSelect(alphaPButton, new EventArgs());
          break;
        case "Q":
          OnAlphaSelect(alphaQButton, new EventArgs());
          break;
        case "R":
          OnAlphaSelect(alphaRButton, new EventArgs());
          break;
        case "S":
          OnAlphaSelect(alphaSButton, new EventArgs());
          break;
        case "T":
          OnAlphaSelect(alphaTButton, new EventArgs());
          break;
        case "U":
          OnAlphaSelect(alphaUButton, new EventArgs());
          break;
        case "V":
          OnAlphaSelect(alphaVButton, new EventArgs());
          break;
        case "W":
          OnAlphaSelect(alphaWButton, new EventArgs());
          break;
        case "X":
          OnAlphaSelect(alphaXButton, new EventArgs());
          break;
        case "Y":
          OnAlphaSelect(alphaYButton, new EventArgs());
          break;
        case "Z":
          OnAlphaSelect(alphaZButton, new EventArgs());
          break;
        default:
          OnAlphaSelect(alpha0Button, new EventArgs());
          break;



      }
    }

    /// <summary>
    /// Shared Click handler for every letter button, so sender must be a ToolStripButton. Clicking
    /// the already selected button resets and re-highlights the same button, then reloads the grid
    /// anyway.
    /// </summary>
    private void OnAlphaSelect(object sender, EventArgs e)
    {
      selectedButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
      selectedButton.ForeColor = Color.White;
      selectedButton = (ToolStripButton)sender;
      selectedButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaSelected;
      selectedButton.ForeColor = Color.Black;
      FillGrid();
    }

    private void OnEditCustomer(object sender, EventArgs e)
    {
      // A warning is shown and nothing happens unless exactly one row is selected.
      if (customerGrid.SelectedRows.Count > 1)
      {
        MessageBox.Show(global::Nordetro.PROLandscape.Properties.ErrorStrings.Error_MoreThanOneCustomerSelected, Properties.ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      if (customerGrid.SelectedRows.Count == 0)
      {
        MessageBox.Show(global::Nordetro.PROLandscape.Properties.ErrorStrings.Error_NoCustomersSelected, Properties.ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      
      // The id comes from column 0 of the selected row, not from the clicked row index.
      int id = Convert.ToInt32(customerGrid.SelectedRows[0].Cells[0].Value);
      Forms.CustomerEdit form = new Forms.CustomerEdit();
      form.CustomerID = id;
      if (form.ShowDialog(this) == DialogResult.OK)
      {
        // After a save, the view jumps to the tab of the saved name's first letter.
        // SetTabSelection already refills the grid, and the FillGrid call below fills it a second
        // time.
        string letter = form.Customer.CustomerName.Substring(0, 1).ToUpper();
        SetTabSelection(letter);
      }

      // The grid reloads even when the dialog is cancelled.
      FillGrid();
    }

    private void OnDeleteCustomer(object sender, EventArgs e)
    {
      if (customerGrid.SelectedRows.Count == 0)
      {
        MessageBox.Show(Nordetro.PROLandscape.Properties.ErrorStrings.Error_NoCustomerSelectedForDelete, Properties.ErrorStrings.Title_SelectionError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }

      // Each selected row gets its own service instance and confirmation. If the quote lookup
      // fails, that row is skipped without a message.
      foreach (object selItem in customerGrid.SelectedRows)
      {
        int id = Convert.ToInt32(((DataGridViewRow)selItem).Cells[0].Value);
        using (DataLayer.Services.ICustomerService service = Utilities.ServiceLocator.Current.Get<DataLayer.Services.ICustomerService>())
        {
          DataLayer.Services.IServiceResult<List<int>> result = service.GetQuotesForCustomer(id);
          if (result.Success)
          {
            string message = string.Empty;
            // The warning follows the quote count. For example, 3 quotes are formatted into
            // Warning_CustomerHasQuotes, exactly 1 uses the singular text, and 0 uses the
            // no-quotes text.
            if (result.Result.Count > 1)
            {
              message = global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n"+
                string.Format(global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_CustomerHasQuotes, result.Result.Count);
            }
            else if (result.Result.Count > 0)
            {
              message = global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n" + 
                global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_CustomerHasQuote;
            }
            else
            {
              message = global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n" + 
                global::Nordetro.PROLandscape.Properties.ErrorStrings.Warning_CustomerHasNoQuotes;
            }

            if (MessageBox.Show(message,
              global::Nordetro.PROLandscape.Properties.ErrorStrings.Title_ConfirmationRequired, 
              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
              // Deletion happens only when the user answers Yes.
              service.DeleteCustomer(id);
            }
          }
        }
      }

      // The grid reloads once after all rows are handled, so it reflects every deletion together.
      FillGrid();
    }
    #endregion

    #region Event Handlers
    private void OnCellClick(object sender, DataGridViewCellEventArgs e)
    {
      // The column indexes match the order in InitializeComponent: 1 is the edit image and 2 is
      // the delete image. Clicks on any other column, including the row header at index -1, do
      // nothing.
      if (e.ColumnIndex == 1)
      {
        OnEditCustomer(this, new EventArgs());
      }
      else if (e.ColumnIndex == 2)
      {
        OnDeleteCustomer(this, new EventArgs());
      }
    }

    private void OnSelectionChanged(object sender, EventArgs e)
    {
      // Only the first selected row is read. An empty selection leaves the previous id in place.
      if (customerGrid.SelectedRows.Count > 0)
      {
        SelectedCustomerId = Convert.ToInt32(customerGrid.SelectedRows[0].Cells[0].Value);
      }
    }
    #endregion

    #region Class Business Methods
    /// <summary>
    /// Public entry point for creating a customer. A CustomerID of 0 opens the dialog for a new
    /// record, and the dialog is shown without an owner, unlike in OnEditCustomer.
    /// </summary>
    public void OnAddCustomer(object sender, EventArgs e)
    {
      Nordetro.PROLandscape.Forms.CustomerEdit form = new Nordetro.PROLandscape.Forms.CustomerEdit();
      form.CustomerID = 0;
      if (form.ShowDialog() == DialogResult.OK)
      {
        string letter = form.Customer.CustomerName.Substring(0, 1).ToUpper();
        SetTabSelection(letter);
      }

      FillGrid();
    }
    #endregion

    #region Component Designer generated code
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton alpha0Button;
    private System.Windows.Forms.ToolStripButton alphaAButton;
    private System.Windows.Forms.ToolStripButton alphaBButton;
    private System.Windows.Forms.ToolStripButton alphaCButton;
    private System.Windows.Forms.ToolStripButton alphaDButton;
    private System.Windows.Forms.ToolStripButton alphaEButton;
    private System.Windows.Forms.ToolStripButton alphaFButton;
    private System.Windows.Forms.ToolStripButton alphaGButton;
    private System.Windows.Forms.ToolStripButton alphaHButton;
    private System.Windows.Forms.ToolStripButton alphaIButton;
    private System.Windows.Forms.ToolStripButton alphaJButton;
    private System.Windows.Forms.ToolStripButton alphaKButton;
    private System.Windows.Forms.ToolStripButton alphaLButton;
    private System.Windows.Forms.ToolStripButton alphaMButton;
    private System.Windows.Forms.ToolStripButton alphaNButton;
    private System.Windows.Forms.ToolStripButton alphaOButton;
    private System.Windows.Forms.ToolStripButton alphaPButton;
    private System.Windows.Forms.ToolStripButton alphaQButton;
    private System.Windows.Forms.ToolStripButton alphaRButton;
    private System.Windows.Forms.ToolStripButton alphaSButton;
    private System.Windows.Forms.ToolStripButton alphaTButton;
    private System.Windows.Forms.ToolStripButton alphaUButton;
    private System.Windows.Forms.ToolStripButton alphaVButton;
    private System.Windows.Forms.ToolStripButton alphaWButton;
    private System.Windows.Forms.ToolStripButton alphaXButton;
    private System.Windows.Forms.ToolStripButton alphaYButton;
    private System.Windows.Forms.ToolStripButton alphaZButton;
    private System.Windows.Forms.DataGridView customerGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn CustomerId;
    private System.Windows.Forms.DataGridViewImageColumn EditCustomer;
    private System.Windows.Forms.DataGridViewImageColumn DeleteCustomer;
    private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
    private System.Windows.Forms.DataGridViewTextBoxColumn CustomerNumber;

    /// <summary>
    /// components is never assigned in InitializeComponent, so here only the base disposal does the
    /// work.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the strip and grid, wires every letter button's Click to OnAlphaSelect, and wires
    /// grid CellClick, SelectionChanged and Load to their handlers. The button Text that FillGrid
    /// sends as a filter is applied from resources by ApplyResources, and the column order set here
    /// fixes the cell indexes used throughout the class.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProposalWizardPage1));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.alpha0Button = new System.Windows.Forms.ToolStripButton();
      this.alphaAButton = new System.Windows.Forms.ToolStripButton();
      this.alphaBButton = new System.Windows.Forms.ToolStripButton();
      this.alphaCButton = new System.Windows.Forms.ToolStripButton();
      this.alphaDButton = new System.Windows.Forms.ToolStripButton();
      this.alphaEButton = new System.Windows.Forms.ToolStripButton();
      this.alphaFButton = new System.Windows.Forms.ToolStripButton();
      this.alphaGButton = new System.Windows.Forms.ToolStripButton();
      this.alphaHButton = new System.Windows.Forms.ToolStripButton();
      this.alphaIButton = new System.Windows.Forms.ToolStripButton();
      this.alphaJButton = new System.Windows.Forms.ToolStripButton();
      this.alphaKButton = new System.Windows.Forms.ToolStripButton();
      this.alphaLButton = new System.Windows.Forms.ToolStripButton();
      this.alphaMButton = new System.Windows.Forms.ToolStripButton();
      this.alphaNButton = new System.Windows.Forms.ToolStripButton();
      this.alphaOButton = new System.Windows.Forms.ToolStripButton();
      this.alphaPButton = new System.Windows.Forms.ToolStripButton();
      this.alphaQButton = new System.Windows.Forms.ToolStripButton();
      this.alphaRButton = new System.Windows.Forms.ToolStripButton();
      this.alphaSButton = new System.Windows.Forms.ToolStripButton();
      this.alphaTButton = new System.Windows.Forms.ToolStripButton();
      this.alphaUButton = new System.Windows.Forms.ToolStripButton();
      this.alphaVButton = new System.Windows.Forms.ToolStripButton();
      this.alphaWButton = new System.Windows.Forms.ToolStripButton();
      this.alphaXButton = new System.Windows.Forms.ToolStripButton();
      this.alphaYButton = new System.Windows.Forms.ToolStripButton();
      this.alphaZButton = new System.Windows.Forms.ToolStripButton();
      this.customerGrid = new System.Windows.Forms.DataGridView();
      this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EditCustomer = new System.Windows.Forms.DataGridViewImageColumn();
      this.DeleteCustomer = new System.Windows.Forms.DataGridViewImageColumn();
      this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.toolStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // toolStrip1
      // 
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alpha0Button,
            this.alphaAButton,
            this.alphaBButton,
            this.alphaCButton,
            this.alphaDButton,
            this.alphaEButton,
            this.alphaFButton,
            this.alphaGButton,
            this.alphaHButton,
            this.alphaIButton,
            this.alphaJButton,
            this.alphaKButton,
            this.alphaLButton,
            this.alphaMButton,
            this.alphaNButton,
            this.alphaOButton,
            this.alphaPButton,
            this.alphaQButton,
            this.alphaRButton,
            this.alphaSButton,
            this.alphaTButton,
            this.alphaUButton,
            this.alphaVButton,
            this.alphaWButton,
            this.alphaXButton,
            this.alphaYButton,
            this.alphaZButton});
      this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
      this.toolStrip1.Name = "toolStrip1";
      // 
      // alpha0Button
      // 
      resources.ApplyResources(this.alpha0Button, "alpha0Button");
      this.alpha0Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alpha0Button.ForeColor = System.Drawing.Color.White;
      this.alpha0Button.Margin = new System.Windows.Forms.Padding(0);
      this.alpha0Button.Name = "alpha0Button";
      this.alpha0Button.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaAButton
      // 
      resources.ApplyResources(this.alphaAButton, "alphaAButton");
      this.alphaAButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaAButton.ForeColor = System.Drawing.Color.White;
      this.alphaAButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaAButton.Name = "alphaAButton";
      this.alphaAButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaBButton
      // 
      resources.ApplyResources(this.alphaBButton, "alphaBButton");
      this.alphaBButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaBButton.ForeColor = System.Drawing.Color.White;
      this.alphaBButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaBButton.Name = "alphaBButton";
      this.alphaBButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaCButton
      // 
      resources.ApplyResources(this.alphaCButton, "alphaCButton");
      this.alphaCButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaCButton.ForeColor = System.Drawing.Color.White;
      this.alphaCButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaCButton.Name = "alphaCButton";
      this.alphaCButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaDButton
      // 
      resources.ApplyResources(this.alphaDButton, "alphaDButton");
      this.alphaDButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaDButton.ForeColor = System.Drawing.Color.White;
      this.alphaDButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaDButton.Name = "alphaDButton";
      this.alphaDButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaEButton
      // 
      resources.ApplyResources(this.alphaEButton, "alphaEButton");
      this.alphaEButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaEButton.ForeColor = System.Drawing.Color.White;
      this.alphaEButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaEButton.Name = "alphaEButton";
      this.alphaEButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaFButton
      // 
      resources.ApplyResources(this.alphaFButton, "alphaFButton");
      this.alphaFButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaFButton.ForeColor = System.Drawing.Color.White;
      this.alphaFButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaFButton.Name = "alphaFButton";
      this.alphaFButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaGButton
      // 
      resources.ApplyResources(this.alphaGButton, "alphaGButton");
      this.alphaGButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaGButton.ForeColor = System.Drawing.Color.White;
      this.alphaGButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaGButton.Name = "alphaGButton";
      this.alphaGButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaHButton
      // 
      resources.ApplyResources(this.alphaHButton, "alphaHButton");
      this.alphaHButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaHButton.ForeColor = System.Drawing.Color.White;
      this.alphaHButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaHButton.Name = "alphaHButton";
      this.alphaHButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaIButton
      // 
      resources.ApplyResources(this.alphaIButton, "alphaIButton");
      this.alphaIButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaIButton.ForeColor = System.Drawing.Color.White;
      this.alphaIButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaIButton.Name = "alphaIButton";
      this.alphaIButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaJButton
      // 
      resources.ApplyResources(this.alphaJButton, "alphaJButton");
      this.alphaJButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaJButton.ForeColor = System.Drawing.Color.White;
      this.alphaJButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaJButton.Name = "alphaJButton";
      this.alphaJButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaKButton
      // 
      resources.ApplyResources(this.alphaKButton, "alphaKButton");
      this.alphaKButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaKButton.ForeColor = System.Drawing.Color.White;
      this.alphaKButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaKButton.Name = "alphaKButton";
      this.alphaKButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaLButton
      // 
      resources.ApplyResources(this.alphaLButton, "alphaLButton");
      this.alphaLButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaLButton.ForeColor = System.Drawing.Color.White;
      this.alphaLButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaLButton.Name = "alphaLButton";
      this.alphaLButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaMButton
      // 
      resources.ApplyResources(this.alphaMButton, "alphaMButton");
      this.alphaMButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaMButton.ForeColor = System.Drawing.Color.White;
      this.alphaMButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaMButton.Name = "alphaMButton";
      this.alphaMButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaNButton
      // 
      resources.ApplyResources(this.alphaNButton, "alphaNButton");
      this.alphaNButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaNButton.ForeColor = System.Drawing.Color.White;
      this.alphaNButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaNButton.Name = "alphaNButton";
      this.alphaNButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaOButton
      // 
      resources.ApplyResources(this.alphaOButton, "alphaOButton");
      this.alphaOButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaOButton.ForeColor = System.Drawing.Color.White;
      this.alphaOButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaOButton.Name = "alphaOButton";
      this.alphaOButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaPButton
      // 
      resources.ApplyResources(this.alphaPButton, "alphaPButton");
      this.alphaPButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaPButton.ForeColor = System.Drawing.Color.White;
      this.alphaPButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaPButton.Name = "alphaPButton";
      this.alphaPButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaQButton
      // 
      resources.ApplyResources(this.alphaQButton, "alphaQButton");
      this.alphaQButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaQButton.ForeColor = System.Drawing.Color.White;
      this.alphaQButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaQButton.Name = "alphaQButton";
      this.alphaQButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaRButton
      // 
      resources.ApplyResources(this.alphaRButton, "alphaRButton");
      this.alphaRButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaRButton.ForeColor = System.Drawing.Color.White;
      this.alphaRButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaRButton.Name = "alphaRButton";
      this.alphaRButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaSButton
      // 
      resources.ApplyResources(this.alphaSButton, "alphaSButton");
      this.alphaSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaSButton.ForeColor = System.Drawing.Color.White;
      this.alphaSButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaSButton.Name = "alphaSButton";
      this.alphaSButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaTButton
      // 
      resources.ApplyResources(this.alphaTButton, "alphaTButton");
      this.alphaTButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaTButton.ForeColor = System.Drawing.Color.White;
      this.alphaTButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaTButton.Name = "alphaTButton";
      this.alphaTButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaUButton
      // 
      resources.ApplyResources(this.alphaUButton, "alphaUButton");
      this.alphaUButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaUButton.ForeColor = System.Drawing.Color.White;
      this.alphaUButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaUButton.Name = "alphaUButton";
      this.alphaUButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaVButton
      // 
      resources.ApplyResources(this.alphaVButton, "alphaVButton");
      this.alphaVButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaVButton.ForeColor = System.Drawing.Color.White;
      this.alphaVButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaVButton.Name = "alphaVButton";
      this.alphaVButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaWButton
      // 
      resources.ApplyResources(this.alphaWButton, "alphaWButton");
      this.alphaWButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaWButton.ForeColor = System.Drawing.Color.White;
      this.alphaWButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaWButton.Name = "alphaWButton";
      this.alphaWButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaXButton
      // 
      resources.ApplyResources(this.alphaXButton, "alphaXButton");
      this.alphaXButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaXButton.ForeColor = System.Drawing.Color.White;
      this.alphaXButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaXButton.Name = "alphaXButton";
      this.alphaXButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaYButton
      // 
      resources.ApplyResources(this.alphaYButton, "alphaYButton");
      this.alphaYButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaYButton.ForeColor = System.Drawing.Color.White;
      this.alphaYButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaYButton.Name = "alphaYButton";
      this.alphaYButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // alphaZButton
      // 
      resources.ApplyResources(this.alphaZButton, "alphaZButton");
      this.alphaZButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ShortAlphaUnselected;
      this.alphaZButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.alphaZButton.ForeColor = System.Drawing.Color.White;
      this.alphaZButton.Margin = new System.Windows.Forms.Padding(0);
      this.alphaZButton.Name = "alphaZButton";
      this.alphaZButton.Click += new System.EventHandler(this.OnAlphaSelect);
      // 
      // customerGrid
      // 
      resources.ApplyResources(this.customerGrid, "customerGrid");
      this.customerGrid.AllowUserToAddRows = false;
      this.customerGrid.AllowUserToDeleteRows = false;
      this.customerGrid.AllowUserToOrderColumns = true;
      this.customerGrid.AllowUserToResizeColumns = false;
      this.customerGrid.AllowUserToResizeRows = false;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(222)))), ((int)(((byte)(194)))));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
      this.customerGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.customerGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(125)))), ((int)(((byte)(87)))));
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.customerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.customerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.customerGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerId,
            this.EditCustomer,
            this.DeleteCustomer,
            this.CustomerName,
            this.CustomerNumber});
      this.customerGrid.EnableHeadersVisualStyles = false;
      this.customerGrid.MultiSelect = false;
      this.customerGrid.Name = "customerGrid";
      this.customerGrid.RowHeadersVisible = false;
      this.customerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.customerGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellClick);
      this.customerGrid.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
      // 
      // CustomerId
      // 
      resources.ApplyResources(this.CustomerId, "CustomerId");
      this.CustomerId.Name = "CustomerId";
      this.CustomerId.ReadOnly = true;
      // 
      // EditCustomer
      // 
      resources.ApplyResources(this.EditCustomer, "EditCustomer");
      this.EditCustomer.Image = global::Nordetro.PROLandscape.Properties.Resources.EditButton;
      this.EditCustomer.Name = "EditCustomer";
      this.EditCustomer.ReadOnly = true;
      // 
      // DeleteCustomer
      // 
      resources.ApplyResources(this.DeleteCustomer, "DeleteCustomer");
      this.DeleteCustomer.Image = global::Nordetro.PROLandscape.Properties.Resources.DeleteButton;
      this.DeleteCustomer.Name = "DeleteCustomer";
      this.DeleteCustomer.ReadOnly = true;
      // 
      // CustomerName
      // 
      resources.ApplyResources(this.CustomerName, "CustomerName");
      this.CustomerName.Name = "CustomerName";
      this.CustomerName.ReadOnly = true;
      // 
      // CustomerNumber
      // 
      resources.ApplyResources(this.CustomerNumber, "CustomerNumber");
      this.CustomerNumber.Name = "CustomerNumber";
      this.CustomerNumber.ReadOnly = true;
      // 
      // ProposalWizardPage1
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.Controls.Add(this.customerGrid);
      this.Controls.Add(this.toolStrip1);
      this.Name = "ProposalWizardPage1";
      this.Load += new System.EventHandler(this.OnLoad);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
