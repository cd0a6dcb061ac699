using Nordetro.PROLandscape.DataLayer.Utilities;
using Ninject.Parameters;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    /// <summary>
    /// The business that issues the quotes: its address, contact, taxes, charge defaults and logo.
    /// </summary>
    public class Company : ICompany
    {
        public int CompanyId { get; private set; }
        public string CompanyName { get; set; }
        public IAddress Address { get; private set; }
        public IContact Contact { get; private set; }
        public double? TaxRate { get; set; }
        public string SalesPerson { get; set; }
        public short? DaysToExpiration { get; set; }
        public bool IncludeCategoryDiscount { get; set; }
        public bool Delivery { get; set; }
        public bool DeliveryTaxStatus { get; set; }
        public bool Install { get; set; }
        public bool InstallTaxStatus { get; set; }
        public bool Guarantee { get; set; }
        public bool GuaranteeTaxStatus { get; set; }
        public bool Labor { get; set; }
        public bool LaborTaxStatus { get; set; }
        public DescriptionFormat DescriptionOnQuote { get; set; }
        public bool SQUOnQuote { get; set; }
        public string Note { get; set; }
        public string DefaultReportTemplate { get; set; }
        public bool CompanyNameOnQuote { get; set; }
        public Image CompanyLogo { get; set; }
        public string LogoFileName { get; set; }
        public double? GSTRate { get; set; }
        public double? PSTRate { get; set; }
        public bool HSTRateActive { get; set; }
        public bool GSTRateActive { get; set; }
        public bool PSTRateActive { get; set; }
        public int? Rounding { get; set; }
        public bool DefaultFlag { get; set; }

        /// <summary>
        /// Address and Contact come from the container, so they are never null once this
        /// constructor has run. The args constructor relies on that to fill them.
        /// </summary>
        public Company()
        {
            Address = ServiceLocator.Current.Get<IAddress>();
            Contact = ServiceLocator.Current.Get<IContact>();
        }

        /// <summary>
        /// Each key is matched by name against the company, then the address, then the contact,
        /// as the Customer model does; keys that match nothing are ignored.
        /// </summary>
        public Company(List<KeyValuePair<string, object>> args) : this()
        {
            // Reflection reaches private setters too, which is how CompanyId, Address and Contact
            // can be set from keys. A value of the wrong type for its property makes SetValue
            // throw.
            foreach (KeyValuePair<string, object> property in args)
            {
                PropertyInfo propertyInfo = GetType().GetProperty(property.Key);
                if (propertyInfo != null)
                    propertyInfo.SetValue(this, property.Value);
            }

            // The three passes are independent, so a key that matches on more than one object sets
            // each of them. Contact has its own Address1, City and so on, so address keys fill the
            // company address and the contact alike.
            foreach (KeyValuePair<string, object> property in args)
            {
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
        /// The copy is built through the container from the same keys QuoteService.CloneQuote
        /// passes; the logo image is shared, not copied.
        /// </summary>
        public ICompany Clone()
        {
            var args = new List<KeyValuePair<string, object>>();
            foreach (PropertyInfo propertyInfo in GetType().GetProperties())
            {
                // Address and Contact are left out because the new company gets fresh ones from
                // the container. Their fields go in below as flat keys, which the constructor
                // spreads over both objects. Contact's names are not among these keys, so the
                // copy's contact has them unset.
                if (propertyInfo.Name != nameof(Address) && propertyInfo.Name != nameof(Contact))
                    args.Add(new KeyValuePair<string, object>(propertyInfo.Name, propertyInfo.GetValue(this)));
            }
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

            // The name "args" must match the constructor's parameter name, or the container cannot
            // bind the list.
            return ServiceLocator.Current.Get<ICompany>(new ConstructorArgument("args", args));
        }

        /// <summary>
        /// Property names are the JSON keys; the logo is written as base64 bytes, as Quote does
        /// with its thumbnail.
        /// </summary>
        public JObject ToJson()
        {
            // DescriptionOnQuote is stored as its number, so reordering DescriptionFormat changes
            // what saved JSON means. An empty logo array is written as an empty string, which
            // FromJson reads back as no logo.
            return new JObject
            {
                { "CompanyId", CompanyId },
                { "CompanyName", CompanyName },
                { "Address", Address.ToJson() },
                { "Contact", Contact.ToJson() },
                { "TaxRate", TaxRate },
                { "SalesPerson", SalesPerson },
                { "DaysToExpiration", DaysToExpiration },
                { "IncludeCategoryDiscount", IncludeCategoryDiscount },
                { "Delivery", Delivery },
                { "DeliveryTaxStatus", DeliveryTaxStatus },
                { "Install", Install },
                { "InstallTaxStatus", InstallTaxStatus },
                { "Guarantee", Guarantee },
                { "GuaranteeTaxStatus", GuaranteeTaxStatus },
                { "Labor", Labor },
                { "LaborTaxStatus", LaborTaxStatus },
                { "DescriptionOnQuote", (int)DescriptionOnQuote },
                { "SQUOnQuote", SQUOnQuote },
                { "Note", Note },
                { "DefaultReportTemplate", DefaultReportTemplate },
                { "CompanyNameOnQuote", CompanyNameOnQuote },
                { "CompanyLogo", new ImageConverter().ConvertTo(CompanyLogo, typeof(byte[])) as byte[] ?? new byte[0] },
                { "LogoFileName", LogoFileName },
                { "GSTRate", GSTRate },
                { "PSTRate", PSTRate },
                { "HSTRateActive", HSTRateActive },
                { "GSTRateActive", GSTRateActive },
                { "PSTRateActive", PSTRateActive },
                { "Rounding", Rounding },
                { "DefaultFlag", DefaultFlag },
            };
        }

        public static ICompany FromJson(JObject source)
        {
            // Every key read below must be present: a missing one yields a null token, on which
            // Value throws. An empty or null logo string gives no bytes and so a null CompanyLogo.
            var logo = Convert.FromBase64String(source["CompanyLogo"].Value<string>() ?? string.Empty);
            // The Address and Contact read from the JSON replace those the parameterless
            // constructor took from the container, so they are plain Address and Contact objects.
            return new Company()
            {
                CompanyId = source["CompanyId"].Value<int>(),
                CompanyName = source["CompanyName"].Value<string>(),
                Address = Services.Models.ClassModels.Address.FromJson(source["Address"].Value<JObject>()),
                Contact = Services.Models.ClassModels.Contact.FromJson(source["Contact"].Value<JObject>()),
                TaxRate = source["TaxRate"].Value<double?>(),
                SalesPerson = source["SalesPerson"].Value<string>(),
                DaysToExpiration = source["DaysToExpiration"].Value<short?>(),
                IncludeCategoryDiscount = source["IncludeCategoryDiscount"].Value<bool>(),
                Delivery = source["Delivery"].Value<bool>(),
                DeliveryTaxStatus = source["DeliveryTaxStatus"].Value<bool>(),
                Install = source["Install"].Value<bool>(),
                InstallTaxStatus = source["InstallTaxStatus"].Value<bool>(),
                Guarantee = source["Guarantee"].Value<bool>(),
                GuaranteeTaxStatus = source["GuaranteeTaxStatus"].Value<bool>(),
                Labor = source["Labor"].Value<bool>(),
                LaborTaxStatus = source["LaborTaxStatus"].Value<bool>(),
                DescriptionOnQuote = (DescriptionFormat)source["DescriptionOnQuote"].Value<int>(),
                SQUOnQuote = source["SQUOnQuote"].Value<bool>(),
                Note = source["Note"].Value<string>(),
                DefaultReportTemplate = source["DefaultReportTemplate"].Value<string>(),
                CompanyNameOnQuote = source["CompanyNameOnQuote"].Value<bool>(),
                CompanyLogo = logo.Length > 0 ? (Image)new ImageConverter().ConvertFrom(logo) : null,
                LogoFileName = source["LogoFileName"].Value<string>(),
                GSTRate = source["GSTRate"].Value<double?>(),
                PSTRate = source["PSTRate"].Value<double?>(),
                HSTRateActive = source["HSTRateActive"].Value<bool>(),
                GSTRateActive = source["GSTRateActive"].Value<bool>(),
                PSTRateActive = source["PSTRateActive"].Value<bool>(),
                Rounding = source["Rounding"].Value<int?>(),
                DefaultFlag = source["DefaultFlag"].Value<bool>()
            };
        }
    }
}
