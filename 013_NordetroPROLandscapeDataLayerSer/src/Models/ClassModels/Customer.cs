/*
 * Holds one customer record together with its address and contact, builds its display name, and
 * moves it between three forms: a list of name and value pairs, a JSON object, and a copy made
 * through the service locator. The argument-list constructor fills the customer first, then the
 * address, then the contact, matching each key to a property name. Clone relies on that by
 * flattening every field, including the address and contact fields, into such a list. ToJson and
 * FromJson use the same key names and nest the address and contact under their own keys.
 * CustomerName follows the global sort setting, while GetCustomerName takes the option as an
 * argument.
 */
using Nordetro.PROLandscape.DataLayer.Utilities;
using Ninject.Parameters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Customer : ICustomer
    {
        /// <summary>
        /// Backing field holding the padded form written by the setter; it stays null until the
        /// setter first runs.
        /// </summary>
        string _customerNumber;

        /// <summary>
        /// The private setter is reached only by the object initializer in FromJson and by the
        /// reflection pass in the argument-list constructor, which is how Clone copies the id.
        /// </summary>
        public int CustomerId { get; private set; }
        /// <summary>
        /// Stored right-aligned in a 20-character field; the getter returns it trimmed.
        /// </summary>
        public string CustomerNumber
        {
            get
            {
                // Returns an empty string when the field was never assigned, since a new customer
                // leaves it null until the setter runs.
                return _customerNumber?.Trim() ?? string.Empty;
            }
            set
            {
                // Pads on the left to 20 characters, so "AB12" is stored as 16 spaces followed by
                // "AB12". Longer values are kept whole, because alignment only pads. Assigning
                // null throws, because the value is trimmed first.
                _customerNumber = $"{value.Trim(), 20}";
            }
        }
        /// <summary>
        /// This is the contact for the client (you would be the client if you were the business person creating the customer)
        /// </summary>
        public IContact Contact { get; set; }
        public string Company { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public IAddress Address { get; set; }
        public string SalesPerson { get; set; }
        public bool CustomerType { get; set; }
        public bool TaxExempt { get; set; }
        public bool DeliverDefault { get; set; }
        public bool InstallDefault { get; set; }
        public bool GuaranteeDefault { get; set; }
        public bool LaborDefault { get; set; }
        public string Comments { get; set; }
        public string QBID { get; set; }
        public string Terms { get; set; }
        public string EditSequence { get; set; }
        public string MiddleName { get; set; }
        /// <summary>
        /// Read-only, so it is left out of Clone and ToJson. A key with this name passed to the
        /// argument-list constructor would make SetValue throw.
        /// </summary>
        public string CustomerName
        {
            get
            {
                string name = string.Empty;

                // A non-blank company name wins over every personal-name format.
                if (!string.IsNullOrWhiteSpace(Company))
                    return Company;

                // Reads the application-wide setting. A value matched by none of the cases returns
                // the empty string.
                switch (Settings.CustomerSortOption)
                {
                    case CustomerSortOption.FirstMiddleLast:
                        // Null name parts concatenate as empty text rather than throwing.
                        if (String.IsNullOrWhiteSpace(MiddleName))
                            name = FirstName + " " + LastName;
                        else
                            name = FirstName + " " + MiddleName + " " + LastName;
                        break;

                    case CustomerSortOption.FirstMLast:
                        if (string.IsNullOrWhiteSpace(MiddleName))
                            name = FirstName + " " + LastName;
                        else
                            name = FirstName + " " + MiddleName.Substring(0, 1) + ". " + LastName;
                        break;

                    // The last name leads, followed by a comma: Ann Beth Cole gives "Cole, Ann
                    // Beth".
                    case CustomerSortOption.LastFirstMiddle:
                        if (string.IsNullOrWhiteSpace(MiddleName))
                            name = LastName + ", " + FirstName;
                        else
                            name = LastName + ", " + FirstName + " " + MiddleName;
                        break;

                    case CustomerSortOption.LastFirstM:
                        if (string.IsNullOrWhiteSpace(MiddleName))
                            name = LastName + ", " + FirstName;
                        else
                            name = LastName + ", " + FirstName + " " + MiddleName.Substring(0, 1) + ". ";
                        break;
                }

                return name;
            }
        }

        /// <summary>
        /// Applies the same rules as CustomerName, but with the caller's option instead of the
        /// global setting, so the order can be chosen per call.
        /// </summary>
        public string GetCustomerName(CustomerSortOption sortOption)
        {
            string name = string.Empty;

            if (!string.IsNullOrWhiteSpace(Company))
                return Company;

            switch (sortOption)
            {
                case CustomerSortOption.FirstMiddleLast:
                    if (String.IsNullOrWhiteSpace(MiddleName))
                        name = FirstName + " " + LastName;
                    else
                        name = FirstName + " " + MiddleName + " " + LastName;
                    break;

                case CustomerSortOption.FirstMLast:
                    if (string.IsNullOrWhiteSpace(MiddleName))
                        name = FirstName + " " + LastName;
                    else
                        name = FirstName + " " + MiddleName.Substring(0, 1) + ". " + LastName;
                    break;

                case CustomerSortOption.LastFirstMiddle:
                    if (string.IsNullOrWhiteSpace(MiddleName))
                        name = LastName + ", " + FirstName;
                    else
                        name = LastName + ", " + FirstName + " " + MiddleName;
                    break;

                case CustomerSortOption.LastFirstM:
                    if (string.IsNullOrWhiteSpace(MiddleName))
                        name = LastName + ", " + FirstName;
                    else
                        name = LastName + ", " + FirstName + " " + MiddleName.Substring(0, 1) + ". ";
                    break;
            }

            return name;
        }

        /// <summary>
        /// Address and Contact come from the service locator rather than from new, so their
        /// concrete types are whatever the locator binds to IAddress and IContact.
        /// </summary>
        public Customer()
        {
            Contact = ServiceLocator.Current.Get<IContact>();
            Address = ServiceLocator.Current.Get<IAddress>();
        }

        /// <summary>
        /// Each key is matched case-sensitively to a public property name. A value must already
        /// have the property's type or SetValue throws, and keys that match nothing are ignored.
        /// </summary>
        public Customer(List<KeyValuePair<string, object>> args)
        {
            // Created before the loops because the second and third passes write into these
            // instances.
            Address = ServiceLocator.Current.Get<IAddress>();
            Contact = ServiceLocator.Current.Get<IContact>();

            foreach (KeyValuePair<string, object> property in args)
            {
                // Private setters such as CustomerId's are still reached, because
                // PropertyInfo.SetValue uses the non-public setter.
                PropertyInfo propertyInfo = GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, property.Value);
            }

            // Every key is tried again against the address and then the contact. A key such as
            // City, which the customer lacks, still lands on the address, and a name present on
            // several objects is set on each.
            foreach (KeyValuePair<string, object> property in args)
            {
                // Uses the runtime type of the resolved address, so properties declared on its
                // concrete class count, not only those on IAddress.
                PropertyInfo propertyInfo = Address.GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(Address, property.Value);
            }

            foreach (KeyValuePair<string, object> property in args)
            {
                PropertyInfo propertyInfo = Contact.GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(Contact, property.Value);
            }
        }

        /// <summary>
        /// Builds a new customer by passing every stored value to the argument-list constructor,
        /// with the address and contact flattened to their fields. The key strings must match
        /// property names there, or those values are dropped without error.
        /// </summary>
        public ICustomer Clone()
        {
            List<KeyValuePair<string, object>> args = new List<KeyValuePair<string, object>>();

            args.Add(new KeyValuePair<string, object>("CustomerId", CustomerId));
            // The getter already returns a non-null trimmed value, so the new instance's setter
            // can pad it again without throwing.
            args.Add(new KeyValuePair<string, object>("CustomerNumber", CustomerNumber.Trim()));
            args.Add(new KeyValuePair<string, object>("FirstName", FirstName));
            args.Add(new KeyValuePair<string, object>("MiddleName", MiddleName));
            args.Add(new KeyValuePair<string, object>("LastName", LastName));
            args.Add(new KeyValuePair<string, object>("Company", Company));
            args.Add(new KeyValuePair<string, object>("SalesPerson", SalesPerson));
            args.Add(new KeyValuePair<string, object>("CustomerType", CustomerType));
            args.Add(new KeyValuePair<string, object>("TaxExempt", TaxExempt));
            args.Add(new KeyValuePair<string, object>("DeliverDefault", DeliverDefault));
            args.Add(new KeyValuePair<string, object>("InstallDefault", InstallDefault));
            args.Add(new KeyValuePair<string, object>("GuaranteeDefault", GuaranteeDefault));
            args.Add(new KeyValuePair<string, object>("LaborDefault", LaborDefault));
            args.Add(new KeyValuePair<string, object>("Comments", Comments));
            args.Add(new KeyValuePair<string, object>("QBID", QBID));
            args.Add(new KeyValuePair<string, object>("EditSequence", EditSequence));
            args.Add(new KeyValuePair<string, object>("Terms", Terms));
            // The address and contact are passed as field values, not as the Address and Contact
            // objects themselves.
            args.Add(new KeyValuePair<string, object>("Address1", Address.Address1));
            args.Add(new KeyValuePair<string, object>("Address2", Address.Address2));
            args.Add(new KeyValuePair<string, object>("City", Address.City));
            args.Add(new KeyValuePair<string, object>("Country", Address.Country));
            args.Add(new KeyValuePair<string, object>("StateOrProvince", Address.StateOrProvince));
            args.Add(new KeyValuePair<string, object>("ZipOrPostalCode", Address.ZipOrPostalCode));
            args.Add(new KeyValuePair<string, object>("CellPhone", Contact.CellPhone));
            args.Add(new KeyValuePair<string, object>("Email", Contact.Email));
            args.Add(new KeyValuePair<string, object>("Fax", Contact.Fax));
            args.Add(new KeyValuePair<string, object>("Phone", Contact.Phone));
            args.Add(new KeyValuePair<string, object>("WebSite", Contact.WebSite));

            // The ConstructorArgument named "args" makes the container pick the constructor whose
            // parameter has that name.
            return ServiceLocator.Current.Get<ICustomer>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Serializes the customer by hand, including its address and contact.
        /// </summary>
        public JObject ToJson()
        {
            // The keys mirror those that FromJson reads, so the output reads back in.
            // CustomerNumber is written trimmed, through its getter.
            return new JObject
            {
                { "CustomerId", CustomerId },
                { "CustomerNumber", CustomerNumber },
                { "FirstName", FirstName },
                { "MiddleName", MiddleName },
                { "LastName", LastName },
                { "Company", Company },
                { "SalesPerson", SalesPerson },
                { "CustomerType", CustomerType },
                { "TaxExempt", TaxExempt },
                { "DeliverDefault", DeliverDefault },
                { "InstallDefault", InstallDefault },
                { "GuaranteeDefault", GuaranteeDefault },
                { "LaborDefault", LaborDefault },
                { "Comments", Comments },
                { "QBID", QBID },
                { "EditSequence", EditSequence },
                { "Terms", Terms },
                { "Address", Address.ToJson() },
                { "Contact", Contact.ToJson() },
            };

        }

        /// <summary>
        /// Runs the parameterless constructor first, so locator-resolved address and contact
        /// objects are created and then replaced by the ones parsed from the nested Address and
        /// Contact objects. A JSON null CustomerNumber makes the setter throw, because the setter
        /// trims its value.
        /// </summary>
        public static ICustomer FromJson(JObject source)
        {
            return new Customer()
            {
                CustomerId = source["CustomerId"].Value<int>(),
                CustomerNumber = source["CustomerNumber"].Value<string>(),
                FirstName = source["FirstName"].Value<string>(),
                MiddleName = source["MiddleName"].Value<string>(),
                LastName = source["LastName"].Value<string>(),
                Company = source["Company"].Value<string>(),
                SalesPerson = source["SalesPerson"].Value<string>(),
                CustomerType = source["CustomerType"].Value<bool>(),
                TaxExempt = source["TaxExempt"].Value<bool>(),
                DeliverDefault = source["DeliverDefault"].Value<bool>(),
                InstallDefault = source["InstallDefault"].Value<bool>(),
                GuaranteeDefault = source["GuaranteeDefault"].Value<bool>(),
                LaborDefault = source["LaborDefault"].Value<bool>(),
                Comments = source["Comments"].Value<string>(),
                QBID = source["QBID"].Value<string>(),
                EditSequence = source["EditSequence"].Value<string>(),
                Terms = source["Terms"].Value<string>(),
                Address = Services.Models.ClassModels.Address.FromJson(source["Address"].Value<JObject>()),
                Contact = Services.Models.ClassModels.Contact.FromJson(source["Contact"].Value<JObject>())
            };
        }
    }
}
