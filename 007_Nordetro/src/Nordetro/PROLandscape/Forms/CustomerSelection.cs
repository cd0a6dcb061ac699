/*
 * Shows a dialog that lists customers under one letter tab at a time and lets the user add, edit,
 * delete or pick a customer. Every change ends in FillGrid, which clears the grid and reloads it
 * from ICustomerService using the Text of the button held in selectedButton and
 * Settings.CustomerSortOption. selectedButton is shared state: OnLoad sets it before the first
 * FillGrid, and OnAlphaSelect moves the highlight from the old button to the new one. Grid column
 * 0 holds the customer id, and OnClose copies the id from the first selected row into
 * SelectedCustomerId. A caller that sets SelectedCustomerId above zero before the form loads gets
 * that customer's tab and row preselected.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// Select a customer.
	/// </summary>
	public class CustomerSelection : Form
	{
        /// <summary>
        /// The highlighted letter tab. Its Text is the filter passed to GetCustomers, so it must be
        /// non-null before any FillGrid call.
        /// </summary>
        private ToolStripButton selectedButton;
        /// <summary>
        /// Designer component container, disposed in Dispose when it is not null.
        /// </summary>
        private IContainer     components;
        private Button         closeButton;
        private DataGridView   customerGrid;
        private ToolStrip      alphaTag;
        private ToolStripSeparator alphaSpace;
        /// <summary>
        /// Catch-all tab that SetTabSelection picks for any first character outside A to Z.
        /// </summary>
        private ToolStripButton alpha0Button;
        private ToolStripButton alphaAButton;
        private ToolStripButton alphaBButton;
        private ToolStripButton alphaCButton;
        private ToolStripButton alphaDButton;
        private ToolStripButton alphaEButton;
        private ToolStripButton alphaFButton;
        private ToolStripButton alphaGButton;
        private ToolStripButton alphaHButton;
        private ToolStripButton alphaIButton;
        private ToolStripButton alphaJButton;
        private ToolStripButton alphaKButton;
        private ToolStripButton alphaLButton;
        private ToolStripButton alphaMButton;
        private ToolStripButton alphaNButton;
        private ToolStripButton alphaOButton;
        private ToolStripButton alphaPButton;
        private ToolStripButton alphaQButton;
        private ToolStripButton alphaRButton;
        private ToolStripButton alphaSButton;
        private ToolStripButton alphaTButton;
        private ToolStripButton alphaUButton;
        private ToolStripButton alphaVButton;
        private ToolStripButton alphaWButton;
        private ToolStripButton alphaXButton;
        private ToolStripButton alphaYButton;
        private ToolStripButton alphaZButton;
        private Button addCustomer;
        /// <summary>
        /// The code reaches columns by index, not through these fields. The designer's AddRange
        /// order gives 0 = id, 1 = Edit, 2 = Delete, 3 = name, 4 = number. Reordering the columns
        /// breaks FillGrid, OnCellClick, OnClose and the row matching in OnLoad.
        /// </summary>
        private DataGridViewTextBoxColumn CustomerId;
        private DataGridViewImageColumn Edit;
        private DataGridViewImageColumn Delete;
        private DataGridViewTextBoxColumn CustomerName;
        private DataGridViewTextBoxColumn CustomerNumber;

        /// <summary>
        /// Id of the selected customer.
        /// </summary>
        public int SelectedCustomerId
        {
            // -1 means no customer. OnClose sets it, and OnLoad reads it, where only values above
            // zero trigger a lookup.
            get;
            set;
        }

        /// <summary>
        /// Is this to select a customer.
        /// </summary>
        public bool SelectionDialog
        {
            // When true, double-clicking a row returns that row through OnClose instead of opening
            // the edit dialog.
            get;
            set;
        }

		/// <summary>
		/// Initialize the form.
		/// </summary>
		public CustomerSelection()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            // Defaults are browsing mode with nothing preselected. A caller must override them
            // after construction and before Load fires to have any effect.
            SelectionDialog    = false;
            SelectedCustomerId = -1;
 		}

        /// <summary>
        /// Load selected customer into controls.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnLoad( object sender, EventArgs e )
        {
            // Stays -1 unless the lookup succeeds, and -1 skips the row selection at the end.
            int custId = -1;
            
            // OnAlphaSelect cannot be used here because it first resets the previous
            // selectedButton, which is still null. So the A tab is highlighted by hand.
            selectedButton = alphaAButton;
            selectedButton.BackgroundImage = Properties.Resources.AlphaSelected;
            selectedButton.ForeColor = Color.Black;

            // The -1 default and any id of zero or less skip the lookup, leaving the A tab.
            if ( SelectedCustomerId > 0 )
            {
                // A service is fetched for each operation and disposed when the using block ends.
                using ( ICustomerService custServ  = ServiceLocator.Current.Get<ICustomerService>() )
                {
                    var custName = custServ.GetCustomer( SelectedCustomerId );
                    if ( custName.Success )
                    {
                        // Picks the tab from the upper-cased first letter, e.g. "smith" gives "S"
                        // and the S tab. That call already runs FillGrid, so the grid is filled
                        // twice on this path. An empty CustomerName makes Substring throw.
                        SetTabSelection( custName.Result.CustomerName.Substring( 0, 1 ).ToUpper() );
                        custId = custName.Result.CustomerId;
                    }
                }
            }

            // Row selection must follow this call, because FillGrid clears every row.
            FillGrid();

            if ( custId!= -1 )
            {
                // Every row's Selected is set explicitly, so only the row whose column 0 matches
                // custId stays selected.
                foreach ( DataGridViewRow row in customerGrid.Rows)
                {
                    if ( Convert.ToInt32( row.Cells[0].Value ) == custId )
                    {
                        row.Selected = true;
                    }
                    else
                    {
                        row.Selected = false;
                    }
                }
            }

        }

        /// <summary>
        /// An alpha selection was made.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnAlphaSelect( object sender, EventArgs e )
        {
            // Restores the old tab's look before highlighting the new one. The cast requires
            // sender to be a ToolStripButton, which holds for the designer-wired Click events and
            // for SetTabSelection.
            selectedButton.BackgroundImage = Properties.Resources.AlphaUnselected;
            selectedButton.ForeColor = Color.White;
            
            selectedButton = (ToolStripButton) sender;
            selectedButton.BackgroundImage = Properties.Resources.AlphaSelected;
            selectedButton.ForeColor = Color.Black;
 
            FillGrid();
        }

        /// <summary>
        /// Fill the grid with the customers.
        /// </summary>
        private void
        FillGrid()
        {
            // Clearing drops any selection, so callers that want a row selected must select it
            // after this.
            customerGrid.Rows.Clear();

            using ( ICustomerService custServ  = ServiceLocator.Current.Get<ICustomerService>() )
            {
                // If the call fails, the grid is left empty and no message is shown.
                var customers = custServ.GetCustomers( Settings.CustomerSortOption, selectedButton.Text );
                if ( customers.Success )
                {               
                    foreach( var c in customers.Result )
                    {
                        DataGridViewRow row = new DataGridViewRow();
                
                        // CreateCells builds cells for all five columns so indices 0 to 4 exist.
                        // Columns 1 and 2 get no value.
                        row.CreateCells( customerGrid );
                        row.Cells[0].Value = c.CustomerId;
                        row.Cells[3].Value = c.DisplayName;
                        // Trim runs on CustomerNumber, so a null number throws here.
                        row.Cells[4].Value = c.CustomerNumber.Trim();

                        customerGrid.Rows.Add( row );
                    }
                }
            }

            customerGrid.Refresh();
        }

        //---------------------------------------------------------------------------
        // Handle customer button events
        //---------------------------------------------------------------------------

        /// <summary>
        /// Add customer.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnAddCustomer( object sender, EventArgs e )
        {
            // Passes 0 as the id for a new customer, where OnEditCustomer passes an id taken from
            // the grid.
            CustomerEdit dlg = new CustomerEdit();
            dlg.CustomerID = 0;

            // The dialog is shown with this form's Owner as its owner. On OK the form jumps to the
            // tab of the saved name's first letter. On cancel the current tab is reloaded as it
            // is.
            if ( dlg.ShowDialog( this.Owner ) == DialogResult.OK )
            {
                string tab = dlg.Customer.CustomerName.Substring( 0, 1 ).ToUpper();
                
                SetTabSelection( tab );
            }
            // Runs after OK as well, so that path reloads the grid twice.
            FillGrid();
        }

        /// <summary>
        /// Delete a customer.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnDeleteCustomer( object sender, EventArgs e )
        {
            // DataGridView allows multi-selection by default, so every selected row is handled,
            // not only a clicked one.
            if ( customerGrid.SelectedRows.Count == 0 )
            {
                MessageBox.Show( Properties.ErrorStrings.Error_NoCustomerSelectedForDelete,
                                 Properties.ErrorStrings.Title_SelectionError,
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
            foreach( DataGridViewRow row in customerGrid.SelectedRows )
            {
                // The grid is reloaded only after the loop, so SelectedRows stays intact while
                // each id is read.
                int customerId = Convert.ToInt32( row.Cells[0].Value );

                using ( ICustomerService custServ  = ServiceLocator.Current.Get<ICustomerService>() )
                {
                    // Each customer is confirmed separately. If the quote lookup fails, that
                    // customer gets no prompt and is not deleted.
                    var quotesResult = custServ.GetQuotesForCustomer( customerId );
                    if ( quotesResult.Success )
                    {

                        string warning = String.Empty;

                        // The wording depends on the quote count. Three quotes give the plural
                        // text formatted with 3, one gives the singular text, and zero gives the
                        // no-quotes text. Each is prefixed by the general warning and a blank
                        // line.
                        if ( quotesResult.Result.Count > 1 )
                        {
                            warning = Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n" +
                                     String.Format( Properties.ErrorStrings.Warning_CustomerHasQuotes, quotesResult.Result.Count );
                        }
                        else if ( quotesResult.Result.Count > 0 )
                        {
                            warning = Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n" +
                                            Properties.ErrorStrings.Warning_CustomerHasQuote;
                        }
                        else
                        {
                            warning = Properties.ErrorStrings.Warning_DeleteCustomer + "\r\n\r\n" +
                                           Properties.ErrorStrings.Warning_CustomerHasNoQuotes;
                        }

                        if ( MessageBox.Show( warning,
                                              Properties.ErrorStrings.Title_ConfirmationRequired,
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
                        {
                            // Only a Yes answer deletes. The single reload after the loop shows
                            // the outcome.
                            custServ.DeleteCustomer( customerId );
                        }
                    }
                }
            }
            FillGrid();
        }

        /// <summary>
        /// Fake a button push when double clicking on a list entry.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnCellDoubleClick( object sender, DataGridViewCellEventArgs e )
        {
            // Uses the current selection, not the clicked row index from e.
            if ( SelectionDialog )
            {
                // OnClose records the selected id and ends the dialog with OK.
                OnClose( this, new EventArgs() );
            }
            else
            {
                OnEditCustomer( sender, e );
            }
        }

        /// <summary>
        /// Edit a customer.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void
        OnEditCustomer( object sender, EventArgs e )
        {
            int customerId;

            // Editing needs exactly one selected row. More than one, or none, shows a warning and
            // returns without opening a dialog.
            if ( customerGrid.SelectedRows.Count > 1 )
            {
                MessageBox.Show( Properties.ErrorStrings.Error_MoreThanOneCustomerSelected,
                                 Properties.ErrorStrings.Title_SelectionError,
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }

            if ( customerGrid.SelectedRows.Count == 0 )
            {
                MessageBox.Show( Properties.ErrorStrings.Error_NoCustomersSelected,
                                 Properties.ErrorStrings.Title_SelectionError,
                                 MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return;
            }
             
            // Column 0 holds the id, as written by FillGrid.
            customerId = Convert.ToInt32( customerGrid.SelectedRows[0].Cells[0].Value );

            CustomerEdit dlg = new CustomerEdit();
            dlg.CustomerID = customerId;

            // After OK, the form follows the saved name's first letter, so a customer renamed from
            // "Adams" to "Baker" ends on the B tab.
            if ( dlg.ShowDialog( this.Owner ) == DialogResult.OK )
            {
                string tab = dlg.Customer.CustomerName.Substring( 0, 1 ).ToUpper();
                
                SetTabSelection( tab );
            }

            FillGrid();
        }

        /// <summary>
        /// Set the alpha tab.
        /// </summary>
        /// <param name="letter"></param>
        private void
        SetTabSelection( string letter )
        {
            // Maps one upper-case letter to its tab through OnAlphaSelect, which also reloads the
            // grid. Anything else, such as "7" or an accented capital, falls to the default case.
            switch ( letter )
            {
                case "A":
                    OnAlphaSelect( alphaAButton, new EventArgs() );
                    break;
                case "B":
                    OnAlphaSelect( alphaBButton, new EventArgs() );
                    break;
                case "C":
                    OnAlphaSelect( alphaCButton, new EventArgs() );
                    break;
                case "D":
                    OnAlphaSelect( alphaDButton, new EventArgs() );
                    break;
                case "E":
                    OnAlphaSelect( alphaEButton, new EventArgs() );
                    break;
                case "F":
                    OnAlphaSelect( alphaFButton, new EventArgs() );
                    break;
                case "G":
                    OnAlphaSelect( alphaGButton, new EventArgs() );
                    break;
                case "H":
                    OnAlphaSelect( alphaHButton, new EventArgs() );
                    break;
                case "I":
                    OnAlphaSelect( alphaIButton, new EventArgs() );
                    break;
                case "J":
                    OnAlphaSelect( alphaJButton, new EventArgs() );
                    break;
                case "K":
                    OnAlphaSelect( alphaKButton, new EventArgs() );
                    break;
                case "L":
                    OnAlphaSelect( alphaLButton, new EventArgs() );
                    break;
                case "M":
                    OnAlphaSelect( alphaMButton, new EventArgs() );
                    break;
                case "N":
                    OnAlphaSelect( alphaNButton, new EventArgs() );
                    break;
                case "O":
                    OnAlphaSelect( alphaOButton, new EventArgs() );
                    break;
                case "P":
                    OnAlphaSelect( alphaPButton, new EventArgs() );
                    break;
                case "Q":
                    OnAlphaSelect( alphaQButton, new EventArgs() );
                    break;
                case "R":
                    OnAlphaSelect( alphaRButton, new EventArgs() );
                    break;
                case "S":
                    OnAlphaSelect( alphaSButton, new EventArgs() );
                    break;
                case "T":
                    OnAlphaSelect( alphaTButton, new EventArgs() );
                    break;
                case "U":
                    OnAlphaSelect( alphaUButton, new EventArgs() );
                    break;
                case "V":
                    OnAlphaSelect( alphaVButton, new EventArgs() );
                    break;
                case "W":
                    OnAlphaSelect( alphaWButton, new EventArgs() );
                    break;
                case "X":
                    OnAlphaSelect( alphaXButton, new EventArgs() );
                    break;
                case "Y":
                    OnAlphaSelect( alphaYButton, new EventArgs() );
                    break;
                case "Z":
                    OnAlphaSelect( alphaZButton, new EventArgs() );
                    break;
                default:
                    // Catch-all for first characters outside A to Z.
                    OnAlphaSelect( alpha0Button, new EventArgs() );
                    break;
                
            }
        }

        /// <summary>
        /// Cell has been clicked.
        /// </summary>
        /// <param name="sender">The object which sent the event.</param>
        /// <param name="e">Event parameters.</param>
        private void 
        OnCellClick( object sender, DataGridViewCellEventArgs e )
        {
            // Column 1 is the Edit image and column 2 the Delete image. Clicks on other columns do
            // nothing. Both actions act on the current selection, not on e.RowIndex.
            if ( e.ColumnIndex == 1 )
            {
                OnEditCustomer( this, new EventArgs() );
            }
            else if ( e.ColumnIndex == 2 )
            {
                OnDeleteCustomer( this, new EventArgs() );
            }
        }

		/// <summary>
		/// Done selecting customer.
		/// </summary>
		/// <param name="sender">The object which sent the event.</param>
		/// <param name="e">Event parameters.</param>
		private void
		OnClose( object sender, EventArgs e )
		{
			// Takes the row at index 0 of SelectedRows. With no selection, the result is -1.
			if ( customerGrid.SelectedRows.Count > 0 )
			{
				SelectedCustomerId = Convert.ToInt32( customerGrid.SelectedRows[0].Cells[0].Value );
			}
			else
			{
				SelectedCustomerId = -1;
			}

			// The result is OK even when nothing is selected, so callers must check
			// SelectedCustomerId for -1. The button sets its own DialogResult before raising
			// Click, so this OK overrides the Cancel set on closeButton.
			DialogResult = DialogResult.OK;

			Close();
		}
        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on explicit disposal. The base class is
            // disposed in both cases.
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof(CustomerSelection) );
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            this.closeButton = new System.Windows.Forms.Button();
            this.customerGrid = new System.Windows.Forms.DataGridView();
            this.CustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Edit = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alphaTag = new System.Windows.Forms.ToolStrip();
            this.alphaSpace = new System.Windows.Forms.ToolStripSeparator();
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
            this.addCustomer = new System.Windows.Forms.Button();

            ( (System.ComponentModel.ISupportInitialize) ( this.customerGrid ) ).BeginInit();
            this.alphaTag.SuspendLayout();
            this.SuspendLayout();

            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources( this.closeButton, "closeButton" );
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler( this.OnClose );

            // 
            // customerGrid
            // 
            this.customerGrid.AllowUserToAddRows = false;
            this.customerGrid.AllowUserToDeleteRows = false;
            this.customerGrid.AllowUserToResizeColumns = false;
            this.customerGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 208 ) ) ) ), ( (int) ( ( (byte) ( 222 ) ) ) ), ( (int) ( ( (byte) ( 194 ) ) ) ) );
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.customerGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.customerGrid.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            this.customerGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 83 ) ) ) ), ( (int) ( ( (byte) ( 125 ) ) ) ), ( (int) ( ( (byte) ( 87 ) ) ) ) );
            dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customerGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.customerGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customerGrid.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.CustomerId,
            this.Edit,
            this.Delete,
            this.CustomerName,
            this.CustomerNumber} );
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.customerGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.customerGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.customerGrid.EnableHeadersVisualStyles = false;
            resources.ApplyResources( this.customerGrid, "customerGrid" );
            this.customerGrid.Name = "customerGrid";
            this.customerGrid.ReadOnly = true;
            this.customerGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb( ( (int) ( ( (byte) ( 125 ) ) ) ), ( (int) ( ( (byte) ( 166 ) ) ) ), ( (int) ( ( (byte) ( 134 ) ) ) ) );
            dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.customerGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.customerGrid.RowHeadersVisible = false;
            this.customerGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            this.customerGrid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.customerGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 0 ) ) );
            this.customerGrid.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.customerGrid.RowTemplate.ReadOnly = true;
            this.customerGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.customerGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.customerGrid.ShowCellErrors = false;
            this.customerGrid.ShowEditingIcon = false;
            this.customerGrid.ShowRowErrors = false;
            this.customerGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.OnCellClick );
            this.customerGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.OnCellDoubleClick );

            // 
            // CustomerId
            // 
            resources.ApplyResources( this.CustomerId, "CustomerId" );
            this.CustomerId.Name = "CustomerId";
            this.CustomerId.ReadOnly = true;

            // 
            // Edit
            // 
            resources.ApplyResources( this.Edit, "Edit" );
            this.Edit.Image = global::Nordetro.PROLandscape.Properties.Resources.OpenFileButton;
            this.Edit.Name = "Edit";
            this.Edit.ReadOnly = true;
            this.Edit.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            // 
            // Delete
            // 
            resources.ApplyResources( this.Delete, "Delete" );
            this.Delete.Image = global::Nordetro.PROLandscape.Properties.Resources.DeleteButton;
            this.Delete.Name = "Delete";
            this.Delete.ReadOnly = true;
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;

            // 
            // CustomerName
            // 
            resources.ApplyResources( this.CustomerName, "CustomerName" );
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;

            // 
            // CustomerNumber
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CustomerNumber.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources( this.CustomerNumber, "CustomerNumber" );
            this.CustomerNumber.Name = "CustomerNumber";
            this.CustomerNumber.ReadOnly = true;

            // 
            // alphaTag
            // 
            resources.ApplyResources( this.alphaTag, "alphaTag" );
            this.alphaTag.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.alphaTag.ImageScalingSize = new System.Drawing.Size( 20, 20 );
            this.alphaTag.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.alphaSpace,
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
            this.alphaZButton} );
            this.alphaTag.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.alphaTag.Name = "alphaTag";
            this.alphaTag.ShowItemToolTips = false;
            // 
            // alphaSpace
            // 
            resources.ApplyResources( this.alphaSpace, "alphaSpace" );
            this.alphaSpace.Name = "alphaSpace";
            // 
            // alpha0Button
            // 
            resources.ApplyResources( this.alpha0Button, "alpha0Button" );
            this.alpha0Button.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alpha0Button.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alpha0Button.ForeColor = System.Drawing.Color.White;
            this.alpha0Button.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alpha0Button.Name = "alpha0Button";
            this.alpha0Button.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaAButton
            // 
            resources.ApplyResources( this.alphaAButton, "alphaAButton" );
            this.alphaAButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaAButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaAButton.ForeColor = System.Drawing.Color.White;
            this.alphaAButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaAButton.Name = "alphaAButton";
            this.alphaAButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaBButton
            // 
            resources.ApplyResources( this.alphaBButton, "alphaBButton" );
            this.alphaBButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaBButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaBButton.ForeColor = System.Drawing.Color.White;
            this.alphaBButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaBButton.Name = "alphaBButton";
            this.alphaBButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaCButton
            // 
            resources.ApplyResources( this.alphaCButton, "alphaCButton" );
            this.alphaCButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaCButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaCButton.ForeColor = System.Drawing.Color.White;
            this.alphaCButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaCButton.Name = "alphaCButton";
            this.alphaCButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaDButton
            // 
            resources.ApplyResources( this.alphaDButton, "alphaDButton" );
            this.alphaDButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaDButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaDButton.ForeColor = System.Drawing.Color.White;
            this.alphaDButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaDButton.Name = "alphaDButton";
            this.alphaDButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaEButton
            // 
            resources.ApplyResources( this.alphaEButton, "alphaEButton" );
            this.alphaEButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaEButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaEButton.ForeColor = System.Drawing.Color.White;
            this.alphaEButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaEButton.Name = "alphaEButton";
            this.alphaEButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaFButton
            // 
            resources.ApplyResources( this.alphaFButton, "alphaFButton" );
            this.alphaFButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaFButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaFButton.ForeColor = System.Drawing.Color.White;
            this.alphaFButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaFButton.Name = "alphaFButton";
            this.alphaFButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaGButton
            // 
            resources.ApplyResources( this.alphaGButton, "alphaGButton" );
            this.alphaGButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaGButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaGButton.ForeColor = System.Drawing.Color.White;
            this.alphaGButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaGButton.Name = "alphaGButton";
            this.alphaGButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaHButton
            // 
            resources.ApplyResources( this.alphaHButton, "alphaHButton" );
            this.alphaHButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaHButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaHButton.ForeColor = System.Drawing.Color.White;
            this.alphaHButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaHButton.Name = "alphaHButton";
            this.alphaHButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaIButton
            // 
            resources.ApplyResources( this.alphaIButton, "alphaIButton" );
            this.alphaIButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaIButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaIButton.ForeColor = System.Drawing.Color.White;
            this.alphaIButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaIButton.Name = "alphaIButton";
            this.alphaIButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaJButton
            // 
            resources.ApplyResources( this.alphaJButton, "alphaJButton" );
            this.alphaJButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaJButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaJButton.ForeColor = System.Drawing.Color.White;
            this.alphaJButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaJButton.Name = "alphaJButton";
            this.alphaJButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaKButton
            // 
            resources.ApplyResources( this.alphaKButton, "alphaKButton" );
            this.alphaKButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaKButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaKButton.ForeColor = System.Drawing.Color.White;
            this.alphaKButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaKButton.Name = "alphaKButton";
            this.alphaKButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaLButton
            // 
            resources.ApplyResources( this.alphaLButton, "alphaLButton" );
            this.alphaLButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaLButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaLButton.ForeColor = System.Drawing.Color.White;
            this.alphaLButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaLButton.Name = "alphaLButton";
            this.alphaLButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaMButton
            // 
            resources.ApplyResources( this.alphaMButton, "alphaMButton" );
            this.alphaMButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaMButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaMButton.ForeColor = System.Drawing.Color.White;
            this.alphaMButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaMButton.Name = "alphaMButton";
            this.alphaMButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaNButton
            // 
            resources.ApplyResources( this.alphaNButton, "alphaNButton" );
            this.alphaNButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaNButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaNButton.ForeColor = System.Drawing.Color.White;
            this.alphaNButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaNButton.Name = "alphaNButton";
            this.alphaNButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaOButton
            // 
            resources.ApplyResources( this.alphaOButton, "alphaOButton" );
            this.alphaOButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaOButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaOButton.ForeColor = System.Drawing.Color.White;
            this.alphaOButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaOButton.Name = "alphaOButton";
            this.alphaOButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaPButton
            // 
            resources.ApplyResources( this.alphaPButton, "alphaPButton" );
            this.alphaPButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaPButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaPButton.ForeColor = System.Drawing.Color.White;
            this.alphaPButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaPButton.Name = "alphaPButton";
            this.alphaPButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaQButton
            // 
            resources.ApplyResources( this.alphaQButton, "alphaQButton" );
            this.alphaQButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaQButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaQButton.ForeColor = System.Drawing.Color.White;
            this.alphaQButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaQButton.Name = "alphaQButton";
            this.alphaQButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaRButton
            // 
            resources.ApplyResources( this.alphaRButton, "alphaRButton" );
            this.alphaRButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaRButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaRButton.ForeColor = System.Drawing.Color.White;
            this.alphaRButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaRButton.Name = "alphaRButton";
            this.alphaRButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaSButton
            // 
            resources.ApplyResources( this.alphaSButton, "alphaSButton" );
            this.alphaSButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaSButton.ForeColor = System.Drawing.Color.White;
            this.alphaSButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaSButton.Name = "alphaSButton";
            this.alphaSButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaTButton
            // 
            resources.ApplyResources( this.alphaTButton, "alphaTButton" );
            this.alphaTButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaTButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaTButton.ForeColor = System.Drawing.Color.White;
            this.alphaTButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaTButton.Name = "alphaTButton";
            this.alphaTButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaUButton
            // 
            resources.ApplyResources( this.alphaUButton, "alphaUButton" );
            this.alphaUButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaUButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaUButton.ForeColor = System.Drawing.Color.White;
            this.alphaUButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaUButton.Name = "alphaUButton";
            this.alphaUButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaVButton
            // 
            resources.ApplyResources( this.alphaVButton, "alphaVButton" );
            this.alphaVButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaVButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaVButton.ForeColor = System.Drawing.Color.White;
            this.alphaVButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaVButton.Name = "alphaVButton";
            this.alphaVButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaWButton
            // 
            resources.ApplyResources( this.alphaWButton, "alphaWButton" );
            this.alphaWButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaWButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaWButton.ForeColor = System.Drawing.Color.White;
            this.alphaWButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaWButton.Name = "alphaWButton";
            this.alphaWButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaXButton
            // 
            resources.ApplyResources( this.alphaXButton, "alphaXButton" );
            this.alphaXButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaXButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaXButton.ForeColor = System.Drawing.Color.White;
            this.alphaXButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaXButton.Name = "alphaXButton";
            this.alphaXButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaYButton
            // 
            resources.ApplyResources( this.alphaYButton, "alphaYButton" );
            this.alphaYButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaYButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaYButton.ForeColor = System.Drawing.Color.White;
            this.alphaYButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaYButton.Name = "alphaYButton";
            this.alphaYButton.Click += new System.EventHandler( this.OnAlphaSelect );
            // 
            // alphaZButton
            // 
            resources.ApplyResources( this.alphaZButton, "alphaZButton" );
            this.alphaZButton.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.AlphaUnselected;
            this.alphaZButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.alphaZButton.ForeColor = System.Drawing.Color.White;
            this.alphaZButton.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
            this.alphaZButton.Name = "alphaZButton";
            this.alphaZButton.Click += new System.EventHandler( this.OnAlphaSelect );
            //
            // addCustomer
            //
            resources.ApplyResources( this.addCustomer, "addCustomer" );
            this.addCustomer.Name = "addCustomer";
            this.addCustomer.UseVisualStyleBackColor = true;
            this.addCustomer.Click += new System.EventHandler( this.OnAddCustomer );

            // 
            // CustomerSelection
            // 
            this.AcceptButton = this.closeButton;
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.addCustomer );
            this.Controls.Add( this.alphaTag );
            this.Controls.Add( this.customerGrid );
            this.Controls.Add( this.closeButton );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerSelection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler( this.OnLoad );
            ( (System.ComponentModel.ISupportInitialize) ( this.customerGrid ) ).EndInit();
            this.alphaTag.ResumeLayout( false );
            this.alphaTag.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();
        }
    
        #endregion


        #endregion

	}
}
