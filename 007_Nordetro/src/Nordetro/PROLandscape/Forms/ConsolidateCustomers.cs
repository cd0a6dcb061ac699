/*
 * Lets the user compare the first customer in a list, kept as the primary record, with each of the
 * others in turn as a possible duplicate. The caller fills _customerList before showing the form.
 * OnLoad points index at the first duplicate, and SetState redraws both panels and every button
 * state from index and the list. Consolidating moves the duplicate's quotes to the primary,
 * deletes the duplicate and drops it from the list. Confirming an edit of either record only
 * removes it from the list. OK is enabled only once a single customer remains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public class ConsolidateCustomers : Form
    {
        /// <summary>
        /// Position in _customerList of the duplicate on display. The handlers keep it at 1 or
        /// above, and at most Count - 1 while more than one customer remains.
        /// </summary>
        private int index;

        /// <summary>
        /// Must hold at least one customer before the form loads, because SetState reads element 0
        /// unconditionally. Element 0 is the record that duplicates are merged into, and the
        /// handlers remove entries as they are resolved.
        /// </summary>
        public List<ICustomer> _customerList; 

        private IContainer components;
        private Button _previousDuplicate;
        private Label _previousDuplicateLabel;
        private Button _nextDuplicateButton;
        private Label _nextDuplicateLabel;
        private GroupBox groupBox1;
        private Button _customerEditButton;
        private Label _customerAddress;
        private Label label3;
        private Label _customerName;
        private Label label2;
        private Label _customerCompanyName;
        private Label label1;
        private GroupBox groupBox2;
        private Button _editDupCustomerButton;
        private Label _dupCustomerAddress;
        private Label label5;
        private Label _dupCustomerName;
        private Label label7;
        private Label _dupCustomerCompanyName;
        private Label label9;
        private Button _okButton;
        private Button _cancelButton;
        private Button _consolidateButton;

        public ConsolidateCustomers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts at 1 because element 0 is the primary, shown in the first group box.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            index = 1;

            SetState();
        }

        /// <summary>
        /// Fills the first group from element 0 and the second from the entry at index, then sets
        /// navigation and actions from index and the list size.
        /// </summary>
        private void SetState()
        {
            _customerCompanyName.Text = _customerList[0].Company;
            _customerName.Text = _customerList[0].CustomerName;

            // Joins Address1, Address2, a "City, State Zip" line and Country, skipping blank parts
            // and adding CRLF only after existing text. For example, Address1 "1 Main St", City
            // "Springfield" and State "IL" with nothing else give "1 Main St\r\nSpringfield, IL".
            string address = String.Empty;

            if (!string.IsNullOrWhiteSpace(_customerList[0].Address.Address1))
            {
                address += _customerList[0].Address.Address1;
            }

            if (!string.IsNullOrWhiteSpace(_customerList[0].Address.Address2))
            {
                if (address.Length > 0)
                {
                    address += "\r\n";
                }
                
                address += _customerList[0].Address.Address2;
            }

            if (!string.IsNullOrWhiteSpace(_customerList[0].Address.City))
            {
                if (address.Length > 0)
                {
                    address += "\r\n";
                }

                address += _customerList[0].Address.City;

                // State and postal code are added only inside the City branch, so an address
                // without a city shows neither.
                if (!string.IsNullOrWhiteSpace(_customerList[0].Address.StateOrProvince))
                {
                    address += ", " + _customerList[0].Address.StateOrProvince;
                }

                if (!string.IsNullOrWhiteSpace(_customerList[0].Address.ZipOrPostalCode))
                {
                    address += " " + _customerList[0].Address.ZipOrPostalCode;
                }
            }

            if (!string.IsNullOrWhiteSpace(_customerList[0].Address.Country))
            {
                if (address.Length > 0)
                {
                    address += "\r\n";
                }

                address += _customerList[0].Address.Country;
            }
            
            _customerAddress.Text = address;

            // With one customer left there is no duplicate, so the second group is blanked.
            if (_customerList.Count > index)
            {
                _dupCustomerCompanyName.Text = _customerList[index].Company;
                _dupCustomerName.Text = _customerList[index].CustomerName;

                address = String.Empty;

                if (!string.IsNullOrWhiteSpace(_customerList[index].Address.Address1))
                {
                    address += _customerList[index].Address.Address1;
                }

                if (!string.IsNullOrWhiteSpace(_customerList[index].Address.Address2))
                {
                    if (address.Length > 0)
                    {
                        address += "\r\n";
                    }
                    address += _customerList[index].Address.Address2;
                }

                if (!string.IsNullOrWhiteSpace(_customerList[index].Address.City))
                {
                    if (address.Length > 0)
                    {
                        address += "\r\n";
                    }

                    address += _customerList[index].Address.City;

                    if (!string.IsNullOrWhiteSpace(_customerList[index].Address.StateOrProvince))
                    {
                        address += ", " + _customerList[index].Address.StateOrProvince;
                    }

                    if (!string.IsNullOrWhiteSpace(_customerList[index].Address.ZipOrPostalCode))
                    {
                        address += " " + _customerList[index].Address.ZipOrPostalCode;
                    }
                }

                if (!string.IsNullOrWhiteSpace(_customerList[index].Address.Country))
                {
                    if (address.Length > 0)
                    {
                        address += "\r\n";
                    }

                    address += _customerList[index].Address.Country;
                }
                
                _dupCustomerAddress.Text = address;
            }
            else
            {
                _dupCustomerCompanyName.Text = String.Empty;
                _dupCustomerName.Text = String.Empty;
                _dupCustomerAddress.Text = String.Empty;
            }

            // Previous works above 1 and Next below Count - 1; with four customers at index 3,
            // only Previous is enabled.
            _previousDuplicate.Enabled = (index > 1);
            _previousDuplicateLabel.Enabled = _previousDuplicate.Enabled;

            _nextDuplicateLabel.Enabled = (index < _customerList.Count - 1);
            _nextDuplicateButton.Enabled = _nextDuplicateLabel.Enabled;

            // Consolidate and duplicate editing need a second customer, and OK stays disabled
            // until every duplicate is resolved.
            if (_customerList.Count > 1)
            {
                _editDupCustomerButton.Enabled = true;
                _consolidateButton.Enabled = true;
                _okButton.Enabled = false;
            }
            else
            {
                _editDupCustomerButton.Enabled = false;
                _consolidateButton.Enabled = false;
                _okButton.Enabled = true;
            }
        }

        /// <summary>
        /// After the primary is edited and confirmed, it is dropped from the list so the next
        /// customer becomes the primary. With a single customer the list is left as it is.
        /// </summary>
        private void _customerEditButton_Click(object sender, EventArgs e)
        {
            CustomerEdit edit = new CustomerEdit { CustomerID = _customerList[0].CustomerId };

            if (edit.ShowDialog() == DialogResult.OK)
            {
                if (_customerList.Count > 1)
                {
                    _customerList.RemoveAt(0);
                    // Clamps index into 1..Count-1 after removal. For example, three customers at
                    // index 2 become two, and Min(2, 1) moves index to 1. With one customer left,
                    // Count - 1 is 0 and Max keeps index at 1, which SetState shows as no
                    // duplicate.
                    index = Math.Max(1, Math.Min(index, _customerList.Count - 1));

                    SetState();
                }
            }
        }

        /// <summary>
        /// Confirming an edit of the duplicate takes it off the list without deleting the customer.
        /// </summary>
        private void OnEditDuplicateCustomer(object sender, EventArgs e)
        {
            CustomerEdit edit = new CustomerEdit { CustomerID = _customerList[index].CustomerId };

            if (edit.ShowDialog() == DialogResult.OK)
            {
                _customerList.RemoveAt(index);
                index = Math.Max(1, Math.Min(index, _customerList.Count - 1));

                SetState();
            }
        }

        private void OnOK(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            Close();
        }

        private void OnPreviousDuplicate(object sender, EventArgs e)
        {
            // Repeats the button's enable rule, so at the first duplicate SetState just redraws
            // the same entry.
            if (index > 1)
            {
                --index;
            }

            SetState();
        }

        private void OnNextDuplicate(object sender, EventArgs e)
        {
            if (index < _customerList.Count - 1)
            {
                ++index;
            }

            SetState();
        }

        /// <summary>
        /// Quotes are repointed from the duplicate to the primary before the duplicate is deleted.
        /// Each service is fetched from the locator and disposed after its call.
        /// </summary>
        private void OnConsolidate(object sender, EventArgs e)
        {
            using (IQuoteService service = ServiceLocator.Current.Get<IQuoteService>())
            {
                service.ReplaceCustomer(_customerList[index].CustomerId, _customerList[0].CustomerId);
            }

            using (ICustomerService service = ServiceLocator.Current.Get<ICustomerService>())
            {
                service.DeleteCustomer(_customerList[index].CustomerId);
                _customerList.RemoveAt(index);

                // Same clamp as in the edit handlers, done in two steps: removing the last entry
                // pulls index back to the new last position, and a list with only the primary
                // leaves it at 1.
                if (index > _customerList.Count - 1)
                {
                    index = _customerList.Count - 1;
                }

                if (index < 1)
                {
                    index = 1;
                }
            }

            SetState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConsolidateCustomers));
            this._previousDuplicate = new Button();
            this._previousDuplicateLabel = new Label();
            this._nextDuplicateButton = new Button();
            this._nextDuplicateLabel = new Label();
            this.groupBox1 = new GroupBox();
            this._customerEditButton = new Button();
            this._customerAddress = new Label();
            this.label3 = new Label();
            this._customerName = new Label();
            this.label2 = new Label();
            this._customerCompanyName = new Label();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this._consolidateButton = new Button();
            this._editDupCustomerButton = new Button();
            this._dupCustomerAddress = new Label();
            this.label5 = new Label();
            this._dupCustomerName = new Label();
            this.label7 = new Label();
            this._dupCustomerCompanyName = new Label();
            this.label9 = new Label();
            this._okButton = new Button();
            this._cancelButton = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _previousDuplicate
            // 
            resources.ApplyResources(this._previousDuplicate, "_previousDuplicate");
            this._previousDuplicate.Name = "_previousDuplicate";
            this._previousDuplicate.UseVisualStyleBackColor = true;
            this._previousDuplicate.Click += new EventHandler(this.OnPreviousDuplicate);
            // 
            // _previousDuplicateLabel
            // 
            resources.ApplyResources(this._previousDuplicateLabel, "_previousDuplicateLabel");
            this._previousDuplicateLabel.Name = "_previousDuplicateLabel";
            // 
            // _nextDuplicateButton
            // 
            resources.ApplyResources(this._nextDuplicateButton, "_nextDuplicateButton");
            this._nextDuplicateButton.Name = "_nextDuplicateButton";
            this._nextDuplicateButton.UseVisualStyleBackColor = true;
            this._nextDuplicateButton.Click += new EventHandler(this.OnNextDuplicate);
            // 
            // _nextDuplicateLabel
            // 
            resources.ApplyResources(this._nextDuplicateLabel, "_nextDuplicateLabel");
            this._nextDuplicateLabel.Name = "_nextDuplicateLabel";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this._customerEditButton);
            this.groupBox1.Controls.Add(this._customerAddress);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this._customerName);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this._customerCompanyName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _customerEditButton
            // 
            resources.ApplyResources(this._customerEditButton, "_customerEditButton");
            this._customerEditButton.Name = "_customerEditButton";
            this._customerEditButton.UseVisualStyleBackColor = true;
            this._customerEditButton.Click += new EventHandler(this._customerEditButton_Click);
            // 
            // _customerAddress
            // 
            resources.ApplyResources(this._customerAddress, "_customerAddress");
            this._customerAddress.Name = "_customerAddress";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // _customerName
            // 
            resources.ApplyResources(this._customerName, "_customerName");
            this._customerName.Name = "_customerName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // _customerCompanyName
            // 
            resources.ApplyResources(this._customerCompanyName, "_customerCompanyName");
            this._customerCompanyName.Name = "_customerCompanyName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this._consolidateButton);
            this.groupBox2.Controls.Add(this._editDupCustomerButton);
            this.groupBox2.Controls.Add(this._dupCustomerAddress);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this._dupCustomerName);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this._dupCustomerCompanyName);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // _consolidateButton
            // 
            resources.ApplyResources(this._consolidateButton, "_consolidateButton");
            this._consolidateButton.Name = "_consolidateButton";
            this._consolidateButton.UseVisualStyleBackColor = true;
            this._consolidateButton.Click += new EventHandler(this.OnConsolidate);
            // 
            // _editDupCustomerButton
            // 
            resources.ApplyResources(this._editDupCustomerButton, "_editDupCustomerButton");
            this._editDupCustomerButton.Name = "_editDupCustomerButton";
            this._editDupCustomerButton.UseVisualStyleBackColor = true;
            this._editDupCustomerButton.Click += new EventHandler(this.OnEditDuplicateCustomer);
            // 
            // _dupCustomerAddress
            // 
            resources.ApplyResources(this._dupCustomerAddress, "_dupCustomerAddress");
            this._dupCustomerAddress.Name = "_dupCustomerAddress";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // _dupCustomerName
            // 
            resources.ApplyResources(this._dupCustomerName, "_dupCustomerName");
            this._dupCustomerName.Name = "_dupCustomerName";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // _dupCustomerCompanyName
            // 
            resources.ApplyResources(this._dupCustomerCompanyName, "_dupCustomerCompanyName");
            this._dupCustomerCompanyName.Name = "_dupCustomerCompanyName";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // _okButton
            // 
            resources.ApplyResources(this._okButton, "_okButton");
            this._okButton.Name = "_okButton";
            this._okButton.UseVisualStyleBackColor = true;
            this._okButton.Click += new EventHandler(this.OnOK);
            // 
            // _cancelButton
            // 
            resources.ApplyResources(this._cancelButton, "_cancelButton");
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.UseVisualStyleBackColor = true;
            // 
            // ConsolidateCustomers
            // 
            this.AcceptButton = this._okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this._nextDuplicateLabel);
            this.Controls.Add(this._nextDuplicateButton);
            this.Controls.Add(this._previousDuplicateLabel);
            this.Controls.Add(this._previousDuplicate);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "ConsolidateCustomers";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.OnLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }    
}
