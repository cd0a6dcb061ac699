/*
 * A Windows Forms dialog that adds a new customer record or edits an existing one. The caller sets
 * CustomerID before the form loads. OnLoad then either fetches that customer or builds a new one,
 * and copies its values into the controls. OnCountryChanged swaps between a state drop-down and a
 * free-text box depending on the chosen country. OKBtn_Click copies the controls back into the
 * shared Customer object, checks the required fields and duplicates, then updates or inserts
 * through ICustomerService. When the handler reaches its end it closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Utilities;

namespace Nordetro.PROLandscape.Forms
{
    public class CustomerEdit : Form
    {
        /// <summary>
        /// Stays null until OnLoad assigns it. OnCountryChanged and OKBtn_Click both write into it,
        /// and callers can read the edited record from it after the dialog returns.
        /// </summary>
        public ICustomer Customer;
        private IContainer components = null;
        private Label FirstName;
        private GroupBox CustomerInfo;
        private TextBox MiddelNameTB;
        private Label MiddelName;
        private TextBox FirstNameTB;
        private Label LastName;
        private TextBox CompanyTB;
        private Label Company;
        private TextBox FaxTB;
        private Label Fax;
        private TextBox CellTB;
        private Label Cell;
        private TextBox PhoneTB;
        private Label Phone;
        private TextBox CustomerNumberTB;
        private Label CustomerNumber;
        private TextBox LastNameTB;
        private Label City;
        private TextBox CityTB;
        private TextBox AddressTB2;
        private TextBox AddressTB1;
        private Label Address;
        private Label Zip;
        /// <summary>
        /// Works as a pair with StateOrProvinceTB: the load and country-change code shows exactly
        /// one of the two, and OKBtn_Click reads whichever one matches the selected country.
        /// </summary>
        private ComboBox StateOrProvinceCB;
        private Label StateOrProvince;
        private TextBox ZipTB;
        private TextBox WebSiteTB;
        private Label WebSite;
        private TextBox EmailTB;
        private Label Email;
        private ComboBox CountryCB;
        private Label Country;
        private GroupBox BusinessInfo;
        private TextBox CommentsTB;
        private Label Comments;
        private CheckBox TaxExemptB;
        /// <summary>
        /// Maps to ICustomer.CustomerType; a checked box stores true.
        /// </summary>
        private CheckBox ResidentialCustomerB;
        private TextBox SalesPersonTB;
        private Label SalesPerson;
        private Button OKBtn;
        private Button CancelBtn;
        private TextBox StateOrProvinceTB;

        /// <summary>
        /// Must be set before the form loads: a value above zero loads that customer, anything else
        /// starts a new record.
        /// </summary>
        public int CustomerID { get; set; }

        public CustomerEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the form's Load event. Any exception from the services or from filling the
        /// controls goes to ServiceHandler.DisplayException, and the form stays open with whatever
        /// had been filled in by then.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
                {
                    if (CustomerID > 0)
                    {
                        Customer = ServiceHandler.Process(customerService.GetCustomer(CustomerID));
                        Text = LabelStrings.Title_EditCustomer;
                        //make sure we don't return to USA
                        if (Customer.Address.Country == "USA")
                        {
                            // Replaces the stored value "USA" with the regional United States
                            // name, so the country-list lookup and the seven-country checks below
                            // can match it.
                            Customer.Address.Country = RegionalStrings.COUNTRY_UNITED_STATES;
                        }
                    }
                    else
                    {
                        Customer = DataFactory.Get<ICustomer>();
                        Text = LabelStrings.Title_AddCustomer;
                        // The new number is derived from the current highest number reported by
                        // the service, so two dialogs opened before either saves could propose the
                        // same value. The duplicate check in OKBtn_Click runs before any save.
                        Customer.CustomerNumber = CustomerHelper.IncrementCustomerNumber(ServiceHandler.Process(customerService.GetMaxNumber()));
                        Customer.SalesPerson = ServiceHandler.Process(customerService.GetSalesPerson());
                        using (IDataService dataService = ServiceLocator.Current.Get<IDataService>())
                        {
                            // The local country from the data service is translated so that it
                            // matches the display names CountryTranslator puts in CountryCB.
                            Customer.Address.Country = CountryTranslator.Translate(ServiceHandler.Process(dataService.GetLocalCountry()));
                        }
                    }

                    FirstNameTB.Text = Customer.FirstName;
                    MiddelNameTB.Text = Customer.MiddleName;
                    LastNameTB.Text = Customer.LastName;
                    CustomerNumberTB.Text = Customer.CustomerNumber;
                    PhoneTB.Text = Customer.Contact.Phone;
                    CellTB.Text = Customer.Contact.CellPhone;
                    CompanyTB.Text = Customer.Company;
                    FaxTB.Text = Customer.Contact.Fax;
                    AddressTB1.Text = Customer.Address.Address1;
                    AddressTB2.Text = Customer.Address.Address2;
                    CityTB.Text = Customer.Address.City;
                    ZipTB.Text = Customer.Address.ZipOrPostalCode;
                    EmailTB.Text = Customer.Contact.Email;
                    WebSiteTB.Text = Customer.Contact.WebSite;

                    SalesPersonTB.Text = Customer.SalesPerson;
                    CommentsTB.Text = Customer.Comments;

                    // The country is selected before the state controls are filled. Setting
                    // SelectedIndex can raise SelectedIndexChanged and run OnCountryChanged, which
                    // clears StateOrProvinceTB, so the stored state must be written after this
                    // step.
                    CountryTranslator.FillList(CountryCB);
                    // FindString returns the first entry that starts with the text, or -1 when
                    // none does; an index of -1 leaves no country selected.
                    int index = CountryCB.FindString(Customer.Address.Country);
                    CountryCB.SelectedIndex = index;
                    // The same seven-country list appears in OnCountryChanged and OKBtn_Click. All
                    // three must change together, or the visible state control and the saved state
                    // value will disagree.
                    if (Customer.Address.Country == RegionalStrings.COUNTRY_UNITED_STATES ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_CANADA ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_SWITZERLAND ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_ITALY ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_MEXICO ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_GERMANY ||
                        Customer.Address.Country == RegionalStrings.COUNTRY_SPAIN)
                    {
                        StateOrProvinceTranslator.FillList(Customer.Address.Country, StateOrProvinceCB);
                        int stateindex = StateOrProvinceCB.FindString(Customer.Address.StateOrProvince);
                        // Unlike OnCountryChanged, a stored state that is not in the list is left
                        // unselected here (-1) instead of falling back to the first entry.
                        StateOrProvinceCB.SelectedIndex = stateindex;
                        StateOrProvinceCB.Visible = true;
                        StateOrProvinceTB.Visible = false;
                    }
                    else
                    {
                        StateOrProvinceTB.Text = Customer.Address.StateOrProvince;
                        StateOrProvinceCB.Visible = false;
                        StateOrProvinceTB.Visible = true;
                    }

                    // Both checkboxes start unchecked from the designer, so they only need setting
                    // when the stored flag is true.
                    if (Customer.TaxExempt == true)
                    {
                        TaxExemptB.Checked = true;
                    }

                    if (Customer.CustomerType == true)
                    {
                        ResidentialCustomerB.Checked = true;
                    }

                    //default Country to Local
                    if (CustomerID == 0)
                        OnCountryChanged(this, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                ServiceHandler.DisplayException(exception);
            }
        }

        /// <summary>
        /// Wired to CountryCB.SelectedIndexChanged and also called from OnLoad. It writes the
        /// chosen country into Customer right away, before OK is pressed.
        /// </summary>
        private void OnCountryChanged(object sender, EventArgs e)
        {
            Customer.Address.Country = CountryCB.Text;
            if (Customer.Address.Country == RegionalStrings.COUNTRY_UNITED_STATES ||
                Customer.Address.Country == RegionalStrings.COUNTRY_CANADA ||
                Customer.Address.Country == RegionalStrings.COUNTRY_SWITZERLAND ||
                Customer.Address.Country == RegionalStrings.COUNTRY_ITALY ||
                Customer.Address.Country == RegionalStrings.COUNTRY_MEXICO ||
                Customer.Address.Country == RegionalStrings.COUNTRY_GERMANY ||
                Customer.Address.Country == RegionalStrings.COUNTRY_SPAIN)
            {
                StateOrProvinceTranslator.FillList(Customer.Address.Country, StateOrProvinceCB);
                int stateindex = StateOrProvinceCB.FindString(Customer.Address.StateOrProvince);
                // Example: after switching from the United States to Canada, a stored state is not
                // found in the Canadian list, so FindString gives -1 and index 0, the first
                // province, is selected.
                StateOrProvinceCB.SelectedIndex = stateindex == -1 ? 0 : stateindex;
                StateOrProvinceCB.Visible = true;
                StateOrProvinceTB.Visible = false;
            }
            else
            {
                // Any state text typed for the previous country is discarded whenever a country
                // without a list is chosen.
                StateOrProvinceTB.Text = String.Empty;
                StateOrProvinceCB.Visible = false;
                StateOrProvinceTB.Visible = true;
            }
        }

        /// <summary>
        /// Every field is copied into Customer before validation, so Customer holds the edits even
        /// when a check below fails and the dialog stays open.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            Customer.Address.Address1 = AddressTB1.Text;
            Customer.Address.Address2 = AddressTB2.Text;
            Customer.Address.City = CityTB.Text;
            Customer.Address.Country = CountryCB.Text;
            Customer.Address.ZipOrPostalCode = ZipTB.Text;
            Customer.Comments = CommentsTB.Text;
            Customer.Company = CompanyTB.Text;
            Customer.Contact.CellPhone = CellTB.Text;
            Customer.Contact.Email = EmailTB.Text;
            Customer.Contact.Fax = FaxTB.Text;
            Customer.Contact.Phone = PhoneTB.Text;
            Customer.Contact.WebSite = WebSiteTB.Text;
            Customer.CustomerNumber = CustomerNumberTB.Text;
            Customer.FirstName = FirstNameTB.Text;
            Customer.LastName = LastNameTB.Text;
            Customer.MiddleName = MiddelNameTB.Text;
            Customer.SalesPerson = SalesPersonTB.Text;
            // Any state other than Unchecked, including Indeterminate, counts as true.
            Customer.CustomerType = ResidentialCustomerB.CheckState != CheckState.Unchecked ? true : false;
            Customer.TaxExempt = TaxExemptB.CheckState != CheckState.Unchecked ? true : false;
            if (Customer.Address.Country == RegionalStrings.COUNTRY_UNITED_STATES ||
                Customer.Address.Country == RegionalStrings.COUNTRY_CANADA ||
                Customer.Address.Country == RegionalStrings.COUNTRY_SWITZERLAND ||
                Customer.Address.Country == RegionalStrings.COUNTRY_ITALY ||
                Customer.Address.Country == RegionalStrings.COUNTRY_MEXICO ||
                Customer.Address.Country == RegionalStrings.COUNTRY_GERMANY ||
                Customer.Address.Country == RegionalStrings.COUNTRY_SPAIN)
            {
                Customer.Address.StateOrProvince = StateOrProvinceCB.Text;
            }
            else
            {
                Customer.Address.StateOrProvince = StateOrProvinceTB.Text;
            }

            #region Insert or Update Customer

            // Checks run in this order: first name, then last name, then customer number.
            // Whitespace-only text counts as missing; the first failure shows its message and
            // returns without saving or closing.
            if (String.IsNullOrWhiteSpace(Customer.FirstName))
            {
                MessageBox.Show(ErrorStrings.Error_MissingFirstName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (String.IsNullOrWhiteSpace(Customer.LastName))
            {
                MessageBox.Show(ErrorStrings.Error_MissingLastName, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (String.IsNullOrWhiteSpace(Customer.CustomerNumber))
            {
                MessageBox.Show(ErrorStrings.Error_MissingCustomerNumber, ErrorStrings.Title_MissingData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                using (ICustomerService customerService = ServiceLocator.Current.Get<ICustomerService>())
                {
                    IServiceResult<bool> isDuplicate = customerService.CheckForDuplicate(Customer);
                    if (!isDuplicate.Success)
                    {
                        // The message is the header followed by a blank line and one reason per
                        // line; for reasons "a" and "b" it reads header, empty line, a, b.
                        String errorMessage = ErrorStrings.Error_CustomerUpdate + "\r\n";
                        foreach (String reason in isDuplicate.Reasons)
                        {
                            errorMessage += "\r\n" + reason;
                        }
                        MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // A true Result means the service found a matching customer. The message is
                    // shown and nothing is saved.
                    if (isDuplicate.Result)
                    {
                        MessageBox.Show(ErrorStrings.Error_DuplicateCustomer, ErrorStrings.Title_DuplicateData, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // This branches on the model's own CustomerId, not the form's CustomerID
                        // property: above zero updates, exactly zero inserts. A failed save lists
                        // the reasons and returns, leaving the dialog open.
                        if (Customer.CustomerId > 0)
                        {
                            IServiceResult result = customerService.UpdateCustomer(Customer);
                            if (!result.Success)
                            {
                                String errorMessage = ErrorStrings.Error_CustomerUpdate + "\r\n";
                                foreach (String reason in result.Reasons)
                                {
                                    errorMessage += "\r\n" + reason;
                                }
                                MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                        else
                        {
                            if (Customer.CustomerId == 0)
                            {
                                var insertResult = customerService.InsertCustomer(Customer);
                                if (!insertResult.Success)
                                {
                                    String errorMessage = ErrorStrings.Error_CustomerInsert + "\r\n";
                                    foreach (String reason in insertResult.Reasons)
                                    {
                                        errorMessage += "\r\n" + reason;
                                    }
                                    MessageBox.Show(errorMessage, ErrorStrings.Title_FatalError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }
                    }

                }
            }

            #endregion

            // Setting DialogResult to OK is what tells a ShowDialog caller that the record was
            // saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// CancelBtn is also the form's CancelButton, so pressing Escape ends up here as well;
        /// nothing is written back through the service.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Releases the designer container when there is one, then lets the base Form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies their text, size and position from the form's resource
        /// file, keyed by control name. It wires Load, the country SelectedIndexChanged event and
        /// both button clicks, and makes OKBtn the AcceptButton so that Enter triggers it. Both
        /// combo boxes use DropDownList, so their Text is either a list entry or empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEdit));
            this.FirstName = new System.Windows.Forms.Label();
            this.CustomerInfo = new System.Windows.Forms.GroupBox();
            this.StateOrProvinceTB = new System.Windows.Forms.TextBox();
            this.WebSiteTB = new System.Windows.Forms.TextBox();
            this.WebSite = new System.Windows.Forms.Label();
            this.EmailTB = new System.Windows.Forms.TextBox();
            this.Email = new System.Windows.Forms.Label();
            this.CountryCB = new System.Windows.Forms.ComboBox();
            this.Country = new System.Windows.Forms.Label();
            this.ZipTB = new System.Windows.Forms.TextBox();
            this.Zip = new System.Windows.Forms.Label();
            this.StateOrProvinceCB = new System.Windows.Forms.ComboBox();
            this.StateOrProvince = new System.Windows.Forms.Label();
            this.City = new System.Windows.Forms.Label();
            this.CityTB = new System.Windows.Forms.TextBox();
            this.AddressTB2 = new System.Windows.Forms.TextBox();
            this.AddressTB1 = new System.Windows.Forms.TextBox();
            this.Address = new System.Windows.Forms.Label();
            this.CompanyTB = new System.Windows.Forms.TextBox();
            this.Company = new System.Windows.Forms.Label();
            this.FaxTB = new System.Windows.Forms.TextBox();
            this.Fax = new System.Windows.Forms.Label();
            this.CellTB = new System.Windows.Forms.TextBox();
            this.Cell = new System.Windows.Forms.Label();
            this.PhoneTB = new System.Windows.Forms.TextBox();
            this.Phone = new System.Windows.Forms.Label();
            this.CustomerNumberTB = new System.Windows.Forms.TextBox();
            this.CustomerNumber = new System.Windows.Forms.Label();
            this.LastNameTB = new System.Windows.Forms.TextBox();
            this.LastName = new System.Windows.Forms.Label();
            this.MiddelNameTB = new System.Windows.Forms.TextBox();
            this.MiddelName = new System.Windows.Forms.Label();
            this.FirstNameTB = new System.Windows.Forms.TextBox();
            this.BusinessInfo = new System.Windows.Forms.GroupBox();
            this.CommentsTB = new System.Windows.Forms.TextBox();
            this.Comments = new System.Windows.Forms.Label();
            this.TaxExemptB = new System.Windows.Forms.CheckBox();
            this.ResidentialCustomerB = new System.Windows.Forms.CheckBox();
            this.SalesPersonTB = new System.Windows.Forms.TextBox();
            this.SalesPerson = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.CustomerInfo.SuspendLayout();
            this.BusinessInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // FirstName
            // 
            resources.ApplyResources(this.FirstName, "FirstName");
            this.FirstName.Name = "FirstName";
            // 
            // CustomerInfo
            // 
            this.CustomerInfo.Controls.Add(this.StateOrProvinceTB);
            this.CustomerInfo.Controls.Add(this.WebSiteTB);
            this.CustomerInfo.Controls.Add(this.WebSite);
            this.CustomerInfo.Controls.Add(this.EmailTB);
            this.CustomerInfo.Controls.Add(this.Email);
            this.CustomerInfo.Controls.Add(this.CountryCB);
            this.CustomerInfo.Controls.Add(this.Country);
            this.CustomerInfo.Controls.Add(this.ZipTB);
            this.CustomerInfo.Controls.Add(this.Zip);
            this.CustomerInfo.Controls.Add(this.StateOrProvinceCB);
            this.CustomerInfo.Controls.Add(this.StateOrProvince);
            this.CustomerInfo.Controls.Add(this.City);
            this.CustomerInfo.Controls.Add(this.CityTB);
            this.CustomerInfo.Controls.Add(this.AddressTB2);
            this.CustomerInfo.Controls.Add(this.AddressTB1);
            this.CustomerInfo.Controls.Add(this.Address);
            this.CustomerInfo.Controls.Add(this.CompanyTB);
            this.CustomerInfo.Controls.Add(this.Company);
            this.CustomerInfo.Controls.Add(this.FaxTB);
            this.CustomerInfo.Controls.Add(this.Fax);
            this.CustomerInfo.Controls.Add(this.CellTB);
            this.CustomerInfo.Controls.Add(this.Cell);
            this.CustomerInfo.Controls.Add(this.PhoneTB);
            this.CustomerInfo.Controls.Add(this.Phone);
            this.CustomerInfo.Controls.Add(this.CustomerNumberTB);
            this.CustomerInfo.Controls.Add(this.CustomerNumber);
            this.CustomerInfo.Controls.Add(this.LastNameTB);
            this.CustomerInfo.Controls.Add(this.LastName);
            this.CustomerInfo.Controls.Add(this.MiddelNameTB);
            this.CustomerInfo.Controls.Add(this.MiddelName);
            this.CustomerInfo.Controls.Add(this.FirstNameTB);
            this.CustomerInfo.Controls.Add(this.FirstName);
            resources.ApplyResources(this.CustomerInfo, "CustomerInfo");
            this.CustomerInfo.Name = "CustomerInfo";
            this.CustomerInfo.TabStop = false;
            // 
            // StateOrProvinceTB
            // 
            resources.ApplyResources(this.StateOrProvinceTB, "StateOrProvinceTB");
            this.StateOrProvinceTB.Name = "StateOrProvinceTB";
            // 
            // WebSiteTB
            // 
            resources.ApplyResources(this.WebSiteTB, "WebSiteTB");
            this.WebSiteTB.Name = "WebSiteTB";
            // 
            // WebSite
            // 
            resources.ApplyResources(this.WebSite, "WebSite");
            this.WebSite.Name = "WebSite";
            // 
            // EmailTB
            // 
            resources.ApplyResources(this.EmailTB, "EmailTB");
            this.EmailTB.Name = "EmailTB";
            // 
            // Email
            // 
            resources.ApplyResources(this.Email, "Email");
            this.Email.Name = "Email";
            // 
            // CountryCB
            // 
            this.CountryCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CountryCB.FormattingEnabled = true;
            resources.ApplyResources(this.CountryCB, "CountryCB");
            this.CountryCB.Name = "CountryCB";
            this.CountryCB.SelectedIndexChanged += new System.EventHandler(this.OnCountryChanged);
            // 
            // Country
            // 
            resources.ApplyResources(this.Country, "Country");
            this.Country.Name = "Country";
            // 
            // ZipTB
            // 
            resources.ApplyResources(this.ZipTB, "ZipTB");
            this.ZipTB.Name = "ZipTB";
            // 
            // Zip
            // 
            resources.ApplyResources(this.Zip, "Zip");
            this.Zip.Name = "Zip";
            // 
            // StateOrProvinceCB
            // 
            this.StateOrProvinceCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StateOrProvinceCB.FormattingEnabled = true;
            resources.ApplyResources(this.StateOrProvinceCB, "StateOrProvinceCB");
            this.StateOrProvinceCB.Name = "StateOrProvinceCB";
            // 
            // StateOrProvince
            // 
            resources.ApplyResources(this.StateOrProvince, "StateOrProvince");
            this.StateOrProvince.Name = "StateOrProvince";
            // 
            // City
            // 
            resources.ApplyResources(this.City, "City");
            this.City.Name = "City";
            // 
            // CityTB
            // 
            resources.ApplyResources(this.CityTB, "CityTB");
            this.CityTB.Name = "CityTB";
            // 
            // AddressTB2
            // 
            resources.ApplyResources(this.AddressTB2, "AddressTB2");
            this.AddressTB2.Name = "AddressTB2";
            // 
            // AddressTB1
            // 
            resources.ApplyResources(this.AddressTB1, "AddressTB1");
            this.AddressTB1.Name = "AddressTB1";
            // 
            // Address
            // 
            resources.ApplyResources(this.Address, "Address");
            this.Address.Name = "Address";
            // 
            // CompanyTB
            // 
            resources.ApplyResources(this.CompanyTB, "CompanyTB");
            this.CompanyTB.Name = "CompanyTB";
            // 
            // Company
            // 
            resources.ApplyResources(this.Company, "Company");
            this.Company.Name = "Company";
            // 
            // FaxTB
            // 
            resources.ApplyResources(this.FaxTB, "FaxTB");
            this.FaxTB.Name = "FaxTB";
            // 
            // Fax
            // 
            resources.ApplyResources(this.Fax, "Fax");
            this.Fax.Name = "Fax";
            // 
            // CellTB
            // 
            resources.ApplyResources(this.CellTB, "CellTB");
            this.CellTB.Name = "CellTB";
            // 
            // Cell
            // 
            resources.ApplyResources(this.Cell, "Cell");
            this.Cell.Name = "Cell";
            // 
            // PhoneTB
            // 
            resources.ApplyResources(this.PhoneTB, "PhoneTB");
            this.PhoneTB.Name = "PhoneTB";
            // 
            // Phone
            // 
            resources.ApplyResources(this.Phone, "Phone");
            this.Phone.Name = "Phone";
            // 
            // CustomerNumberTB
            // 
            resources.ApplyResources(this.CustomerNumberTB, "CustomerNumberTB");
            this.CustomerNumberTB.Name = "CustomerNumberTB";
            // 
            // CustomerNumber
            // 
            resources.ApplyResources(this.CustomerNumber, "CustomerNumber");
            this.CustomerNumber.Name = "CustomerNumber";
            // 
            // LastNameTB
            // 
            resources.ApplyResources(this.LastNameTB, "LastNameTB");
            this.LastNameTB.Name = "LastNameTB";
            // 
            // LastName
            // 
            resources.ApplyResources(this.LastName, "LastName");
            this.LastName.Name = "LastName";
            // 
            // MiddelNameTB
            // 
            resources.ApplyResources(this.MiddelNameTB, "MiddelNameTB");
            this.MiddelNameTB.Name = "MiddelNameTB";
            // 
            // MiddelName
            // 
            resources.ApplyResources(this.MiddelName, "MiddelName");
            this.MiddelName.Name = "MiddelName";
            // 
            // FirstNameTB
            // 
            resources.ApplyResources(this.FirstNameTB, "FirstNameTB");
            this.FirstNameTB.Name = "FirstNameTB";
            // 
            // BusinessInfo
            // 
            this.BusinessInfo.Controls.Add(this.CommentsTB);
            this.BusinessInfo.Controls.Add(this.Comments);
            this.BusinessInfo.Controls.Add(this.TaxExemptB);
            this.BusinessInfo.Controls.Add(this.ResidentialCustomerB);
            this.BusinessInfo.Controls.Add(this.SalesPersonTB);
            this.BusinessInfo.Controls.Add(this.SalesPerson);
            resources.ApplyResources(this.BusinessInfo, "BusinessInfo");
            this.BusinessInfo.Name = "BusinessInfo";
            this.BusinessInfo.TabStop = false;
            // 
            // CommentsTB
            // 
            resources.ApplyResources(this.CommentsTB, "CommentsTB");
            this.CommentsTB.Name = "CommentsTB";
            // 
            // Comments
            // 
            resources.ApplyResources(this.Comments, "Comments");
            this.Comments.Name = "Comments";
            // 
            // TaxExemptB
            // 
            resources.ApplyResources(this.TaxExemptB, "TaxExemptB");
            this.TaxExemptB.Name = "TaxExemptB";
            this.TaxExemptB.UseVisualStyleBackColor = true;
            // 
            // ResidentialCustomerB
            // 
            resources.ApplyResources(this.ResidentialCustomerB, "ResidentialCustomerB");
            this.ResidentialCustomerB.Name = "ResidentialCustomerB";
            this.ResidentialCustomerB.UseVisualStyleBackColor = true;
            // 
            // SalesPersonTB
            // 
            resources.ApplyResources(this.SalesPersonTB, "SalesPersonTB");
            this.SalesPersonTB.Name = "SalesPersonTB";
            // 
            // SalesPerson
            // 
            resources.ApplyResources(this.SalesPerson, "SalesPerson");
            this.SalesPerson.Name = "SalesPerson";
            // 
            // OKBtn
            // 
            resources.ApplyResources(this.OKBtn, "OKBtn");
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // CustomerEdit
            // 
            this.AcceptButton = this.OKBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.BusinessInfo);
            this.Controls.Add(this.CustomerInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomerEdit";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            this.CustomerInfo.ResumeLayout(false);
            this.CustomerInfo.PerformLayout();
            this.BusinessInfo.ResumeLayout(false);
            this.BusinessInfo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
