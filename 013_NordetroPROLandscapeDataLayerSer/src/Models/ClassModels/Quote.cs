using Nordetro.PROLandscape.DataLayer.Utilities;
using System.Drawing;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    /// <summary>
    /// Represents a Quote object.
    /// </summary>
    /// <seealso cref="IQuote" />
    public class Quote : IQuote
    {
        #region Properties

        /// <summary>
        /// Gets the quote identifier.
        /// </summary>
        /// <value>
        /// The quote identifier.
        /// </value>
        public int QuoteId { get; private set; }
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public ICustomer Customer { get; set; }
        /// <summary>
        /// Gets or sets the company.
        /// </summary>
        /// <value>
        /// The company.
        /// </value>
        public ICompany Company { get; set; }
        /// <summary>
        /// Gets or sets the quote number.
        /// </summary>
        /// <value>
        /// The quote number.
        /// </value>
        public string QuoteNumber { get; set; }
        /// <summary>
        /// Gets or sets the customer PO number.
        /// </summary>
        /// <value>
        /// The customer PO number.
        /// </value>
        public string PONumber { get; set; }
        /// <summary>
        /// Gets or sets the quote date.
        /// </summary>
        /// <value>
        /// The quote date.
        /// </value>
        public DateTime? QuoteDate { get; set; }
        /// <summary>
        /// Gets or sets the expiration date.
        /// </summary>
        /// <value>
        /// The expiration date.
        /// </value>
        public DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// Gets or sets the tax rate.
        /// </summary>
        /// <value>
        /// The tax rate.
        /// </value>
        public double? TaxRate { get; set; }
        /// <summary>
        /// Gets or sets the terms.
        /// </summary>
        /// <value>
        /// The terms.
        /// </value>
        public string Terms { get; set; }
        /// <summary>
        /// Gets or sets the deposit on the quote.
        /// </summary>
        /// <value>
        /// The deposit.
        /// </value>
        public decimal? Deposit { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether or not the quote has been accepted or not.
        /// </summary>
        /// <value>
        /// <c>true</c> if the quote has been accepted.
        /// </value>
        public bool QuoteAcceptance { get; set; }
        /// <summary>
        /// Gets or sets the quote version number.
        /// </summary>
        /// <value>
        /// The quote version number.
        /// </value>
        public string VersionNumber { get; set; }
        /// <summary>
        /// Gets or sets the name of the quote.
        /// </summary>
        /// <value>
        /// The name of the quote.
        /// </value>
        public string QuoteName { get; set; }
        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        public string Comments { get; set; }
        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>
        /// The name of the project.
        /// </value>
        public string ProjectName { get; set; }
        /// <summary>
        /// Gets or sets the note.
        /// </summary>
        /// <value>
        /// The note.
        /// </value>
        public string Note { get; set; }
        /// <summary>
        /// Gets or sets the report template.
        /// </summary>
        /// <value>
        /// The report template.
        /// </value>
        public string ReportTemplate { get; set; }
        /// <summary>
        /// Gets or sets the proposal title.
        /// </summary>
        /// <value>
        /// The proposal title.
        /// </value>
        public string ProposalTitle { get; set; }
        /// <summary>
        /// Gets or sets the project thumbnail.
        /// </summary>
        /// <value>
        /// The project thumbnail.
        /// </value>
        public Image ProjectThumbnail { get; set; }
        /// <summary>
        /// Gets or sets the job description.
        /// </summary>
        /// <value>
        /// The job description.
        /// </value>
        public string JobDescription { get; set; }
        /// <summary>
        /// Gets or sets the cover page title.
        /// </summary>
        /// <value>
        /// The cover page title.
        /// </value>
        public string CoverPageTitle { get; set; }
        /// <summary>
        /// Gets or sets the greenhouse identifier.
        /// </summary>
        /// <value>
        /// The greenhouse identifier.
        /// </value>
        public int? GreenhouseId { get; set; }
        /// <summary>
        /// Gets or sets the HST percentage.
        /// </summary>
        /// <value>
        /// The HST percentage.
        /// </value>
        public double? HST { get; set; }
        /// <summary>
        /// Gets or sets the GST percentage.
        /// </summary>
        /// <value>
        /// The GST percentage.
        /// </value>
        public double? GST { get; set; }
        /// <summary>
        /// Gets or sets the PST percentage.
        /// </summary>
        /// <value>
        /// The PST percentage.
        /// </value>
        public double? PST { get; set; }
        /// <summary>
        /// Gets or sets the active tax code.
        /// </summary>
        /// <value>
        /// The active tax code.
        /// </value>
        public int? ActiveTaxCode { get; set; }
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        public decimal? QuoteTotal { get; set; }
        /// <summary>
        /// Gets or sets the report path.
        /// </summary>
        /// <value>
        /// The report path.
        /// </value>
        public string ReportPath { get; set; }
        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <value>
        /// The details.
        /// </value>
        public List<IQuoteDetail> Details { get; private set; }
        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <value>
        /// The details.
        /// </value>
        public List<IWGQuoteDetail> WGQuoteDetails { get; private set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Quote"/> class.
        /// </summary>
        public Quote()
        {
            Customer = ServiceLocator.Current.Get<ICustomer>();
            Company = ServiceLocator.Current.Get<ICompany>();
            Details = new List<IQuoteDetail>();
            WGQuoteDetails = new List<IWGQuoteDetail>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Quote"/> class.
        /// </summary>
        /// <param name="args">The arguments.</param>
        public Quote(List<KeyValuePair<string, object>> args)
        {
            // These defaults are set before the arguments are applied, so an argument named
            // Customer or Company would replace them. Clone does not pass either and replaces both
            // afterwards instead.
            Customer = ServiceLocator.Current.Get<ICustomer>();
            Company = ServiceLocator.Current.Get<ICompany>();
            Details = new List<IQuoteDetail>();
            WGQuoteDetails = new List<IWGQuoteDetail>();

            // Keys are applied in list order, so if a name appears twice the later value wins.
            foreach (var key in args)
            {
                // Properties are looked up by name on the runtime type, so a key with no matching
                // public property is silently skipped, and a value whose type does not match the
                // property makes SetValue throw. Reflection calls private setters too, which is
                // how Clone carries QuoteId across.
                var prop = GetType().GetProperty(key.Key);
                if (prop != null)
                {
                    prop.SetValue(this, key.Value);
                }
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Clones this instance.
        /// </summary>
        /// <returns></returns>
        public IQuote Clone()
        {
            // Every settable scalar property must be listed here by its exact property name. A
            // property left out keeps its constructor default in the copy.
            var args = new List<KeyValuePair<string, object>>();
            args.Add(new KeyValuePair<string, object>("QuoteId", QuoteId));
            args.Add(new KeyValuePair<string, object>("QuoteNumber", QuoteNumber));
            args.Add(new KeyValuePair<string, object>("PONumber", PONumber));
            args.Add(new KeyValuePair<string, object>("QuoteDate", QuoteDate));
            args.Add(new KeyValuePair<string, object>("ExpirationDate", ExpirationDate));
            args.Add(new KeyValuePair<string, object>("TaxRate", TaxRate));
            args.Add(new KeyValuePair<string, object>("Terms", Terms));
            args.Add(new KeyValuePair<string, object>("Deposit", Deposit));
            args.Add(new KeyValuePair<string, object>("QuoteAcceptance", QuoteAcceptance));
            args.Add(new KeyValuePair<string, object>("VersionNumber", VersionNumber));
            args.Add(new KeyValuePair<string, object>("QuoteName", QuoteName));
            args.Add(new KeyValuePair<string, object>("Comments", Comments));
            args.Add(new KeyValuePair<string, object>("ProjectName", ProjectName));
            args.Add(new KeyValuePair<string, object>("Note", Note));
            args.Add(new KeyValuePair<string, object>("ReportTemplate", ReportTemplate));
            args.Add(new KeyValuePair<string, object>("ProposalTitle", ProposalTitle));
            args.Add(new KeyValuePair<string, object>("JobDescription", JobDescription));
            args.Add(new KeyValuePair<string, object>("CoverPageTitle", CoverPageTitle));
            args.Add(new KeyValuePair<string, object>("GreenhouseId", GreenhouseId));
            args.Add(new KeyValuePair<string, object>("HST", HST));
            args.Add(new KeyValuePair<string, object>("GST", GST));
            args.Add(new KeyValuePair<string, object>("PST", PST));
            args.Add(new KeyValuePair<string, object>("ActiveTaxCode", ActiveTaxCode));
            args.Add(new KeyValuePair<string, object>("QuoteTotal", QuoteTotal));
            args.Add(new KeyValuePair<string, object>("ReportPath", ReportPath));
            // The image is passed by reference, so the copy and this quote share one Image object.
            // Disposing it through either quote affects both.
            args.Add(new KeyValuePair<string, object>("ProjectThumbnail", ProjectThumbnail));

            // The parameter name "args" must stay the same as the constructor parameter's name, or
            // Ninject will not bind this list to that constructor.
            var quote = ServiceLocator.Current.Get<IQuote>(new Ninject.Parameters.ConstructorArgument("args", args));
            // Company and Customer are cloned separately so edits to the copy's customer or
            // company do not reach this quote. The defaults resolved in the constructor are
            // discarded.
            quote.Company = Company.Clone();
            quote.Customer = Customer.Clone();

            // Details and WGQuoteDetails have private setters and are not in the argument list, so
            // each item is cloned into the lists the constructor created.
            foreach (var detail in Details)
            {
                quote.Details.Add(detail.Clone());
            }

            foreach (var detail in WGQuoteDetails)
            {
                quote.WGQuoteDetails.Add(detail.Clone());
            }

            return quote;
        }

        /// <summary>
        /// ImageConverter produces the image's encoded bytes. When the resulting byte array is put
        /// into the JObject, Newtonsoft writes it as a base64 string, which FromJson decodes again.
        /// </summary>
        private byte[] ConvertImage(Image x)
        {
            ImageConverter converter = new ImageConverter();
            return converter.ConvertTo(x, typeof(byte[])) as byte[] ?? new byte[0];
        }

        private static Image ConvertFromBytes(byte[] bytes)
        {
            // An empty array returns null rather than reaching ImageConverter, so an empty base64
            // string in the JSON loads as a quote with no thumbnail.
            if (bytes.Count() > 0)
            {
                ImageConverter converter = new ImageConverter();
                return converter.ConvertFrom(bytes) as Image;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Creates a quote object using the specified json object.
        /// </summary>
        /// <param name="source">The json object the quote will be created from.</param>
        /// <returns>An object representing the newly created quote.</returns>
        public static IQuote FromJson(JObject source)
        {
            // This goes through the parameterless constructor, so a Customer and a Company are
            // first resolved from the service locator and then overwritten by the ones read from
            // the JSON. The private QuoteId setter can be used here because this code is inside
            // the class.
            var quote = new Quote
            {
                QuoteId = source["QuoteId"].Value<int>(),
                Customer = Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.Customer.FromJson(source["Customer"].Value<JObject>()),
                Company = Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.Company.FromJson(source["Company"].Value<JObject>()),
                QuoteNumber = source["QuoteNumber"].Value<string>(),
                PONumber = source["PONumber"].Value<string>(),
                QuoteDate = source["QuoteDate"].Value<DateTime?>(),
                ExpirationDate = source["ExpirationDate"].Value<DateTime?>(),
                TaxRate = source["TaxRate"].Value<double?>(),
                Terms = source["Terms"].Value<string>(),
                Deposit = source["Deposit"].Value<decimal?>(),
                QuoteAcceptance = source["QuoteAcceptance"].Value<bool>(),
                VersionNumber = source["VersionNumber"].Value<string>(),
                QuoteName = source["QuoteName"].Value<string>(),
                Comments = source["Comments"].Value<string>(),
                ProjectName = source["ProjectName"].Value<string>(),
                Note = source["Note"].Value<string>(),
                ReportTemplate = source["ReportTemplate"].Value<string>(),
                ProposalTitle = source["ProposalTitle"].Value<string>(),
                JobDescription = source["JobDescription"].Value<string>(),
                CoverPageTitle = source["CoverPageTitle"].Value<string>(),
                GreenhouseId = source["GreenhouseId"].Value<int?>(),
                HST = source["HST"].Value<double?>(),
                GST = source["GST"].Value<double?>(),
                PST = source["PST"].Value<double?>(),
                ActiveTaxCode = source["ActiveTaxCode"].Value<int?>(),
                QuoteTotal = source["QuoteTotal"].Value<decimal?>(),
                ReportPath = source["ReportPath"].Value<string>(),
                ProjectThumbnail = ConvertFromBytes(Convert.FromBase64String(source["ProjectThumbnail"].Value<string>()))
            };

            // The list is replaced so that it holds only the items from the JSON, in the same
            // order they appear in the array.
            quote.Details = new List<IQuoteDetail>();
            // Every element of the array is cast to JObject, so a non-object element makes the
            // loop throw.
            foreach (JObject item in source["Details"].Value<JArray>())
            {
                quote.Details.Add(QuoteDetail.FromJson(item));
            }

            // This follows the same rules as Details: a fresh list, filled in array order.
            quote.WGQuoteDetails = new List<IWGQuoteDetail>();
            foreach (JObject item in source["WGQuoteDetails"].Value<JArray>())
            {
                quote.WGQuoteDetails.Add(WGQuoteDetail.FromJson(item));
            }

            return quote;
        }

        /// <summary>
        /// Converts this object to Json.
        /// </summary>
        /// <returns>A Json object representing this object.</returns>
        public JObject ToJson()
        {
            // Line items are serialized first so the whole quote, including its nested detail
            // arrays, is built as one JObject.
            var quoteDetails = new JArray();
            foreach (var detail in Details)
            {
                quoteDetails.Add(detail.ToJson());
            }

            var IWGQuoteDetails = new JArray();
            foreach (var detail in WGQuoteDetails)
            {
                IWGQuoteDetails.Add(detail.ToJson());
            }

            // Key order here does not have to match FromJson, but every key name does. Renaming a
            // key on only one side breaks loading.
            return new JObject
            {
                { "QuoteId", QuoteId },
                { "Customer", Customer.ToJson() },
                { "Company", Company.ToJson() },
                { "QuoteNumber", QuoteNumber },
                { "PONumber", PONumber },
                { "QuoteDate", QuoteDate },
                { "ExpirationDate", ExpirationDate },
                { "TaxRate", TaxRate },
                { "Terms", Terms },
                { "Deposit", Deposit },
                { "QuoteAcceptance", QuoteAcceptance },
                { "VersionNumber", VersionNumber },
                { "QuoteName", QuoteName },
                { "Comments", Comments },
                { "ProjectName", ProjectName },
                { "Note", Note },
                { "ReportTemplate", ReportTemplate },
                { "ProposalTitle", ProposalTitle },
                { "ProjectThumbnail", ConvertImage(ProjectThumbnail) },
                { "JobDescription", JobDescription },
                { "CoverPageTitle", CoverPageTitle },
                { "GreenhouseId", GreenhouseId },
                { "HST", HST},
                { "GST", GST},
                { "PST", PST},
                { "ActiveTaxCode", ActiveTaxCode},
                { "QuoteTotal", QuoteTotal},
                { "ReportPath", ReportPath},
                { "Details", quoteDetails},
                { "WGQuoteDetails", IWGQuoteDetails}
            };
        }

        #endregion Methods
    }
}
