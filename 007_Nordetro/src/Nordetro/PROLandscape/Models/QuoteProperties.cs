/*
 * Wraps one customer and one quote as a set of attributed properties that a component-model
 * property editor can show and change, grouped into Customer, Project and Quote categories. Each
 * property reads and writes straight through to the assigned ICustomer or IQuote, so edits land in
 * those objects and nothing is stored in this class. AssignCustomer and AssignQuote each keep the
 * live object and then a clone made by a service, which the ShouldSerialize and Reset pairs
 * compare against and restore from; TypeDescriptor finds those pairs by name. The constructor
 * rewrites each property's display name, description and category from LabelStrings by reflection
 * on the attribute objects. AssignQuote uses the same technique to show or hide the tax properties
 * according to the company's country.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Resources;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Models
{
    /// <summary>
    /// Gets and sets properties used by a quote report template.   
    ///   
    /// NOTE: All properties must have a set accessor defined.
    /// </summary>
    public class QuoteProperties
    {
        /// <summary>
        /// Baseline copy of the customer, taken by AssignCustomer. The customer ShouldSerialize and
        /// Reset methods compare against it and restore from it. It stays null until AssignCustomer
        /// runs, and is also null when the clone service reports failure.
        /// </summary>
        protected ICustomer _defaultCustomer = null;
        /// <summary>
        /// Baseline copy of the quote, taken at the end of AssignQuote after its empty fields were
        /// filled. It therefore holds the same filled defaults as the live quote.
        /// </summary>
        protected IQuote _defaultQuote = null;

        /// <summary>
        /// Live customer given to AssignCustomer. Every customer property getter and setter
        /// dereferences it, so it must be assigned before the object is shown or read.
        /// </summary>
        protected ICustomer _customer = null;
        /// <summary>
        /// Live quote given to AssignQuote. The Project and Quote properties read and write it
        /// directly, so a change made through this class is a change to the caller's quote.
        /// </summary>
        protected IQuote _quote = null;

        #region Customer Properties

        /// <summary>
        /// SetDisplayNames replaces the empty DisplayName and Description values at construction by
        /// overwriting private fields of these attribute objects. Each property must keep all three
        /// of Category, DisplayName and Description declared. Otherwise the collection lookup there
        /// yields the attribute type's shared default instance instead of one owned by this
        /// property.
        /// </summary>
        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(CustomerNumberTypeEditor), typeof(UITypeEditor))]
        [TypeConverterAttribute(typeof(CustomerNumberTypeConverter))]
        [ReadOnly(true)]
        public string CustomerNumber
        {
            get
            {
                return _customer.CustomerNumber;
            }
            set
            {
                _customer.CustomerNumber = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String FirstName
        {
            get
            {
                return _customer.FirstName;
            }
            set
            {
                _customer.FirstName = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String MiddleName
        {
            get
            {
                return _customer.MiddleName;
            }
            set
            {
                _customer.MiddleName = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String LastName
        {
            get
            {
                return _customer.LastName;
            }
            set
            {
                _customer.LastName = value;
            }
        }

        /// <summary>
        /// Address properties go through the customer's Address object, so that object must be
        /// present on the assigned customer.
        /// </summary>
        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Address1
        {
            get
            {
                return _customer.Address.Address1;
            }
            set
            {
                _customer.Address.Address1 = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Address2
        {
            get
            {
                return _customer.Address.Address2;
            }
            set
            {
                _customer.Address.Address2 = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String City
        {
            get
            {
                return _customer.Address.City;
            }
            set
            {
                _customer.Address.City = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(StateConverter))]
        [ReadOnly(true)]
        public virtual String StateOrProvince
        {
            get
            {
                return _customer.Address.StateOrProvince;
            }
            set
            {
                _customer.Address.StateOrProvince = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String ZipOrPostalCode
        {
            get
            {
                return _customer.Address.ZipOrPostalCode;
            }
            set
            {
                _customer.Address.ZipOrPostalCode = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(CountryConverter))]
        [ReadOnly(true)]
        public String Country
        {
            get
            {
                return _customer.Address.Country;
            }
            set
            {
                _customer.Address.Country = value;
            }
        }

        /// <summary>
        /// Contact properties go through the customer's Contact object in the same way.
        /// </summary>
        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Phone
        {
            get
            {
                return _customer.Contact.Phone;
            }
            set
            {
                _customer.Contact.Phone = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String CellPhone
        {
            get
            {
                return _customer.Contact.CellPhone;
            }
            set
            {
                _customer.Contact.CellPhone = value;
            }
        }


        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Fax
        {
            get
            {
                return _customer.Contact.Fax;
            }
            set
            {
                _customer.Contact.Fax = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Email
        {
            get
            {
                return _customer.Contact.Email;
            }
            set
            {
                _customer.Contact.Email = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String WebSite
        {
            get
            {
                return _customer.Contact.WebSite;
            }
            set
            {
                _customer.Contact.WebSite = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String SalesPerson
        {
            get
            {
                return _customer.SalesPerson;
            }
            set
            {
                _customer.SalesPerson = value;
            }
        }

        [Category("Customer")]
        [DisplayName("")]
        [Description("")]
        [ReadOnly(true)]
        public String Company
        {
            get
            {
                return _customer.Company;
            }
            set
            {
                _customer.Company = value;
            }
        }

        #endregion

        #region Project Properties

        /// <summary>
        /// Unlike the customer group, Project properties carry no ReadOnly attribute. The editor
        /// lets the user change them, and the setters write into the live quote.
        /// </summary>
        [Category("Project")]
        [DisplayName("")]
        [Description("")]
        public String ProjectName
        {
            get
            {
                return _quote.ProjectName;
            }
            set
            {
                _quote.ProjectName = value;
            }
        }

        [Category("Project")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(MultiLineTypeEditor), typeof(UITypeEditor))]
        public string JobDescription
        {
            get
            {
                return _quote.JobDescription;
            }
            set
            {
                _quote.JobDescription = value;
            }
        }

        /// <summary>
        /// ShouldSerializeProjectThumbnail compares this Image by reference, not by content.
        /// </summary>
        [Category("Project")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(ProjectImageTypeEditor), typeof(UITypeEditor))]
        [TypeConverterAttribute(typeof(ProjectImageConverter))]
        public System.Drawing.Image ProjectThumbnail
        {
            get
            {
                return _quote.ProjectThumbnail;
            }
            set
            {
                _quote.ProjectThumbnail = value;
            }
        }

        #endregion

        #region Quote Properties

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String QuoteNumber
        {
            get
            {
                return _quote.QuoteNumber;
            }
            set
            {
                _quote.QuoteNumber = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String PONumber
        {
            get
            {
                return _quote.PONumber;
            }
            set
            {
                _quote.PONumber = value;
            }
        }

        /// <summary>
        /// Reads and writes through the quote's Company object, the same object the tax properties
        /// use for their fallback rates.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(CompanyNameTypeEditor), typeof(UITypeEditor))]
        [TypeConverterAttribute(typeof(CompanyNameTypeConverter))]
        public string CompanyName
        {
            get
            {
                return _quote.Company.CompanyName;
            }
            set
            {
                _quote.Company.CompanyName = value;
            }
        }

        /// <summary>
        /// Non-nullable view of a nullable field. The getter calls .Value, which relies on
        /// AssignQuote having replaced a missing date with DateTime.MinValue.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(DateTimeConverter))]
        public DateTime QuoteDate
        {
            get
            {
                return _quote.QuoteDate.Value;
            }
            set
            {
                _quote.QuoteDate = value;
            }
        }

        /// <summary>
        /// Same as QuoteDate: AssignQuote fills a missing expiration date with DateTime.MinValue so
        /// that .Value below does not throw.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(DateTimeConverter))]
        public DateTime ExpirationDate
        {
            get
            {
                return _quote.ExpirationDate.Value;
            }
            set
            {
                _quote.ExpirationDate = value;
            }
        }

        /// <summary>
        /// Effective tax rate: the quote's own rate overrides the company's. The setter keeps an
        /// override only when it differs from the company rate.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(TaxRateTypeConverter))]
        [Browsable(true)]
        public double TaxRate
        {
            get
            {
                // Stays 0 when neither the quote nor its company has a rate, so the editor shows 0
                // rather than failing on an empty nullable.
                double rate = 0;

                if (_quote.TaxRate.HasValue)
                {
                    rate = _quote.TaxRate.Value;
                }
                else
                {
                    if (_quote.Company.TaxRate.HasValue)
                    {
                        rate = _quote.Company.TaxRate.Value;
                    }
                }

                return rate;
            }
            // Stores null when the new value equals the company rate, so the quote goes back to
            // inheriting it and the getter follows any later company rate. Example: company rate
            // 13; setting 13 stores null and the getter still returns 13; setting 8 stores 8. With
            // no company rate the value is stored as given, including 0.
            set
            {
                if (_quote.Company.TaxRate.HasValue)
                {
                    // Exact floating-point equality, so a value that differs from the company rate
                    // only by rounding is kept as an override.
                    if (_quote.Company.TaxRate.Value == value)
                    {
                        _quote.TaxRate = null;
                    }
                    else
                    {
                        _quote.TaxRate = value;
                    }
                }
                else
                {
                    _quote.TaxRate = value;
                }
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String Terms
        {
            get
            {
                return _quote.Terms;
            }
            set
            {
                _quote.Terms = value;
            }
        }

        /// <summary>
        /// The getter calls .Value; AssignQuote sets a missing deposit to 0 first.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(DepositTypeConverter))]
        public decimal Deposit
        {
            get
            {
                return _quote.Deposit.Value;
            }
            set
            {
                _quote.Deposit = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public Boolean QuoteAcceptance
        {
            get
            {
                return _quote.QuoteAcceptance;
            }
            set
            {
                _quote.QuoteAcceptance = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String VersionNumber
        {
            get
            {
                return _quote.VersionNumber;
            }
            set
            {
                _quote.VersionNumber = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String QuoteName
        {
            get
            {
                return _quote.QuoteName;
            }
            set
            {
                _quote.QuoteName = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(MultiLineTypeEditor), typeof(UITypeEditor))]
        public String Comments
        {
            get
            {
                return _quote.Comments;
            }
            set
            {
                _quote.Comments = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Editor(typeof(MultiLineTypeEditor), typeof(UITypeEditor))]
        public String Note
        {
            get
            {
                return _quote.Note;
            }
            set
            {
                _quote.Note = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [TypeConverterAttribute(typeof(ReportTemplateConverter))]
        public String ReportTemplate
        {
            get
            {
                return _quote.ReportTemplate;
            }
            set
            {
                _quote.ReportTemplate = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String ProposalTitle
        {
            get
            {
                return _quote.ProposalTitle;
            }
            set
            {
                _quote.ProposalTitle = value;
            }
        }

        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        public String CoverPageTitle
        {
            get
            {
                return _quote.CoverPageTitle;
            }
            set
            {
                _quote.CoverPageTitle = value;
            }
        }

        /// <summary>
        /// Uses the same override-or-inherit scheme as TaxRate. The fallback it reads and compares
        /// against is the company's general TaxRate. AssignQuote makes this property visible only
        /// for Canadian companies whose HST rate is marked active.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Browsable(true)]
        public double HST
        {
            get
            {
                // 0 when neither the quote's own HST nor the company's TaxRate has a value.
                double rate = 0;
                if (_quote.HST.HasValue == true)
                {
                    rate = _quote.HST.Value;
                }
                else
                {
                    if (_quote.Company.TaxRate.HasValue == true)
                    {
                        rate = _quote.Company.TaxRate.Value;
                    }
                }

                return rate;
            }
            set
            {
                if (_quote.Company.TaxRate.HasValue == true)
                {
                    if (_quote.Company.TaxRate.Value == value)
                    {
                        _quote.HST = null;
                    }
                    else
                    {
                        _quote.HST = value;
                    }
                }
                else
                {
                    _quote.HST = value;
                }
            }
        }


        /// <summary>
        /// Same scheme, with the company's PSTRate as the fallback. Example: company PSTRate 7 and
        /// no quote PST, so the getter returns 7; setting 8 stores 8, and setting 7 again clears
        /// the field to null.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Browsable(true)]
        public double PST
        {
            get
            {
                double rate = 0;
                if (_quote.PST.HasValue == true)
                {
                    rate = _quote.PST.Value;
                }
                else
                {
                    if (_quote.Company.PSTRate.HasValue == true)
                    {
                        rate = _quote.Company.PSTRate.Value;
                    }
                }

                return rate;
            }
            set
            {
                if (_quote.Company.PSTRate.HasValue == true)
                {
                    if (_quote.Company.PSTRate.Value == value)
                    {
                        _quote.PST = null;
                    }
                    else
                    {
                        _quote.PST = value;
                    }
                }
                else
                {
                    _quote.PST = value;
                }
            }
        }

        /// <summary>
        /// Same scheme, with the company's GSTRate as the fallback. It is shown only for Canadian
        /// companies whose GST rate is active.
        /// </summary>
        [Category("Quote")]
        [DisplayName("")]
        [Description("")]
        [Browsable(true)]
        public double GST
        {
            get
            {
                double rate = 0;

                if (_quote.GST.HasValue == true)
                {
                    rate = _quote.GST.Value;
                }
                else
                {
                    if (_quote.Company.GSTRate.HasValue == true)
                    {
                        rate = _quote.Company.GSTRate.Value;
                    }
                }

                return rate;
            }
            set
            {
                if (_quote.Company.GSTRate.HasValue == true)
                {
                    if (_quote.Company.GSTRate.Value == value)
                    {
                        _quote.GST = null;
                    }
                    else
                    {
                        _quote.GST = value;
                    }
                }
                else
                {
                    _quote.GST = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// SetDisplayNames only touches attribute metadata, so it runs before any customer or quote
        /// is assigned.
        /// </summary>
        public QuoteProperties()
        {
            SetDisplayNames();
        }

        /// <summary>
        /// Keeps the caller's customer as the live object, then clones it as the baseline for
        /// ShouldSerialize and Reset. Calling it again replaces both, so the baseline becomes the
        /// customer's state at that moment. Declared virtual, so a subclass can extend the
        /// assignment.
        /// </summary>
        public virtual void AssignCustomer(ICustomer customer)
        {
            _customer = customer;
            _defaultCustomer = Clone(_customer);
        }

        /// <summary>
        /// Assigns a quote to this class.
        /// </summary>
        /// <param name="quote"></param>
        public void AssignQuote(IQuote quote)
        {
            _quote = quote;

            // A missing date becomes DateTime.MinValue and a missing deposit becomes 0, because
            // the QuoteDate, ExpirationDate and Deposit getters call .Value and would throw on an
            // empty nullable. These writes change the caller's quote object itself.
            if (_quote.QuoteDate.HasValue == false)
            {
                _quote.QuoteDate = System.DateTime.MinValue;
            }

            if (_quote.ExpirationDate.HasValue == false)
            {
                _quote.ExpirationDate = System.DateTime.MinValue;
            }

            if (_quote.Deposit.HasValue == false)
            {
                _quote.Deposit = 0;
            }

            // Compares the company's country with the Canada string from RegionalStrings. For
            // Canada the single TaxRate is hidden, and HST, PST and GST are each shown only when
            // the company marks that rate active; elsewhere only TaxRate is shown. TypeDescriptor
            // keeps these attribute objects per type, so the change is seen by every
            // QuoteProperties object, not only this one.
            if (_quote.Company.Address.Country == Nordetro.PROLandscape.Properties.RegionalStrings.COUNTRY_CANADA)
            {
                ShowProperty("TaxRate", false);
                ShowProperty("HST", _quote.Company.HSTRateActive);
                ShowProperty("PST", _quote.Company.PSTRateActive);
                ShowProperty("GST", _quote.Company.GSTRateActive);
            }
            else
            {
                ShowProperty("TaxRate", true);
                ShowProperty("HST", false);
                ShowProperty("PST", false);
                ShowProperty("GST", false);
            }

            // The clone is taken last so the baseline already holds the defaults filled above. A
            // baseline with an empty QuoteDate would compare unequal to the filled value and be
            // reported as changed right after assignment.
            _defaultQuote = Clone(_quote);
        }

        /// <summary>
        /// Gets a customer service from the service locator, asks it for a copy, and disposes the
        /// service when the using block ends. A failed result returns null rather than throwing
        /// from here.
        /// </summary>
        private ICustomer Clone(ICustomer source)
        {
            using (ICustomerService service = Utilities.ServiceLocator.Current.Get<ICustomerService>())
            {
                IServiceResult<ICustomer> result = service.CloneCustomer(source);
                if (result.Success == true)
                {
                    return result.Result;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Same pattern through the quote service. A failed clone leaves the quote baseline null.
        /// </summary>
        private IQuote Clone(IQuote source)
        {
            using (IQuoteService service = Utilities.ServiceLocator.Current.Get<IQuoteService>())
            {
                IServiceResult<IQuote> result = service.CloneQuote(source);
                if (result.Success == true)
                {
                    return result.Result;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the live object with every edit made through the properties, not the baseline
        /// clone.
        /// </summary>
        public ICustomer GetCustomer()
        {
            return _customer;
        }

        public IQuote GetQuote()
        {
            return _quote;
        }

        /// <summary>
        /// Applies the LabelStrings label, description and category to each property by name. The
        /// first argument must match a property name exactly: SetDisplayName looks it up by string,
        /// and an unknown name gives a null descriptor that throws there.
        /// </summary>
        public void SetDisplayNames()
        {
            //
            // Customer Properties
            // 
            SetDisplayName("CustomerNumber", LabelStrings.Label_CustomerNumber, LabelStrings.Description_CustomerNumber, LabelStrings.Label_Customer);
            SetDisplayName("FirstName", LabelStrings.Label_FirstName, LabelStrings.Description_FirstName, LabelStrings.Label_Customer);
            SetDisplayName("MiddleName", LabelStrings.Label_MiddleName, LabelStrings.Description_MiddleName, LabelStrings.Label_Customer);
            SetDisplayName("LastName", LabelStrings.Label_LastName, LabelStrings.Description_LastName, LabelStrings.Label_Customer);
            SetDisplayName("Address1", LabelStrings.Label_Address1, LabelStrings.Description_Address1, LabelStrings.Label_Customer);
            SetDisplayName("Address2", LabelStrings.Label_Address2, LabelStrings.Description_Address2, LabelStrings.Label_Customer);
            SetDisplayName("City", LabelStrings.Label_City, LabelStrings.Description_City, LabelStrings.Label_Customer);
            SetDisplayName("StateOrProvince", LabelStrings.Label_StateOrProvince, LabelStrings.Description_StateOrProvince, LabelStrings.Label_Customer);
            SetDisplayName("ZipOrPostalCode", LabelStrings.Label_ZipOrPostalCode, LabelStrings.Description_ZipOrPostalCode, LabelStrings.Label_Customer);
            SetDisplayName("Country", LabelStrings.Label_Country, LabelStrings.Description_Country, LabelStrings.Label_Customer);
            SetDisplayName("Phone", LabelStrings.Label_Phone, LabelStrings.Description_Phone, LabelStrings.Label_Customer);
            SetDisplayName("CellPhone", LabelStrings.Label_CellPhone, LabelStrings.Description_CellPhone, LabelStrings.Label_Customer);
            SetDisplayName("Fax", LabelStrings.Label_Fax, LabelStrings.Description_Fax, LabelStrings.Label_Customer);
            SetDisplayName("Email", LabelStrings.Label_Email, LabelStrings.Description_Email, LabelStrings.Label_Customer);
            SetDisplayName("WebSite", LabelStrings.Label_WebSite, LabelStrings.Description_WebSite, LabelStrings.Label_Customer);
            SetDisplayName("SalesPerson", LabelStrings.Label_SalesPerson, LabelStrings.Description_SalesPerson, LabelStrings.Label_Customer);
            SetDisplayName("Company", LabelStrings.Label_Company, LabelStrings.Description_Company, LabelStrings.Label_Customer);

            //
            // Project Properties
            //            
            SetDisplayName("ProjectName", LabelStrings.Label_ProjectName, LabelStrings.Description_ProjectName, LabelStrings.Label_Project);
            // Project properties all take the Label_Project category text, overwriting the literal
            // category from their attribute.
            SetDisplayName("JobDescription", LabelStrings.Label_JobDescription, LabelStrings.Description_JobDescription, LabelStrings.Label_Project);
            SetDisplayName("ProjectThumbnail", LabelStrings.Label_ProjectThumbnail, LabelStrings.Description_ProjectThumbnail, LabelStrings.Label_Project);

            //
            // Quote Properties
            // 
            SetDisplayName("QuoteNumber", LabelStrings.Label_QuoteNumber, LabelStrings.Description_QuoteNumber, LabelStrings.Label_Quote);
            SetDisplayName("PONumber", LabelStrings.Label_PONumber, LabelStrings.Description_PONumber, LabelStrings.Label_Quote);
            SetDisplayName("CompanyName", LabelStrings.Label_CompanyName, LabelStrings.Description_CompanyName, LabelStrings.Label_Quote);
            SetDisplayName("QuoteDate", LabelStrings.Label_QuoteDate, LabelStrings.Description_QuoteDate, LabelStrings.Label_Quote);
            SetDisplayName("ExpirationDate", LabelStrings.Label_ExpirationDate, LabelStrings.Description_ExpirationDate, LabelStrings.Label_Quote);
            // TaxRate gets its texts even if AssignQuote hides it later; labels and visibility are
            // set independently.
            SetDisplayName("TaxRate", LabelStrings.Label_TaxRate, LabelStrings.Description_TaxRate, LabelStrings.Label_Quote);
            SetDisplayName("Terms", LabelStrings.Label_Terms, LabelStrings.Description_Terms, LabelStrings.Label_Quote);
            SetDisplayName("Deposit", LabelStrings.Label_Deposit, LabelStrings.Description_Deposit, LabelStrings.Label_Quote);
            SetDisplayName("QuoteAcceptance", LabelStrings.Label_QuoteAcceptance, LabelStrings.Description_QuoteAcceptance, LabelStrings.Label_Quote);
            SetDisplayName("VersionNumber", LabelStrings.Label_VersionNumber, LabelStrings.Description_VersionNumber, LabelStrings.Label_Quote);
            SetDisplayName("QuoteName", LabelStrings.Label_QuoteName, LabelStrings.Description_QuoteNumber, LabelStrings.Label_Quote); ;
            SetDisplayName("Comments", LabelStrings.Label_Comments, LabelStrings.Description_Comments, LabelStrings.Label_Quote);
            SetDisplayName("Note", LabelStrings.Label_Note, LabelStrings.Description_Note, LabelStrings.Label_Quote);
            SetDisplayName("ReportTemplate", LabelStrings.Label_ReportTemplate, LabelStrings.Description_ReportTemplate, LabelStrings.Label_Quote);
            SetDisplayName("ProposalTitle", LabelStrings.Label_ProposalTitle, LabelStrings.Description_ProposalTitle, LabelStrings.Label_Quote);
            SetDisplayName("CoverPageTitle", LabelStrings.Label_CoverPageTitle, LabelStrings.Description_CoverPageTitle, LabelStrings.Label_Quote);
            // The HST, PST and GST texts are set for every instance, whether or not AssignQuote
            // makes those properties visible.
            SetDisplayName("HST", LabelStrings.Label_HST, LabelStrings.Description_HST, LabelStrings.Label_Quote);
            SetDisplayName("PST", LabelStrings.Label_PST, LabelStrings.Description_PST, LabelStrings.Label_Quote);
            SetDisplayName("GST", LabelStrings.Label_GST, LabelStrings.Description_GST, LabelStrings.Label_Quote);
            
        }

        /// <summary>
        /// Looks up the property's descriptor, takes its DisplayName, Description and Category
        /// attribute objects, and writes the new text into their private fields, since these
        /// attributes expose their values read-only. The AttributeCollection indexer returns the
        /// type's default instance when a property lacks an attribute. Writing to that default
        /// would change it for every property without its own attribute.
        /// </summary>
        public void SetDisplayName(string propertyName, string displayName, string description, string category)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(this)[propertyName];

            DisplayNameAttribute dnAttr = descriptor.Attributes[typeof(DisplayNameAttribute)] as DisplayNameAttribute;
            DescriptionAttribute dAttr = descriptor.Attributes[typeof(DescriptionAttribute)] as DescriptionAttribute;
            CategoryAttribute cAttr = descriptor.Attributes[typeof(CategoryAttribute)] as CategoryAttribute;

            // Each field name must match the private field of that attribute class in the
            // framework in use (.NET Framework's, else Mono's).
            FieldInfo fieldName = dnAttr.GetType().GetField("_displayName", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? dnAttr.GetType().GetField("<DisplayNameValue>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance); // Mono's name
            FieldInfo fieldDescription = dAttr.GetType().GetField("description", BindingFlags.NonPublic | BindingFlags.Instance)
                ?? dAttr.GetType().GetField("<DescriptionValue>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance); // Mono's name
            FieldInfo fieldCategory = cAttr.GetType().GetField("categoryValue", BindingFlags.NonPublic | BindingFlags.Instance);

            // Unlike ShowProperty, nothing here catches a failed lookup. An unknown property or
            // field name surfaces as an exception from the constructor.
            fieldName.SetValue(dnAttr, displayName);
            fieldDescription.SetValue(dAttr, description);
            fieldCategory.SetValue(cAttr, category);
        }

        /// <summary>
        /// Sets the Browsable flag of one property by writing the attribute's private field, with
        /// Mono's backing-field name as the fallback. Only the four tax properties declare an
        /// explicit Browsable(true), which gives each its own attribute instance to change;
        /// elsewhere the indexer would return the shared default.
        /// </summary>
        public void ShowProperty(string propertyName, bool show)
        {
            try
            {
                PropertyDescriptor descriptor = TypeDescriptor.GetProperties(this)[propertyName];
                BrowsableAttribute dAttr = descriptor.Attributes[typeof(BrowsableAttribute)] as BrowsableAttribute;

                FieldInfo fieldBrowsable = dAttr.GetType().GetField("browsable", BindingFlags.NonPublic | BindingFlags.Instance)
                    ?? dAttr.GetType().GetField("<Browsable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance); // Mono's name

                fieldBrowsable.SetValue(dAttr, show);
            }
            catch(Exception ex)
            {
                // Any failure, such as an unknown property name, is shown to the user in an error
                // message box and otherwise swallowed, so AssignQuote carries on with the
                // remaining properties.
                System.Windows.Forms.MessageBox.Show(ex.Message, ex.GetType().ToString(), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        #region Reset Methods

        //
        // Customer Properties
        //

        private bool ShouldSerializeCustomerNumber()
        {
            // TypeDescriptor finds these private ShouldSerializeX and ResetX methods by name. An
            // editor uses them to mark a value as changed from the baseline and to offer reset.
            // Both sides are trimmed here, so a difference only in leading or trailing spaces does
            // not count as a change.
            return (CustomerNumber.Trim() == _defaultCustomer.CustomerNumber.Trim() ? false : true);
        }

        /// <summary>
        /// Reset methods assign through the public setter, so the baseline value goes into the live
        /// customer. The baseline itself is not altered.
        /// </summary>
        private void ResetCustomerNumber()
        {
            CustomerNumber = _defaultCustomer.CustomerNumber;
        }

        private bool ShouldSerializeFirstName()
        {
            // Plain string equality, so null and an empty string count as different.
            return FirstName == _defaultCustomer.FirstName ? false : true;
        }

        private void ResetFirstName()
        {
            FirstName = _defaultCustomer.FirstName;
        }

        private bool ShouldSerializeMiddleName()
        {
            return MiddleName == _defaultCustomer.MiddleName ? false : true;
        }

        private void ResetMiddleName()
        {
            MiddleName = _defaultCustomer.MiddleName;
        }

        private bool ShouldSerializeLastName()
        {
            return LastName == _defaultCustomer.LastName ? false : true;
        }

        private void ResetLastName()
        {
            LastName = _defaultCustomer.LastName;
        }

        private bool ShouldSerializeAddress1()
        {
            // Compares through the Address objects of both the live customer and the baseline, so
            // both must be present.
            return Address1 == _defaultCustomer.Address.Address1 ? false : true;
        }

        private void ResetAddress1()
        {
            Address1 = _defaultCustomer.Address.Address1;
        }

        private bool ShouldSerializeAddress2()
        {
            return Address2 == _defaultCustomer.Address.Address2 ? false : true;
        }

        private void ResetAddress2()
        {
            Address2 = _defaultCustomer.Address.Address2;
        }

        private bool ShouldSerializeCity()
        {
            return City == _defaultCustomer.Address.City ? false : true;
        }

        private void ResetCity()
        {
            City = _defaultCustomer.Address.City;
        }

        private bool ShouldSerializeStateOrProvince()
        {
            return StateOrProvince == _defaultCustomer.Address.StateOrProvince ? false : true;
        }

        private void ResetStateOrProvince()
        {
            StateOrProvince = _defaultCustomer.Address.StateOrProvince;
        }

        private bool ShouldSerializeZipOrPostalCode()
        {
            return ZipOrPostalCode == _defaultCustomer.Address.ZipOrPostalCode ? false : true;
        }

        private void ResetZipOrPostalCode()
        {
            ZipOrPostalCode = _defaultCustomer.Address.ZipOrPostalCode;
        }

        private bool ShouldSerializeCountry()
        {
            return Country == _defaultCustomer.Address.Country ? false : true;
        }

        private void ResetCountry()
        {
            Country = _defaultCustomer.Address.Country;
        }

        private bool ShouldSerializePhone()
        {
            // Compares through the Contact objects of both the live customer and the baseline.
            return Phone == _defaultCustomer.Contact.Phone ? false : true;
        }

        private void ResetPhone()
        {
            Phone = _defaultCustomer.Contact.Phone;
        }

        private bool ShouldSerializeCellPhone()
        {
            return CellPhone == _defaultCustomer.Contact.CellPhone ? false : true;
        }

        private void ResetCellPhone()
        {
            CellPhone = _defaultCustomer.Contact.CellPhone;
        }

        private bool ShouldSerializeFax()
        {
            return Fax == _defaultCustomer.Contact.Fax ? false : true;
        }

        private void ResetFax()
        {
            Fax = _defaultCustomer.Contact.Fax;
        }

        private bool ShouldSerializeEmail()
        {
            return Email == _defaultCustomer.Contact.Email ? false : true;
        }

        private void ResetEmail()
        {
            Email = _defaultCustomer.Contact.Email;
        }

        private bool ShouldSerializeWebSite()
        {
            return WebSite == _defaultCustomer.Contact.WebSite ? false : true;
        }

        private void ResetWebSite()
        {
            WebSite = _defaultCustomer.Contact.WebSite;
        }

        private bool ShouldSerializeSalesPerson()
        {
            return SalesPerson == _defaultCustomer.SalesPerson ? false : true;
        }

        private void ResetSalesPerson()
        {
            SalesPerson = _defaultCustomer.SalesPerson;
        }

        private bool ShouldSerializeCompany()
        {
            return Company == _defaultCustomer.Company ? false : true;
        }

        private void ResetCompany()
        {
            Company = _defaultCustomer.Company;
        }

        //
        // Project Properties
        //

        private bool ShouldSerializeProjectName()
        {
            // Quote-side pairs use the quote baseline, which exists only once AssignQuote has run
            // and its clone succeeded.
            return ProjectName == _defaultQuote.ProjectName ? false : true;
        }

        private void ResetProjectName()
        {
            ProjectName = _defaultQuote.ProjectName;
        }

        private bool ShouldSerializeJobDescription()
        {
            return JobDescription == _defaultQuote.JobDescription ? false : true;
        }

        private void ResetJobDescription()
        {
            JobDescription = _defaultQuote.JobDescription;
        }

        private bool ShouldSerializeProjectThumbnail()
        {
            // Image has no value equality here, so a different Image instance counts as changed
            // even when it shows the same picture.
            return ProjectThumbnail == _defaultQuote.ProjectThumbnail ? false : true;
        }

        private void ResetProjectThumbnail()
        {
            ProjectThumbnail = _defaultQuote.ProjectThumbnail;
        }

        //
        // Quote Properties
        //

        private bool ShouldSerializeQuoteNumber()
        {
            return QuoteNumber == _defaultQuote.QuoteNumber ? false : true;
        }

        private void ResetQuoteNumber()
        {
            QuoteNumber = _defaultQuote.QuoteNumber;
        }

        private bool ShouldSerializePONumber()
        {
            return PONumber == _defaultQuote.PONumber ? false : true;
        }

        private void ResetPONumber()
        {
            PONumber = _defaultQuote.PONumber;
        }

        private bool ShouldSerializeCompanyName()
        {
            return CompanyName == _defaultQuote.Company.CompanyName ? false : true;
        }

        private void ResetCompanyName()
        {
            CompanyName = _defaultQuote.Company.CompanyName;
        }

        private bool ShouldSerializeQuoteDate()
        {
            // Compares the non-nullable value with the baseline's nullable field. The lifted == is
            // false when the baseline is empty.
            return QuoteDate == _defaultQuote.QuoteDate ? false : true;
        }

        private void ResetQuoteDate()
        {
            // Calls .Value on the baseline, which relies on AssignQuote having filled the date
            // before cloning.
            QuoteDate = _defaultQuote.QuoteDate.Value;
        }

        private bool ShouldSerializeExpirationDate()
        {
            return ExpirationDate == _defaultQuote.ExpirationDate ? false : true;
        }

        private void ResetExpirationDate()
        {
            ExpirationDate = _defaultQuote.ExpirationDate.Value;
        }

        /// <summary>
        /// Compares the current effective rate with the baseline's effective rate, worked out the
        /// same way the getter does. Example: a baseline with company rate 13 and no own rate gives
        /// 13, so a current 13 counts as unchanged and 8 as changed.
        /// </summary>
        private bool ShouldSerializeTaxRate()
        {
            if (_defaultQuote.Company.TaxRate.HasValue == true)
            {
                if (_defaultQuote.TaxRate.HasValue)
                {
                    return TaxRate == _defaultQuote.TaxRate.Value ? false : true; ;
                }
                else
                {
                    return TaxRate == _defaultQuote.Company.TaxRate.Value ? false : true; ;
                }
            }
            else
            {
                // Without a company rate, a baseline with no own rate counts as 0, matching the
                // getter's default.
                return TaxRate == (_defaultQuote.TaxRate.HasValue ? _defaultQuote.TaxRate.Value : 0) ? false : true;
            }
        }

        /// <summary>
        /// Assigning through the setter means a value equal to the company default is stored back
        /// as null. A snapshot with no own rate restores null, so the inherited rate applies again.
        /// </summary>
        private void ResetTaxRate()
        {
            if (_defaultQuote.TaxRate.HasValue)
            {
                TaxRate = _defaultQuote.TaxRate.Value;
            }
            else
            {
                // The double-typed setter cannot take null, so the live quote's field is cleared
                // directly.
                _quote.TaxRate = null;
            }
        }

        private bool ShouldSerializeTerms()
        {
            return Terms == _defaultQuote.Terms ? false : true;
        }

        private void ResetTerms()
        {
            Terms = _defaultQuote.Terms;
        }

        private bool ShouldSerializeDeposit()
        {
            // Compares a decimal with the baseline's nullable decimal; the baseline was filled
            // with 0 if it was empty.
            return Deposit == _defaultQuote.Deposit ? false : true;
        }

        private void ResetDeposit()
        {
            // Calls .Value on the baseline deposit, which AssignQuote guaranteed by filling it
            // before the clone.
            Deposit = _defaultQuote.Deposit.Value;
        }

        private bool ShouldSerializeQuoteAcceptance()
        {
            return QuoteAcceptance == _defaultQuote.QuoteAcceptance ? false : true;
        }

        private void ResetQuoteAcceptance()
        {
            QuoteAcceptance = _defaultQuote.QuoteAcceptance;
        }

        private bool ShouldSerializeVersionNumber()
        {
            return VersionNumber == _defaultQuote.VersionNumber ? false : true;
        }

        private void ResetVersionNumber()
        {
            VersionNumber = _defaultQuote.VersionNumber;
        }

        private bool ShouldSerializeQuoteName()
        {
            return QuoteName == _defaultQuote.QuoteName ? false : true;
        }

        private void ResetQuoteName()
        {
            QuoteName = _defaultQuote.QuoteName;
        }

        private bool ShouldSerializeComments()
        {
            return Comments == _defaultQuote.Comments ? false : true;
        }

        private void ResetComments()
        {
            Comments = _defaultQuote.Comments;
        }

        private bool ShouldSerializeNote()
        {
            return Note == _defaultQuote.Note ? false : true;
        }

        private void ResetNote()
        {
            Note = _defaultQuote.Note;
        }

        private bool ShouldSerializeReportTemplate()
        {
            return ReportTemplate == _defaultQuote.ReportTemplate ? false : true;
        }

        private void ResetReportTemplate()
        {
            ReportTemplate = _defaultQuote.ReportTemplate;
        }

        private bool ShouldSerializeProposalTitle()
        {
            return ProposalTitle == _defaultQuote.ProposalTitle ? false : true;
        }

        private void ResetProposalTitle()
        {
            ProposalTitle = _defaultQuote.ProposalTitle;
        }

        private bool ShouldSerializeCoverPageTitle()
        {
            return CoverPageTitle == _defaultQuote.CoverPageTitle ? false : true;
        }

        private void ResetCoverPageTitle()
        {
            CoverPageTitle = _defaultQuote.CoverPageTitle;
        }

        /// <summary>
        /// Follows ShouldSerializeTaxRate's pattern, with the company's general TaxRate as the
        /// baseline fallback, the same fallback the HST getter uses. Example: company TaxRate 13
        /// and no baseline HST gives 13, so a current HST of 13 counts as unchanged.
        /// </summary>
        private bool ShouldSerializeHST()
        {
            if (_defaultQuote.Company.TaxRate.HasValue == true)
            {
                if (_defaultQuote.HST.HasValue)
                {
                    return HST == _defaultQuote.HST.Value ? false : true; ;
                }
                else
                {
                    return HST == _defaultQuote.Company.TaxRate.Value ? false : true; ;
                }
            }
            else
            {
                return HST == (_defaultQuote.HST.HasValue ? _defaultQuote.HST.Value : 0) ? false : true;
            }
        }
        
        /// <summary>
        /// Same comparison with PSTRate as the fallback. Example: baseline PST empty and company
        /// PSTRate 7 gives a baseline of 7, so a current PST of 7 counts as unchanged and 8 as
        /// changed.
        /// </summary>
        private bool ShouldSerializePST()
        {
            if (_defaultQuote.Company.PSTRate.HasValue == true)
            {
                if (_defaultQuote.PST.HasValue)
                {
                    return PST == _defaultQuote.PST.Value ? false : true; ;
                }
                else
                {
                    return PST == _defaultQuote.Company.PSTRate.Value ? false : true; ;
                }
            }
            else
            {
                return PST == (_defaultQuote.PST.HasValue ? _defaultQuote.PST.Value : 0) ? false : true;
            }
        }

        /// <summary>
        /// Same comparison with GSTRate as the fallback. Without a company GST rate, a baseline
        /// with no own GST counts as 0.
        /// </summary>
        private bool ShouldSerializeGST()
        {
            if (_defaultQuote.Company.GSTRate.HasValue == true)
            {
                if (_defaultQuote.GST.HasValue)
                {
                    return GST == _defaultQuote.GST.Value ? false : true; ;
                }
                else
                {
                    return GST == _defaultQuote.Company.GSTRate.Value ? false : true; ;
                }
            }
            else
            {
                return GST == (_defaultQuote.GST.HasValue ? _defaultQuote.GST.Value : 0) ? false : true;
            }
        }

        #endregion

    }
}
